namespace Norletra.DordedexSVOnline {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://imaging-service.example/", ConfigurationName="DordedexSVOnline.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/baixarimagemOperadora_dados", ReplyAction="*")]
        baixarimagemOperadora_dadosResponse baixarimagemOperadora_dados(baixarimagemOperadora_dadosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/baixarimagemOperadora_info", ReplyAction="*")]
        baixarimagemOperadora_infoResponse baixarimagemOperadora_info(baixarimagemOperadora_infoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/baixarimagemParticular_dados", ReplyAction="*")]
        baixarimagemParticular_dadosResponse baixarimagemParticular_dados(baixarimagemParticular_dadosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/baixarimagemParticular_dadosthumb", ReplyAction="*")]
        baixarimagemParticular_dadosthumbResponse baixarimagemParticular_dadosthumb(baixarimagemParticular_dadosthumbRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/baixarimagemParticular_info", ReplyAction="*")]
        baixarimagemParticular_infoResponse baixarimagemParticular_info(baixarimagemParticular_infoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/buscaonline", ReplyAction="*")]
        buscaonlineResponse buscaonline(buscaonlineRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/buscaonline_5", ReplyAction="*")]
        buscaonline_5Response buscaonline_5(buscaonline_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/cadastrarPaciente", ReplyAction="*")]
        cadastrarPacienteResponse cadastrarPaciente(cadastrarPacienteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/cadastrarPaciente_3", ReplyAction="*")]
        cadastrarPaciente_3Response cadastrarPaciente_3(cadastrarPaciente_3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/cadastrarPaciente_5", ReplyAction="*")]
        cadastrarPaciente_5Response cadastrarPaciente_5(cadastrarPaciente_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/cadastrarPacienteParticular", ReplyAction="*")]
        cadastrarPacienteParticularResponse cadastrarPacienteParticular(cadastrarPacienteParticularRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/cadastrarPacienteParticular_4", ReplyAction="*")]
        cadastrarPacienteParticular_4Response cadastrarPacienteParticular_4(cadastrarPacienteParticular_4Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/cadastrarPacienteParticular_5", ReplyAction="*")]
        cadastrarPacienteParticular_5Response cadastrarPacienteParticular_5(cadastrarPacienteParticular_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/checarProcedimento", ReplyAction="*")]
        checarProcedimentoResponse checarProcedimento(checarProcedimentoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/deletarimagem", ReplyAction="*")]
        deletarimagemResponse deletarimagem(deletarimagemRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/deletarPacienteParticular_4", ReplyAction="*")]
        deletarPacienteParticular_4Response deletarPacienteParticular_4(deletarPacienteParticular_4Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/editarPacienteParticular_4", ReplyAction="*")]
        editarPacienteParticular_4Response editarPacienteParticular_4(editarPacienteParticular_4Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/editarPacienteParticular_5", ReplyAction="*")]
        editarPacienteParticular_5Response editarPacienteParticular_5(editarPacienteParticular_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarimagem", ReplyAction="*")]
        enviarimagemResponse enviarimagem(enviarimagemRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/logindentistaoperadoraperfil", ReplyAction="*")]
        logindentistaoperadoraperfilResponse logindentistaoperadoraperfil(logindentistaoperadoraperfilRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarimagem_3", ReplyAction="*")]
        enviarimagem_3Response enviarimagem_3(enviarimagem_3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarimagem_4", ReplyAction="*")]
        enviarimagem_4Response enviarimagem_4(enviarimagem_4Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarimagemParticular", ReplyAction="*")]
        enviarimagemParticularResponse enviarimagemParticular(enviarimagemParticularRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarimagemPerfilParticular", ReplyAction="*")]
        enviarimagemPerfilParticularResponse enviarimagemPerfilParticular(enviarimagemPerfilParticularRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarObservacao", ReplyAction="*")]
        enviarObservacaoResponse enviarObservacao(enviarObservacaoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarObservacaoParticular", ReplyAction="*")]
        enviarObservacaoParticularResponse enviarObservacaoParticular(enviarObservacaoParticularRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarProcedimento", ReplyAction="*")]
        enviarProcedimentoResponse enviarProcedimento(enviarProcedimentoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarProcedimento_5", ReplyAction="*")]
        enviarProcedimento_5Response enviarProcedimento_5(enviarProcedimento_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarProcedimentoParticular", ReplyAction="*")]
        enviarProcedimentoParticularResponse enviarProcedimentoParticular(enviarProcedimentoParticularRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/Listar_PacienteParticular_4", ReplyAction="*")]
        Listar_PacienteParticular_4Response Listar_PacienteParticular_4(Listar_PacienteParticular_4Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/loginadmin", ReplyAction="*")]
        loginadminResponse loginadmin(loginadminRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/logindentista", ReplyAction="*")]
        logindentistaResponse logindentista(logindentistaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/permissaoDentista", ReplyAction="*")]
        permissaoDentistaResponse permissaoDentista(permissaoDentistaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/permissaoDentistacperfil5", ReplyAction="*")]
        permissaoDentistacperfil5Response permissaoDentistacperfil5(permissaoDentistacperfil5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/permissaoDentistacperfil", ReplyAction="*")]
        permissaoDentistacperfilResponse permissaoDentistacperfil(permissaoDentistacperfilRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/pesquisarPaciente_Operadora_5", ReplyAction="*")]
        pesquisarPaciente_Operadora_5Response pesquisarPaciente_Operadora_5(pesquisarPaciente_Operadora_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/pesquisarPaciente_5", ReplyAction="*")]
        pesquisarPaciente_5Response pesquisarPaciente_5(pesquisarPaciente_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/procedimentos_guia", ReplyAction="*")]
        procedimentos_guiaResponse procedimentos_guia(procedimentos_guiaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/testarconexao", ReplyAction="*")]
        testarconexaoResponse testarconexao(testarconexaoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/trocarsenhadentista", ReplyAction="*")]
        trocarsenhadentistaResponse trocarsenhadentista(trocarsenhadentistaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/TussOperadoraDentista", ReplyAction="*")]
        TussOperadoraDentistaResponse TussOperadoraDentista(TussOperadoraDentistaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/TussOperadoraDentista_5", ReplyAction="*")]
        TussOperadoraDentista_5Response TussOperadoraDentista_5(TussOperadoraDentista_5Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/versaofirmware", ReplyAction="*")]
        versaofirmwareResponse versaofirmware(versaofirmwareRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/versaofirmware2", ReplyAction="*")]
        versaofirmware2Response versaofirmware2(versaofirmware2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/versaooffline", ReplyAction="*")]
        versaoofflineResponse versaooffline(versaoofflineRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/FirmwareCypressBelmerix", ReplyAction="*")]
        FirmwareCypressBelmerixResponse FirmwareCypressBelmerix(FirmwareCypressBelmerixRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/FirmwaremspBelmerix", ReplyAction="*")]
        FirmwaremspBelmerixResponse FirmwaremspBelmerix(FirmwaremspBelmerixRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://imaging-service.example/enviarlogawbook", ReplyAction="*")]
        enviarlogawbookResponse enviarlogawbook(enviarlogawbookRequest request);
    }
}
