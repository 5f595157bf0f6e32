#pragma warning disable 1591

using Norletra.DordedexSVOnline;
namespace CyControl.ServiceReference1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service1SoapClient : System.ServiceModel.ClientBase<Service1Soap>, Service1Soap {
        
        public Service1SoapClient() {
        }
        
        public Service1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        baixarimagemOperadora_dadosResponse Service1Soap.baixarimagemOperadora_dados(baixarimagemOperadora_dadosRequest request) {
            return base.Channel.baixarimagemOperadora_dados(request);
        }
        
        public string baixarimagemOperadora_dados(string dentista_email, string dentista_senha, string operadora, int idpaciente, int idfoto) {
            baixarimagemOperadora_dadosRequest inValue = new baixarimagemOperadora_dadosRequest();
            inValue.Body = new baixarimagemOperadora_dadosRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.operadora = operadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            baixarimagemOperadora_dadosResponse retVal = ((Service1Soap)(this)).baixarimagemOperadora_dados(inValue);
            return retVal.Body.baixarimagemOperadora_dadosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        baixarimagemOperadora_infoResponse Service1Soap.baixarimagemOperadora_info(baixarimagemOperadora_infoRequest request) {
            return base.Channel.baixarimagemOperadora_info(request);
        }
        
        public System.Xml.Linq.XElement baixarimagemOperadora_info(string dentista_email, string dentista_senha, int idpaciente, string numerooperadora) {
            baixarimagemOperadora_infoRequest inValue = new baixarimagemOperadora_infoRequest();
            inValue.Body = new baixarimagemOperadora_infoRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.numerooperadora = numerooperadora;
            baixarimagemOperadora_infoResponse retVal = ((Service1Soap)(this)).baixarimagemOperadora_info(inValue);
            return retVal.Body.baixarimagemOperadora_infoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        baixarimagemParticular_dadosResponse Service1Soap.baixarimagemParticular_dados(baixarimagemParticular_dadosRequest request) {
            return base.Channel.baixarimagemParticular_dados(request);
        }
        
        public string baixarimagemParticular_dados(string dentista_email, string dentista_senha, int idpaciente, int idfoto) {
            baixarimagemParticular_dadosRequest inValue = new baixarimagemParticular_dadosRequest();
            inValue.Body = new baixarimagemParticular_dadosRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            baixarimagemParticular_dadosResponse retVal = ((Service1Soap)(this)).baixarimagemParticular_dados(inValue);
            return retVal.Body.baixarimagemParticular_dadosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        baixarimagemParticular_dadosthumbResponse Service1Soap.baixarimagemParticular_dadosthumb(baixarimagemParticular_dadosthumbRequest request) {
            return base.Channel.baixarimagemParticular_dadosthumb(request);
        }
        
        public string baixarimagemParticular_dadosthumb(string dentista_email, string dentista_senha, int idpaciente, int idfoto) {
            baixarimagemParticular_dadosthumbRequest inValue = new baixarimagemParticular_dadosthumbRequest();
            inValue.Body = new baixarimagemParticular_dadosthumbRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            baixarimagemParticular_dadosthumbResponse retVal = ((Service1Soap)(this)).baixarimagemParticular_dadosthumb(inValue);
            return retVal.Body.baixarimagemParticular_dadosthumbResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        baixarimagemParticular_infoResponse Service1Soap.baixarimagemParticular_info(baixarimagemParticular_infoRequest request) {
            return base.Channel.baixarimagemParticular_info(request);
        }
        
        public System.Xml.Linq.XElement baixarimagemParticular_info(string dentista_email, string dentista_senha, int idpaciente, string fotosexistentes) {
            baixarimagemParticular_infoRequest inValue = new baixarimagemParticular_infoRequest();
            inValue.Body = new baixarimagemParticular_infoRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.fotosexistentes = fotosexistentes;
            baixarimagemParticular_infoResponse retVal = ((Service1Soap)(this)).baixarimagemParticular_info(inValue);
            return retVal.Body.baixarimagemParticular_infoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaonlineResponse Service1Soap.buscaonline(buscaonlineRequest request) {
            return base.Channel.buscaonline(request);
        }
        
        public string buscaonline(string dentista_email, string dentista_senha, string matricula, string operadora) {
            buscaonlineRequest inValue = new buscaonlineRequest();
            inValue.Body = new buscaonlineRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.matricula = matricula;
            inValue.Body.operadora = operadora;
            buscaonlineResponse retVal = ((Service1Soap)(this)).buscaonline(inValue);
            return retVal.Body.buscaonlineResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscaonline_5Response Service1Soap.buscaonline_5(buscaonline_5Request request) {
            return base.Channel.buscaonline_5(request);
        }
        
        public System.Xml.Linq.XElement buscaonline_5(string dentista_email, string dentista_senha, string busca, string operadora) {
            buscaonline_5Request inValue = new buscaonline_5Request();
            inValue.Body = new buscaonline_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.busca = busca;
            inValue.Body.operadora = operadora;
            buscaonline_5Response retVal = ((Service1Soap)(this)).buscaonline_5(inValue);
            return retVal.Body.buscaonline_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cadastrarPacienteResponse Service1Soap.cadastrarPaciente(cadastrarPacienteRequest request) {
            return base.Channel.cadastrarPaciente(request);
        }
        
        public string cadastrarPaciente(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string matricula, string cep, string endereco, string email, string bairro, string datanasc, string operadora) {
            cadastrarPacienteRequest inValue = new cadastrarPacienteRequest();
            inValue.Body = new cadastrarPacienteRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.matricula = matricula;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.datanasc = datanasc;
            inValue.Body.operadora = operadora;
            cadastrarPacienteResponse retVal = ((Service1Soap)(this)).cadastrarPaciente(inValue);
            return retVal.Body.cadastrarPacienteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cadastrarPaciente_3Response Service1Soap.cadastrarPaciente_3(cadastrarPaciente_3Request request) {
            return base.Channel.cadastrarPaciente_3(request);
        }
        
        public ArrayOfString cadastrarPaciente_3(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string matricula, string cep, string endereco, string email, string bairro, string datanasc, string operadora) {
            cadastrarPaciente_3Request inValue = new cadastrarPaciente_3Request();
            inValue.Body = new cadastrarPaciente_3RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.matricula = matricula;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.datanasc = datanasc;
            inValue.Body.operadora = operadora;
            cadastrarPaciente_3Response retVal = ((Service1Soap)(this)).cadastrarPaciente_3(inValue);
            return retVal.Body.cadastrarPaciente_3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cadastrarPaciente_5Response Service1Soap.cadastrarPaciente_5(cadastrarPaciente_5Request request) {
            return base.Channel.cadastrarPaciente_5(request);
        }
        
        public System.Xml.Linq.XElement cadastrarPaciente_5(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string matricula, string cep, string endereco, string email, string bairro, string datanasc, string observacao, string operadora) {
            cadastrarPaciente_5Request inValue = new cadastrarPaciente_5Request();
            inValue.Body = new cadastrarPaciente_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.matricula = matricula;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.datanasc = datanasc;
            inValue.Body.observacao = observacao;
            inValue.Body.operadora = operadora;
            cadastrarPaciente_5Response retVal = ((Service1Soap)(this)).cadastrarPaciente_5(inValue);
            return retVal.Body.cadastrarPaciente_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cadastrarPacienteParticularResponse Service1Soap.cadastrarPacienteParticular(cadastrarPacienteParticularRequest request) {
            return base.Channel.cadastrarPacienteParticular(request);
        }
        
        public string cadastrarPacienteParticular(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento) {
            cadastrarPacienteParticularRequest inValue = new cadastrarPacienteParticularRequest();
            inValue.Body = new cadastrarPacienteParticularRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.nascimento = nascimento;
            cadastrarPacienteParticularResponse retVal = ((Service1Soap)(this)).cadastrarPacienteParticular(inValue);
            return retVal.Body.cadastrarPacienteParticularResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cadastrarPacienteParticular_4Response Service1Soap.cadastrarPacienteParticular_4(cadastrarPacienteParticular_4Request request) {
            return base.Channel.cadastrarPacienteParticular_4(request);
        }
        
        public string cadastrarPacienteParticular_4(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento) {
            cadastrarPacienteParticular_4Request inValue = new cadastrarPacienteParticular_4Request();
            inValue.Body = new cadastrarPacienteParticular_4RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.nascimento = nascimento;
            cadastrarPacienteParticular_4Response retVal = ((Service1Soap)(this)).cadastrarPacienteParticular_4(inValue);
            return retVal.Body.cadastrarPacienteParticular_4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cadastrarPacienteParticular_5Response Service1Soap.cadastrarPacienteParticular_5(cadastrarPacienteParticular_5Request request) {
            return base.Channel.cadastrarPacienteParticular_5(request);
        }
        
        public string cadastrarPacienteParticular_5(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento, string observacao) {
            cadastrarPacienteParticular_5Request inValue = new cadastrarPacienteParticular_5Request();
            inValue.Body = new cadastrarPacienteParticular_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.nascimento = nascimento;
            inValue.Body.observacao = observacao;
            cadastrarPacienteParticular_5Response retVal = ((Service1Soap)(this)).cadastrarPacienteParticular_5(inValue);
            return retVal.Body.cadastrarPacienteParticular_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checarProcedimentoResponse Service1Soap.checarProcedimento(checarProcedimentoRequest request) {
            return base.Channel.checarProcedimento(request);
        }
        
        public ArrayOfString checarProcedimento(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, int idfoto, int idfotoprocedimento) {
            checarProcedimentoRequest inValue = new checarProcedimentoRequest();
            inValue.Body = new checarProcedimentoRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.pacienteoperadora = pacienteoperadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            inValue.Body.idfotoprocedimento = idfotoprocedimento;
            checarProcedimentoResponse retVal = ((Service1Soap)(this)).checarProcedimento(inValue);
            return retVal.Body.checarProcedimentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deletarimagemResponse Service1Soap.deletarimagem(deletarimagemRequest request) {
            return base.Channel.deletarimagem(request);
        }
        
        public string deletarimagem(string dentista_email, string dentista_senha, int idpaciente, int idfoto) {
            deletarimagemRequest inValue = new deletarimagemRequest();
            inValue.Body = new deletarimagemRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            deletarimagemResponse retVal = ((Service1Soap)(this)).deletarimagem(inValue);
            return retVal.Body.deletarimagemResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deletarPacienteParticular_4Response Service1Soap.deletarPacienteParticular_4(deletarPacienteParticular_4Request request) {
            return base.Channel.deletarPacienteParticular_4(request);
        }
        
        public string deletarPacienteParticular_4(string dentista_email, string dentista_senha, int idpaciente) {
            deletarPacienteParticular_4Request inValue = new deletarPacienteParticular_4Request();
            inValue.Body = new deletarPacienteParticular_4RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            deletarPacienteParticular_4Response retVal = ((Service1Soap)(this)).deletarPacienteParticular_4(inValue);
            return retVal.Body.deletarPacienteParticular_4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editarPacienteParticular_4Response Service1Soap.editarPacienteParticular_4(editarPacienteParticular_4Request request) {
            return base.Channel.editarPacienteParticular_4(request);
        }
        
        public string editarPacienteParticular_4(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento, int idpaciente) {
            editarPacienteParticular_4Request inValue = new editarPacienteParticular_4Request();
            inValue.Body = new editarPacienteParticular_4RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.nascimento = nascimento;
            inValue.Body.idpaciente = idpaciente;
            editarPacienteParticular_4Response retVal = ((Service1Soap)(this)).editarPacienteParticular_4(inValue);
            return retVal.Body.editarPacienteParticular_4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editarPacienteParticular_5Response Service1Soap.editarPacienteParticular_5(editarPacienteParticular_5Request request) {
            return base.Channel.editarPacienteParticular_5(request);
        }
        
        public string editarPacienteParticular_5(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento, string observacao, int idpaciente) {
            editarPacienteParticular_5Request inValue = new editarPacienteParticular_5Request();
            inValue.Body = new editarPacienteParticular_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.nome = nome;
            inValue.Body.cpf = cpf;
            inValue.Body.telefone = telefone;
            inValue.Body.celular = celular;
            inValue.Body.cep = cep;
            inValue.Body.endereco = endereco;
            inValue.Body.email = email;
            inValue.Body.bairro = bairro;
            inValue.Body.nascimento = nascimento;
            inValue.Body.observacao = observacao;
            inValue.Body.idpaciente = idpaciente;
            editarPacienteParticular_5Response retVal = ((Service1Soap)(this)).editarPacienteParticular_5(inValue);
            return retVal.Body.editarPacienteParticular_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarimagemResponse Service1Soap.enviarimagem(enviarimagemRequest request) {
            return base.Channel.enviarimagem(request);
        }
        
        public string enviarimagem(string dentista_email, string dentista_senha, byte[] m_Bytes, string matricula, string pacienteoperadora, int idpaciente, int irregularidade) {
            enviarimagemRequest inValue = new enviarimagemRequest();
            inValue.Body = new enviarimagemRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.m_Bytes = m_Bytes;
            inValue.Body.matricula = matricula;
            inValue.Body.pacienteoperadora = pacienteoperadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.irregularidade = irregularidade;
            enviarimagemResponse retVal = ((Service1Soap)(this)).enviarimagem(inValue);
            return retVal.Body.enviarimagemResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarimagem_3Response Service1Soap.enviarimagem_3(enviarimagem_3Request request) {
            return base.Channel.enviarimagem_3(request);
        }
        
        public string enviarimagem_3(string dentista_email, string dentista_senha, byte[] m_Bytes, string matricula, string pacienteoperadora, int idpaciente, int irregularidade, string data) {
            enviarimagem_3Request inValue = new enviarimagem_3Request();
            inValue.Body = new enviarimagem_3RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.m_Bytes = m_Bytes;
            inValue.Body.matricula = matricula;
            inValue.Body.pacienteoperadora = pacienteoperadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.irregularidade = irregularidade;
            inValue.Body.data = data;
            enviarimagem_3Response retVal = ((Service1Soap)(this)).enviarimagem_3(inValue);
            return retVal.Body.enviarimagem_3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarimagemParticularResponse Service1Soap.enviarimagemParticular(enviarimagemParticularRequest request) {
            return base.Channel.enviarimagemParticular(request);
        }
        
        public string enviarimagemParticular(string dentista_email, string dentista_senha, byte[] m_Bytes, int idpaciente, int irregularidade, string datafoto) {
            enviarimagemParticularRequest inValue = new enviarimagemParticularRequest();
            inValue.Body = new enviarimagemParticularRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.m_Bytes = m_Bytes;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.irregularidade = irregularidade;
            inValue.Body.datafoto = datafoto;
            enviarimagemParticularResponse retVal = ((Service1Soap)(this)).enviarimagemParticular(inValue);
            return retVal.Body.enviarimagemParticularResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarimagemPerfilParticularResponse Service1Soap.enviarimagemPerfilParticular(enviarimagemPerfilParticularRequest request) {
            return base.Channel.enviarimagemPerfilParticular(request);
        }
        
        public string enviarimagemPerfilParticular(string dentista_email, string dentista_senha, byte[] m_Bytes, int idpaciente) {
            enviarimagemPerfilParticularRequest inValue = new enviarimagemPerfilParticularRequest();
            inValue.Body = new enviarimagemPerfilParticularRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.m_Bytes = m_Bytes;
            inValue.Body.idpaciente = idpaciente;
            enviarimagemPerfilParticularResponse retVal = ((Service1Soap)(this)).enviarimagemPerfilParticular(inValue);
            return retVal.Body.enviarimagemPerfilParticularResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarObservacaoResponse Service1Soap.enviarObservacao(enviarObservacaoRequest request) {
            return base.Channel.enviarObservacao(request);
        }
        
        public string enviarObservacao(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, int idfoto, string coment) {
            enviarObservacaoRequest inValue = new enviarObservacaoRequest();
            inValue.Body = new enviarObservacaoRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.pacienteoperadora = pacienteoperadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            inValue.Body.coment = coment;
            enviarObservacaoResponse retVal = ((Service1Soap)(this)).enviarObservacao(inValue);
            return retVal.Body.enviarObservacaoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarObservacaoParticularResponse Service1Soap.enviarObservacaoParticular(enviarObservacaoParticularRequest request) {
            return base.Channel.enviarObservacaoParticular(request);
        }
        
        public string enviarObservacaoParticular(string dentista_email, string dentista_senha, int idpaciente, int idfoto, string coment) {
            enviarObservacaoParticularRequest inValue = new enviarObservacaoParticularRequest();
            inValue.Body = new enviarObservacaoParticularRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            inValue.Body.coment = coment;
            enviarObservacaoParticularResponse retVal = ((Service1Soap)(this)).enviarObservacaoParticular(inValue);
            return retVal.Body.enviarObservacaoParticularResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarProcedimentoResponse Service1Soap.enviarProcedimento(enviarProcedimentoRequest request) {
            return base.Channel.enviarProcedimento(request);
        }
        
        public string enviarProcedimento(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, int idfoto, string numeroporcedimento, string dente, string facem, string numeroguia, string tipo) {
            enviarProcedimentoRequest inValue = new enviarProcedimentoRequest();
            inValue.Body = new enviarProcedimentoRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.pacienteoperadora = pacienteoperadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            inValue.Body.numeroporcedimento = numeroporcedimento;
            inValue.Body.dente = dente;
            inValue.Body.facem = facem;
            inValue.Body.numeroguia = numeroguia;
            inValue.Body.tipo = tipo;
            enviarProcedimentoResponse retVal = ((Service1Soap)(this)).enviarProcedimento(inValue);
            return retVal.Body.enviarProcedimentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarProcedimento_5Response Service1Soap.enviarProcedimento_5(enviarProcedimento_5Request request) {
            return base.Channel.enviarProcedimento_5(request);
        }
        
        public string enviarProcedimento_5(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, string matricula, int idfoto, string numeroporcedimento, string dente, string facem, string numeroguia, string tipo) {
            enviarProcedimento_5Request inValue = new enviarProcedimento_5Request();
            inValue.Body = new enviarProcedimento_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.pacienteoperadora = pacienteoperadora;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.matricula = matricula;
            inValue.Body.idfoto = idfoto;
            inValue.Body.numeroporcedimento = numeroporcedimento;
            inValue.Body.dente = dente;
            inValue.Body.facem = facem;
            inValue.Body.numeroguia = numeroguia;
            inValue.Body.tipo = tipo;
            enviarProcedimento_5Response retVal = ((Service1Soap)(this)).enviarProcedimento_5(inValue);
            return retVal.Body.enviarProcedimento_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarProcedimentoParticularResponse Service1Soap.enviarProcedimentoParticular(enviarProcedimentoParticularRequest request) {
            return base.Channel.enviarProcedimentoParticular(request);
        }
        
        public string enviarProcedimentoParticular(string dentista_email, string dentista_senha, int idpaciente, int idfoto, string numeroporcedimento, string dente, string facem, string numeroguia, string tipo) {
            enviarProcedimentoParticularRequest inValue = new enviarProcedimentoParticularRequest();
            inValue.Body = new enviarProcedimentoParticularRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.idfoto = idfoto;
            inValue.Body.numeroporcedimento = numeroporcedimento;
            inValue.Body.dente = dente;
            inValue.Body.facem = facem;
            inValue.Body.numeroguia = numeroguia;
            inValue.Body.tipo = tipo;
            enviarProcedimentoParticularResponse retVal = ((Service1Soap)(this)).enviarProcedimentoParticular(inValue);
            return retVal.Body.enviarProcedimentoParticularResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Listar_PacienteParticular_4Response Service1Soap.Listar_PacienteParticular_4(Listar_PacienteParticular_4Request request) {
            return base.Channel.Listar_PacienteParticular_4(request);
        }
        
        public System.Xml.Linq.XElement Listar_PacienteParticular_4(string dentista_email, string dentista_senha) {
            Listar_PacienteParticular_4Request inValue = new Listar_PacienteParticular_4Request();
            inValue.Body = new Listar_PacienteParticular_4RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            Listar_PacienteParticular_4Response retVal = ((Service1Soap)(this)).Listar_PacienteParticular_4(inValue);
            return retVal.Body.Listar_PacienteParticular_4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginadminResponse Service1Soap.loginadmin(loginadminRequest request) {
            return base.Channel.loginadmin(request);
        }
        
        public bool loginadmin(string dentista_email, string dentista_senha) {
            loginadminRequest inValue = new loginadminRequest();
            inValue.Body = new loginadminRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            loginadminResponse retVal = ((Service1Soap)(this)).loginadmin(inValue);
            return retVal.Body.loginadminResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        logindentistaResponse Service1Soap.logindentista(logindentistaRequest request) {
            return base.Channel.logindentista(request);
        }
        
        public bool logindentista(string dentista_email, string dentista_senha) {
            logindentistaRequest inValue = new logindentistaRequest();
            inValue.Body = new logindentistaRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            logindentistaResponse retVal = ((Service1Soap)(this)).logindentista(inValue);
            return retVal.Body.logindentistaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        permissaoDentistaResponse Service1Soap.permissaoDentista(permissaoDentistaRequest request) {
            return base.Channel.permissaoDentista(request);
        }
        
        public ArrayOfString permissaoDentista(string dentista_email, string dentista_senha) {
            permissaoDentistaRequest inValue = new permissaoDentistaRequest();
            inValue.Body = new permissaoDentistaRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            permissaoDentistaResponse retVal = ((Service1Soap)(this)).permissaoDentista(inValue);
            return retVal.Body.permissaoDentistaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        permissaoDentistacperfil5Response Service1Soap.permissaoDentistacperfil5(permissaoDentistacperfil5Request request) {
            return base.Channel.permissaoDentistacperfil5(request);
        }
        
        public ArrayOfString permissaoDentistacperfil5(string dentista_email, string dentista_senha, int dispositivo) {
            permissaoDentistacperfil5Request inValue = new permissaoDentistacperfil5Request();
            inValue.Body = new permissaoDentistacperfil5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.dispositivo = dispositivo;
            permissaoDentistacperfil5Response retVal = ((Service1Soap)(this)).permissaoDentistacperfil5(inValue);
            return retVal.Body.permissaoDentistacperfil5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        permissaoDentistacperfilResponse Service1Soap.permissaoDentistacperfil(permissaoDentistacperfilRequest request) {
            return base.Channel.permissaoDentistacperfil(request);
        }
        
        public ArrayOfString permissaoDentistacperfil(string dentista_email, string dentista_senha) {
            permissaoDentistacperfilRequest inValue = new permissaoDentistacperfilRequest();
            inValue.Body = new permissaoDentistacperfilRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            permissaoDentistacperfilResponse retVal = ((Service1Soap)(this)).permissaoDentistacperfil(inValue);
            return retVal.Body.permissaoDentistacperfilResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pesquisarPaciente_5Response Service1Soap.pesquisarPaciente_5(pesquisarPaciente_5Request request) {
            return base.Channel.pesquisarPaciente_5(request);
        }
        
        public System.Xml.Linq.XElement pesquisarPaciente_5(string dentista_email, string dentista_senha, string matricula, string operadora) {
            pesquisarPaciente_5Request inValue = new pesquisarPaciente_5Request();
            inValue.Body = new pesquisarPaciente_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.matricula = matricula;
            inValue.Body.operadora = operadora;
            pesquisarPaciente_5Response retVal = ((Service1Soap)(this)).pesquisarPaciente_5(inValue);
            return retVal.Body.pesquisarPaciente_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procedimentos_guiaResponse Service1Soap.procedimentos_guia(procedimentos_guiaRequest request) {
            return base.Channel.procedimentos_guia(request);
        }
        
        public System.Xml.Linq.XElement procedimentos_guia(string dentista_email, string dentista_senha, string matricula, int idpaciente, string operadora) {
            procedimentos_guiaRequest inValue = new procedimentos_guiaRequest();
            inValue.Body = new procedimentos_guiaRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.matricula = matricula;
            inValue.Body.idpaciente = idpaciente;
            inValue.Body.operadora = operadora;
            procedimentos_guiaResponse retVal = ((Service1Soap)(this)).procedimentos_guia(inValue);
            return retVal.Body.procedimentos_guiaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        testarconexaoResponse Service1Soap.testarconexao(testarconexaoRequest request) {
            return base.Channel.testarconexao(request);
        }
        
        public string testarconexao() {
            testarconexaoRequest inValue = new testarconexaoRequest();
            inValue.Body = new testarconexaoRequestBody();
            testarconexaoResponse retVal = ((Service1Soap)(this)).testarconexao(inValue);
            return retVal.Body.testarconexaoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        trocarsenhadentistaResponse Service1Soap.trocarsenhadentista(trocarsenhadentistaRequest request) {
            return base.Channel.trocarsenhadentista(request);
        }
        
        public bool trocarsenhadentista(string dentista_email) {
            trocarsenhadentistaRequest inValue = new trocarsenhadentistaRequest();
            inValue.Body = new trocarsenhadentistaRequestBody();
            inValue.Body.dentista_email = dentista_email;
            trocarsenhadentistaResponse retVal = ((Service1Soap)(this)).trocarsenhadentista(inValue);
            return retVal.Body.trocarsenhadentistaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TussOperadoraDentistaResponse Service1Soap.TussOperadoraDentista(TussOperadoraDentistaRequest request) {
            return base.Channel.TussOperadoraDentista(request);
        }
        
        public string TussOperadoraDentista(string dentista_email, string dentista_senha) {
            TussOperadoraDentistaRequest inValue = new TussOperadoraDentistaRequest();
            inValue.Body = new TussOperadoraDentistaRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            TussOperadoraDentistaResponse retVal = ((Service1Soap)(this)).TussOperadoraDentista(inValue);
            return retVal.Body.TussOperadoraDentistaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TussOperadoraDentista_5Response Service1Soap.TussOperadoraDentista_5(TussOperadoraDentista_5Request request) {
            return base.Channel.TussOperadoraDentista_5(request);
        }
        
        public System.Xml.Linq.XElement TussOperadoraDentista_5(string dentista_email, string dentista_senha) {
            TussOperadoraDentista_5Request inValue = new TussOperadoraDentista_5Request();
            inValue.Body = new TussOperadoraDentista_5RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            TussOperadoraDentista_5Response retVal = ((Service1Soap)(this)).TussOperadoraDentista_5(inValue);
            return retVal.Body.TussOperadoraDentista_5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        versaofirmwareResponse Service1Soap.versaofirmware(versaofirmwareRequest request) {
            return base.Channel.versaofirmware(request);
        }
        
        public string versaofirmware(string dentista_email, string dentista_senha) {
            versaofirmwareRequest inValue = new versaofirmwareRequest();
            inValue.Body = new versaofirmwareRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            versaofirmwareResponse retVal = ((Service1Soap)(this)).versaofirmware(inValue);
            return retVal.Body.versaofirmwareResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        versaofirmware2Response Service1Soap.versaofirmware2(versaofirmware2Request request) {
            return base.Channel.versaofirmware2(request);
        }
        
        public string versaofirmware2(string dentista_email, string dentista_senha, string modelo) {
            versaofirmware2Request inValue = new versaofirmware2Request();
            inValue.Body = new versaofirmware2RequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.modelo = modelo;
            versaofirmware2Response retVal = ((Service1Soap)(this)).versaofirmware2(inValue);
            return retVal.Body.versaofirmware2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        versaoofflineResponse Service1Soap.versaooffline(versaoofflineRequest request) {
            return base.Channel.versaooffline(request);
        }
        
        public ArrayOfString versaooffline(string dentista_email, string dentista_senha) {
            versaoofflineRequest inValue = new versaoofflineRequest();
            inValue.Body = new versaoofflineRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            versaoofflineResponse retVal = ((Service1Soap)(this)).versaooffline(inValue);
            return retVal.Body.versaoofflineResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FirmwareCypressBelmerixResponse Service1Soap.FirmwareCypressBelmerix(FirmwareCypressBelmerixRequest request) {
            return base.Channel.FirmwareCypressBelmerix(request);
        }
        
        public string FirmwareCypressBelmerix(string dentista_email, string dentista_senha, string serial) {
            FirmwareCypressBelmerixRequest inValue = new FirmwareCypressBelmerixRequest();
            inValue.Body = new FirmwareCypressBelmerixRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.serial = serial;
            FirmwareCypressBelmerixResponse retVal = ((Service1Soap)(this)).FirmwareCypressBelmerix(inValue);
            return retVal.Body.FirmwareCypressBelmerixResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FirmwaremspBelmerixResponse Service1Soap.FirmwaremspBelmerix(FirmwaremspBelmerixRequest request) {
            return base.Channel.FirmwaremspBelmerix(request);
        }
        
        public string FirmwaremspBelmerix(string dentista_email, string dentista_senha, string serial) {
            FirmwaremspBelmerixRequest inValue = new FirmwaremspBelmerixRequest();
            inValue.Body = new FirmwaremspBelmerixRequestBody();
            inValue.Body.dentista_email = dentista_email;
            inValue.Body.dentista_senha = dentista_senha;
            inValue.Body.serial = serial;
            FirmwaremspBelmerixResponse retVal = ((Service1Soap)(this)).FirmwaremspBelmerix(inValue);
            return retVal.Body.FirmwaremspBelmerixResult;
        }
    }
}

#pragma warning restore 1591
