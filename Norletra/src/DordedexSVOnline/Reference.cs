namespace Norletra.DordedexSVOnline {
    using System.Diagnostics;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://service.example/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemOperadora_dadosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemOperadora_dados", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemOperadora_dadosRequestBody Body;
        
        public baixarimagemOperadora_dadosRequest() {
        }
        
        public baixarimagemOperadora_dadosRequest(Norletra.DordedexSVOnline.baixarimagemOperadora_dadosRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemOperadora_dadosRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string operadora;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int idfoto;
        
        public baixarimagemOperadora_dadosRequestBody() {
        }
        
        public baixarimagemOperadora_dadosRequestBody(string dentista_email, string dentista_senha, string operadora, int idpaciente, int idfoto) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.operadora = operadora;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemOperadora_dadosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemOperadora_dadosResponse", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemOperadora_dadosResponseBody Body;
        
        public baixarimagemOperadora_dadosResponse() {
        }
        
        public baixarimagemOperadora_dadosResponse(Norletra.DordedexSVOnline.baixarimagemOperadora_dadosResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemOperadora_dadosResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string baixarimagemOperadora_dadosResult;
        
        public baixarimagemOperadora_dadosResponseBody() {
        }
        
        public baixarimagemOperadora_dadosResponseBody(string baixarimagemOperadora_dadosResult) {
            this.baixarimagemOperadora_dadosResult = baixarimagemOperadora_dadosResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemOperadora_infoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string numerooperadora;
        
        public baixarimagemOperadora_infoRequestBody() {
        }
        
        public baixarimagemOperadora_infoRequestBody(string dentista_email, string dentista_senha, int idpaciente, string numerooperadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.numerooperadora = numerooperadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemParticular_dadosRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idfoto;
        
        public baixarimagemParticular_dadosRequestBody() {
        }
        
        public baixarimagemParticular_dadosRequestBody(string dentista_email, string dentista_senha, int idpaciente, int idfoto) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemParticular_dadosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemParticular_dadosResponse", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemParticular_dadosResponseBody Body;
        
        public baixarimagemParticular_dadosResponse() {
        }
        
        public baixarimagemParticular_dadosResponse(Norletra.DordedexSVOnline.baixarimagemParticular_dadosResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemParticular_dadosthumbRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idfoto;
        
        public baixarimagemParticular_dadosthumbRequestBody() {
        }
        
        public baixarimagemParticular_dadosthumbRequestBody(string dentista_email, string dentista_senha, int idpaciente, int idfoto) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.idfoto = idfoto;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemParticular_dadosthumbResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemParticular_dadosthumbResponse", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemParticular_dadosthumbResponseBody Body;
        
        public baixarimagemParticular_dadosthumbResponse() {
        }
        
        public baixarimagemParticular_dadosthumbResponse(Norletra.DordedexSVOnline.baixarimagemParticular_dadosthumbResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemParticular_dadosthumbResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string baixarimagemParticular_dadosthumbResult;
        
        public baixarimagemParticular_dadosthumbResponseBody() {
        }
        
        public baixarimagemParticular_dadosthumbResponseBody(string baixarimagemParticular_dadosthumbResult) {
            this.baixarimagemParticular_dadosthumbResult = baixarimagemParticular_dadosthumbResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemParticular_infoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fotosexistentes;
        
        public baixarimagemParticular_infoRequestBody() {
        }
        
        public baixarimagemParticular_infoRequestBody(string dentista_email, string dentista_senha, int idpaciente, string fotosexistentes) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.idpaciente = idpaciente;
            this.fotosexistentes = fotosexistentes;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class buscaonlineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="buscaonline", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.buscaonlineRequestBody Body;
        
        public buscaonlineRequest() {
        }
        
        public buscaonlineRequest(Norletra.DordedexSVOnline.buscaonlineRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class buscaonlineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="buscaonlineResponse", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.buscaonlineResponseBody Body;
        
        public buscaonlineResponse() {
        }
        
        public buscaonlineResponse(Norletra.DordedexSVOnline.buscaonlineResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class buscaonlineResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string buscaonlineResult;
        
        public buscaonlineResponseBody() {
        }
        
        public buscaonlineResponseBody(string buscaonlineResult) {
            this.buscaonlineResult = buscaonlineResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class buscaonline_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="buscaonline_5", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.buscaonline_5RequestBody Body;
        
        public buscaonline_5Request() {
        }
        
        public buscaonline_5Request(Norletra.DordedexSVOnline.buscaonline_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class buscaonline_5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string busca;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string operadora;
        
        public buscaonline_5RequestBody() {
        }
        
        public buscaonline_5RequestBody(string dentista_email, string dentista_senha, string busca, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.busca = busca;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class buscaonline_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="buscaonline_5Response", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.buscaonline_5ResponseBody Body;
        
        public buscaonline_5Response() {
        }
        
        public buscaonline_5Response(Norletra.DordedexSVOnline.buscaonline_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class buscaonline_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement buscaonline_5Result;
        
        public buscaonline_5ResponseBody() {
        }
        
        public buscaonline_5ResponseBody(System.Xml.Linq.XElement buscaonline_5Result) {
            this.buscaonline_5Result = buscaonline_5Result;
        }
    }
    
    
    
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
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemOperadora_infoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemOperadora_info", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemOperadora_infoRequestBody Body;
        
        public baixarimagemOperadora_infoRequest() {
        }
        
        public baixarimagemOperadora_infoRequest(Norletra.DordedexSVOnline.baixarimagemOperadora_infoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemOperadora_infoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemOperadora_infoResponse", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemOperadora_infoResponseBody Body;
        
        public baixarimagemOperadora_infoResponse() {
        }
        
        public baixarimagemOperadora_infoResponse(Norletra.DordedexSVOnline.baixarimagemOperadora_infoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemOperadora_infoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement baixarimagemOperadora_infoResult;
        
        public baixarimagemOperadora_infoResponseBody() {
        }
        
        public baixarimagemOperadora_infoResponseBody(System.Xml.Linq.XElement baixarimagemOperadora_infoResult) {
            this.baixarimagemOperadora_infoResult = baixarimagemOperadora_infoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemParticular_dadosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemParticular_dados", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemParticular_dadosRequestBody Body;
        
        public baixarimagemParticular_dadosRequest() {
        }
        
        public baixarimagemParticular_dadosRequest(Norletra.DordedexSVOnline.baixarimagemParticular_dadosRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemParticular_dadosResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string baixarimagemParticular_dadosResult;
        
        public baixarimagemParticular_dadosResponseBody() {
        }
        
        public baixarimagemParticular_dadosResponseBody(string baixarimagemParticular_dadosResult) {
            this.baixarimagemParticular_dadosResult = baixarimagemParticular_dadosResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemParticular_dadosthumbRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemParticular_dadosthumb", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemParticular_dadosthumbRequestBody Body;
        
        public baixarimagemParticular_dadosthumbRequest() {
        }
        
        public baixarimagemParticular_dadosthumbRequest(Norletra.DordedexSVOnline.baixarimagemParticular_dadosthumbRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemParticular_infoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemParticular_info", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemParticular_infoRequestBody Body;
        
        public baixarimagemParticular_infoRequest() {
        }
        
        public baixarimagemParticular_infoRequest(Norletra.DordedexSVOnline.baixarimagemParticular_infoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class baixarimagemParticular_infoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="baixarimagemParticular_infoResponse", Namespace="http://service.example/", Order=0)]
        public Norletra.DordedexSVOnline.baixarimagemParticular_infoResponseBody Body;
        
        public baixarimagemParticular_infoResponse() {
        }
        
        public baixarimagemParticular_infoResponse(Norletra.DordedexSVOnline.baixarimagemParticular_infoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class baixarimagemParticular_infoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement baixarimagemParticular_infoResult;
        
        public baixarimagemParticular_infoResponseBody() {
        }
        
        public baixarimagemParticular_infoResponseBody(System.Xml.Linq.XElement baixarimagemParticular_infoResult) {
            this.baixarimagemParticular_infoResult = baixarimagemParticular_infoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPaciente", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteRequestBody Body;
        
        public cadastrarPacienteRequest() {
        }
        
        public cadastrarPacienteRequest(Norletra.DordedexSVOnline.cadastrarPacienteRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteRequestBody {
        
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
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string cep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string endereco;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string bairro;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string datanasc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string operadora;
        
        public cadastrarPacienteRequestBody() {
        }
        
        public cadastrarPacienteRequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string matricula, string cep, string endereco, string email, string bairro, string datanasc, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.nome = nome;
            this.cpf = cpf;
            this.telefone = telefone;
            this.celular = celular;
            this.matricula = matricula;
            this.cep = cep;
            this.endereco = endereco;
            this.email = email;
            this.bairro = bairro;
            this.datanasc = datanasc;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteResponseBody Body;
        
        public cadastrarPacienteResponse() {
        }
        
        public cadastrarPacienteResponse(Norletra.DordedexSVOnline.cadastrarPacienteResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cadastrarPacienteResult;
        
        public cadastrarPacienteResponseBody() {
        }
        
        public cadastrarPacienteResponseBody(string cadastrarPacienteResult) {
            this.cadastrarPacienteResult = cadastrarPacienteResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPaciente_3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPaciente_3", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPaciente_3RequestBody Body;
        
        public cadastrarPaciente_3Request() {
        }
        
        public cadastrarPaciente_3Request(Norletra.DordedexSVOnline.cadastrarPaciente_3RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPaciente_3RequestBody {
        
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
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string cep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string endereco;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string bairro;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string datanasc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string operadora;
        
        public cadastrarPaciente_3RequestBody() {
        }
        
        public cadastrarPaciente_3RequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string matricula, string cep, string endereco, string email, string bairro, string datanasc, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.nome = nome;
            this.cpf = cpf;
            this.telefone = telefone;
            this.celular = celular;
            this.matricula = matricula;
            this.cep = cep;
            this.endereco = endereco;
            this.email = email;
            this.bairro = bairro;
            this.datanasc = datanasc;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPaciente_3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPaciente_3Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPaciente_3ResponseBody Body;
        
        public cadastrarPaciente_3Response() {
        }
        
        public cadastrarPaciente_3Response(Norletra.DordedexSVOnline.cadastrarPaciente_3ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPaciente_3ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Norletra.DordedexSVOnline.ArrayOfString cadastrarPaciente_3Result;
        
        public cadastrarPaciente_3ResponseBody() {
        }
        
        public cadastrarPaciente_3ResponseBody(Norletra.DordedexSVOnline.ArrayOfString cadastrarPaciente_3Result) {
            this.cadastrarPaciente_3Result = cadastrarPaciente_3Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPaciente_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPaciente_5", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPaciente_5RequestBody Body;
        
        public cadastrarPaciente_5Request() {
        }
        
        public cadastrarPaciente_5Request(Norletra.DordedexSVOnline.cadastrarPaciente_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPaciente_5RequestBody {
        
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
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string cep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string endereco;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string bairro;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string datanasc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string observacao;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string operadora;
        
        public cadastrarPaciente_5RequestBody() {
        }
        
        public cadastrarPaciente_5RequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string matricula, string cep, string endereco, string email, string bairro, string datanasc, string observacao, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.nome = nome;
            this.cpf = cpf;
            this.telefone = telefone;
            this.celular = celular;
            this.matricula = matricula;
            this.cep = cep;
            this.endereco = endereco;
            this.email = email;
            this.bairro = bairro;
            this.datanasc = datanasc;
            this.observacao = observacao;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPaciente_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPaciente_5Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPaciente_5ResponseBody Body;
        
        public cadastrarPaciente_5Response() {
        }
        
        public cadastrarPaciente_5Response(Norletra.DordedexSVOnline.cadastrarPaciente_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPaciente_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement cadastrarPaciente_5Result;
        
        public cadastrarPaciente_5ResponseBody() {
        }
        
        public cadastrarPaciente_5ResponseBody(System.Xml.Linq.XElement cadastrarPaciente_5Result) {
            this.cadastrarPaciente_5Result = cadastrarPaciente_5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteParticularRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteParticular", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteParticularRequestBody Body;
        
        public cadastrarPacienteParticularRequest() {
        }
        
        public cadastrarPacienteParticularRequest(Norletra.DordedexSVOnline.cadastrarPacienteParticularRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteParticularRequestBody {
        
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
        
        public cadastrarPacienteParticularRequestBody() {
        }
        
        public cadastrarPacienteParticularRequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento) {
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
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteParticularResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteParticularResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteParticularResponseBody Body;
        
        public cadastrarPacienteParticularResponse() {
        }
        
        public cadastrarPacienteParticularResponse(Norletra.DordedexSVOnline.cadastrarPacienteParticularResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteParticularResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cadastrarPacienteParticularResult;
        
        public cadastrarPacienteParticularResponseBody() {
        }
        
        public cadastrarPacienteParticularResponseBody(string cadastrarPacienteParticularResult) {
            this.cadastrarPacienteParticularResult = cadastrarPacienteParticularResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteParticular_4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteParticular_4", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteParticular_4RequestBody Body;
        
        public cadastrarPacienteParticular_4Request() {
        }
        
        public cadastrarPacienteParticular_4Request(Norletra.DordedexSVOnline.cadastrarPacienteParticular_4RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteParticular_4RequestBody {
        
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
        
        public cadastrarPacienteParticular_4RequestBody() {
        }
        
        public cadastrarPacienteParticular_4RequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento) {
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
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteParticular_4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteParticular_4Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteParticular_4ResponseBody Body;
        
        public cadastrarPacienteParticular_4Response() {
        }
        
        public cadastrarPacienteParticular_4Response(Norletra.DordedexSVOnline.cadastrarPacienteParticular_4ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteParticular_4ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cadastrarPacienteParticular_4Result;
        
        public cadastrarPacienteParticular_4ResponseBody() {
        }
        
        public cadastrarPacienteParticular_4ResponseBody(string cadastrarPacienteParticular_4Result) {
            this.cadastrarPacienteParticular_4Result = cadastrarPacienteParticular_4Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteParticular_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteParticular_5", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteParticular_5RequestBody Body;
        
        public cadastrarPacienteParticular_5Request() {
        }
        
        public cadastrarPacienteParticular_5Request(Norletra.DordedexSVOnline.cadastrarPacienteParticular_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteParticular_5RequestBody {
        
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
        
        public cadastrarPacienteParticular_5RequestBody() {
        }
        
        public cadastrarPacienteParticular_5RequestBody(string dentista_email, string dentista_senha, string nome, string cpf, string telefone, string celular, string cep, string endereco, string email, string bairro, string nascimento, string observacao) {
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
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cadastrarPacienteParticular_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="cadastrarPacienteParticular_5Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.cadastrarPacienteParticular_5ResponseBody Body;
        
        public cadastrarPacienteParticular_5Response() {
        }
        
        public cadastrarPacienteParticular_5Response(Norletra.DordedexSVOnline.cadastrarPacienteParticular_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class cadastrarPacienteParticular_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cadastrarPacienteParticular_5Result;
        
        public cadastrarPacienteParticular_5ResponseBody() {
        }
        
        public cadastrarPacienteParticular_5ResponseBody(string cadastrarPacienteParticular_5Result) {
            this.cadastrarPacienteParticular_5Result = cadastrarPacienteParticular_5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checarProcedimentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="checarProcedimento", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.checarProcedimentoRequestBody Body;
        
        public checarProcedimentoRequest() {
        }
        
        public checarProcedimentoRequest(Norletra.DordedexSVOnline.checarProcedimentoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checarProcedimentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="checarProcedimentoResponse", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.checarProcedimentoResponseBody Body;
        
        public checarProcedimentoResponse() {
        }
        
        public checarProcedimentoResponse(Norletra.DordedexSVOnline.checarProcedimentoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class checarProcedimentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Norletra.DordedexSVOnline.ArrayOfString checarProcedimentoResult;
        
        public checarProcedimentoResponseBody() {
        }
        
        public checarProcedimentoResponseBody(Norletra.DordedexSVOnline.ArrayOfString checarProcedimentoResult) {
            this.checarProcedimentoResult = checarProcedimentoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class deletarimagemResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deletarimagemResult;
        
        public deletarimagemResponseBody() {
        }
        
        public deletarimagemResponseBody(string deletarimagemResult) {
            this.deletarimagemResult = deletarimagemResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class editarPacienteParticular_4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="editarPacienteParticular_4", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.editarPacienteParticular_4RequestBody Body;
        
        public editarPacienteParticular_4Request() {
        }
        
        public editarPacienteParticular_4Request(Norletra.DordedexSVOnline.editarPacienteParticular_4RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class editarPacienteParticular_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="editarPacienteParticular_5", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.editarPacienteParticular_5RequestBody Body;
        
        public editarPacienteParticular_5Request() {
        }
        
        public editarPacienteParticular_5Request(Norletra.DordedexSVOnline.editarPacienteParticular_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class editarPacienteParticular_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="editarPacienteParticular_5Response", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.editarPacienteParticular_5ResponseBody Body;
        
        public editarPacienteParticular_5Response() {
        }
        
        public editarPacienteParticular_5Response(Norletra.DordedexSVOnline.editarPacienteParticular_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarimagemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagem", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagemRequestBody Body;
        
        public enviarimagemRequest() {
        }
        
        public enviarimagemRequest(Norletra.DordedexSVOnline.enviarimagemRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarimagemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagemResponse", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagemResponseBody Body;
        
        public enviarimagemResponse() {
        }
        
        public enviarimagemResponse(Norletra.DordedexSVOnline.enviarimagemResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagemResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarimagemResult;
        
        public enviarimagemResponseBody() {
        }
        
        public enviarimagemResponseBody(string enviarimagemResult) {
            this.enviarimagemResult = enviarimagemResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logindentistaoperadoraperfilRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="logindentistaoperadoraperfil", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.logindentistaoperadoraperfilRequestBody Body;
        
        public logindentistaoperadoraperfilRequest() {
        }
        
        public logindentistaoperadoraperfilRequest(Norletra.DordedexSVOnline.logindentistaoperadoraperfilRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class logindentistaoperadoraperfilRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string operadora;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string password;
        
        public logindentistaoperadoraperfilRequestBody() {
        }
        
        public logindentistaoperadoraperfilRequestBody(string dentista_email, string dentista_senha, string operadora, string password) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.operadora = operadora;
            this.password = password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logindentistaoperadoraperfilResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="logindentistaoperadoraperfilResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.logindentistaoperadoraperfilResponseBody Body;
        
        public logindentistaoperadoraperfilResponse() {
        }
        
        public logindentistaoperadoraperfilResponse(Norletra.DordedexSVOnline.logindentistaoperadoraperfilResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class logindentistaoperadoraperfilResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool logindentistaoperadoraperfilResult;
        
        public logindentistaoperadoraperfilResponseBody() {
        }
        
        public logindentistaoperadoraperfilResponseBody(bool logindentistaoperadoraperfilResult) {
            this.logindentistaoperadoraperfilResult = logindentistaoperadoraperfilResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarimagem_3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagem_3Response", Namespace="http://imaging.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagem_3ResponseBody Body;
        
        public enviarimagem_3Response() {
        }
        
        public enviarimagem_3Response(Norletra.DordedexSVOnline.enviarimagem_3ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarimagem_4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagem_4", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagem_4RequestBody Body;
        
        public enviarimagem_4Request() {
        }
        
        public enviarimagem_4Request(Norletra.DordedexSVOnline.enviarimagem_4RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagem_4RequestBody {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string observacao;
        
        public enviarimagem_4RequestBody() {
        }
        
        public enviarimagem_4RequestBody(string dentista_email, string dentista_senha, byte[] m_Bytes, string matricula, string pacienteoperadora, int idpaciente, int irregularidade, string data, string observacao) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.m_Bytes = m_Bytes;
            this.matricula = matricula;
            this.pacienteoperadora = pacienteoperadora;
            this.idpaciente = idpaciente;
            this.irregularidade = irregularidade;
            this.data = data;
            this.observacao = observacao;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarimagem_4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarimagem_4Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarimagem_4ResponseBody Body;
        
        public enviarimagem_4Response() {
        }
        
        public enviarimagem_4Response(Norletra.DordedexSVOnline.enviarimagem_4ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagem_4ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarimagem_4Result;
        
        public enviarimagem_4ResponseBody() {
        }
        
        public enviarimagem_4ResponseBody(string enviarimagem_4Result) {
            this.enviarimagem_4Result = enviarimagem_4Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagemParticularResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarimagemParticularResult;
        
        public enviarimagemParticularResponseBody() {
        }
        
        public enviarimagemParticularResponseBody(string enviarimagemParticularResult) {
            this.enviarimagemParticularResult = enviarimagemParticularResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarimagemPerfilParticularResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarimagemPerfilParticularResult;
        
        public enviarimagemPerfilParticularResponseBody() {
        }
        
        public enviarimagemPerfilParticularResponseBody(string enviarimagemPerfilParticularResult) {
            this.enviarimagemPerfilParticularResult = enviarimagemPerfilParticularResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarObservacaoParticularResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarObservacaoParticularResponse", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarObservacaoParticularResponseBody Body;
        
        public enviarObservacaoParticularResponse() {
        }
        
        public enviarObservacaoParticularResponse(Norletra.DordedexSVOnline.enviarObservacaoParticularResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarObservacaoParticularResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarObservacaoParticularResult;
        
        public enviarObservacaoParticularResponseBody() {
        }
        
        public enviarObservacaoParticularResponseBody(string enviarObservacaoParticularResult) {
            this.enviarObservacaoParticularResult = enviarObservacaoParticularResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarProcedimentoResult;
        
        public enviarProcedimentoResponseBody() {
        }
        
        public enviarProcedimentoResponseBody(string enviarProcedimentoResult) {
            this.enviarProcedimentoResult = enviarProcedimentoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarProcedimento_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarProcedimento_5Response", Namespace="http://clinicservice.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarProcedimento_5ResponseBody Body;
        
        public enviarProcedimento_5Response() {
        }
        
        public enviarProcedimento_5Response(Norletra.DordedexSVOnline.enviarProcedimento_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimento_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarProcedimento_5Result;
        
        public enviarProcedimento_5ResponseBody() {
        }
        
        public enviarProcedimento_5ResponseBody(string enviarProcedimento_5Result) {
            this.enviarProcedimento_5Result = enviarProcedimento_5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://clinicservice.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarProcedimentoParticularResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string enviarProcedimentoParticularResult;
        
        public enviarProcedimentoParticularResponseBody() {
        }
        
        public enviarProcedimentoParticularResponseBody(string enviarProcedimentoParticularResult) {
            this.enviarProcedimentoParticularResult = enviarProcedimentoParticularResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logindentistaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="logindentista", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.logindentistaRequestBody Body;
        
        public logindentistaRequest() {
        }
        
        public logindentistaRequest(Norletra.DordedexSVOnline.logindentistaRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class logindentistaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public logindentistaRequestBody() {
        }
        
        public logindentistaRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logindentistaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="logindentistaResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.logindentistaResponseBody Body;
        
        public logindentistaResponse() {
        }
        
        public logindentistaResponse(Norletra.DordedexSVOnline.logindentistaResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class logindentistaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool logindentistaResult;
        
        public logindentistaResponseBody() {
        }
        
        public logindentistaResponseBody(bool logindentistaResult) {
            this.logindentistaResult = logindentistaResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class permissaoDentistaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="permissaoDentista", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.permissaoDentistaRequestBody Body;
        
        public permissaoDentistaRequest() {
        }
        
        public permissaoDentistaRequest(Norletra.DordedexSVOnline.permissaoDentistaRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class permissaoDentistaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public permissaoDentistaRequestBody() {
        }
        
        public permissaoDentistaRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class permissaoDentistaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="permissaoDentistaResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.permissaoDentistaResponseBody Body;
        
        public permissaoDentistaResponse() {
        }
        
        public permissaoDentistaResponse(Norletra.DordedexSVOnline.permissaoDentistaResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class permissaoDentistaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Norletra.DordedexSVOnline.ArrayOfString permissaoDentistaResult;
        
        public permissaoDentistaResponseBody() {
        }
        
        public permissaoDentistaResponseBody(Norletra.DordedexSVOnline.ArrayOfString permissaoDentistaResult) {
            this.permissaoDentistaResult = permissaoDentistaResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class permissaoDentistacperfil5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="permissaoDentistacperfil5", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.permissaoDentistacperfil5RequestBody Body;
        
        public permissaoDentistacperfil5Request() {
        }
        
        public permissaoDentistacperfil5Request(Norletra.DordedexSVOnline.permissaoDentistacperfil5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class permissaoDentistacperfil5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int dispositivo;
        
        public permissaoDentistacperfil5RequestBody() {
        }
        
        public permissaoDentistacperfil5RequestBody(string dentista_email, string dentista_senha, int dispositivo) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.dispositivo = dispositivo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class permissaoDentistacperfil5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="permissaoDentistacperfil5Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.permissaoDentistacperfil5ResponseBody Body;
        
        public permissaoDentistacperfil5Response() {
        }
        
        public permissaoDentistacperfil5Response(Norletra.DordedexSVOnline.permissaoDentistacperfil5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class permissaoDentistacperfil5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Norletra.DordedexSVOnline.ArrayOfString permissaoDentistacperfil5Result;
        
        public permissaoDentistacperfil5ResponseBody() {
        }
        
        public permissaoDentistacperfil5ResponseBody(Norletra.DordedexSVOnline.ArrayOfString permissaoDentistacperfil5Result) {
            this.permissaoDentistacperfil5Result = permissaoDentistacperfil5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class permissaoDentistacperfilRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="permissaoDentistacperfil", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.permissaoDentistacperfilRequestBody Body;
        
        public permissaoDentistacperfilRequest() {
        }
        
        public permissaoDentistacperfilRequest(Norletra.DordedexSVOnline.permissaoDentistacperfilRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class permissaoDentistacperfilRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public permissaoDentistacperfilRequestBody() {
        }
        
        public permissaoDentistacperfilRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class permissaoDentistacperfilResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="permissaoDentistacperfilResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.permissaoDentistacperfilResponseBody Body;
        
        public permissaoDentistacperfilResponse() {
        }
        
        public permissaoDentistacperfilResponse(Norletra.DordedexSVOnline.permissaoDentistacperfilResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class permissaoDentistacperfilResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Norletra.DordedexSVOnline.ArrayOfString permissaoDentistacperfilResult;
        
        public permissaoDentistacperfilResponseBody() {
        }
        
        public permissaoDentistacperfilResponseBody(Norletra.DordedexSVOnline.ArrayOfString permissaoDentistacperfilResult) {
            this.permissaoDentistacperfilResult = permissaoDentistacperfilResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pesquisarPaciente_Operadora_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="pesquisarPaciente_Operadora_5", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.pesquisarPaciente_Operadora_5RequestBody Body;
        
        public pesquisarPaciente_Operadora_5Request() {
        }
        
        public pesquisarPaciente_Operadora_5Request(Norletra.DordedexSVOnline.pesquisarPaciente_Operadora_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class pesquisarPaciente_Operadora_5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string operadora;
        
        public pesquisarPaciente_Operadora_5RequestBody() {
        }
        
        public pesquisarPaciente_Operadora_5RequestBody(string dentista_email, string dentista_senha, string matricula, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.matricula = matricula;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pesquisarPaciente_Operadora_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="pesquisarPaciente_Operadora_5Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.pesquisarPaciente_Operadora_5ResponseBody Body;
        
        public pesquisarPaciente_Operadora_5Response() {
        }
        
        public pesquisarPaciente_Operadora_5Response(Norletra.DordedexSVOnline.pesquisarPaciente_Operadora_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class pesquisarPaciente_Operadora_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement pesquisarPaciente_Operadora_5Result;
        
        public pesquisarPaciente_Operadora_5ResponseBody() {
        }
        
        public pesquisarPaciente_Operadora_5ResponseBody(System.Xml.Linq.XElement pesquisarPaciente_Operadora_5Result) {
            this.pesquisarPaciente_Operadora_5Result = pesquisarPaciente_Operadora_5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pesquisarPaciente_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="pesquisarPaciente_5", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.pesquisarPaciente_5RequestBody Body;
        
        public pesquisarPaciente_5Request() {
        }
        
        public pesquisarPaciente_5Request(Norletra.DordedexSVOnline.pesquisarPaciente_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class pesquisarPaciente_5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string operadora;
        
        public pesquisarPaciente_5RequestBody() {
        }
        
        public pesquisarPaciente_5RequestBody(string dentista_email, string dentista_senha, string matricula, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.matricula = matricula;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pesquisarPaciente_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="pesquisarPaciente_5Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.pesquisarPaciente_5ResponseBody Body;
        
        public pesquisarPaciente_5Response() {
        }
        
        public pesquisarPaciente_5Response(Norletra.DordedexSVOnline.pesquisarPaciente_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class pesquisarPaciente_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement pesquisarPaciente_5Result;
        
        public pesquisarPaciente_5ResponseBody() {
        }
        
        public pesquisarPaciente_5ResponseBody(System.Xml.Linq.XElement pesquisarPaciente_5Result) {
            this.pesquisarPaciente_5Result = pesquisarPaciente_5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class procedimentos_guiaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="procedimentos_guia", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.procedimentos_guiaRequestBody Body;
        
        public procedimentos_guiaRequest() {
        }
        
        public procedimentos_guiaRequest(Norletra.DordedexSVOnline.procedimentos_guiaRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class procedimentos_guiaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string matricula;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int idpaciente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string operadora;
        
        public procedimentos_guiaRequestBody() {
        }
        
        public procedimentos_guiaRequestBody(string dentista_email, string dentista_senha, string matricula, int idpaciente, string operadora) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.matricula = matricula;
            this.idpaciente = idpaciente;
            this.operadora = operadora;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class procedimentos_guiaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="procedimentos_guiaResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.procedimentos_guiaResponseBody Body;
        
        public procedimentos_guiaResponse() {
        }
        
        public procedimentos_guiaResponse(Norletra.DordedexSVOnline.procedimentos_guiaResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class procedimentos_guiaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement procedimentos_guiaResult;
        
        public procedimentos_guiaResponseBody() {
        }
        
        public procedimentos_guiaResponseBody(System.Xml.Linq.XElement procedimentos_guiaResult) {
            this.procedimentos_guiaResult = procedimentos_guiaResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class testarconexaoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="testarconexao", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.testarconexaoRequestBody Body;
        
        public testarconexaoRequest() {
        }
        
        public testarconexaoRequest(Norletra.DordedexSVOnline.testarconexaoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class testarconexaoRequestBody {
        
        public testarconexaoRequestBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class testarconexaoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="testarconexaoResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.testarconexaoResponseBody Body;
        
        public testarconexaoResponse() {
        }
        
        public testarconexaoResponse(Norletra.DordedexSVOnline.testarconexaoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class testarconexaoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string testarconexaoResult;
        
        public testarconexaoResponseBody() {
        }
        
        public testarconexaoResponseBody(string testarconexaoResult) {
            this.testarconexaoResult = testarconexaoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class trocarsenhadentistaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="trocarsenhadentista", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.trocarsenhadentistaRequestBody Body;
        
        public trocarsenhadentistaRequest() {
        }
        
        public trocarsenhadentistaRequest(Norletra.DordedexSVOnline.trocarsenhadentistaRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class trocarsenhadentistaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        public trocarsenhadentistaRequestBody() {
        }
        
        public trocarsenhadentistaRequestBody(string dentista_email) {
            this.dentista_email = dentista_email;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class trocarsenhadentistaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="trocarsenhadentistaResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.trocarsenhadentistaResponseBody Body;
        
        public trocarsenhadentistaResponse() {
        }
        
        public trocarsenhadentistaResponse(Norletra.DordedexSVOnline.trocarsenhadentistaResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class trocarsenhadentistaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool trocarsenhadentistaResult;
        
        public trocarsenhadentistaResponseBody() {
        }
        
        public trocarsenhadentistaResponseBody(bool trocarsenhadentistaResult) {
            this.trocarsenhadentistaResult = trocarsenhadentistaResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TussOperadoraDentistaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TussOperadoraDentista", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.TussOperadoraDentistaRequestBody Body;
        
        public TussOperadoraDentistaRequest() {
        }
        
        public TussOperadoraDentistaRequest(Norletra.DordedexSVOnline.TussOperadoraDentistaRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TussOperadoraDentistaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public TussOperadoraDentistaRequestBody() {
        }
        
        public TussOperadoraDentistaRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TussOperadoraDentistaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TussOperadoraDentistaResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.TussOperadoraDentistaResponseBody Body;
        
        public TussOperadoraDentistaResponse() {
        }
        
        public TussOperadoraDentistaResponse(Norletra.DordedexSVOnline.TussOperadoraDentistaResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TussOperadoraDentistaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TussOperadoraDentistaResult;
        
        public TussOperadoraDentistaResponseBody() {
        }
        
        public TussOperadoraDentistaResponseBody(string TussOperadoraDentistaResult) {
            this.TussOperadoraDentistaResult = TussOperadoraDentistaResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TussOperadoraDentista_5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TussOperadoraDentista_5", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.TussOperadoraDentista_5RequestBody Body;
        
        public TussOperadoraDentista_5Request() {
        }
        
        public TussOperadoraDentista_5Request(Norletra.DordedexSVOnline.TussOperadoraDentista_5RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TussOperadoraDentista_5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public TussOperadoraDentista_5RequestBody() {
        }
        
        public TussOperadoraDentista_5RequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TussOperadoraDentista_5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TussOperadoraDentista_5Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.TussOperadoraDentista_5ResponseBody Body;
        
        public TussOperadoraDentista_5Response() {
        }
        
        public TussOperadoraDentista_5Response(Norletra.DordedexSVOnline.TussOperadoraDentista_5ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TussOperadoraDentista_5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement TussOperadoraDentista_5Result;
        
        public TussOperadoraDentista_5ResponseBody() {
        }
        
        public TussOperadoraDentista_5ResponseBody(System.Xml.Linq.XElement TussOperadoraDentista_5Result) {
            this.TussOperadoraDentista_5Result = TussOperadoraDentista_5Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class versaofirmwareRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="versaofirmware", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.versaofirmwareRequestBody Body;
        
        public versaofirmwareRequest() {
        }
        
        public versaofirmwareRequest(Norletra.DordedexSVOnline.versaofirmwareRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class versaofirmwareRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public versaofirmwareRequestBody() {
        }
        
        public versaofirmwareRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class versaofirmwareResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="versaofirmwareResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.versaofirmwareResponseBody Body;
        
        public versaofirmwareResponse() {
        }
        
        public versaofirmwareResponse(Norletra.DordedexSVOnline.versaofirmwareResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class versaofirmwareResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string versaofirmwareResult;
        
        public versaofirmwareResponseBody() {
        }
        
        public versaofirmwareResponseBody(string versaofirmwareResult) {
            this.versaofirmwareResult = versaofirmwareResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class versaofirmware2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="versaofirmware2", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.versaofirmware2RequestBody Body;
        
        public versaofirmware2Request() {
        }
        
        public versaofirmware2Request(Norletra.DordedexSVOnline.versaofirmware2RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class versaofirmware2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string modelo;
        
        public versaofirmware2RequestBody() {
        }
        
        public versaofirmware2RequestBody(string dentista_email, string dentista_senha, string modelo) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.modelo = modelo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class versaofirmware2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="versaofirmware2Response", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.versaofirmware2ResponseBody Body;
        
        public versaofirmware2Response() {
        }
        
        public versaofirmware2Response(Norletra.DordedexSVOnline.versaofirmware2ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class versaofirmware2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string versaofirmware2Result;
        
        public versaofirmware2ResponseBody() {
        }
        
        public versaofirmware2ResponseBody(string versaofirmware2Result) {
            this.versaofirmware2Result = versaofirmware2Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class versaoofflineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="versaooffline", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.versaoofflineRequestBody Body;
        
        public versaoofflineRequest() {
        }
        
        public versaoofflineRequest(Norletra.DordedexSVOnline.versaoofflineRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class versaoofflineRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        public versaoofflineRequestBody() {
        }
        
        public versaoofflineRequestBody(string dentista_email, string dentista_senha) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class versaoofflineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="versaoofflineResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.versaoofflineResponseBody Body;
        
        public versaoofflineResponse() {
        }
        
        public versaoofflineResponse(Norletra.DordedexSVOnline.versaoofflineResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class versaoofflineResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Norletra.DordedexSVOnline.ArrayOfString versaoofflineResult;
        
        public versaoofflineResponseBody() {
        }
        
        public versaoofflineResponseBody(Norletra.DordedexSVOnline.ArrayOfString versaoofflineResult) {
            this.versaoofflineResult = versaoofflineResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FirmwareCypressBelmerixRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirmwareCypressBelmerix", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.FirmwareCypressBelmerixRequestBody Body;
        
        public FirmwareCypressBelmerixRequest() {
        }
        
        public FirmwareCypressBelmerixRequest(Norletra.DordedexSVOnline.FirmwareCypressBelmerixRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class FirmwareCypressBelmerixRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string serial;
        
        public FirmwareCypressBelmerixRequestBody() {
        }
        
        public FirmwareCypressBelmerixRequestBody(string dentista_email, string dentista_senha, string serial) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.serial = serial;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FirmwareCypressBelmerixResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirmwareCypressBelmerixResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.FirmwareCypressBelmerixResponseBody Body;
        
        public FirmwareCypressBelmerixResponse() {
        }
        
        public FirmwareCypressBelmerixResponse(Norletra.DordedexSVOnline.FirmwareCypressBelmerixResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class FirmwareCypressBelmerixResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FirmwareCypressBelmerixResult;
        
        public FirmwareCypressBelmerixResponseBody() {
        }
        
        public FirmwareCypressBelmerixResponseBody(string FirmwareCypressBelmerixResult) {
            this.FirmwareCypressBelmerixResult = FirmwareCypressBelmerixResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FirmwaremspBelmerixRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirmwaremspBelmerix", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.FirmwaremspBelmerixRequestBody Body;
        
        public FirmwaremspBelmerixRequest() {
        }
        
        public FirmwaremspBelmerixRequest(Norletra.DordedexSVOnline.FirmwaremspBelmerixRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class FirmwaremspBelmerixRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string dentista_email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dentista_senha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string serial;
        
        public FirmwaremspBelmerixRequestBody() {
        }
        
        public FirmwaremspBelmerixRequestBody(string dentista_email, string dentista_senha, string serial) {
            this.dentista_email = dentista_email;
            this.dentista_senha = dentista_senha;
            this.serial = serial;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FirmwaremspBelmerixResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FirmwaremspBelmerixResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.FirmwaremspBelmerixResponseBody Body;
        
        public FirmwaremspBelmerixResponse() {
        }
        
        public FirmwaremspBelmerixResponse(Norletra.DordedexSVOnline.FirmwaremspBelmerixResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class FirmwaremspBelmerixResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FirmwaremspBelmerixResult;
        
        public FirmwaremspBelmerixResponseBody() {
        }
        
        public FirmwaremspBelmerixResponseBody(string FirmwaremspBelmerixResult) {
            this.FirmwaremspBelmerixResult = FirmwaremspBelmerixResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarlogawbookRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarlogawbook", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarlogawbookRequestBody Body;
        
        public enviarlogawbookRequest() {
        }
        
        public enviarlogawbookRequest(Norletra.DordedexSVOnline.enviarlogawbookRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarlogawbookRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string key;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string titulo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string texto;
        
        public enviarlogawbookRequestBody() {
        }
        
        public enviarlogawbookRequestBody(string key, string titulo, string texto) {
            this.key = key;
            this.titulo = titulo;
            this.texto = texto;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enviarlogawbookResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="enviarlogawbookResponse", Namespace="http://imaging-service.example/", Order=0)]
        public Norletra.DordedexSVOnline.enviarlogawbookResponseBody Body;
        
        public enviarlogawbookResponse() {
        }
        
        public enviarlogawbookResponse(Norletra.DordedexSVOnline.enviarlogawbookResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://imaging-service.example/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class enviarlogawbookResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool enviarlogawbookResult;
        
        public enviarlogawbookResponseBody() {
        }
        
        public enviarlogawbookResponseBody(bool enviarlogawbookResult) {
            this.enviarlogawbookResult = enviarlogawbookResult;
        }
    }
}
