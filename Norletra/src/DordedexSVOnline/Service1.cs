namespace Norletra.DordedexSVOnline {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagemPerfilParticularRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagemPerfilParticular", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagemPerfilParticularRequestBody Body;

        public enviarimagemPerfilParticularRequest() {
        }

        public enviarimagemPerfilParticularRequest(Norletra.DordedexSVOnline.enviarimagemPerfilParticularRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarimagemPerfilParticularRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] m_Bytes;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idpaciente;
        
        public enviarimagemPerfilParticularRequestBody() {
        }
        
        public enviarimagemPerfilParticularRequestBody(string dentista_email, string dentista_senha, byte[] m_Bytes, int idpaciente) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.m_Bytes = m_Bytes;
            this.idpaciente = idpaciente;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagemPerfilParticularResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagemPerfilParticularResponse", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagemPerfilParticularResponseBody Body;

        public enviarimagemPerfilParticularResponse() {
        }

        public enviarimagemPerfilParticularResponse(Norletra.DordedexSVOnline.enviarimagemPerfilParticularResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarObservacaoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarObservacao", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarObservacaoRequestBody Body;

        public enviarObservacaoRequest() {
        }

        public enviarObservacaoRequest(Norletra.DordedexSVOnline.enviarObservacaoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarObservacaoRequestBody {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string coment;
        
        public enviarObservacaoRequestBody() {
        }
        
        public enviarObservacaoRequestBody(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, int idfoto, string coment) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
            this.coment = coment;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarObservacaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarObservacaoResponse", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarObservacaoResponseBody Body;

        public enviarObservacaoResponse() {
        }

        public enviarObservacaoResponse(Norletra.DordedexSVOnline.enviarObservacaoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarObservacaoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarObservacaoResult;
        
        public enviarObservacaoResponseBody() {
        }
        
        public enviarObservacaoResponseBody(string enviarObservacaoResult) {
            this.enviarObservacaoResult = enviarObservacaoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarObservacaoParticularRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarObservacaoParticular", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarObservacaoParticularRequestBody Body;

        public enviarObservacaoParticularRequest() {
        }

        public enviarObservacaoParticularRequest(Norletra.DordedexSVOnline.enviarObservacaoParticularRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarObservacaoParticularRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idfoto;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string coment;
        
        public enviarObservacaoParticularRequestBody() {
        }
        
        public enviarObservacaoParticularRequestBody(string dentista_email, string dentista_senha, int idpaciente, int idfoto, string coment) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
            this.coment = coment;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarProcedimento", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarProcedimentoRequestBody Body;

        public enviarProcedimentoRequest() {
        }

        public enviarProcedimentoRequest(Norletra.DordedexSVOnline.enviarProcedimentoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarProcedimentoRequestBody {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string numeroporcedimento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string dente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string facem;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string numeroguia;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string tipo;
        
        public enviarProcedimentoRequestBody() {
        }
        
        public enviarProcedimentoRequestBody(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, int idfoto, string numeroporcedimento, string dente, string facem, string numeroguia, string tipo) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
            this.numeroporcedimento = numeroporcedimento;
            this.dente = dente;
            this.facem = facem;
            this.numeroguia = numeroguia;
            this.tipo = tipo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarProcedimentoResponse", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarProcedimentoResponseBody Body;

        public enviarProcedimentoResponse() {
        }

        public enviarProcedimentoResponse(Norletra.DordedexSVOnline.enviarProcedimentoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimento_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarProcedimento_5", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarProcedimento_5RequestBody Body;

        public enviarProcedimento_5Request() {
        }

        public enviarProcedimento_5Request(Norletra.DordedexSVOnline.enviarProcedimento_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarProcedimento_5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string pacienteoperadora;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int idfoto;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string numeroporcedimento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string dente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string facem;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string numeroguia;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string tipo;
        
        public enviarProcedimento_5RequestBody() {
        }
        
        public enviarProcedimento_5RequestBody(string dentista_email, string dentista_senha, string pacienteoperadora, int idpaciente, string matricula, int idfoto, string numeroporcedimento, string dente, string facem, string numeroguia, string tipo) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.matricula = matricula;
            this.idfoto = idfoto;
            this.numeroporcedimento = numeroporcedimento;
            this.dente = dente;
            this.facem = facem;
            this.numeroguia = numeroguia;
            this.tipo = tipo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimentoParticularRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarProcedimentoParticular", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarProcedimentoParticularRequestBody Body;

        public enviarProcedimentoParticularRequest() {
        }

        public enviarProcedimentoParticularRequest(Norletra.DordedexSVOnline.enviarProcedimentoParticularRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class enviarProcedimentoParticularRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idfoto;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string numeroporcedimento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string facem;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string numeroguia;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string tipo;
        
        public enviarProcedimentoParticularRequestBody() {
        }
        
        public enviarProcedimentoParticularRequestBody(string dentista_email, string dentista_senha, int idpaciente, int idfoto, string numeroporcedimento, string dente, string facem, string numeroguia, string tipo) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
            this.numeroporcedimento = numeroporcedimento;
            this.dente = dente;
            this.facem = facem;
            this.numeroguia = numeroguia;
            this.tipo = tipo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimentoParticularResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarProcedimentoParticularResponse", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarProcedimentoParticularResponseBody Body;

        public enviarProcedimentoParticularResponse() {
        }

        public enviarProcedimentoParticularResponse(Norletra.DordedexSVOnline.enviarProcedimentoParticularResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class Listar_PacienteParticular_4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Listar_PacienteParticular_4", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.Listar_PacienteParticular_4RequestBody Body;

        public Listar_PacienteParticular_4Request() {
        }

        public Listar_PacienteParticular_4Request(Norletra.DordedexSVOnline.Listar_PacienteParticular_4RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class Listar_PacienteParticular_4RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public Listar_PacienteParticular_4RequestBody() {
        }
        
        public Listar_PacienteParticular_4RequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class Listar_PacienteParticular_4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Listar_PacienteParticular_4Response", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.Listar_PacienteParticular_4ResponseBody Body;

        public Listar_PacienteParticular_4Response() {
        }

        public Listar_PacienteParticular_4Response(Norletra.DordedexSVOnline.Listar_PacienteParticular_4ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class Listar_PacienteParticular_4ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement Listar_PacienteParticular_4Result;
        
        public Listar_PacienteParticular_4ResponseBody() {
        }
        
        public Listar_PacienteParticular_4ResponseBody(System.Xml.Linq.XElement Listar_PacienteParticular_4Result) {
            this.Listar_PacienteParticular_4Result = Listar_PacienteParticular_4Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class loginadminRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="loginadmin", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.loginadminRequestBody Body;

        public loginadminRequest() {
        }

        public loginadminRequest(Norletra.DordedexSVOnline.loginadminRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class loginadminRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public loginadminRequestBody() {
        }
        
        public loginadminRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class loginadminResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="loginadminResponse", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.loginadminResponseBody Body;

        public loginadminResponse() {
        }

        public loginadminResponse(Norletra.DordedexSVOnline.loginadminResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    public partial class loginadminResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool loginadminResult;
        
        public loginadminResponseBody() {
        }
        
        public loginadminResponseBody(bool loginadminResult) {
            this.loginadminResult = loginadminResult;
        }
    }
}
