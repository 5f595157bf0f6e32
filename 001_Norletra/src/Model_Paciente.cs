// SHELL (temporary): members only, so that the project compiles; being written for real.
using System;
using System.Collections.Generic;
using System.Drawing;
namespace Norletra
{
    class Model_Paciente
    {
        public Model_Paciente() { }
        public Model_Paciente(Controller_dentista dentista, Model_Operadora operadora, string nome, int idonline, string matricula) { throw new NotImplementedException(); }
        public string Nome { get; set; }
        public string Matricula { get; set; }
        public string Operadora { get; set; }
        public int Idpaciente { get; set; }
        public int Idonline { get; set; }
        public string Email { get; set; }
        public string Cpf { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public string Cep { get; set; }
        public string Endereco { get; set; }
        public string Datanacimento { get; set; }
        public Image Fotoperfil { get; set; }
        public bool cadastrarPaciente() { throw new NotImplementedException(); }
        public string cadastrarPacienteOperadora() { throw new NotImplementedException(); }
        public bool editarPaciente(string nome, string matricula, string email, string datanascimento, string cpf, string telefone, string celular, string cep, string endereco, string bairro) { throw new NotImplementedException(); }
        public bool excluirpacientepermanente() { throw new NotImplementedException(); }
        public bool moverpacienteresturar() { throw new NotImplementedException(); }
        public string buscarpaciente(Model_Dentista dentista, Model_Operadora operadora, string matricula) { throw new NotImplementedException(); }
        public Tuple<string, List<Model_Paciente>> listarpacienteOperadora(Model_Dentista dentista, Model_Operadora operadora, string matricula) { throw new NotImplementedException(); }
        public void sincronizarPacienteOperadora(Controller_dentista dentista) { throw new NotImplementedException(); }
        public void sincronizarPacienteParticular(Controller_dentista dentista) { throw new NotImplementedException(); }
        public void sincronizarPacienteParticular_download(Controller_dentista dentista, Model_Paciente online) { throw new NotImplementedException(); }
        public void sincronizarPacienteexclusao(Controller_dentista dentista) { throw new NotImplementedException(); }
        public static Dictionary<int, Model_Paciente> listarpacientes(Controller_dentista dentista, Model_Operadora operadora, string busca, string organizarpor) { throw new NotImplementedException(); }
        public static Dictionary<int, Model_Paciente> listarpacientesexcluidos(Model_Dentista dentista) { throw new NotImplementedException(); }
        public static Model_Paciente setardadospaciente(int idpaciente, Model_Dentista dentista) { throw new NotImplementedException(); }
        public static List<Model_Paciente> getpacientesparasincronismo_operadora(Model_Dentista dentista) { throw new NotImplementedException(); }
        public static List<Model_Paciente> getpacientesparaexclusao(Model_Dentista dentista) { throw new NotImplementedException(); }
        public static List<Model_Paciente> getpacientesparasincronismo_particular(Model_Dentista dentista) { throw new NotImplementedException(); }
        public static List<Model_Paciente> getpacientesparasincronismodownload_particular(Model_Dentista dentista) { throw new NotImplementedException(); }
        public static List<Model_Paciente> getpacientesparasincronismodownload_particularoffline(Model_Dentista dentista) { throw new NotImplementedException(); }
    }
}
