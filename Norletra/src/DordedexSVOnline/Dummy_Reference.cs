namespace Norletra.DordedexSVOnline {
    
    
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deletarimagemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deletarimagem", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.deletarimagemRequestBody Body;
        
        public deletarimagemRequest() {
        }
        
        public deletarimagemRequest(Norletra.DordedexSVOnline.deletarimagemRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class deletarimagemRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idfoto;
        
        public deletarimagemRequestBody() {
        }
        
        public deletarimagemRequestBody(string dentista_email, string dentista_senha, int idpaciente, int idfoto) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
        }
    }
    
    /// <summary>
    /// The response wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deletarimagemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deletarimagemResponse", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.deletarimagemResponseBody Body;
        
        public deletarimagemResponse() {
        }
        
        public deletarimagemResponse(Norletra.DordedexSVOnline.deletarimagemResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The deletarPacienteParticular_4 request wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deletarPacienteParticular_4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deletarPacienteParticular_4", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.deletarPacienteParticular_4RequestBody Body;
        
        public deletarPacienteParticular_4Request() {
        }
        
        public deletarPacienteParticular_4Request(Norletra.DordedexSVOnline.deletarPacienteParticular_4RequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The deletarPacienteParticular_4 request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class deletarPacienteParticular_4RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        public deletarPacienteParticular_4RequestBody() {
        }
        
        public deletarPacienteParticular_4RequestBody(string dentista_email, string dentista_senha, int idpaciente) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
        }
    }
    
    /// <summary>
    /// The deletarPacienteParticular_4 response wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deletarPacienteParticular_4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deletarPacienteParticular_4Response", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.deletarPacienteParticular_4ResponseBody Body;
        
        public deletarPacienteParticular_4Response() {
        }
        
        public deletarPacienteParticular_4Response(Norletra.DordedexSVOnline.deletarPacienteParticular_4ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The deletarPacienteParticular_4 response body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class deletarPacienteParticular_4ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deletarPacienteParticular_4Result;
        
        public deletarPacienteParticular_4ResponseBody() {
        }
        
        public deletarPacienteParticular_4ResponseBody(string deletarPacienteParticular_4Result) {
            this.deletarPacienteParticular_4Result = deletarPacienteParticular_4Result;
        }
    }
    
    /// <summary>
    /// The editarPacienteParticular_4 request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class editarPacienteParticular_4RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string nome;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string cpf;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string telefone;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string celular;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string cep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string endereco;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string bairro;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string nascimento;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int idpaciente;
        
        public editarPacienteParticular_4RequestBody() {
        }
        
        public editarPacienteParticular_4RequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento, int idpaciente) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.nome = nome;
            this.cpf = cpf;
            this.telefone = telefone;
            this.celular = celular;
            this.cep = cep;
            this.endereco = endereco;
            this.email = email;
            this.bairro = bairro;
            this.nascimento = nascimento;
            this.idpaciente = idpaciente;
        }
    }
    
    /// <summary>
    /// The editarPacienteParticular_4 response wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class editarPacienteParticular_4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="editarPacienteParticular_4Response", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.editarPacienteParticular_4ResponseBody Body;
        
        public editarPacienteParticular_4Response() {
        }
        
        public editarPacienteParticular_4Response(Norletra.DordedexSVOnline.editarPacienteParticular_4ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The editarPacienteParticular_4 response body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class editarPacienteParticular_4ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string editarPacienteParticular_4Result;
        
        public editarPacienteParticular_4ResponseBody() {
        }
        
        public editarPacienteParticular_4ResponseBody(string editarPacienteParticular_4Result) {
            this.editarPacienteParticular_4Result = editarPacienteParticular_4Result;
        }
    }
    
    /// <summary>
    /// The editarPacienteParticular_5 request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class editarPacienteParticular_5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string nome;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string cpf;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string telefone;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string celular;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string cep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string endereco;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string bairro;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string nascimento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string observacao;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int idpaciente;
        
        public editarPacienteParticular_5RequestBody() {
        }
        
        public editarPacienteParticular_5RequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento, string observacao, int idpaciente) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.nome = nome;
            this.cpf = cpf;
            this.telefone = telefone;
            this.celular = celular;
            this.cep = cep;
            this.endereco = endereco;
            this.email = email;
            this.bairro = bairro;
            this.nascimento = nascimento;
            this.observacao = observacao;
            this.idpaciente = idpaciente;
        }
    }
    
    /// <summary>
    /// The editarPacienteParticular_5 response body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class editarPacienteParticular_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string editarPacienteParticular_5Result;
        
        public editarPacienteParticular_5ResponseBody() {
        }
        
        public editarPacienteParticular_5ResponseBody(string editarPacienteParticular_5Result) {
            this.editarPacienteParticular_5Result = editarPacienteParticular_5Result;
        }
    }
    
    /// <summary>
    /// The request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class enviarimagemRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] m_Bytes;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string pacienteoperadora;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int irregularidade;
        
        public enviarimagemRequestBody() {
        }
        
        public enviarimagemRequestBody(string dentista_email, string dentista_senha, byte[] m_Bytes, string matricula, string pacienteoperadora, int idpaciente, int irregularidade) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.m_Bytes = m_Bytes;
            this.matricula = matricula;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.irregularidade = irregularidade;
        }
    }
    
    /// <summary>
    /// The enviarimagem_3 request wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class enviarimagem_3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagem_3", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagem_3RequestBody Body;
        
        public enviarimagem_3Request() {
        }
        
        public enviarimagem_3Request(Norletra.DordedexSVOnline.enviarimagem_3RequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The enviarimagem_3 request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class enviarimagem_3RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] m_Bytes;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string pacienteoperadora;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int irregularidade;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string data;
        
        public enviarimagem_3RequestBody() {
        }
        
        public enviarimagem_3RequestBody(string dentista_email, string dentista_senha, byte[] m_Bytes, string matricula, string pacienteoperadora, int idpaciente, int irregularidade, string data) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.m_Bytes = m_Bytes;
            this.matricula = matricula;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.irregularidade = irregularidade;
            this.data = data;
        }
    }
    
    /// <summary>
    /// The enviarimagem_3 response body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class enviarimagem_3ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarimagem_3Result;
        
        public enviarimagem_3ResponseBody() {
        }
        
        public enviarimagem_3ResponseBody(string enviarimagem_3Result) {
            this.enviarimagem_3Result = enviarimagem_3Result;
        }
    }
    
    /// <summary>
    /// The enviarimagemParticular request wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class enviarimagemParticularRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagemParticular", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagemParticularRequestBody Body;
        
        public enviarimagemParticularRequest() {
        }
        
        public enviarimagemParticularRequest(Norletra.DordedexSVOnline.enviarimagemParticularRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The enviarimagemParticular request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class enviarimagemParticularRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] m_Bytes;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int irregularidade;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string datafoto;
        
        public enviarimagemParticularRequestBody() {
        }
        
        public enviarimagemParticularRequestBody(string dentista_email, string dentista_senha, byte[] m_Bytes, int idpaciente, int irregularidade, string datafoto) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.m_Bytes = m_Bytes;
            this.idpaciente = idpaciente;
            this.irregularidade = irregularidade;
            this.datafoto = datafoto;
        }
    }
    
    /// <summary>
    /// The enviarimagemParticular response wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class enviarimagemParticularResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagemParticularResponse", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagemParticularResponseBody Body;
        
        public enviarimagemParticularResponse() {
        }
        
        public enviarimagemParticularResponse(Norletra.DordedexSVOnline.enviarimagemParticularResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// The request body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    public class checarProcedimentoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string pacienteoperadora;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int idfoto;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int idfotoprocedimento;
        
        public checarProcedimentoRequestBody() {
        }
        
        public checarProcedimentoRequestBody(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, int idfoto, int idfotoprocedimento) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
            this.idfotoprocedimento = idfotoprocedimento;
        }
    }
}
