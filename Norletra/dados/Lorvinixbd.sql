-- Norletra's local database as it ships: the tables and columns the program reads and writes,
-- before the upgrade steps of Form1.verificarbanco (which adds foto_Excluir_temp,
-- dentista_operadora and further columns on its first start). Jet SQL, one statement per ';'.

CREATE TABLE dentista(iddentista AUTOINCREMENT, nome varchar(255), email varchar(255), cpf varchar(255), cro varchar(255), PRIMARY KEY(iddentista));

CREATE TABLE operadora(idoperadora AUTOINCREMENT, numero_operadora varchar(255), nome_operadora varchar(255), PRIMARY KEY(idoperadora));

-- idoperadora NULL marks a particular patient; idonline is the patient's id on the web service.
CREATE TABLE paciente(idpaciente AUTOINCREMENT, nome varchar(255), matricula varchar(255), idonline int, iddentista int, idoperadora int, cpf varchar(255), email varchar(255), telefone varchar(255), celular varchar(255), cep varchar(255), endereco varchar(255), datanascimento varchar(255), PRIMARY KEY(idpaciente));

-- caminho is the file name under imagens\<patient name>; sincronizarobs marks an observation to send.
CREATE TABLE foto(idfoto AUTOINCREMENT, idpaciente int, iddentista int, caminho varchar(255), datacriacao DATETIME, tamanho varchar(255), visivel int, idonline int, sincronia int, data_sincronia DATETIME, observacao text, sincronizarobs int, PRIMARY KEY(idfoto));

CREATE TABLE procedimento(idprocedimento AUTOINCREMENT, numeroprocedimento varchar(255), descricao varchar(255), PRIMARY KEY(idprocedimento));

CREATE TABLE guia(idguia AUTOINCREMENT, numeroguia varchar(255), datacriacao DATETIME, PRIMARY KEY(idguia));

-- A procedure marked on a photo; avaliacao and observacao hold the auditor's answer.
CREATE TABLE foto_procedimento_guia(idfoto_procedimento_guia AUTOINCREMENT, idfoto int, idprocedimento int, idguia int, face varchar(255), dente varchar(255), tipo varchar(255), datacriacao DATETIME, visivel int, avaliacao int, observacao text, idonline int, data_sincronia DATETIME, PRIMARY KEY(idfoto_procedimento_guia));

-- The particular profile (Form1.setaroperadora).
INSERT INTO operadora(idoperadora, numero_operadora, nome_operadora) VALUES(100, '0', 'PARTICULAR');

-- Procedure codes (TUSS) offered for procedure marking.
INSERT INTO procedimento(numeroprocedimento, descricao) VALUES('81000065', 'CONSULTA ODONTOLOGICA INICIAL');
INSERT INTO procedimento(numeroprocedimento, descricao) VALUES('81000049', 'CONSULTA ODONTOLOGICA DE URGENCIA');
INSERT INTO procedimento(numeroprocedimento, descricao) VALUES('81000421', 'RADIOGRAFIA PERIAPICAL');
INSERT INTO procedimento(numeroprocedimento, descricao) VALUES('84000090', 'PROFILAXIA: POLIMENTO CORONARIO');
INSERT INTO procedimento(numeroprocedimento, descricao) VALUES('85100196', 'RESTAURACAO EM RESINA FOTOPOLIMERIZAVEL 1 FACE');
INSERT INTO procedimento(numeroprocedimento, descricao) VALUES('82000174', 'EXODONTIA SIMPLES DE PERMANENTE');
