/*
 * Exercises Controller_foto's photo jobs end to end. These are: loading in a chosen order,
 * importing dropped files, deleting, rotating, stamping and exporting. They also include
 * downloading from and deleting on the server, marking procedures, captures, the side-by-side
 * viewer and opening videos. Each test starts from a fresh database through inicio and writes
 * patients and photos directly with the NorletraTeste helpers. It then builds a Tela holding the
 * controls and controllers that Form1 wires together. Background jobs are awaited with esperar,
 * which polls while this thread pumps messages so the jobs' Invoke calls can land.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norletra;
using Xunit;
using static Tests.NorletraTeste;

namespace Tests
{
    /// <summary>
    /// The photo jobs through Controller_foto as Form1 builds it, on a list, image list, label and
    /// progress bar of the test's own in a shown form (its threads reach them through Invoke).
    /// </summary>
    public class FotoTests
    {
        /// <summary>
        /// ORDER BY clauses passed to startsetardadosfoto; Format turns datacriacao into sortable
        /// text, so newest-first and oldest-first differ only in desc and asc.
        /// </summary>
        const string DataDecrescente = "Order by Format([foto.datacriacao],\"yyyy/mm/dd hh:mm:ss\") desc";
        const string DataCrescente = "Order by Format([foto.datacriacao],\"yyyy/mm/dd hh:mm:ss\") asc";

        [Fact]
        public void APatientsPhotosLoadIntoTheListInTheChosenOrder()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "MARIA SILVA");
            // The dates are out of insertion order, so the sorted list cannot match by accident:
            // descending gives b, a, c and ascending gives c, a, b.
            novafoto(dentista, paciente, "a.jpg", "2024-01-02 09:00:00");
            novafoto(dentista, paciente, "b.jpg", "2024-03-01 09:00:00");
            novafoto(dentista, paciente, "c.jpg", "2023-12-31 09:00:00");

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.controlfoto.startsetardadosfoto(DataDecrescente);
                // The load runs on its own thread; esperar waits until all three items are in.
                esperar(() => tela.lista.Items.Count == 3);
                Assert.Equal(new[] { "b.jpg", "a.jpg", "c.jpg" }, tela.caminhos());
                Assert.Equal(3, tela.imagens.Images.Count);
                // Loading also writes a thumbnail of each photo into the patient's thumb folder.
                Assert.True(File.Exists(Path.Combine(pastapaciente(paciente.Nome), "thumb", "a.jpg")));

                // "Organizar por" changed: Form1 replaces the controller on the same list.
                tela.controlfoto.cancelardadosfoto();
                tela.controlfoto = new Controller_foto(dentista, tela.controlfoto.Objoperadora, tela.controlpaciente, tela.imagens, tela.lista, tela.status, tela.barra);
                tela.controlfoto.startsetardadosfoto(DataCrescente);
                esperar(() => tela.lista.Items.Count == 3);
                Assert.Equal(new[] { "c.jpg", "a.jpg", "b.jpg" }, tela.caminhos());
                // Still three images: the second load must not add to what the first one put in
                // the image list.
                Assert.Equal(3, tela.imagens.Images.Count);
            }
        }

        [Fact]
        public void AFileDroppedOnTheListBecomesAPhotoOfThePatient()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "JOAO PEREIRA");
            string arquivo = Path.Combine(pastatemporaria(), "raio x.jpg");
            criarjpg(arquivo, 80, 60, Color.Teal);

            using (Tela tela = new Tela(dentista, paciente))
            {
                // soltar builds the DragEventArgs that a file drop on the list would give.
                tela.controlfoto.startimportarimagens(soltar(arquivo));
                esperar(() => tela.lista.Items.Count == 1);
                // Each item's Name is the photo's idfoto as text, which is the key into Fotos.
                Model_Foto foto = tela.controlfoto.Fotos[int.Parse(tela.lista.Items[0].Name)];
                Assert.Equal("raio x.jpg", foto.Caminho);
                // The file keeps its own name, space included, in the patient's folder.
                Assert.True(File.Exists(Path.Combine(pastapaciente(paciente.Nome), "raio x.jpg")));
                DataTable linha = consulta("SELECT idpaciente,caminho FROM foto WHERE idfoto=?", foto.Idfoto);
                Assert.Equal(paciente.Idpaciente, Convert.ToInt32(linha.Rows[0]["idpaciente"]));
                Assert.Equal("raio x.jpg", linha.Rows[0]["caminho"]);
            }
        }

        [Fact]
        public void DeletingTheSelectedPhotoRemovesItsFileRowAndItemAfterTheUserConfirms()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "ANA COSTA");
            int fica = novafoto(dentista, paciente, "fica.jpg", "2024-01-01 09:00:00");
            int sai = novafoto(dentista, paciente, "sai.jpg", "2024-01-02 09:00:00");

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                tela.selecionar(sai);
                // Answering Yes to the confirmation lets the deletion go ahead; only the selected
                // photo goes, together with its file and row.
                List<string> perguntas = Mensagens.durante(() => tela.controlfoto.deletarimagem(tela.lista.SelectedItems), DialogResult.Yes);

                Assert.Equal(new[] { "Deseja excluir as imagens selecionadas?" }, perguntas);
                Assert.Equal(new[] { "fica.jpg" }, tela.caminhos());
                Assert.False(tela.controlfoto.Fotos.ContainsKey(sai));
                Assert.False(File.Exists(Path.Combine(pastapaciente(paciente.Nome), "sai.jpg")));
                Assert.Equal(0, consulta("SELECT idfoto FROM foto WHERE idfoto=?", sai).Rows.Count);
                Assert.Equal(1, consulta("SELECT idfoto FROM foto WHERE idfoto=?", fica).Rows.Count);
            }
        }

        [Fact]
        public void RotatingTurnsThePhotoFileAndItsThumbnail()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "PAULO LIMA");
            int id = novafoto(dentista, paciente, "deitada.jpg", "2024-01-01 09:00:00", 64, 32);

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                tela.selecionar(id);
                // The image list entry from before the rotation, kept to check later that the
                // entry was replaced.
                Image antes = tela.imagens.Images[0];
                tela.controlfoto.virarimagem();

                // A 64×32 photo turned a quarter becomes 32×64, both in memory and in the file.
                Assert.Equal(new Size(32, 64), tela.controlfoto.Fotos[id].Fotodados.Size);
                using (Image arquivo = Image.FromFile(Path.Combine(pastapaciente(paciente.Nome), "deitada.jpg")))
                {
                    Assert.Equal(new Size(32, 64), arquivo.Size);
                }
                Assert.Single(tela.lista.Items);
                // The entry is looked up by its photo id key, and it must be a different Image
                // object from the one held before.
                Assert.NotSame(antes, tela.imagens.Images[tela.imagens.Images.IndexOfKey(id.ToString())]);
            }
        }

        [Fact]
        public void StampingAddsAStampedCopyAsANewPhotoOfThePatient()
        {
            Controller_dentista dentista = inicio();
            // Stamping draws the dentist's Carimbo text onto a copy of the photo.
            dentista.Objdentista.Carimbo = "DRA ANA SOUZA CRO 12345";
            Model_Paciente paciente = novopaciente(dentista, "LUCIA ALVES");
            int id = novafoto(dentista, paciente, "original.jpg", "2024-01-01 09:00:00", 400, 300);

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                tela.selecionar(id);
                tela.controlfoto.carimbarimagem();

                Assert.Equal(2, tela.lista.Items.Count);
                // The stamped copy is the only photo whose id differs from the original's.
                Model_Foto carimbada = tela.controlfoto.Fotos.Values.Single(f => f.Idfoto != id);
                Assert.Equal(paciente.Idpaciente, Convert.ToInt32(consulta("SELECT idpaciente FROM foto WHERE idfoto=?", carimbada.Idfoto).Rows[0][0]));
                // The test photos are plain grey, so zero far-off pixels shows the original file
                // was left as it was, and more than 100 in the copy shows the stamp was drawn.
                Assert.Equal(0, pontosdiferentes(Path.Combine(pastapaciente(paciente.Nome), "original.jpg")));
                Assert.True(pontosdiferentes(Path.Combine(pastapaciente(paciente.Nome), carimbada.Caminho)) > 100);
            }
        }

        [Fact]
        public void ExportingWritesTheSelectedPhotoNamedByItsObservationToTheChosenFolder()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "CARLOS MOTA");
            // The observation names the export: its colon is dropped and the photo's file name is
            // appended, giving "Antes canal 36 - canal.jpg".
            int id = novafoto(dentista, paciente, "canal.jpg", "2024-01-01 09:00:00", 120, 90, "Antes: canal 36");
            string destino = pastatemporaria();

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                tela.selecionar(id);
                // escolherpasta answers the folder dialog that exportarfoto opens with destino; no
                // message may appear.
                Assert.Empty(Mensagens.durante(() => escolherpasta(destino, tela.controlfoto.exportarfoto)));
            }
            using (Image exportada = Image.FromFile(Path.Combine(destino, "Antes canal 36 - canal.jpg")))
            {
                Assert.Equal(new Size(120, 90), exportada.Size);
            }
        }

        [Fact]
        public void APhotoTheServerHoldsIsDownloadedIntoTheList()
        {
            // Sent from one machine through the program's own upload ...
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = pacienteonline(dentista, "RITA GOMES");
            int idonline = paciente.Idonline;
            // The photo is uploaded from this first database, which gives it an online id.
            Model_Foto enviada = enviar(dentista, paciente, novafoto(dentista, paciente, "enviada.jpg", "2024-03-05 10:20:30", 90, 70));

            // ... and found by another, whose database holds the patient only.
            dentista = inicio();
            paciente = novopaciente(dentista, "RITA GOMES", idonline);
            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.controlfoto.startsetardadosfoto(DataDecrescente);
                // The wait also covers the status label, which must read "fotos Online: 1/1" once
                // the single server photo has been handled.
                esperar(() => tela.lista.Items.Count == 1 && tela.status.Text == "fotos Online: 1/1");
                Model_Foto baixada = tela.controlfoto.Fotos.Values.Single();
                Assert.Equal(enviada.Idonline, baixada.Idonline);
                Assert.Equal(1, tela.barra.Value);
                DataTable linha = consulta("SELECT idpaciente,caminho,idonline FROM foto WHERE idfoto=?", baixada.Idfoto);
                Assert.Equal(paciente.Idpaciente, Convert.ToInt32(linha.Rows[0]["idpaciente"]));
                // The new local row stores the server's online id and the new patient's local id.
                Assert.Equal(enviada.Idonline, Convert.ToInt32(linha.Rows[0]["idonline"]));
                using (Image arquivo = Image.FromFile(Path.Combine(pastapaciente(paciente.Nome), baixada.Caminho)))
                {
                    Assert.Equal(new Size(90, 70), arquivo.Size);
                }
            }
        }

        [Fact]
        public void AProcedureAndAnObservationEnteredInFrm_marcarAreStoredForTheSelectedPhoto()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "BEATRIZ REIS");
            novafoto(dentista, paciente, "outra.jpg", "2024-01-01 09:00:00");
            int id = novafoto(dentista, paciente, "marcada.jpg", "2024-01-02 09:00:00");

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                tela.selecionar(id);
                // Frm_marcar is built on the same photo controller, so it acts on the photo
                // selected in the list.
                Frm_marcar marcar = new Frm_marcar(dentista, tela.controlfoto);
                marcar.Show();
                ComboBox procedimento = controle<ComboBox>(marcar, "cb_procedimento");
                ListView marcados = controle<ListView>(marcar, "lv_procedimentos");
                procedimento.SelectedItem = "81000421 RADIOGRAFIA PERIAPICAL";
                controle<TextBox>(marcar, "tx_guia").Text = "G-2024-77";
                controle<TextBox>(marcar, "tx_dente").Text = "36";
                controle<TextBox>(marcar, "tx_face").Text = "O";
                controle<ComboBox>(marcar, "cb_tipo").Text = "Inicial";
                controle<Button>(marcar, "bt_adicionar").PerformClick();

                // The stored procedure code is the first word of the combo item; guide, tooth,
                // face and type are stored as typed.
                Model_Procedimento lido = Model_Procedimento.selecionarprocedimentos(new Model_Foto { Idfoto = id }).Values.Single();
                Assert.Equal(new[] { "G-2024-77", "81000421", "36", "O", "Inicial" }, new[] { lido.Numeroguia, lido.Numeroprocedimento, lido.Dente, lido.Face, lido.Tipo });
                Assert.Equal("81000421 RADIOGRAFIA PERIAPICAL", marcados.Items[0].SubItems[1].Text);

                // Selecting the listed procedure and clicking bt_excluir removes it from both the
                // database and the list.
                marcados.Items[0].Selected = true;
                controle<Button>(marcar, "bt_excluir").PerformClick();
                Assert.Empty(Model_Procedimento.selecionarprocedimentos(new Model_Foto { Idfoto = id }));
                Assert.Empty(marcados.Items);

                controle<TextBox>(marcar, "tx_observacao").Text = "Lesão na distal";
                controle<Button>(marcar, "bt_Salvar").PerformClick();
                Assert.Equal("Lesão na distal", consulta("SELECT observacao FROM foto WHERE idfoto=?", id).Rows[0][0]);
                // The saved observation also becomes the item's text in the main list, found by
                // its idfoto key.
                Assert.Equal("Lesão na distal", tela.lista.Items[id.ToString()].Text);
                // Saving may either close or just hide Frm_marcar; the test accepts both.
                Assert.True(marcar.IsDisposed || !marcar.Visible);
            }
        }

        [Fact]
        public void AProcedureTheServerRefusesKeepsItsReasonAndARowThatCantBeReadSkipsOnlyItself()
        {
            Controller_dentista dentista = inicio();
            // Listed first: a photo marked as sent whose patient has no online id.
            Model_Paciente local = novopaciente(dentista, "ANA LOCAL");
            int semonline = novafoto(dentista, local, "local.jpg", "2024-01-01 09:00:00");
            // idonline 999 marks the photo as sent although its patient has no online id; its
            // procedure must not stop the rest of the list from being read.
            consulta("UPDATE foto SET idonline=? WHERE idfoto=?", 999, semonline);
            Assert.NotEqual(0, Model_Procedimento.salvarprocedimento(new Model_Foto { Idfoto = semonline }, "G1", "O", "11", "Inicial", "81000421 RADIOGRAFIA PERIAPICAL").Idfoto_Procedimento_guia);
            // A sent photo's procedure with no code, which the server refuses.
            consulta("INSERT INTO procedimento(numeroprocedimento, descricao) VALUES(?, ?)", "", "SEM CODIGO");
            Model_Paciente paciente = pacienteonline(dentista, "CAIO LIMA");
            Model_Foto foto = enviar(dentista, paciente, novafoto(dentista, paciente, "enviada.jpg", "2024-01-02 09:00:00"));
            Assert.NotEqual(0, Model_Procedimento.salvarprocedimento(foto, "G1", "O", "11", "Inicial", "").Idfoto_Procedimento_guia);

            // Single: of the two stored procedures only the sent photo's is listed, and the one
            // whose patient has no online id is skipped.
            Model_Procedimento procedimento = Model_Procedimento.listarprocedimentos_particular(dentista.Objdentista).Single();

            // Sent as the sync sends it, its window closed meanwhile.
            Label status = new Label();
            using (Form janela = new Form())
            {
                janela.Controls.Add(status);
                janela.Show();
            }
            procedimento.loadfinish += new Model_Procedimento.Eventloadfinish(new Controller_sincronizacao(dentista, new ProgressBar(), status).fimuploadprocedimento);
            procedimento.sincronizarprocedimento_particular();
            Assert.Contains("ERRO NA OPERACAO", procedimento.Erroprocedimento);
        }

        [Fact]
        public void ACaptureJoinsTheMainListAndItsCommentBecomesItsObservation()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "PEDRO NUNES");
            string temporario = Path.Combine(NorletraTeste.pasta, "temporario");
            Directory.CreateDirectory(temporario);
            // The capture file goes where capturarimagem takes it from, the temporario folder
            // beside the program.
            criarjpg(Path.Combine(temporario, "snap0001.jpg"), 160, 120, Color.Olive);

            using (Tela tela = new Tela(dentista, paciente))
            {
                // As Controller_capturafoto does on its capture thread.
                Model_Foto foto = null;
                // capturarimagem and inseririmglistnovasimagens are called off the UI thread, as a
                // capture thread would call them; the list is still filled through Invoke.
                Thread captura = new Thread(() =>
                {
                    foto = tela.controlfoto.capturarimagem("snap0001.jpg");
                    tela.controlfoto.inseririmglistnovasimagens(this, foto);
                });
                captura.Start();
                esperar(() => !captura.IsAlive);

                Assert.NotNull(foto.Thumb);
                // The capture file is moved: it is gone from temporario and present in the
                // patient's folder.
                Assert.False(File.Exists(Path.Combine(temporario, "snap0001.jpg")));
                Assert.True(File.Exists(Path.Combine(pastapaciente(paciente.Nome), foto.Caminho)));
                Assert.Equal(new[] { foto.Caminho }, tela.caminhos());

                // Frm_Captura's label edit on its own list's item.
                tela.controlfoto.updatecomentario(new ListViewItem { Name = foto.Idfoto.ToString() }, foto.Idfoto.ToString(), "Primeira consulta");
                Assert.Equal("Primeira consulta", consulta("SELECT observacao FROM foto WHERE idfoto=?", foto.Idfoto).Rows[0][0]);
                Assert.Equal("Primeira consulta", tela.lista.Items[0].Text);

                // A photo held with no operator is a private patient's.
                foto.Objoperadora = null;
                tela.controlfoto.updatecomentario(new ListViewItem { Name = foto.Idfoto.ToString() }, foto.Idfoto.ToString(), "Retorno");
                Assert.Equal("Retorno", consulta("SELECT observacao FROM foto WHERE idfoto=?", foto.Idfoto).Rows[0][0]);
            }
        }

        [Fact]
        public void DeletingAPhotoInTheSideBySideViewerClosesItsWindowAndTheLastWindowClosesTheViewer()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "SONIA PRADO");
            int primeira = novafoto(dentista, paciente, "antes.jpg", "2024-01-01 09:00:00");
            int segunda = novafoto(dentista, paciente, "depois.jpg", "2024-02-01 09:00:00");

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                // Selecting both photos and viewing them opens one Frm_LadoaLado with a child
                // window for each photo.
                tela.selecionar(primeira, segunda);
                tela.controlfoto.vizualisarimagens(tela.lista.SelectedItems);
                Frm_LadoaLado ladoalado = Application.OpenForms.OfType<Frm_LadoaLado>().Single();
                esperar(() => ladoalado.MdiChildren.Length == 2);
                Frm_LadoaLadochild janela = ladoalado.MdiChildren.Cast<Frm_LadoaLadochild>().Single(c => c.Foto.Idfoto == segunda);

                // Deleting from the child's menu asks once; Yes removes the row and the main
                // list's item and closes only that child.
                List<string> perguntas = Mensagens.durante(() => controle<ToolStripMenuItem>(janela, "tsm_excluir").PerformClick(), DialogResult.Yes);

                Assert.Equal(new[] { "Deseja excluir esta imagem?" }, perguntas);
                Assert.True(janela.IsDisposed);
                Assert.Equal(0, consulta("SELECT idfoto FROM foto WHERE idfoto=?", segunda).Rows.Count);
                Assert.Equal(new[] { "antes.jpg" }, tela.caminhos());
                Assert.False(ladoalado.IsDisposed);

                // Errors thrown on the UI thread while the viewer closes are collected through
                // Application.ThreadException, so a failure there fails the test instead of going
                // unseen.
                List<Exception> erros = new List<Exception>();
                ThreadExceptionEventHandler erro = (s, e) => erros.Add(e.Exception);
                Application.ThreadException += erro;
                // Closing the last child must close the viewer itself.
                ladoalado.MdiChildren.Single().Close();
                esperar(() => ladoalado.IsDisposed);
                // The condition is never true, so esperar keeps pumping for its whole limit,
                // letting late errors surface before the handler is removed.
                esperar(() => false, 1, false);
                Application.ThreadException -= erro;
                Assert.Empty(erros);
            }
        }

        [Fact]
        public void DeletingAllPhotosOfAPatientRemovesFilesProceduresRowsAndItems()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "HELENA DIAS");
            int id = novafoto(dentista, paciente, "um.jpg", "2024-01-01 09:00:00");
            novafoto(dentista, paciente, "dois.jpg", "2024-01-02 09:00:00");
            // A procedure on the first photo, so the cleanup of foto_procedimento_guia is checked
            // as well.
            Assert.True(new Model_Foto { Idfoto = id }.salvarprocedimento("G1", "O", "11", "Inicial", "81000065 CONSULTA"));

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                // Any load still running is cancelled before the deletion.
                tela.controlfoto.cancelardadosfoto();
                tela.controlfoto.excluirtodasfotos();

                Assert.Empty(tela.lista.Items);
                Assert.Empty(tela.controlfoto.Fotos);
                Assert.Equal(0, consulta("SELECT idfoto FROM foto WHERE idpaciente=?", paciente.Idpaciente).Rows.Count);
                Assert.Equal(0, consulta("SELECT idfoto FROM foto_procedimento_guia WHERE idfoto=?", id).Rows.Count);
                // No file remains anywhere under the patient's folder, thumbnails included.
                Assert.Empty(Directory.GetFiles(pastapaciente(paciente.Nome), "*", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void CancellingALoadKeepsTheRestOfItsPhotosOutOfTheList()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "OTAVIO RAMOS");
            novafoto(dentista, paciente, "1.jpg", "2024-01-01 09:00:00");
            novafoto(dentista, paciente, "2.jpg", "2024-01-02 09:00:00");

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.controlfoto.startsetardadosfoto(DataDecrescente);
                // Cancelling at once and then pumping for the whole wait shows that nothing from
                // the cancelled load reaches the list or the image list.
                tela.controlfoto.cancelardadosfoto();
                esperar(() => false, 2, false);
                Assert.Empty(tela.lista.Items);
                Assert.Empty(tela.imagens.Images);
            }
        }

        [Fact]
        public void AFileAlreadyInThePatientsFolderIsNotImportedAgainAndTheUserIsTold()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "VERA LUZ");
            // A stored photo with the same name as the file dropped below, so the two clash.
            novafoto(dentista, paciente, "panoramica.jpg", "2024-01-01 09:00:00");
            string arquivo = Path.Combine(pastatemporaria(), "panoramica.jpg");
            criarjpg(arquivo, 50, 50, Color.Navy);

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                List<string> avisos = Mensagens.durante(() =>
                {
                    tela.controlfoto.startimportarimagens(soltar(arquivo));
                    // The import thread tells the user through Invoke while this thread pumps.
                    esperar(() => false, 3, false);
                });
                // The clash is reported by file name, and neither a new item nor a new row
                // appears.
                Assert.Equal(new[] { "Imagem já existente: panoramica.jpg" }, avisos);
                Assert.Single(tela.lista.Items);
                Assert.Equal(1, consulta("SELECT idfoto FROM foto WHERE idpaciente=?", paciente.Idpaciente).Rows.Count);
            }
        }

        [Fact]
        public void DeletingAPhotoTheServerHoldsDeletesItThereToo()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = pacienteonline(dentista, "TELMA ROCHA");
            Model_Foto enviada = enviar(dentista, paciente, novafoto(dentista, paciente, "sincronizada.jpg", "2024-03-05 10:20:30"));

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                // Waiting for "fotos Online: 0/0" lets the load finish its online check before the
                // deletion.
                esperar(() => tela.status.Text == "fotos Online: 0/0");
                // Frm_LadoaLado's delete, which asks nothing.
                Assert.True(tela.controlfoto.deletarimagemview(enviada.Idfoto));
            }
            // After the delete, no local row is left, nothing waits in foto_Excluir_temp, and the
            // server lists no photo to download for the patient.
            Assert.Empty(consulta("SELECT idfoto FROM foto WHERE idpaciente=?", paciente.Idpaciente).Rows);
            Assert.Empty(consulta("SELECT idfoto FROM foto_Excluir_temp").Rows);
            Assert.Empty(Model_Foto.carregarnumeroimagemdownload(paciente, dentista.Objdentista, null));
        }

        [Fact]
        public void OnlyNonJpgItemsOpenAsVideoAndAMissingVideoIsReported()
        {
            Controller_dentista dentista = inicio();
            Model_Paciente paciente = novopaciente(dentista, "IGOR MELO");
            int foto = novafoto(dentista, paciente, "foto.jpg", "2024-01-01 09:00:00");
            // A video whose still is there but whose .avi is gone.
            int video = novafoto(dentista, paciente, "filme.jpg", "2024-01-02 09:00:00");
            // The row now points to filme.avi while only the still filme.jpg was written, so the
            // video file is missing.
            consulta("UPDATE foto SET caminho='filme.avi' WHERE idfoto=?", video);

            using (Tela tela = new Tela(dentista, paciente))
            {
                tela.carregar();
                // With only the .jpg selected, abrirvideo opens nothing and says nothing; adding
                // the video item makes it report the missing file.
                Assert.Empty(Mensagens.durante(() => tela.controlfoto.abrirvideo(tela.selecionar(foto))));
                Assert.Equal(new[] { "Vídeo não encontrado: filme.avi" }, Mensagens.durante(() => tela.controlfoto.abrirvideo(tela.selecionar(foto, video))));
            }
        }

        #region apoio
        /// <summary>The form Form1 would be: the photo controls, and the controllers built as Form1 builds them.</summary>
        class Tela : IDisposable
        {
            public Form form = new Form { Size = new Size(900, 600) };
            public ListView lista = new ListView { Dock = DockStyle.Fill, HideSelection = false };
            public ImageList imagens = new ImageList { ImageSize = new Size(200, 160), ColorDepth = ColorDepth.Depth32Bit };
            public Label status = new Label { Dock = DockStyle.Bottom, Text = "fotos Online:" };
            public ProgressBar barra = new ProgressBar { Dock = DockStyle.Bottom };
            public Controller_foto controlfoto;
            public Controller_paciente controlpaciente;
            Model_Paciente paciente;

            public Tela(Controller_dentista dentista, Model_Paciente paciente)
            {
                this.paciente = paciente;
                lista.LargeImageList = imagens;
                form.Controls.Add(lista);
                form.Controls.Add(status);
                form.Controls.Add(barra);
                form.Show();
                // Both controllers get the same profile object, built by NorletraTeste.operadora
                // from id 100.
                Model_Operadora operadora = NorletraTeste.operadora(100);
                controlpaciente = new Controller_paciente(dentista, operadora, new DataGridView(), null) { Objpaciente = paciente };
                controlfoto = new Controller_foto(dentista, operadora, controlpaciente, imagens, lista, status, barra);
                // The patient controller gets the photo controller only after both exist, closing
                // the link that Form1 sets up between them.
                controlpaciente.Control_foto = controlfoto;
            }

            /// <summary>Loads every photo of the patient, newest first.</summary>
            public void carregar()
            {
                // The expected count comes from the database, so carregar waits for every stored
                // photo, whatever the test inserted.
                int total = consulta("SELECT idfoto FROM foto WHERE idpaciente=?", paciente.Idpaciente).Rows.Count;
                controlfoto.startsetardadosfoto(DataDecrescente);
                esperar(() => lista.Items.Count == total);
            }

            public ListView.SelectedListViewItemCollection selecionar(params int[] idfotos)
            {
                foreach (ListViewItem item in lista.Items)
                {
                    // Selection is set on every item, which clears the items not named, so the
                    // returned collection holds exactly the given ids.
                    item.Selected = idfotos.Contains(int.Parse(item.Name));
                }
                return lista.SelectedItems;
            }

            public string[] caminhos()
            {
                // Each item maps back through its Name to its photo in Fotos, giving the file
                // names in list order.
                return lista.Items.Cast<ListViewItem>().Select(i => controlfoto.Fotos[int.Parse(i.Name)].Caminho).ToArray();
            }

            public void Dispose()
            {
                // The load is cancelled before the form goes, so no worker keeps invoking onto
                // disposed controls.
                controlfoto.cancelardadosfoto();
                form.Dispose();
            }
        }

        /// <summary>A fresh database as at the first start, and ana logged in.</summary>
        static Controller_dentista inicio()
        {
            // Temporary folders from earlier tests are removed before the database is renewed.
            if (Directory.Exists(temporarias))
            {
                Directory.Delete(temporarias, true);
            }
            NorletraTeste.bancoatualizado();
            return NorletraTeste.dentista();
        }

        /// <summary>A particular patient (idoperadora NULL) of the dentist, written as the program keeps it.</summary>
        static Model_Paciente novopaciente(Controller_dentista dentista, string nome, int idonline = 0)
        {
            Conexao conexao = new Conexao { Sql = "INSERT INTO paciente(nome,iddentista,idonline,visivel) VALUES(?,?,?,1)" };
            conexao.adicionarparametro(nome);
            conexao.adicionarparametro(dentista.Objdentista.Iddentista);
            // An idonline of 0 means the patient has no online id, and it is written as NULL.
            conexao.adicionarparametro(idonline == 0 ? (object)null : idonline);
            // The result of rodarqueryscalar is taken as the new patient's idpaciente.
            int id = conexao.rodarqueryscalar();
            return new Model_Paciente { Nome = nome, Idpaciente = id, Idonline = idonline };
        }

        /// <summary>The photo sent to the server through the program's own upload; returns it with its online id.</summary>
        static Model_Foto enviar(Controller_dentista dentista, Model_Paciente paciente, int idfoto)
        {
            string caminho = consulta("SELECT caminho FROM foto WHERE idfoto=?", idfoto).Rows[0][0].ToString();
            // Datacriacao is given as text in day/month/year order.
            Model_Foto foto = new Model_Foto(paciente, dentista.Objdentista, NorletraTeste.operadora(100), caminho, idfoto) { Datacriacao = "05/03/2024 10:20:30" };
            // An empty loadfinish handler is attached before sincronizarimagem, so the finish
            // event has a subscriber.
            foto.loadfinish += (s, f) => { };
            // If the upload fails, the assertion shows Mensagemderro.
            Assert.True(foto.sincronizarimagem(), foto.Mensagemderro);
            return foto;
        }

        static readonly string temporarias = Path.Combine(Path.GetTempPath(), "norletra-fototeste");

        /// <summary>A new folder outside the program's (all of them go at the next inicio).</summary>
        static string pastatemporaria()
        {
            // A GUID name keeps every folder distinct within temporarias.
            string pasta = Path.Combine(temporarias, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        /// <summary>Pixels far from the plain grey the test photos are made of.</summary>
        static int pontosdiferentes(string arquivo)
        {
            int diferentes = 0;
            using (Bitmap imagem = new Bitmap(arquivo))
            {
                for (int x = 0; x < imagem.Width; x++)
                {
                    for (int y = 0; y < imagem.Height; y++)
                    {
                        Color c = imagem.GetPixel(x, y);
                        // The distance from grey 128,128,128 is summed over the three channels,
                        // and above 90 the pixel counts as different. For example, 200,128,128
                        // gives 72 and is not counted, while 200,100,100 gives 128 and is counted.
                        if (Math.Abs(c.R - 128) + Math.Abs(c.G - 128) + Math.Abs(c.B - 128) > 90)
                        {
                            diferentes++;
                        }
                    }
                }
            }
            return diferentes;
        }

        static DragEventArgs soltar(string arquivo)
        {
            // A FileDrop data object holding the one path, offering copy or move and asking for
            // copy.
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { arquivo }), 0, 0, 0, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Copy);
        }

        /// <summary>Runs the action answering the folder dialog it opens with this folder (Mono's dialog form holds its FolderBrowserDialog in "owner").</summary>
        static void escolherpasta(string pasta, Action acao)
        {
            // The callback finds Mono's dialog forms by their full type name and sets the chosen
            // folder on the FolderBrowserDialog held in each one's owner field.
            comtimer(acao, () =>
            {
                foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm").ToList())
                {
                    ((FolderBrowserDialog)controle<CommonDialog>(dialogo, "owner")).SelectedPath = pasta;
                    // Setting DialogResult to OK ends the modal dialog as if OK had been clicked.
                    dialogo.DialogResult = DialogResult.OK;
                }
            });
        }
        #endregion
    }
}
