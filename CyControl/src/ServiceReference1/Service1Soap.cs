using Norletra.DordedexSVOnline;
namespace CyControl.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://imagingservice.example/", ConfigurationName="ServiceReference1.Service1Soap")]
    public interface Service1Soap {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/baixarimagemOperadora_dados", ReplyAction="*")]
        baixarimagemOperadora_dadosResponse baixarimagemOperadora_dados(baixarimagemOperadora_dadosRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/baixarimagemOperadora_info", ReplyAction="*")]
        baixarimagemOperadora_infoResponse baixarimagemOperadora_info(baixarimagemOperadora_infoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/baixarimagemParticular_dados", ReplyAction="*")]
        baixarimagemParticular_dadosResponse baixarimagemParticular_dados(baixarimagemParticular_dadosRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/baixarimagemParticular_dadosthumb", ReplyAction="*")]
        baixarimagemParticular_dadosthumbResponse baixarimagemParticular_dadosthumb(baixarimagemParticular_dadosthumbRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/baixarimagemParticular_info", ReplyAction="*")]
        baixarimagemParticular_infoResponse baixarimagemParticular_info(baixarimagemParticular_infoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/buscaonline", ReplyAction="*")]
        buscaonlineResponse buscaonline(buscaonlineRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/buscaonline_5", ReplyAction="*")]
        buscaonline_5Response buscaonline_5(buscaonline_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/cadastrarPaciente", ReplyAction="*")]
        cadastrarPacienteResponse cadastrarPaciente(cadastrarPacienteRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/cadastrarPaciente_3", ReplyAction="*")]
        cadastrarPaciente_3Response cadastrarPaciente_3(cadastrarPaciente_3Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/cadastrarPaciente_5", ReplyAction="*")]
        cadastrarPaciente_5Response cadastrarPaciente_5(cadastrarPaciente_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/cadastrarPacienteParticular", ReplyAction="*")]
        cadastrarPacienteParticularResponse cadastrarPacienteParticular(cadastrarPacienteParticularRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/cadastrarPacienteParticular_4", ReplyAction="*")]
        cadastrarPacienteParticular_4Response cadastrarPacienteParticular_4(cadastrarPacienteParticular_4Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/cadastrarPacienteParticular_5", ReplyAction="*")]
        cadastrarPacienteParticular_5Response cadastrarPacienteParticular_5(cadastrarPacienteParticular_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/checarProcedimento", ReplyAction="*")]
        checarProcedimentoResponse checarProcedimento(checarProcedimentoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/deletarimagem", ReplyAction="*")]
        deletarimagemResponse deletarimagem(deletarimagemRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/deletarPacienteParticular_4", ReplyAction="*")]
        deletarPacienteParticular_4Response deletarPacienteParticular_4(deletarPacienteParticular_4Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/editarPacienteParticular_4", ReplyAction="*")]
        editarPacienteParticular_4Response editarPacienteParticular_4(editarPacienteParticular_4Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/editarPacienteParticular_5", ReplyAction="*")]
        editarPacienteParticular_5Response editarPacienteParticular_5(editarPacienteParticular_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarimagem", ReplyAction="*")]
        enviarimagemResponse enviarimagem(enviarimagemRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarimagem_3", ReplyAction="*")]
        enviarimagem_3Response enviarimagem_3(enviarimagem_3Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarimagemParticular", ReplyAction="*")]
        enviarimagemParticularResponse enviarimagemParticular(enviarimagemParticularRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarimagemPerfilParticular", ReplyAction="*")]
        enviarimagemPerfilParticularResponse enviarimagemPerfilParticular(enviarimagemPerfilParticularRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarObservacao", ReplyAction="*")]
        enviarObservacaoResponse enviarObservacao(enviarObservacaoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarObservacaoParticular", ReplyAction="*")]
        enviarObservacaoParticularResponse enviarObservacaoParticular(enviarObservacaoParticularRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarProcedimento", ReplyAction="*")]
        enviarProcedimentoResponse enviarProcedimento(enviarProcedimentoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarProcedimento_5", ReplyAction="*")]
        enviarProcedimento_5Response enviarProcedimento_5(enviarProcedimento_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/enviarProcedimentoParticular", ReplyAction="*")]
        enviarProcedimentoParticularResponse enviarProcedimentoParticular(enviarProcedimentoParticularRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/Listar_PacienteParticular_4", ReplyAction="*")]
        Listar_PacienteParticular_4Response Listar_PacienteParticular_4(Listar_PacienteParticular_4Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/loginadmin", ReplyAction="*")]
        loginadminResponse loginadmin(loginadminRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/logindentista", ReplyAction="*")]
        logindentistaResponse logindentista(logindentistaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/permissaoDentista", ReplyAction="*")]
        permissaoDentistaResponse permissaoDentista(permissaoDentistaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/permissaoDentistacperfil5", ReplyAction="*")]
        permissaoDentistacperfil5Response permissaoDentistacperfil5(permissaoDentistacperfil5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/permissaoDentistacperfil", ReplyAction="*")]
        permissaoDentistacperfilResponse permissaoDentistacperfil(permissaoDentistacperfilRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/pesquisarPaciente_5", ReplyAction="*")]
        pesquisarPaciente_5Response pesquisarPaciente_5(pesquisarPaciente_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/procedimentos_guia", ReplyAction="*")]
        procedimentos_guiaResponse procedimentos_guia(procedimentos_guiaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/testarconexao", ReplyAction="*")]
        testarconexaoResponse testarconexao(testarconexaoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/trocarsenhadentista", ReplyAction="*")]
        trocarsenhadentistaResponse trocarsenhadentista(trocarsenhadentistaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/TussOperadoraDentista", ReplyAction="*")]
        TussOperadoraDentistaResponse TussOperadoraDentista(TussOperadoraDentistaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/TussOperadoraDentista_5", ReplyAction="*")]
        TussOperadoraDentista_5Response TussOperadoraDentista_5(TussOperadoraDentista_5Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/versaofirmware", ReplyAction="*")]
        versaofirmwareResponse versaofirmware(versaofirmwareRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/versaofirmware2", ReplyAction="*")]
        versaofirmware2Response versaofirmware2(versaofirmware2Request request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/versaooffline", ReplyAction="*")]
        versaoofflineResponse versaooffline(versaoofflineRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/FirmwareCypressBelmerix", ReplyAction="*")]
        FirmwareCypressBelmerixResponse FirmwareCypressBelmerix(FirmwareCypressBelmerixRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://imagingservice.example/FirmwaremspBelmerix", ReplyAction="*")]
        FirmwaremspBelmerixResponse FirmwaremspBelmerix(FirmwaremspBelmerixRequest request);
    }
}
