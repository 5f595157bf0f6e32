/*
 * Drives the dentist's session in the desktop app. login(int) opens Frm_login modally, and that
 * form's login and closelogin events call back into this controller to set objdentista. Once
 * someone is signed in, login(int) compares the build version with one returned by a SOAP service,
 * and it ends the process if no one signed in or a newer release exists. Most other methods read
 * or forward to objdentista, so login must have set it first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Reflection;
using System.Media;
namespace Norletra
{
    class Controller_dentista
    {
        private Frm_login frm_login;
        private Model_Dentista objdentista;
        private List<Model_Dentista> listdentistas;
        private Model_Operadora objoperadora;
       
        
        /// <summary>
        /// Raised only by sincronizar, after a re-login that ends with the dentist authorized.
        /// </summary>
        public delegate void Eventlogou(object sender, Model_Dentista dentista);
        public event Eventlogou logou;

        public bool salvarconfiguracao(string carimbo, bool sincronizacao,int Preferenciamarcacao) {
            return objdentista.salvarconfiguracao(carimbo, sincronizacao,Preferenciamarcacao);
        }
        /// <summary>
        /// Same model method as above, called through its two-integer overload for the search
        /// settings.
        /// </summary>
        public bool salvarconfiguracaopesquisa(int nomepor, int fotopor) {
            return objdentista.salvarconfiguracao(nomepor, fotopor);
        }
   
        public Controller_dentista() {

        }
        /// <summary>
        /// True when the serial is longer than three characters and starts with "03"; unlike the H3
        /// and H5 checks, this prefix is compared without upper-casing.
        /// </summary>
        public bool cam03() {
            return objdentista.Serialcamera.Length>3 && objdentista.Serialcamera.Substring(0, 2) == "03";

        }
        public bool camh3() {
            return objdentista.Serialcamera.Length > 3 && objdentista.Serialcamera.Substring(0, 2).ToUpper() == "H3";
        }
        public bool camh5() {
            return objdentista.Serialcamera.Length > 3 && objdentista.Serialcamera.Substring(0, 2).ToUpper() == "H5";
        }
        public void conferecam() {
            // A missing or empty serial opens the camera data dialog modally before the U5 check
            // below.
            if (objdentista.Serialcamera == null || objdentista.Serialcamera.Length == 0) {
                new Frm_DadosCamera(this).ShowDialog();
            }
            // This runs after the camera dialog, which may close with no serial, or an empty one.
            if (objdentista.Serialcamera != null && objdentista.Serialcamera.Length > 1 && objdentista.Serialcamera.Substring(0, 2) == "U5") {
                // The U5 alert is shown only while Avisou5 is still 0.
                if (objdentista.Avisou5 == 0) {
                    new Frm_alertausuario(objdentista).ShowDialog();
                }
            }
        }
        public bool conferirlicenca() {
            // A zero or negative count means no valid license.
            if (objdentista.Validacaocount > 0) {
                return true;
            }
            return false;
        }
     

        /// <summary>
        /// Type 2 reopens the form for the dentist already held; any other value offers the full
        /// stored list.
        /// </summary>
        public bool login(int tipo) {
         
            listdentistas = Model_Dentista.listardentista();

            if (tipo == 2) {
               
                frm_login = new Frm_login(objdentista);
            }
            else {
                
                frm_login = new Frm_login(listdentistas);
            }

            // The form raises these while it is open: the login overload below sets objdentista
            // and closes the form, and closelogin replaces objdentista with whatever dentist the
            // form passes on closing.
            frm_login.login += new Frm_login.Eventlogin(login);
            frm_login.closelogin += new Frm_login.Eventcloselogin(closelogin);
            frm_login.ShowDialog();
            
            // Ending with no dentist exits the process with code 0; the registration hint appears
            // only when no dentist is stored at all.
            if (objdentista == null) {
                if(listdentistas.Count==0)
                MessageBox.Show("Efetue cadastro no Dordedex para ter acesso ao sistema", "Atenção!");
                Environment.Exit(0);

            }
            if (objdentista.Autorizado) {
               
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                string version = fileVersionInfo.ProductVersion;
                int versaointerna = int.Parse(version.Replace(".", ""));
                var soap = new DordedexSVOnline.Service1SoapClient();
                var versao = soap.versaooffline(objdentista.Email, objdentista.Senha);
                soap.Close();
                // Index 0 of the service's reply holds the cloud version and index 3 the download
                // address; a null or empty version skips the check.
                string versaonuvem = versao[0];
                if (versaonuvem != null && versaonuvem.Length>0) {


                    int versaoexterna = int.Parse(versaonuvem);
                    if (versaoexterna > versaointerna) {
                        MessageBox.Show("Existe uma versão mais recente do Dordedex.", "Atenção");
                        Uri urlatualizacao;
                        // Only an absolute http or https address is opened; either way the process
                        // exits with code 1, so the older build stops running.
                        if (Uri.TryCreate(versao[3], UriKind.Absolute, out urlatualizacao)
                            && (urlatualizacao.Scheme == Uri.UriSchemeHttp || urlatualizacao.Scheme == Uri.UriSchemeHttps)) {
                            Process.Start(urlatualizacao.AbsoluteUri);
                        }
                        Environment.Exit(1);
                    }
               
            }
            }

            // Reached only when the process did not exit above.
            return true;
        }

        public void closelogin(object sender, Model_Dentista dentista) {
            this.objdentista = dentista;
        }
        /// <summary>
        /// Handler for Frm_login.login. A form Tipo of 0 registers a new dentist; any other value
        /// signs in a stored one.
        /// </summary>
        public void login(object sender, string email, string senha,int tipo) {
            if (((Frm_login)sender).Tipo==0) {
                objdentista = new Model_Dentista();
                // A duplicate e-mail refuses the registration, and the form stays open.
                foreach (Model_Dentista den in Model_Dentista.listardentista()) {
                    if (email == den.Email) {
                        MessageBox.Show("Email já cadastrado no sistema");
                        return;
                    }
                }
                objdentista.Primeirologin = true;
            }
            else {
                 // Only a stored dentist logs in here: an e-mail that none has is refused, and the
                 // dentist set before stays.
                 Model_Dentista guardado = null;
                 // If several stored dentists share the e-mail, the last match is kept.
                 foreach (Model_Dentista den in Model_Dentista.listardentista()) {
                     if (email == den.Email) {
                         guardado = den;
                     }
                 }
                 if (guardado == null) {
                     MessageBox.Show("Email não cadastrado no sistema");
                     return;
                 }
                 objdentista = guardado;
                objdentista.Primeirologin = false;
             }
            // On failure the form closes only when the model reports Loginefetuado; otherwise it
            // stays open for another try.
            if (objdentista.login(email, senha) == false)
            {
                MessageBox.Show(objdentista.Mensagemerro, "Atenção");
                if (objdentista.Loginefetuado == true) 
                    frm_login.Close();
            }
            else
            {
                    frm_login.Close();
            
            }
        }
        /// <summary>
        /// Returns what the form's event set, or the previous objoperadora if the form closes
        /// without raising it.
        /// </summary>
        public Model_Operadora selectoperadora() {
            Frm_SelectOperadora f = new Frm_SelectOperadora(objdentista);
            f.eventsetaroperadora += new Frm_SelectOperadora.EventSetaroperadora(setardadosoperadora);
            f.ShowDialog();
            return this.objoperadora;
        }
        public void setardadosoperadora(object sender,Model_Operadora operadora) {
            this.objoperadora = operadora;
        }
        public bool loginservidorexterno(Model_Operadora operadora, string senhaoperadora) {

            // The outcome is written to the operator record whether the login succeeds or fails.
            if (objdentista.loginservidorexterno(operadora, senhaoperadora)) {
                operadora.setardadosvalidacaoexterna(true);
                return true;
            }
             else {
                 operadora.setardadosvalidacaoexterna(false);
                return false;
            }

        }
        public  void sincronizar() {
            // An unauthorized dentist goes through login(2) first, and the sync form opens only if
            // that re-login leaves them authorized.
            if (objdentista.Autorizado == false) {
                login(2);
                if (objdentista.Autorizado == true) {
                    Frm_Sincronizacao f = new Frm_Sincronizacao(this);
                    f.Show();
                    logou.Invoke(this, objdentista);
                }
            }
            else {
                // An already authorized dentist gets the non-modal sync form without raising
                // logou.
                Frm_Sincronizacao f = new Frm_Sincronizacao(this);
                f.Show();
            }
        }

public Model_Dentista Objdentista {
    get {
        return objdentista;
    }
    set {
        objdentista = value;
    }
}


    /// <summary>
    /// Static pass-through, so callers can list dentists without a controller or a signed-in
    /// dentist.
    /// </summary>
    public static List<Model_Dentista> listardentista() {
        return Model_Dentista.listardentista();
    }

    }
}
