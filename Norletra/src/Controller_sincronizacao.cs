/*
 * Runs a full synchronisation as a fixed sequence of phases: operator patients, photos, procedures
 * and observations, then photo deletions, private patient deletions, private patients, photos,
 * observations and optional procedures, a download reconciliation of private patients, and finally
 * operator photos for perfil 2 and 3. Patient steps run one at a time on the sync thread, while
 * each photo, observation or procedure upload gets its own thread and reports back through the
 * model's loadfinish event to one of the fim handlers. Those handlers and the phase loops share
 * sincronizados and liberarproxima, updated with Interlocked. Progress goes to the label through
 * Invoke because the work runs off the UI thread. startsincronizar starts the run, and
 * fimsimcronismo fires when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
namespace Norletra
{
    class Controller_sincronizacao
    {
        Controller_dentista control_dentista;
        Label lbstatus;
        /// <summary>
        /// fotosincronizadas and fotossincrozadastotal count only the photo deletion phase; the
        /// other phases use sincronizados and totalasincronizar.
        /// </summary>
        int fotosincronizadas;
        int fotossincrozadastotal;
        ProgressBar pbar;
        /// <summary>
        /// Number of items finished in the current phase; every phase sets it back to 0 before it
        /// starts.
        /// </summary>
        int sincronizados = 0;
        Thread startsincronismo = null;
        int totalasincronizar = 0;
        /// <summary>
        /// Counts uploads started but not yet reported finished. Each phase increments it before
        /// starting a thread, and the fim handlers decrement it; a phase ends when it is back to 0.
        /// </summary>
        int liberarproxima = 0;

        public Controller_sincronizacao(Controller_dentista dentista, ProgressBar pbar, Label lb)
        {
            this.control_dentista = dentista;
            this.pbar = pbar;
            this.lbstatus = lb;
        }

        /// <summary>
        /// Called from an upload thread when a photo finishes. Its data and references are cleared
        /// so the finished photo keeps no image bytes or linked objects alive through this handler.
        /// </summary>
        public void fimuploadfoto(object sender,Model_Foto foto)
        {
            foto.Fotodados = null;
            foto.Thumb = null;
            foto.Sql = null;
            foto.Caminho = null;
            foto.Objpaciente = null; 
            foto.Objoperadora = null;
            foto.Operadora = null;
            foto.Observacao = null;


            foto = null;
            // The counters are updated before the label, so an Invoke that fails still lets the
            // waiting phase loop advance.
            Interlocked.Increment(ref sincronizados);
            Interlocked.Decrement(ref liberarproxima);
            // Any exception from Invoke, for example once the label's form has closed, is ignored.
            try
            {
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Fotos " + sincronizados + " de " + totalasincronizar));
            }
            catch
            { }
            
        }

        /// <summary>
        /// Handles a finished observation upload, which counts toward the same phase totals as
        /// photos.
        /// </summary>
        public void fimuploadobservacao(object sender, Model_Foto foto)
        {
            try
            {
                Interlocked.Increment(ref sincronizados);
                Interlocked.Decrement(ref liberarproxima);
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando observacao " + sincronizados + " de " + totalasincronizar));
            }
            catch
            { }
        }

        /// <summary>
        /// Handles a finished photo deletion, counted on the deletion counters.
        /// </summary>
        public void fimexclusao(object sender,Model_Foto foto)
        {
            try
            {
                Interlocked.Increment(ref fotosincronizadas);
                Interlocked.Decrement(ref liberarproxima);
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando: excluindo fotos " + fotosincronizadas + " de " + fotossincrozadastotal));
            }
            catch
            { }
        }

        /// <summary>
        /// Handles a finished procedure upload in the same way as fimuploadfoto, without clearing
        /// any data.
        /// </summary>
        public void fimuploadprocedimento(object sender, Model_Procedimento procedimento)
        {
            Interlocked.Increment(ref sincronizados);
            Interlocked.Decrement(ref liberarproxima);
            try
            {
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Procedimentos " + sincronizados + " de " + totalasincronizar));
            }
            catch
            { }
        }

        /// <summary>
        /// Must run off the UI thread, because it blocks while waiting and calls Invoke on the
        /// label; startsincronizar arranges this.
        /// </summary>
        public void sincronizar()
        {
            #region operadora
            // Patients are synced one at a time on this thread, so the plain sincronizados++ below
            // needs no Interlocked.
            List<Model_Paciente> pacientes = Model_Paciente.getpacientesparasincronismo_operadora(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;

            totalasincronizar = pacientes.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes operadora " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Paciente paciente in pacientes)
            {
                paciente.sincronizarPacienteOperadora(control_dentista);
                sincronizados++;
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes operadora " + sincronizados + " de " + totalasincronizar));
            }

            List<Model_Foto> fotos = Model_Foto.listarfotoparasincronismoOperadora(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;
            totalasincronizar = fotos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Fotos Operadora " + sincronizados + " de " + totalasincronizar));

            foreach (Model_Foto foto in fotos)
            {
                // The pending count is raised and the handler attached before the thread starts,
                // so a very fast upload cannot report before it is counted or before anyone
                // listens.
                Interlocked.Increment(ref liberarproxima);
                foto.loadfinish += new Model_Foto.Eventloadfinish(fimuploadfoto);
                // The foreach variable is new on each iteration, so each thread uploads its own
                // photo.
                new Thread(() =>
                {
                    foto.sincronizarimagem_operadora();
                }).Start();
                // Spins until pending uploads drop to 5. Because the count is raised before the
                // check, up to 6 run at once: after the 6th start liberarproxima is 6, and the
                // loop waits for one fim handler to bring it back to 5.
                while (liberarproxima > 5) //limita maxima de threads não finalizadas
                {
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            // The phase's last uploads report before the next phase resets the counters.
            while (liberarproxima > 0)
                Thread.Sleep(50);

            List<Model_Procedimento> procedimentos = Model_Procedimento.listarprocedimentos_operadora(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;
            totalasincronizar = procedimentos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Procedimentos Operadora " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Procedimento proc in procedimentos)
            {
                
                Interlocked.Increment(ref liberarproxima);
                proc.loadfinish += new Model_Procedimento.Eventloadfinish(fimuploadprocedimento);
                new Thread(() =>
                {
                    proc.sincronizarprocedimento_operadora();
                }).Start();
                while (liberarproxima > 5) //limita maxima de threads não finalizadas
                {
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            while (liberarproxima > 0)
                Thread.Sleep(50);



            fotos = Model_Foto.listarobservacaoparasincronismoOperadora(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;
            totalasincronizar = fotos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando observacao fotos operadora " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Foto foto in fotos)
            {
               
                Interlocked.Increment(ref liberarproxima);
                foto.loadfinish += new Model_Foto.Eventloadfinish(fimuploadobservacao);
                new Thread(() =>
                {
                    foto.sincronizarobservacaooperadora();
                }).Start();
                
                while (liberarproxima > 5)
                {
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            while (liberarproxima > 0)
                Thread.Sleep(50);
            #endregion
            // Deletions call excluirfoto directly on this thread, each one counted through
            // fimexclusao.
            fotos = Model_Foto.listarexcluirsincronismo(control_dentista.Objdentista);
            fotosincronizadas = 0;
            liberarproxima = 0;
            fotossincrozadastotal = fotos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando: excluindo fotos" + fotosincronizadas + " de " + fotossincrozadastotal));
            //não verificar se realmente foi excluida
            foreach (Model_Foto foto in fotos)
            {
                Interlocked.Increment(ref liberarproxima);
                foto.loadfinish += new Model_Foto.Eventloadfinish(fimexclusao);
                foto.excluirfoto();
                while (liberarproxima > 5) //limita maxima de threads não finalizadas
                {
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            //excluir particulares
            pacientes = Model_Paciente.getpacientesparaexclusao(control_dentista.Objdentista);

            // Pending deletion reports from the previous phase still decrement liberarproxima
            // after this reset.
            sincronizados = 0;
            liberarproxima = 0;

            totalasincronizar = pacientes.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes exclusão " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Paciente paciente in pacientes)
            {
                paciente.sincronizarPacienteexclusao(control_dentista);
                sincronizados++;
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes exclusão " + sincronizados + " de " + totalasincronizar));
            }

            pacientes = Model_Paciente.getpacientesparasincronismo_particular(control_dentista.Objdentista);

            sincronizados = 0;
            liberarproxima = 0;

            totalasincronizar = pacientes.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes particular " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Paciente paciente in pacientes)
            {
                paciente.sincronizarPacienteParticular(control_dentista);
                sincronizados++;
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes particular " + sincronizados + " de " + totalasincronizar));
            }

            fotos = Model_Foto.listarfotoparasincronismoParticular(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;
            totalasincronizar = fotos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Fotos particular " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Foto foto in fotos)
            {
                Interlocked.Increment(ref liberarproxima);
                foto.loadfinish += new Model_Foto.Eventloadfinish(fimuploadfoto);
                new Thread(() =>
                {
                    foto.sincronizarimagem();
                }).Start();
                while (liberarproxima > 5) //limita maxima de threads não finalizadas
                {
                    
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            while (liberarproxima > 0)
                Thread.Sleep(50);
          
            fotos = Model_Foto.listarobservacaoparasincronismoParticular(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;
            totalasincronizar = fotos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando observacao fotos particular " + sincronizados + " de " + totalasincronizar));
            foreach (Model_Foto foto in fotos)
            {
                Interlocked.Increment(ref liberarproxima);
                foto.loadfinish += new Model_Foto.Eventloadfinish(fimuploadobservacao);
                new Thread(() =>
                {
                    foto.sincronizarobservacaoparticular();
                }).Start();
                while (liberarproxima > 5)
                {
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            while (liberarproxima > 0)
                Thread.Sleep(50);
            // Private procedures are uploaded only when the dentist has this option turned on.
            if (control_dentista.Objdentista.Sincronizarprocedimentoparticular)
            {
                List<Model_Procedimento> procedimentosparticular = Model_Procedimento.listarprocedimentos_particular(control_dentista.Objdentista);
                sincronizados = 0;
                liberarproxima = 0;
                totalasincronizar = procedimentosparticular.Count();
                lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Procedimentos Particular " + sincronizados + " de " + totalasincronizar));
                foreach (Model_Procedimento proc in procedimentosparticular)
                {

                    Interlocked.Increment(ref liberarproxima);
                    proc.loadfinish += new Model_Procedimento.Eventloadfinish(fimuploadprocedimento);
                    new Thread(() =>
                    {
                        proc.sincronizarprocedimento_particular();
                    }).Start();
                    while (liberarproxima > 5) //limita maxima de threads não finalizadas
                    {
                        if (sincronizados == totalasincronizar)
                            break;
                    }
                }
                while (liberarproxima > 0)
                    Thread.Sleep(50);
            }
            /*DOWNLOAD*/
            /*PARTICULAR*/
            List<Model_Paciente> pacientesdownload = Model_Paciente.getpacientesparasincronismodownload_particular(control_dentista.Objdentista);
            // A null download result means the server list could not be fetched; a message is
            // shown, and the run goes on to the perfil 2 and 3 phase.
            if (pacientesdownload != null)
            {
                List<Model_Paciente> pacientesoffline = Model_Paciente.getpacientesparasincronismodownload_particularoffline(control_dentista.Objdentista);
                totalasincronizar = pacientesdownload.Count();
                int sincronizadospacientes = 0;

                // Matching is by Idonline. For example, with server ids {1,2,3} and local ids
                // {2,3,4}, patient 1 is inserted here and patient 4 is deleted permanently below.
                List<Model_Paciente> pacientesinserir =
                    pacientesdownload.Where(p => !pacientesoffline.Any(l => p.Idonline == l.Idonline)).ToList();
                foreach (Model_Paciente paciente in pacientesinserir)
                {
                    lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes particular cadastrar" + sincronizadospacientes + " de " + pacientesinserir.Count));
                    paciente.cadastrarPaciente();
                    sincronizadospacientes++;
                }

                List<Model_Paciente> pacientesdeletar =
                    pacientesoffline.Where(p => !pacientesdownload.Any(l => p.Idonline == l.Idonline)).ToList();

                sincronizadospacientes = 0;
                foreach (Model_Paciente paciente in pacientesdeletar)
                {
                    lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes particular deletando" + sincronizadospacientes + " de " + pacientesdeletar.Count));
                    paciente.excluirpacientepermanente();
                    sincronizadospacientes++;
                }

                sincronizadospacientes = 0;
                // Each local private patient is then updated from the downloaded entries by
                // sincronizarPacienteParticular_download.
                foreach (Model_Paciente paciente in pacientesoffline)
                {
                    lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Pacientes particular atualizando" + sincronizadospacientes + " de " + pacientesoffline.Count));
                    var pacientesatualizar =
                        pacientesdownload.Where(p => pacientesdownload.Any(l => p.Idonline == paciente.Idonline)).ToList();
                    foreach (Model_Paciente liveatualizar in pacientesatualizar)
                    {
                        paciente.sincronizarPacienteParticular_download(control_dentista, liveatualizar);
                    }
                    sincronizadospacientes++;
                }
            }
            else
                MessageBox.Show("Falha ao tentar baixar pacientes");

            /*FIM PARTICULAR*/
            #region perfil 2e3
            fotos = Model_Foto.listarfotoparasincronismoOperadoraperfil2e3(control_dentista.Objdentista);
            sincronizados = 0;
            liberarproxima = 0;
            totalasincronizar = fotos.Count();
            lbstatus.Invoke(new Action(() => lbstatus.Text = "Sincronizando Fotos Operadora " + sincronizados + " de " + totalasincronizar));

            foreach (Model_Foto foto in fotos)
            {
                Interlocked.Increment(ref liberarproxima);
                foto.loadfinish += new Model_Foto.Eventloadfinish(fimuploadfoto);
                new Thread(() =>
                {
                    foto.sincronizarimagem_operadora();
                }).Start();
                while (liberarproxima > 5) //limita maxima de threads não finalizadas
                {
                    if (sincronizados == totalasincronizar)
                        break;
                }
            }
            // The end is reported once the last uploads have reported.
            while (liberarproxima > 0)
                Thread.Sleep(50);
            #endregion
            // Signals the end of the run to its subscriber; it is raised on the sync thread, not
            // the UI thread.
            fimsimcronismo(this, this);
        }
        public delegate void Eventfimsincronismo(object sender, Controller_sincronizacao c);

        public event Eventfimsincronismo fimsimcronismo;

        /// <summary>
        /// Runs sincronizar on a new thread and keeps it so that stopsincronizar can abort it.
        /// </summary>
        public void startsincronizar()
        {
            startsincronismo = new Thread(sincronizar);
            startsincronismo.Start();
        }

        /// <summary>
        /// Upload threads already started are separate threads and are not stopped here; any
        /// exception from the abort is ignored.
        /// </summary>
        public void stopsincronizar()
        {
            try
            {
                if (startsincronismo != null && startsincronismo.IsAlive)
                {
                    startsincronismo.Abort();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
