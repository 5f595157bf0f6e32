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
}
