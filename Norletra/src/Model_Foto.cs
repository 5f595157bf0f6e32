/*
 * Manages one patient photo, or a video's captured frame, across the patient's folder under the
 * executable's imagens directory, the local foto table and a remote SOAP service. Capture and
 * import copy or move a source file in, insert a foto row and build a 160x120 thumbnail. Listing
 * and load methods rebuild objects from rows or server replies and decode the files. Sync methods
 * upload pixels or observations and store the returned remote id. Instance methods share caminho,
 * fotodados, thumb, idonline and tentativas, report through loadfinish, fimdownloadimagem and
 * errodownloadimagem, and retry one OleDb error code by calling themselves.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using Norletra.Properties;
using Norletra.DordedexSVOnline;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ServiceModel;
using System.Threading;
using System.Diagnostics;
using System.Globalization;

namespace Norletra
{
    class Model_Foto
    {
        #region atributos
        /// <summary>
        /// File name of the photo inside the patient's folder. Before capture or import it holds
        /// the full source path, and those methods replace it with the bare file name once the file
        /// is in place.
        /// </summary>
        private string caminho;
        /// <summary>
        /// Database helper. Every constructor creates one, so selecionar and the insert paths can
        /// use it without a null check. Several methods replace it with a fresh instance before an
        /// insert or update.
        /// </summary>
        private Conexao conexao;
        private Byte[] dados;
        /// <summary>
        /// Creation timestamp kept as text. Capture, edit and download normalise it to dd/MM/yyyy
        /// HH:mm:ss. It is printed onto operator photos and sent to the server with uploads.
        /// </summary>
        private string datacriacao;
        private DateTime datedatacriacao;
        /// <summary>
        /// When true, carregarimagem does not raise loadfinish. editarfoto and carimbarfoto set it
        /// on the new copy they load.
        /// </summary>
        private bool editar;
        /// <summary>
        /// Decoded full image. Thumbnail building, upload, export, rotation and stamping all read
        /// from it, so it must be loaded before those calls.
        /// </summary>
        private Image fotodados;
        private List<Model_Foto> fotos;
        private FileStream fs;
        private int i;
        private int idfoto;
        /// <summary>
        /// Id of the photo on the remote service, where 0 means not yet synchronised. getthumb
        /// draws the ok badge only when it is non-zero, and excluirfoto contacts the server only
        /// when it is non-zero.
        /// </summary>
        private int idonline;
        private int idpaciente;
        /// <summary>
        /// Set to 0 when the file size recomputed before upload matches tamanho, otherwise 1.
        /// Operator uploads send it to the server.
        /// </summary>
        private int irregularidade;
        /// <summary>
        /// Last error text, written by catch blocks and by server refusals. Callers read it after a
        /// false result or an errodownloadimagem event.
        /// </summary>
        private string mensagemderro;
        private Model_Dentista objdentista;
        private Model_Operadora objoperadora;
        private Model_Paciente objpaciente;
        private string observacao;
        /// <summary>
        /// Operator number sent by sincronizarobservacaooperadora, filled from numero_operadora by
        /// the operator observation listing.
        /// </summary>
        private string operadora;
        /// <summary>
        /// Procedures attached to this photo, keyed by Idfoto_Procedimento_guia. It starts empty
        /// and carregarprocedimentos replaces it whole.
        /// </summary>
        private Dictionary<int, Model_Procedimento> procedimentos;
        /// <summary>
        /// SQL text that selecionar runs. The delete and observation methods set it and then call
        /// selecionar, whose rows land in tabela.
        /// </summary>
        private string sql;
        private DataTable tabela;
        /// <summary>
        /// Stored size in KB as text, compared with the live file size to set irregularidade.
        /// </summary>
        private string tamanho;
        /// <summary>
        /// Retry counter for the recursive retries on the OleDb error code tested in the catch
        /// blocks. Retries stop once it reaches 4, and nothing in this class resets it after
        /// construction, so one object gets at most four retries in its lifetime.
        /// </summary>
        private int tentativas;
        private Thread threaddownload;
        /// <summary>
        /// 160x120 thumbnail built by capture, import, load and getthumb. Callers read it after
        /// loadfinish or fimdownloadimagem.
        /// </summary>
        private Image thumb;
        /// <summary>
        /// Load mode set by callers. With 0, missing-file and exception paths in the sync methods
        /// raise loadfinish. With 3, loadfinish is skipped after a successful numeric sync reply.
        /// carregarimagemdownload runs the same steps for every value.
        /// </summary>
        private int tipodeload;
        #endregion
        #region Eventos
        public delegate void Eventloadfinish(object sender, Model_Foto e);

        public delegate void Eventnumerodownloadfinish(object sender, List<Model_Foto> e);

        public delegate void Eventerrodownloadimagem(object sender, Model_Foto e);

        public delegate void Eventfimdownloadimagem(object sender, Model_Foto e);

        public delegate void EventNameEventHandler5(object sender, Model_Foto e);

        /// <summary>
        /// Raised with the photo as both arguments when a load, import or download fails, with
        /// mensagemderro holding the reason. It is raised without a null check, so a subscriber
        /// must be attached first.
        /// </summary>
        public event Model_Foto.Eventerrodownloadimagem errodownloadimagem;

        /// <summary>
        /// Raised after import or download has inserted the row and built the thumbnail, with null
        /// as the sender.
        /// </summary>
        public event Model_Foto.Eventfimdownloadimagem fimdownloadimagem;

        /// <summary>
        /// Raised when a load finishes and after sync or deletion attempts, whatever their outcome.
        /// Most calls do not test it for null, so subscribe before calling the load or sync
        /// methods.
        /// </summary>
        public event Model_Foto.Eventloadfinish loadfinish;

        public event Model_Foto.Eventnumerodownloadfinish numerodownloadfinish;
        #endregion
        #region Construtores
        /// <summary>
        /// Used with object initialisers by the static listing methods. It sets up an empty
        /// procedure map, a zero retry count and a connection.
        /// </summary>
        public Model_Foto()
        {
            this.procedimentos = new Dictionary<int, Model_Procedimento>();
            this.i = 0;
            this.editar = false;
            this.tentativas = 0;
            this.conexao = new Conexao();
        }

        /// <summary>
        /// Binds the photo to a patient, a dentist and an operator. caminho may be a source path
        /// before capture or a stored file name.
        /// </summary>
        public Model_Foto(Model_Paciente paciente, Model_Dentista dentista, Model_Operadora operadora, string caminho, int idfoto)
        {
            this.procedimentos = new Dictionary<int, Model_Procedimento>();
            this.objoperadora = operadora;
            this.i = 0;
            this.editar = false;
            this.tentativas = 0;
            this.conexao = new Conexao();
            this.objpaciente = paciente;
            this.objdentista = dentista;
            this.caminho = caminho;
            this.idfoto = idfoto;
        }

        /// <summary>
        /// Same as the operator overload but leaves objoperadora null, which makes capturarfoto
        /// move the file without stamping it.
        /// </summary>
        public Model_Foto(Model_Paciente paciente, Model_Dentista dentista, string caminho, int idfoto)
        {
            this.procedimentos = new Dictionary<int, Model_Procedimento>();
            this.i = 0;
            this.editar = false;
            this.tentativas = 0;
            this.conexao = new Conexao();
            this.objpaciente = paciente;
            this.objdentista = dentista;
            this.caminho = caminho;
            this.idfoto = idfoto;
        }

        /// <summary>
        /// Used for server listings. The id passed in is the remote id and goes to idonline, so
        /// idfoto stays 0 until carregarimagemdownload inserts the local row.
        /// </summary>
        public Model_Foto(Model_Paciente paciente, Model_Dentista dentista, string datafoto, string caminho, int idonline)
        {
            this.procedimentos = new Dictionary<int, Model_Procedimento>();
            this.i = 0;
            this.editar = false;
            this.tentativas = 0;
            this.conexao = new Conexao();
            this.objpaciente = paciente;
            this.objdentista = dentista;
            this.datacriacao = datafoto;
            this.idonline = idonline;
            this.caminho = caminho;
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Copies the image at caminho into the patient folder under nomedoarquivo with a .jpg
        /// extension. It then inserts a foto row that names nomedoarquivo itself, loads the stored
        /// frame and builds a translucent thumbnail. It returns false without changes when the
        /// source is missing, the target already exists or tentativas is not 0. Caught failures
        /// also return false, with mensagemderro set.
        /// </summary>
        public bool capturarfilme(string nomedoarquivo)
        {
            FileInfo fileInfo;
            FileStream fileStream ;
            Bitmap bitmap;
            double proporcao;
            Bitmap reduzida;
            bool sucesso;
            try
            {
                if (File.Exists(this.caminho) && !File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + nomedoarquivo) && this.tentativas == 0)
                {
                    fileInfo = new FileInfo(nomedoarquivo);
                    // Overwrite is off, so an existing .jpg of the same name makes File.Copy throw
                    // IOException, and the general catch returns false.
                    File.Copy(this.caminho, Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.ChangeExtension(Path.GetFileName(nomedoarquivo), "jpg"), false);
                    // From here caminho holds only the name as passed, with its original
                    // extension. carregarimagem and excluirfoto later find the frame by swapping
                    // in .jpg.
                    this.caminho = Path.GetFileName(nomedoarquivo);
                    this.conexao = new Conexao();
                    // The file name goes in as an OleDb positional ? parameter, added on the next
                    // line. The ids are concatenated as numbers and the size column is left empty.
                    this.conexao.Sql = string.Concat(new object[] { "INSERT INTO foto(idPaciente,iddentista,caminho,datacriacao,tamanho,visivel)values (", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, ",?,now(),'',1)" });
                    this.conexao.adicionarparametro(Path.GetFileName(nomedoarquivo));
                    // The scalar returned by the insert becomes idfoto, which later updates and
                    // deletes use.
                    this.idfoto = this.conexao.rodarqueryscalar();
                    // Reads back the copied frame, not the source, so the thumbnail matches the
                    // stored file. The upper-cased folder name relies on Windows paths being
                    // case-insensitive.
                    fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + Path.ChangeExtension(Path.GetFileName(nomedoarquivo), "jpg"), FileMode.Open, FileAccess.Read);
                    this.Fotodados = Image.FromStream(fileStream);
                    fileStream.Close();
                    // The thumbnail fills the 160-pixel width and crops the height evenly. A
                    // 1200x1600 frame gives proporcao 0.75 and a 160x213 reduction. The offset is
                    // (213-120)/2*-1 = -46, so 46 rows are cut at the top and 47 at the bottom.
                    bitmap = new Bitmap(160, 120);
                    proporcao = (double)this.fotodados.Width / (double)this.fotodados.Height;
                    reduzida = new Bitmap(this.fotodados, new Size(160, (int)(160 / proporcao)));
                    using (Graphics graphic = Graphics.FromImage(bitmap))
                        {
                          graphic.DrawImage(reduzida, 0, (reduzida.Height - 120) / 2 * -1, reduzida.Width, reduzida.Height);
                          // The 200x200 rectangle covers the whole 160x120 thumbnail with white at
                          // alpha 50. It is the same overlay carregarimagem uses for .avi entries.
                          graphic.FillRectangle(new SolidBrush(Color.FromArgb(50, 0xff, 0xff, 0xff)), new Rectangle(0, 0, 200, 200));
                        }
                    this.thumb = bitmap;
                    sucesso = true;
                }
                else
                {
                    sucesso = false;
                }
            }
            catch (FileLoadException fileLoadException)
            {
                this.mensagemderro = "erro no load";
                    sucesso = false;
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                this.mensagemderro = "indexerror";
                    sucesso = false;
            }
            catch (ArgumentException argumentException)
            {
                this.mensagemderro = "erro de argumento";
                    sucesso = false;
            }
            catch (ThreadAbortException threadAbortException)
            {
                    // A thread abort, as from finishthread, counts as success here. The runtime
                    // rethrows the abort when this block ends.
                    sucesso = true;
            }
            catch (TimeoutException timeoutException)
            {
                this.mensagemderro = "timeout";
                    sucesso = false;
            }
            catch (OleDbException oleDbException)
            {
                // Only the OleDb error code tested here is retried: the method waits one second
                // and calls itself. Any other OleDb error, or a failure once four retries are
                // used, sets the database message and returns false.
                if (oleDbException.ErrorCode == -2147467259)
                    {
                        if (this.tentativas >= 4)
                        {
                            this.mensagemderro = "Erro banco fechado";
                            sucesso = false;
                        }
                        else
                        {
                            this.tentativas++;
                            Thread.Sleep(1000);
                            sucesso = this.capturarfilme(nomedoarquivo);
                        }
                    }
                    else
                    {
                        this.mensagemderro = "Erro banco fechado";
                        sucesso = false;
                    }
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                    sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Writes fotodados as a JPEG named nomefoto in the patient folder, with the creation date
        /// and patient name printed in the top-right corner. Any file of that name is overwritten.
        /// capturarfoto calls it after loading the source image into fotodados. Any exception
        /// returns false.
        /// </summary>
        public bool carimbarfotooperadora(string nomefoto)
        {
            bool sucesso;
            try
            {
                Bitmap imagem  = new Bitmap(fotodados);
                // The image is redrawn into a fresh bitmap of the same size so text can be drawn
                // even when the decoded image has an indexed pixel format, which
                // Graphics.FromImage rejects.
                Bitmap bitmap = new Bitmap(imagem.Width, imagem.Height);
                Graphics graphic = Graphics.FromImage(bitmap);
                graphic.DrawImage(imagem, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, imagem.Width, imagem.Height, GraphicsUnit.Pixel);
                imagem.Dispose();
                imagem = bitmap;
                Graphics graficotexto = Graphics.FromImage(imagem);
                System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
                // Far horizontal and Near vertical alignment put the text in the top-right corner
                // of the layout rectangle.
                StringFormat stringFormat = new StringFormat()
                {
                    LineAlignment = StringAlignment.Near,
                    Alignment = StringAlignment.Far
                };
                // The font size scales with the width: 2.5% of the width in pixels, converted to
                // points by 72/96 with integer division. A 2000-pixel-wide photo gives 50 px, and
                // 50*72/96 = 37 pt.
                float tamanhopixels = (float)imagem.Size.Width * 0.025f;
                int tamanhofonte = ((int)Math.Round((double)tamanhopixels)) * 72 / 96;
                // The black copy, offset by 2 pixels, is drawn first and the white copy is drawn
                // over it at the origin. The result is a shadowed label readable on light and dark
                // areas.
                graficotexto.DrawString(string.Concat(this.datacriacao, " - ", this.objpaciente.Nome), new Font("Times New Roman", (float)tamanhofonte, FontStyle.Bold), System.Drawing.Brushes.Black, new RectangleF(2f, 2f, imagem.Width, imagem.Height), stringFormat);
                graficotexto.DrawString(string.Concat(this.datacriacao, " - ", this.objpaciente.Nome), new Font("Times New Roman", (float)tamanhofonte, FontStyle.Bold), System.Drawing.Brushes.White, new RectangleF(0f, 0f, imagem.Width, imagem.Height), stringFormat);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // FileMode.Create replaces an existing file. The JPEG is encoded into memory
                    // first and written in one block.
                    using (FileStream fileStream = new FileStream(string.Concat(Path.GetDirectoryName(Application.ExecutablePath), "//imagens//", this.objpaciente.Nome, "//", nomefoto), FileMode.Create, FileAccess.ReadWrite))
                    {
                        imagem.Save(memoryStream, ImageFormat.Jpeg);
                        byte[] array = memoryStream.ToArray();
                        fileStream.Write(array, 0, array.Length);
                    }
                }
                sucesso = true;
            }
            catch (Exception exception)
            {
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Brings a JPEG from caminho into the patient folder under a new timestamp name, stamping
        /// it when the patient has an operator. It then inserts the row, reloads the stored file
        /// and builds a cropped thumbnail. It returns false when caminho is null or not .jpg, when
        /// the source is missing, when the target name exists or when tentativas is not 0. Caught
        /// failures also return false, with mensagemderro set.
        /// </summary>
        public bool capturarfoto()
        {
            string nomefoto;
            CultureInfo cultureInfo;
            bool sucesso;
            if ((this.caminho != null) && ((Path.GetExtension(this.caminho).ToUpper() == ".JPG") || (Path.GetExtension(this.caminho).ToUpper() == ".jpg")))
            {
                cultureInfo = new CultureInfo("pt-BR");
                // The name comes from the current time, to the second, with the pt-BR abbreviated
                // month. Two captures in the same second produce the same name, and the second one
                // is rejected below as already existing.
                nomefoto = string.Concat(DateTime.Now.ToString("yyyyMMMdd HH-mm-ss", cultureInfo), ".jpg");
                // datacriacao is set before the checks so that carimbarfotooperadora can print it.
                this.datacriacao = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                if (!File.Exists(this.caminho) || File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + nomefoto) || this.tentativas != 0)
                {
                    this.mensagemderro = "Imagem já existente";
                    sucesso = false;
                }
                else
                {
                    try
                    {
                        FileInfo fileInfo = new FileInfo(this.caminho);
                        // Size in KB of the source before any stamping; for example, 153600 bytes
                        // gives 150. This value is stored in the tamanho column.
                        float length = (float)fileInfo.Length / 1024f;
                        // Without an operator, or with Idoperadora 100, the file is moved
                        // unchanged. Otherwise it is decoded, stamped into the new name, and the
                        // source is deleted.
                        if ((this.objoperadora == null) || (this.objoperadora.Idoperadora == 100))
                        {
                            File.Move(this.caminho, Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + nomefoto);
                        }
                        else
                        {
                            FileStream fileStream = new FileStream(this.caminho, FileMode.Open, FileAccess.Read);
                            Fotodados = Image.FromStream(fileStream);
                            fileStream.Close();
                            // The stamp writes straight to nomefoto, which is why the source is
                            // deleted afterwards instead of moved.
                            carimbarfotooperadora(nomefoto);
                            File.Delete(this.caminho);
                        }
                        // caminho switches to the stored file name before the insert, which uses
                        // it as the caminho column.
                        this.caminho = nomefoto;
                        this.conexao = new Conexao();
                        //INSERIR FOTO
                        this.conexao.Sql = string.Concat(new object[] { "INSERT INTO foto(idPaciente,iddentista,caminho,datacriacao,tamanho,visivel)values (", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, ",'", Path.GetFileName(this.caminho).ToString(), "',now(),'", length, "',1)" });
                        // The new row's scalar becomes idfoto. The size is concatenated as float
                        // text into a quoted column value.
                        this.idfoto = this.conexao.rodarqueryscalar();
                        // Reads the stored copy back so that fotodados and the thumbnail include
                        // any stamp.
                        FileStream arquivofoto = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + Path.GetFileName(this.caminho), FileMode.Open, FileAccess.Read);
                        this.Fotodados = Image.FromStream(arquivofoto);
                        arquivofoto.Close();
                        //CRIAR THUMB
                        Bitmap bitmap = new Bitmap(160, 120);
                        // Same width-filling crop as capturarfilme, without the white overlay.
                        double proporcao = (double)this.fotodados.Width / (double)this.fotodados.Height;
                        Bitmap reduzida = new Bitmap(this.fotodados, new Size(160, (int)(160 / proporcao)));
                        using (Graphics graphic = Graphics.FromImage(bitmap))
                        {
                          graphic.DrawImage(reduzida, 0, (reduzida.Height - 120) / 2 * -1, reduzida.Width, reduzida.Height);
                        }

                        this.thumb = bitmap;
                        sucesso = true;
                    }
                    catch (FileLoadException fileLoadException)
                    {
                        this.mensagemderro = "erro no load";
                        sucesso = false;
                    }
                    catch (IndexOutOfRangeException indexOutOfRangeException)
                    {
                        this.mensagemderro = "indexerror";
                        sucesso = false;
                    }
                    catch (ArgumentException argumentException)
                    {
                        this.mensagemderro = "erro de argumento";
                        sucesso = false;
                    }
                    catch (ThreadAbortException threadAbortException)
                    {
                        sucesso = true;
                    }
                    catch (TimeoutException timeoutException)
                    {
                        this.mensagemderro = "timeout";
                        sucesso = false;
                    }
                    catch (OleDbException oleDbException)
                    {
                        if (oleDbException.ErrorCode == -2147467259)
                        {
                            if (this.tentativas < 4)
                            {
                                this.tentativas++;
                                Thread.Sleep(1000);
                                this.importarfoto();
                                sucesso = false;
                            }
                            else
                            {
                                this.mensagemderro = "Erro banco fechado";
                                sucesso = false;
                            }
                        }
                        else
                        {
                            this.mensagemderro = "Erro banco fechado";
                            sucesso = false;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.mensagemderro = exception.Message.ToString();
                        sucesso = false;
                    }
                }
            }
            else
            {
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Removes the cached thumbnail for caminho from the patient's thumb folder so the next
        /// getthumb rebuilds it. It returns true only when a file was there to delete.
        /// </summary>
        public bool deletethumb()
        {
            bool sucesso;
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//thumb//" + this.caminho))
            {
                sucesso = false;
            }
            else
            {
                File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//thumb//" + this.caminho);
                sucesso = true;
            }
            return sucesso;
        }

        /// <summary>
        /// Returns the cached thumbnail from the patient's thumb folder. When none is cached, it
        /// builds one from fotodados, saves it there and returns it. thumb is set to the result
        /// either way. Building requires fotodados to be loaded.
        /// </summary>
        public Image getthumb()
        {
            Image image;
            Bitmap bitmap;
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//thumb//" + this.caminho))
            {
                // The image is letterboxed, not cropped: it is fitted whole inside 160x120 on
                // white. A 2000x1000 image (proporcao 2) becomes 160x80 drawn at y=20. A 1000x2000
                // image (0.5) fails the height test and becomes 60x120 drawn at x=50.
                bitmap = new Bitmap(160, 120);
                double proporcao = (double)this.Fotodados.Width / (double)this.Fotodados.Height;
                using (Graphics graphic = Graphics.FromImage(bitmap))
                {
                    Rectangle rectangle = new Rectangle(0, 0, 160, 120);
                    graphic.FillRectangle(System.Drawing.Brushes.White, rectangle);
                    if ((int)(160 / proporcao) < 120)
                    {
                        // thumb briefly holds the scaled image so that the badge below can be
                        // placed from its size. The full 160x120 bitmap replaces it afterwards.
                        this.thumb = new Bitmap(this.Fotodados, new Size(160, (int)(160 / proporcao)));
                        graphic.DrawImage(this.thumb, 0, (120 - (int)(160 / proporcao)) / 2, this.thumb.Width, this.thumb.Height);
                    }
                    else
                    {
                        this.thumb = new Bitmap(this.Fotodados, new Size((int)(120 * proporcao), 120));
                        graphic.DrawImage(this.thumb, (160 - (int)(120 * proporcao)) / 2, 0, this.thumb.Width, this.thumb.Height);
                    }
                    // A synchronised photo gets the 12x12 ok resource at the top-left corner of
                    // the drawn image, using the same centring offsets as the image. This is why
                    // the sync methods delete and rebuild the thumbnail after setting idonline.
                    if (this.idonline != 0)
                    {
                        graphic.DrawImage(Resources.ok, (160 - this.thumb.Width) / 2, (120 - this.thumb.Height) / 2, 12, 12);
                    }
                }
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (FileStream fileStream = new FileStream(string.Concat(Path.GetDirectoryName(Application.ExecutablePath), "//imagens//", this.Objpaciente.Nome.ToString().ToUpper(), "//thumb//", this.caminho), FileMode.Create, FileAccess.ReadWrite))
                    {
                        bitmap.Save(memoryStream, ImageFormat.Jpeg);
                        byte[] array = memoryStream.ToArray();
                        fileStream.Write(array, 0, array.Length);
                    }
                }
                this.thumb = bitmap;
                image = bitmap;
            }
            else
            {
                // On a cache hit the saved file is decoded and returned as is, so a new badge or
                // rotation only shows after deletethumb.
                FileStream fileStream = new FileStream(string.Concat(Path.GetDirectoryName(Application.ExecutablePath), "//imagens//", this.Objpaciente.Nome.ToString().ToUpper(), "//thumb//", this.caminho), FileMode.Open, FileAccess.Read);
                Image miniaturasalva = Image.FromStream(fileStream);
                fileStream.Close();
                this.thumb = miniaturasalva;
                image = miniaturasalva;
            }
            return image;
        }

        /// <summary>
        /// Loads the full image and thumbnail from the patient folder and raises loadfinish unless
        /// editar is set. A video entry (.avi) uses the .jpg of the same base name as its picture,
        /// with a translucent cropped thumbnail. When no such frame exists, the thumbnail is blank.
        /// Failures set mensagemderro and raise errodownloadimagem instead.
        /// </summary>
        public void carregarimagem()
        {
            try
            {
                // The thumb folder is created first because getthumb writes into it.
                if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//thumb"))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//thumb");
                }
                // The extension test is case-sensitive, so only a lowercase .avi takes the video
                // branch.
                if (Path.GetExtension(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + this.caminho) != ".avi")
                {
                    Image image;
                    using (FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + this.caminho, FileMode.Open, FileAccess.Read))
                        image = Image.FromStream(fileStream);
                    this.Fotodados = image;
                    // getthumb needs fotodados, so it only runs when decoding produced an image.
                    if (this.fotodados != null)
                    {
                        this.getthumb();
                        // Copies made by editarfoto and carimbarfoto set editar, so loading them
                        // raises no loadfinish; those methods hand the copy back to their caller
                        // instead.
                        if (!this.editar)
                        {
                            this.loadfinish(null, this);
                        }
                    }
                }
                else
                {
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + Path.ChangeExtension(this.caminho, ".jpg")))
                    {
                        Image image;
                        using (FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + Path.ChangeExtension(this.caminho, ".jpg"), FileMode.Open, FileAccess.Read))
                            image = Image.FromStream(fileStream);
                        this.Fotodados = image;
                        if (this.fotodados != null)
                        {
                            // Same width-filling crop and white overlay as capturarfilme, applied
                            // to the video's stored frame.
                            Bitmap bitmap = new Bitmap(160, 120);
                            double proporcao = (double)image.Width / (double)image.Height;
                            Bitmap reduzida = new Bitmap(image, new Size(160, (int)(160 / proporcao)));
                            using (Graphics graphic = Graphics.FromImage(bitmap))
                            {
                                graphic.DrawImage(reduzida, 0, (reduzida.Height - 120) / 2 * -1, reduzida.Width, reduzida.Height);
                                graphic.FillRectangle(new SolidBrush(Color.FromArgb(50, 0xff, 0xff, 0xff)), new Rectangle(0, 0, 200, 200));
                            }
                            this.thumb = bitmap;
                            this.loadfinish(null, this);
                        }
                    }
                    else
                    {
                        // With no frame on disk, the thumbnail is an empty 160x120 bitmap, and
                        // loadfinish is still raised so the entry can be listed.
                        Bitmap bitmap = new Bitmap(160, 120);
                        using (Graphics graphic = Graphics.FromImage(bitmap))
                        {
                        }
                        this.thumb = bitmap;
                        this.loadfinish(null, this);
                    }
                }
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                this.mensagemderro = "indexerror";
                this.errodownloadimagem(this, this);
            }
            catch (ArgumentException argumentException)
            {
                this.mensagemderro = "erro de argumento";
                this.errodownloadimagem(this, this);
            }
            catch (ThreadAbortException threadAbortException)
            {
            }
            catch (TimeoutException timeoutException)
            {
                this.mensagemderro = "timeout";
                this.errodownloadimagem(this, this);
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                this.errodownloadimagem(this, this);
            }
        }

        /// <summary>
        /// Downloads one photo listed by carregarnumeroimagemdownload. It fetches base64 bytes
        /// using the dentist's credentials and both remote ids, keeps a decoded copy in fotodados,
        /// and writes the bytes to the patient folder if the file is absent. It then normalises
        /// datacriacao, inserts a synchronised row, builds the thumbnail and raises
        /// fimdownloadimagem. An empty reply does nothing and raises no event. Errors raise
        /// errodownloadimagem and are logged.
        /// </summary>
        public void carregarimagemdownload()
        {
            try
            {
                // A name with directory parts is rejected, so the file is always written directly
                // into the patient folder. The ArgumentException is reported like any other
                // argument error.
                if (Path.GetFileName(this.caminho) != this.caminho)
                {
                    throw new ArgumentException("nome de arquivo inválido");
                }
                string imagembase64 = (new DordedexSVOnline.Service1SoapClient()).baixarimagemParticular_dados(this.objdentista.Email, this.objdentista.Senha, this.objpaciente.Idonline, this.idonline);
                if (imagembase64 != "")
                {
                    // Convert.FromBase64String throws FormatException on malformed text, which
                    // ends in the general catch.
                    byte[] bytesimagem = Convert.FromBase64String(imagembase64);

                    using (MemoryStream memoryStream = new MemoryStream(bytesimagem, 0, bytesimagem.Length))
                    {
                        // The decoded image is copied into a new Bitmap before the stream-backed
                        // image is disposed, because an image from Image.FromStream depends on its
                        // stream staying open.
                        using (Image image = Image.FromStream(memoryStream, true))
                            this.fotodados = new Bitmap(image);
                        // An existing file is kept, not overwritten. WriteTo copies the whole
                        // received buffer, so the file holds the encoded bytes exactly as sent.
                        if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho))
                        {
                            FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho, FileMode.Create, FileAccess.Write);
                            memoryStream.WriteTo(fileStream);
                            fileStream.Close();
                        }
                    }
                    try
                    {
                        // Server dates arrive either day-first with 24-hour time or month-first
                        // with AM/PM, and both are rewritten as dd/MM/yyyy HH:mm:ss. If the second
                        // format also fails, the exception reaches the general catch after the
                        // file has been written.
                        this.datacriacao = DateTime.ParseExact(this.datacriacao, "d/M/yyyy H:m:ss", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    catch (Exception exception)
                    {
                        this.datacriacao = DateTime.ParseExact(this.datacriacao, "M/d/yyyy h:m:ss tt", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy HH:mm:ss");
                    }

                    // Both branches run the same insert with sincronia=1 and the remote id.
                    // Because the upload listings look for a null idonline, downloaded rows are
                    // not uploaded again. Quotes in the name and date are doubled for the SQL
                    // literal.
                    if (this.tipodeload == 3)
                    {
                        this.conexao.Sql = string.Concat(new object[] { "INSERT INTO foto (idpaciente,iddentista,caminho,datacriacao,data_sincronia,sincronia,visivel,idonline) values(", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, " ,+'", this.caminho.Replace("'", "''"), "','", this.datacriacao.Replace("'", "''"), "',Now (),1,1,", this.idonline, ")" });
                        this.idfoto = this.conexao.rodarqueryscalar();
                        this.getthumb();
                        this.fimdownloadimagem(null, this);
                    }
                    else
                    {
                        this.conexao.Sql = string.Concat(new object[] { "INSERT INTO foto (idpaciente,iddentista,caminho,datacriacao,data_sincronia,sincronia,visivel,idonline) values(", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, " ,+'", this.caminho.Replace("'", "''"), "','", this.datacriacao.Replace("'", "''"), "',Now (),1,1,", idonline, ")" });
                        this.idfoto = this.conexao.rodarqueryscalar();
                        this.getthumb();
                        this.fimdownloadimagem(null, this);
                    }
                }
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                this.mensagemderro = "indexerror";
                this.errodownloadimagem(this, this);
                Controller_Log.Escreverlog(this.mensagemderro);
            }
            catch (ArgumentException argumentException)
            {
                this.mensagemderro = "erro de argumento";
                this.errodownloadimagem(this, this);
                Controller_Log.Escreverlog(this.mensagemderro);
            }
            catch (ThreadAbortException threadAbortException)
            {
            }
            catch (TimeoutException timeoutException)
            {
                this.mensagemderro = "timeout";
                this.errodownloadimagem(this, this);
                Controller_Log.Escreverlog(this.mensagemderro);
            }
            catch (OleDbException oleDbException)
            {
                // The whole download, including the service call, is retried after 300 ms while
                // fewer than four retries are used. The file write is skipped on retry if the
                // first attempt already saved it.
                if (oleDbException.ErrorCode == -2147467259 && this.tentativas < 4)
                {
                    this.tentativas++;
                    Thread.Sleep(300);
                    this.carregarimagemdownload();
                }
                else
                {
                    this.mensagemderro = "Erro banco fechado";
                    this.errodownloadimagem(this, this);
                    Controller_Log.Escreverlog(this.mensagemderro);
                }
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                this.errodownloadimagem(this, this);
                Controller_Log.Escreverlog(this.mensagemderro);
            }
        }

        /// <summary>
        /// Asks the service for a patient's photo list and turns each Foto element into an unsaved
        /// object. Each object holds datacriacao, nomefoto as caminho, and idfoto as idonline.
        /// Nothing is downloaded here. A missing child element or a non-numeric idfoto throws to
        /// the caller.
        /// </summary>
        public static List<Model_Foto> carregarnumeroimagemdownload(Model_Paciente paciente, Model_Dentista dentista, Model_Operadora operadora)
        {
            DordedexSVOnline.Service1SoapClient service1SoapClient = new DordedexSVOnline.Service1SoapClient();
            XElement resposta = service1SoapClient.baixarimagemParticular_info(dentista.Email, dentista.Senha, paciente.Idonline, "0");
            IEnumerable<XElement> fotosxml = from p in resposta.Elements("Foto")
                                              select p;
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            foreach (XElement fotoxml in fotosxml)
            {
                // The server's idfoto becomes idonline through the five-argument constructor, so
                // idfoto stays 0 until the download inserts a row.
                Model_Foto model_Foto = new Model_Foto(paciente, dentista, fotoxml.Element("datacriacao").Value, fotoxml.Element("nomefoto").Value, int.Parse(fotoxml.Element("idfoto").Value));
                model_Fotos.Add(model_Foto);
            }
            return model_Fotos;
        }

        /// <summary>
        /// Lists a patient's visible photos that already have a remote id, leaving out those queued
        /// in foto_Excluir_temp. Images are not decoded here; carregarimagem does that per object.
        /// </summary>
        public static List<Model_Foto> carregarimagemlocal(Model_Paciente paciente, Model_Dentista dentista, Model_Operadora operadora)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT idfoto,foto.observacao,caminho,paciente.nome as nome,foto.datacriacao,IIF(ISNULL(foto.idonline), '0', foto.idonline) as fotoidonline FROM foto INNER JOIN paciente on foto.idpaciente=paciente.idpaciente  where (idfoto) not in(SELECT idfoto FROM foto_Excluir_temp) and foto.idonline>0 and foto.visivel = 1 AND paciente.idpaciente=", paciente.Idpaciente)
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                // The IIF in the query turns a null idonline into '0', so int.Parse always
                // receives a number.
                Model_Foto model_Foto = new Model_Foto(paciente, dentista, row["caminho"].ToString(), int.Parse(row["idfoto"].ToString()))
                {
                    Objoperadora = operadora,
                    Idonline = int.Parse(row["fotoidonline"].ToString()),
                    Observacao = row["observacao"].ToString()
                };
                model_Fotos.Add(model_Foto);
            }
            return model_Fotos;
        }

        /// <summary>
        /// Replaces the procedure map with what Model_Procedimento.selecionarprocedimentos returns
        /// for this photo.
        /// </summary>
        public void carregarprocedimentos()
        {
            this.procedimentos = Model_Procedimento.selecionarprocedimentos(this);
        }

        /// <summary>
        /// Re-encodes fotodados as JPEG bytes for upload by drawing it into a new Bitmap of the
        /// same size. The bytes sent are therefore a fresh encoding, not the stored file. It throws
        /// when fotodados is not loaded.
        /// </summary>
        private byte[] convertimgtobyte()
        {
            byte[] bytesjpg;
            try
            {
                Bitmap bitmap = new Bitmap(this.fotodados, this.fotodados.Width, this.fotodados.Height);
                MemoryStream memoryStream = new MemoryStream();
                bitmap.Save(memoryStream, ImageFormat.Jpeg);
                byte[] buffer = memoryStream.ToArray();
                memoryStream.Close();
                bytesjpg = buffer;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bytesjpg;
        }

        /// <summary>
        /// Opens a copy of the photo in Paint and, once Paint exits, stores the edited copy as a
        /// new photo with its own name and row. The original file and row are untouched. The
        /// returned object is loaded with editar set, so no loadfinish is raised. Any failure
        /// returns null.
        /// </summary>
        public Model_Foto editarfoto()
        {
            Model_Foto model_Foto;
            try
            {
                string original = Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + this.caminho;
                CultureInfo cultureInfo = new CultureInfo("pt-BR");
                string nomefoto = string.Concat(DateTime.Now.ToString("yyyyMMMdd HH-mm-ss", cultureInfo), ".jpg");
                if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//temporario"))
                {
                    // The temporario folder next to the executable holds the working copy while
                    // Paint has it open.
                    Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "//temporario");
                }
                File.Copy(original, Path.GetDirectoryName(Application.ExecutablePath) + "\\temporario\\" + nomefoto);
                Process process = new Process();
                process.StartInfo.FileName = "C:\\Windows\\System32\\mspaint.exe";
                process.StartInfo.Arguments = string.Format("\"{0}\"", Path.GetDirectoryName(Application.ExecutablePath) + "\\temporario\\" + nomefoto);
                process.Start();
                // This call blocks the calling thread until Paint closes, and whatever the user
                // saved by then is what gets stored.
                process.WaitForExit();
                // The move keeps the timestamp name, so the new file sits beside the original in
                // the patient folder.
                File.Move(Path.GetDirectoryName(Application.ExecutablePath) + "\\temporario\\" + nomefoto, Path.GetDirectoryName(Application.ExecutablePath) + "\\imagens\\" + this.objpaciente.Nome + "\\" + nomefoto);
                // The new object starts with idfoto 0 and the current time as its date; the insert
                // below supplies the id.
                Model_Foto editada = new Model_Foto(this.objpaciente, this.objdentista, nomefoto, 0)
                {
                    datacriacao = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")
                };
                FileInfo fileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\imagens\\" + this.objpaciente.Nome + "\\" + nomefoto);
                // The size in KB is taken from the edited file, not from the original.
                float length = (float)fileInfo.Length / 1024f;
                Conexao conexao = new Conexao()
                {
                    Sql = string.Concat(new object[] { "INSERT INTO foto(idPaciente,iddentista,caminho,datacriacao,tamanho,visivel) values (", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, ",'", nomefoto, "',now(),'", length, "',1)" })
                };
                editada.idfoto = conexao.rodarqueryscalar();
                editada.editar = true;
                // carregarimagem loads the edited file and builds its thumbnail. It raises no
                // loadfinish because editar was just set.
                editada.carregarimagem();
                model_Foto = editada;
            }
            catch (Exception exception)
            {
                model_Foto = null;
            }
            return model_Foto;
        }

        /// <summary>
        /// Deletes the photo locally without contacting the service. It removes the file, plus the
        /// .jpg frame of a video entry, if present. Then it deletes the procedure links, any
        /// pending deletion entry and the foto row, and raises loadfinish when subscribed. The row
        /// deletes run even when the file is missing. Any exception returns false.
        /// </summary>
        public bool excluirfotodireto()
        {
            bool sucesso;
            try
            {
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + this.caminho))
                {
                    if (Path.GetExtension(this.Caminho) == ".avi" && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.ChangeExtension(this.caminho, "jpg")))
                    {
                        File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.ChangeExtension(this.caminho, "jpg"));
                    }
                    File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + this.caminho);
                }
                // Procedure links are removed before the foto row so no link is left pointing at a
                // deleted photo.
                this.sql = string.Concat("DELETE foto_procedimento_guia.* FROM foto INNER JOIN foto_procedimento_guia ON foto.Idfoto = foto_procedimento_guia.idfoto where foto.idfoto=", this.idfoto);
                this.selecionar();
                this.sql = string.Concat("DELETE FROM foto_excluir_temp WHERE idfoto=", this.idfoto);
                this.selecionar();
                this.sql = string.Concat("DELETE FROM Foto_Procedimento_guia WHERE idfoto=", this.idfoto);
                this.selecionar();
                this.sql = string.Concat("DELETE FROM foto WHERE idfoto=", this.idfoto);
                this.selecionar();
                if (this.loadfinish != null)
                {
                    this.loadfinish(this, this);
                }
                sucesso = true;
            }
            catch (Exception exception)
            {
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Deletes a photo and, when it has a remote copy, tells the service. Files and the
        /// thumbnail go first. Local rows are removed only when the photo was never synced or the
        /// server answers "1". Otherwise the id is written to foto_Excluir_temp, which the listings
        /// skip and listarexcluirsincronismo reads. This happens when the dentist is not
        /// authorised, the reply is anything else or the call fails.
        /// </summary>
        public bool excluirfoto()
        {
            bool sucesso;
            CultureInfo cultureInfo = new CultureInfo("pt-BR");
            try
            {
                // An object listed without a remote id looks it up first, so a photo synced after
                // listing is still deleted on the server.
                if (this.idonline == 0)
                {
                    this.sql = string.Concat("SELECT idonline FROM foto WHERE foto.idfoto=", this.idfoto, " and (foto.idonline is not null or foto.idonline <> 0)");
                    this.selecionar();
                    if (this.tabela.Rows.Count > 0)
                    {
                        this.idonline = int.Parse(this.tabela.Rows[0][0].ToString());
                    }
                }
                // The thumbnail is removed before the image while caminho still names both.
                this.deletethumb();
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + this.caminho))
                {
                    if (Path.GetExtension(this.Caminho) == ".avi" && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.ChangeExtension(this.caminho, "jpg")))
                    {
                        File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.ChangeExtension(this.caminho, "jpg"));
                    }
                    File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + this.caminho);
                }
                // A photo never sent to the server only needs its local rows removed.
                if (this.idonline == 0)
                {
                    this.sql = string.Concat("DELETE FROM Foto_Procedimento_guia WHERE idfoto=", this.idfoto);
                    this.selecionar();
                    this.sql = string.Concat("DELETE FROM foto WHERE idfoto=", this.idfoto);
                    this.selecionar();
                }
                else if (this.objdentista.Autorizado)
                {
                    try
                    {
                        // A reply of "1" confirms the server deletion; any other text leaves the
                        // deletion queued.
                        string resposta = (new DordedexSVOnline.Service1SoapClient()).deletarimagem(this.objdentista.Email, this.objdentista.Senha, this.objpaciente.Idonline, this.idonline);
                        if (resposta == "1")
                        {
                            this.sql = string.Concat("DELETE foto_procedimento_guia.* FROM foto INNER JOIN foto_procedimento_guia ON foto.Idfoto = foto_procedimento_guia.idfoto where foto.idfoto=", this.idfoto);
                            this.selecionar();
                            this.sql = string.Concat("DELETE FROM foto_excluir_temp WHERE idfoto=", this.idfoto);
                            this.selecionar();
                            this.sql = string.Concat("DELETE FROM Foto_Procedimento_guia WHERE idfoto=", this.idfoto);
                            this.selecionar();
                            this.sql = string.Concat("DELETE FROM foto WHERE idfoto=", this.idfoto);
                            this.selecionar();
                        }
                        else
                        {
                            // The queue entry carries a pt-BR timestamp text as its date.
                            this.sql = string.Concat(new object[] { "INSERT INTO foto_Excluir_temp (idfoto,data) values(", this.idfoto, ",'", DateTime.Now.ToString("yyyyMMMdd HH-mm-ss", cultureInfo), "')" });
                            this.selecionar();
                        }
                    }
                    catch (OleDbException oleDbException)
                    {
                        // OleDb errors with the retryable code rerun the whole method after 300
                        // ms, up to four retries, and return the rerun's result. The rerun finds
                        // the files already gone. Other OleDb errors continue to the end of the
                        // method.
                        int errorCode = oleDbException.ErrorCode;
                        if (errorCode == -2147467259 && this.tentativas < 4)
                        {
                            this.tentativas++;
                            Thread.Sleep(300);
                            sucesso = this.excluirfoto();
                            Controller_Log.Escreverlog(string.Concat("Exclusao:sql ", errorCode));
                            return sucesso;
                        }
                    }
                    catch (TimeoutException timeoutException)
                    {
                        // Timeouts rerun the method the same way while fewer than four retries are
                        // used.
                        if (this.tentativas < 4)
                        {
                            this.tentativas++;
                            Thread.Sleep(300);
                            sucesso = this.excluirfoto();
                            Controller_Log.Escreverlog("Exclusao: timeout");
                            return sucesso;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.sql = string.Concat(new object[] { "INSERT INTO foto_Excluir_temp (idfoto,data) values(", this.idfoto, ",'", DateTime.Now.ToString("yyyyMMMdd HH-mm-ss", cultureInfo), "')" });
                        this.selecionar();
                        this.loadfinish(this, this);
                        Controller_Log.Escreverlog("Exclusao: " + exception.ToString());
                    }
                }
                else
                {
                    // When the dentist is not authorised, the deletion is only queued.
                    this.sql = string.Concat(new object[] { "INSERT INTO foto_Excluir_temp (idfoto,data) values(", this.idfoto, ",'", DateTime.Now.ToString("yyyyMMMdd HH-mm-ss", cultureInfo), "')" });
                    this.selecionar();
                }
                if (this.loadfinish != null)
                {
                    this.loadfinish(this, this);
                }
                sucesso = true;
            }
            catch (Exception exception)
            {
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Deletes one procedure through its own Model_Procedimento, looked up by its
        /// Idfoto_Procedimento_guia key. An id missing from procedimentos throws
        /// KeyNotFoundException, and the method returns false.
        /// </summary>
        public bool excluirprocedimento(int idprocedimento)
        {
            bool sucesso;
            try
            {
                this.procedimentos[idprocedimento].excluirprocedimento();
                sucesso = true;
            }
            catch (Exception exception)
            {
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Aborts whichever thread calls it. The ThreadAbortException catch blocks in the load,
        /// import and capture methods absorb it without raising error events, and the runtime
        /// rethrows it at the end of each such block.
        /// </summary>
        public void finishthread()
        {
            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// Imports a JPEG or BMP from an external path. It copies the file into the patient folder
        /// under its own name, inserts a row with its size in KB, reloads the stored copy, builds a
        /// width-filling thumbnail and raises fimdownloadimagem. A null path, an existing file of
        /// that name or a caught failure raises errodownloadimagem with mensagemderro set. Other
        /// extensions return without any event.
        /// </summary>
        public void importarfoto()
        {
            if (this.caminho == null)
            {
                this.mensagemderro = "Foto não encontrada";
                this.errodownloadimagem(this, this);
            }
            else if ((Path.GetExtension(this.caminho).ToUpper() == ".JPG") || (Path.GetExtension(this.caminho).ToUpper() == ".jpg") || (Path.GetExtension(this.caminho).ToUpper() == ".jpeg") || (Path.GetExtension(this.caminho).ToUpper() == ".JPEG") || (Path.GetExtension(this.caminho).ToUpper() == ".bmp") || (Path.GetExtension(this.caminho).ToUpper() == ".BMP"))
            {
                try
                {
                    // On a retry the copy from the first attempt is already in place, so only the
                    // insert and thumbnail steps run again. Without this branch, the existence
                    // check below would reject the retry as a duplicate.
                    if (this.tentativas > 0)
                    {
                        FileInfo fileInfo = new FileInfo(this.caminho);
                        float length = (float)fileInfo.Length / 1024f;
                        // Single quotes in the file name are doubled so the name survives inside
                        // the SQL string literal.
                        this.conexao.Sql = string.Concat(new object[] { "INSERT INTO foto(idPaciente,iddentista,caminho,datacriacao,tamanho,visivel)values (", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, ",'", Path.GetFileName(this.caminho).ToString().Replace("'", "''"), "',now(),'", length, "',1)" });
                        this.idfoto = this.conexao.rodarqueryscalar();
                        FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + Path.GetFileName(this.caminho), FileMode.Open, FileAccess.Read);
                        this.Fotodados = Image.FromStream(fileStream);
                        fileStream.Close();
                        Bitmap bitmap = new Bitmap(160, 120);
                        double proporcao = (double)this.fotodados.Width / (double)this.fotodados.Height;
                        Bitmap reduzida = new Bitmap(this.fotodados, new Size(160, (int)(160 / proporcao)));
                        using (Graphics graphic = Graphics.FromImage(bitmap))
                        {
                            graphic.DrawImage(reduzida, 0, (reduzida.Height - 120) / 2 * -1, reduzida.Width, reduzida.Height);
                        }

                        this.thumb = bitmap;

                        this.fimdownloadimagem(null, this);
                    }
                    else if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.GetFileName(this.caminho)))
                    {
                        FileInfo fileInfo = new FileInfo(this.caminho);
                        float length = (float)fileInfo.Length / 1024f;
                        // Copy, not move: the source file stays where it was.
                        File.Copy(this.caminho, Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome + "//" + Path.GetFileName(this.caminho), false);
                        this.conexao.Sql = string.Concat(new object[] { "INSERT INTO foto(idPaciente,iddentista,caminho,datacriacao,tamanho,visivel)values (", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, ",'", Path.GetFileName(this.caminho).ToString().Replace("'", "''"), "',now(),'", length, "',1)" });
                        this.idfoto = this.conexao.rodarqueryscalar();
                        FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + Path.GetFileName(this.caminho), FileMode.Open, FileAccess.Read);
                        this.Fotodados = Image.FromStream(fileStream);
                        fileStream.Close();
                        Bitmap bitmap = new Bitmap(160, 120);
                        double proporcao = (double)this.fotodados.Width / (double)this.fotodados.Height;
                        Bitmap reduzida = new Bitmap(this.fotodados, new Size(160, (int)(160 / proporcao)));
                        using (Graphics graphic = Graphics.FromImage(bitmap))
                        {
                            graphic.DrawImage(reduzida, 0, (reduzida.Height - 120) / 2 * -1, reduzida.Width, reduzida.Height);
                        }
                        this.thumb = bitmap;
                        this.fimdownloadimagem(null, this);
                    }
                    else
                    {
                        this.mensagemderro = "Imagem já existente";
                        this.errodownloadimagem(this, this);
                    }
                }
                catch (FileLoadException fileLoadException)
                {
                    this.mensagemderro = "erro no load";
                    this.errodownloadimagem(this, this);
                    Controller_Log.Escreverlog(this.mensagemderro);
                }
                catch (IndexOutOfRangeException indexOutOfRangeException)
                {
                    this.mensagemderro = "indexerror";
                    this.errodownloadimagem(this, this);
                    Controller_Log.Escreverlog(this.mensagemderro);
                }
                catch (ArgumentException argumentException)
                {
                    this.mensagemderro = "erro de argumento";
                    this.errodownloadimagem(this, this);
                    Controller_Log.Escreverlog(this.mensagemderro);
                }
                catch (ThreadAbortException threadAbortException)
                {
                }
                catch (TimeoutException timeoutException)
                {
                    this.mensagemderro = "timeout";
                    this.errodownloadimagem(this, this);
                    Controller_Log.Escreverlog(this.mensagemderro);
                }
                catch (OleDbException oleDbException)
                {
                    // After 300 ms the method calls itself with tentativas raised, which takes the
                    // retry branch above.
                    if (oleDbException.ErrorCode == -2147467259 && this.tentativas < 4)
                    {
                        this.tentativas++;
                        Thread.Sleep(300);
                        this.importarfoto();
                    }
                    else
                    {
                        this.mensagemderro = "Erro banco fechado";
                        this.errodownloadimagem(this, this);
                    }
                }
                catch (Exception exception)
                {
                    this.mensagemderro = exception.Message.ToString();
                    this.errodownloadimagem(this, this);
                }
            }
        }

        /// <summary>
        /// Builds upload candidates among the dentist's operator patients: visible .jpg photos with
        /// no remote id whose patient has a remote id. Each carries the patient's name, matricula,
        /// operator number and ids. Any row that fails to parse makes the method return null
        /// instead of a partial list.
        /// </summary>
        public static List<Model_Foto> listarfotoparasincronismoOperadora(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT foto.idfoto,foto.caminho,foto.tamanho,Paciente.matricula,paciente.idpaciente,paciente.idonline,paciente.nome as nome, numero_operadora,foto.datacriacao as datacriacao FROM ((FOTO INNER JOIN paciente ON paciente.idpaciente = foto.idpaciente) INNER JOIN operadora ON operadora.idoperadora = paciente.idoperadora)WHERE paciente.idonline is not null and foto.idonline is null and foto.visivel=1 and foto.caminho like '%.jpg' AND  paciente.iddentista=", dentista.Iddentista)
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    // objpaciente gets a new patient before the nested Objpaciente block runs,
                    // because that block sets properties on the existing object rather than
                    // creating one. With the order swapped it would throw on a null patient.
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        Caminho = row["caminho"].ToString(),
                        Tamanho = row["tamanho"].ToString(),
                        Datacriacao = row["datacriacao"].ToString(),
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Nome = row["nome"].ToString(),
                        Matricula = row["matricula"].ToString(),
                        Operadora = row["numero_operadora"].ToString(),
                        Idpaciente = int.Parse(row["idpaciente"].ToString()),
                        Idonline = int.Parse(row["idonline"].ToString())
                    }
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Builds upload candidates for patients whose operator has profile 2 or 3, without
        /// requiring a patient remote id. The date is formatted by the query. Each object gets a
        /// minimal operator holding only Tipoperfil, which sincronizarimagem_operadora uses to
        /// build the matricula. Returns null if any row fails to parse.
        /// </summary>
        public static List<Model_Foto> listarfotoparasincronismoOperadoraperfil2e3(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT Operadora.tipoperfil,foto.observacao,foto.idfoto,foto.caminho,foto.tamanho,Paciente.matricula,paciente.idpaciente,paciente.idonline,paciente.nome as nome, numero_operadora,format([foto.datacriacao], \"dd/mm/yyyy HH:mm:ss\") as datacriacao FROM ((FOTO INNER JOIN paciente ON paciente.idpaciente = foto.idpaciente) INNER JOIN operadora ON operadora.idoperadora = paciente.idoperadora)WHERE (operadora.tipoperfil=2 or operadora.tipoperfil=3) and foto.idonline is null and foto.visivel=1 and foto.caminho like '%.jpg' AND  paciente.iddentista=", dentista.Iddentista)
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        Caminho = row["caminho"].ToString(),
                        Tamanho = row["tamanho"].ToString(),
                        Datacriacao = row["datacriacao"].ToString(),
                        observacao = row["observacao"].ToString(),
                        Objoperadora = new Model_Operadora()
                        {
                            Tipoperfil = int.Parse(row["tipoperfil"].ToString())
                        },
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Nome = row["nome"].ToString(),
                        Matricula = row["matricula"].ToString(),
                        Operadora = row["numero_operadora"].ToString(),
                        Idpaciente = int.Parse(row["idpaciente"].ToString())
                    }
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Lists every photo of the dentist's patients whose operator has profile 3, with no filter
        /// on visibility, sync state or file type. A patient without a remote id makes int.Parse
        /// fail, and the method returns null.
        /// </summary>
        public static List<Model_Foto> listarfotoparasincronismoOperadoraperfil3(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT foto.idfoto,foto.caminho,foto.tamanho,Paciente.matricula,paciente.idpaciente,paciente.idonline,paciente.nome as nome, numero_operadora,foto.datacriacao as datacriacao FROM ((FOTO INNER JOIN paciente ON paciente.idpaciente = foto.idpaciente) INNER JOIN operadora ON operadora.idoperadora = paciente.idoperadora) where operadora.tipoperfil=3 AND  paciente.iddentista=", dentista.Iddentista)
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        Caminho = row["caminho"].ToString(),
                        Tamanho = row["tamanho"].ToString(),
                        Datacriacao = row["datacriacao"].ToString(),
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Nome = row["nome"].ToString(),
                        Matricula = row["matricula"].ToString(),
                        Operadora = row["numero_operadora"].ToString(),
                        Idpaciente = int.Parse(row["idpaciente"].ToString()),
                        Idonline = int.Parse(row["idonline"].ToString())
                    }
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Builds upload candidates among patients without an operator who already have a remote
        /// id: visible .jpg photos with no remote id. The query dates them as dd/MM/yyyy HH:mm:ss.
        /// Returns null if any row fails to parse.
        /// </summary>
        public static List<Model_Foto> listarfotoparasincronismoParticular(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT paciente.cpf, foto.idfoto,foto.caminho,foto.tamanho,paciente.idpaciente,paciente.idonline,paciente.nome,Format (foto.datacriacao, \"dd/MM/yyyy HH:mm:ss\") as datacriacao FROM FOTO INNER JOIN paciente ON paciente.idpaciente = foto.idpaciente where paciente.idonline is not null and foto.idonline is null and paciente.idoperadora is null and foto.visivel=1 and foto.caminho like '%.jpg' AND  paciente.iddentista=", dentista.Iddentista)
            };
            string str = string.Concat("SELECT paciente.cpf, foto.idfoto,foto.caminho,foto.tamanho,paciente.idpaciente,paciente.idonline,paciente.nome,foto.datacriacao FROM FOTO INNER JOIN paciente ON paciente.idpaciente = foto.idpaciente where paciente.idonline is not null and foto.idonline is null and paciente.idoperadora is null and foto.visivel=1 and foto.caminho like '%.jpg' AND  paciente.iddentista=", dentista.Iddentista);
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        Caminho = row["caminho"].ToString(),
                        Tamanho = row["tamanho"].ToString(),
                        Datacriacao = row["datacriacao"].ToString(),
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Nome = row["nome"].ToString(),
                        Idpaciente = int.Parse(row["idpaciente"].ToString()),
                        Idonline = int.Parse(row["idonline"].ToString())
                    }
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Lists synced, visible photos of operator patients whose observation is non-empty and
        /// flagged with sincronizarobs = 1. salvarobservacao sets that flag, and
        /// sincronizarobservacaooperadora clears it after upload. Returns null if a row fails to
        /// parse.
        /// </summary>
        public static List<Model_Foto> listarobservacaoparasincronismoOperadora(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT paciente.matricula, foto.idonline,foto.idfoto,foto.observacao, paciente.idonline as idpaciente  , operadora.numero_operadora FROM (Operadora RIGHT JOIN Paciente ON Operadora.idoperadora = Paciente.idoperadora) INNER JOIN foto ON Paciente.Idpaciente = foto.idpaciente WHERE foto.idonline is not null and foto.observacao is not null and  foto.observacao <>'' and sincronizarobs = 1 and paciente.idoperadora is not null and foto.visivel=1 AND paciente.iddentista=", dentista.Iddentista)
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    // The right join can leave the patient's remote id empty. That case becomes 0
                    // instead of failing the parse.
                    int idpacienteonline = 0;
                    if (row["idpaciente"].ToString() != "")
                    {
                        idpacienteonline = int.Parse(row["idpaciente"].ToString());
                    }
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idonline = int.Parse(row["idonline"].ToString()),
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        Observacao = row["observacao"].ToString(),
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Idonline = idpacienteonline,
                        Matricula = row["matricula"].ToString()
                    },
                        Operadora = row["numero_operadora"].ToString()
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Lists every photo queued in foto_Excluir_temp with its remote id and the patient's
        /// remote id and name, for sending the deletions later. The query has no dentist filter. A
        /// row that fails to parse makes the method return null.
        /// </summary>
        public static List<Model_Foto> listarexcluirsincronismo(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = "SELECT DISTINCT Paciente.idonline as idpaciente,Paciente.nome as nome , foto.Idfoto, foto.idonline FROM(Paciente INNER JOIN foto ON Paciente.Idpaciente = foto.idpaciente) INNER JOIN foto_Excluir_temp ON foto.Idfoto = foto_Excluir_temp.idfoto "
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idonline = int.Parse(row["idonline"].ToString()),
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Idonline = int.Parse(row["idpaciente"].ToString()),
                        Nome = row["nome"].ToString()
                    }
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Same observation listing for patients without an operator. Here an empty patient remote
        /// id fails the parse, and the whole method returns null.
        /// </summary>
        public static List<Model_Foto> listarobservacaoparasincronismoParticular(Model_Dentista dentista)
        {
            List<Model_Foto> model_Fotos = new List<Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat("SELECT foto.idonline,foto.idfoto,foto.observacao, paciente.idonline as idpaciente  , operadora.numero_operadora FROM (Operadora RIGHT JOIN Paciente ON Operadora.idoperadora = Paciente.idoperadora) INNER JOIN foto ON Paciente.Idpaciente = foto.idpaciente WHERE foto.idonline is not null and foto.observacao is not null and  foto.observacao <>'' and sincronizarobs = 1 and paciente.idoperadora is null and foto.visivel=1 and paciente.iddentista=", dentista.Iddentista)
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                try
                {
                    Model_Foto model_Foto = new Model_Foto()
                    {
                        objdentista = dentista,
                        Idonline = int.Parse(row["idonline"].ToString()),
                        Idfoto = int.Parse(row["idfoto"].ToString()),
                        Observacao = row["observacao"].ToString(),
                        objpaciente = new Model_Paciente(),
                        Objpaciente =
                    {
                        Idonline = int.Parse(row["idpaciente"].ToString())
                    }
                    };
                    model_Fotos.Add(model_Foto);
                }
                catch (Exception exception)
                {
                    return null;
                }
            }
            return model_Fotos;
        }

        /// <summary>
        /// Saves a changed observation. Null or an unchanged value does nothing and still returns
        /// true. For operators with profile 2 or 3, only the text is updated, since
        /// sincronizarimagem_operadora sends the observation with the image. For everyone else,
        /// sincronizarobs is set to 1 so the observation listings pick the photo up.
        /// </summary>
        public bool salvarobservacao(string observacao)
        {
            bool sucesso;
            if (observacao == null)
            {
                sucesso = true;
            }
            else
            {
                if (this.observacao != observacao)
                {
                    if (this.objoperadora != null && (this.objoperadora.Tipoperfil == 3 || this.objoperadora.Tipoperfil == 2))
                        this.Sql = string.Concat(new object[] { "UPDATE foto SET observacao ='", observacao.Replace("'", "''"), "' WHERE idfoto=", this.Idfoto });
                    else
                        this.Sql = string.Concat(new object[] { "UPDATE foto SET sincronizarobs=1, observacao ='", observacao.Replace("'", "''"), "' WHERE idfoto=", this.Idfoto });
                    // Runs through selecionar on the shared conexao. This method has no catch, so
                    // a database error propagates to the caller and observacao keeps its old
                    // value.
                    this.selecionar();
                    this.observacao = observacao;
                }
                sucesso = true;
            }
            return sucesso;
        }

        /// <summary>
        /// Creates a procedure through Model_Procedimento.salvarprocedimento and adds it to
        /// procedimentos. A returned id of 0 means nothing was saved. A duplicate key in the map,
        /// or any exception, returns false.
        /// </summary>
        public bool salvarprocedimento(string guia, string face, string dente, string tipo, string numeroprocedimento)
        {
            bool sucesso;
            try
            {
                Model_Procedimento model_Procedimento = Model_Procedimento.salvarprocedimento(this, guia, face, dente, tipo, numeroprocedimento);
                if (model_Procedimento.Idfoto_Procedimento_guia == 0)
                {
                    sucesso = false;
                }
                else
                {
                    this.procedimentos.Add(model_Procedimento.Idfoto_Procedimento_guia, model_Procedimento);
                    sucesso = true;
                }
            }
            catch (Exception exception)
            {
                    sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Runs the query in Sql on this object's connection and keeps the rows in Tabela.
        /// excluirfoto reads the first cell of that table after its id lookup.
        /// </summary>
        public DataTable selecionar()
        {
            this.conexao.Sql = this.Sql;
            this.Tabela = this.conexao.rodarquery();
            return this.Tabela;
        }

        /// <summary>
        /// Loads a patient's visible photos, excluding those queued for deletion, into a map keyed
        /// by idfoto. Unsynced photos get Idonline 0 through the IIF. organizarpor is appended
        /// verbatim after the patient filter, so it must be a complete trailing clause or an empty
        /// string.
        /// </summary>
        public static Dictionary<int, Model_Foto> selecionarfotospaciente(Model_Paciente paciente, Model_Dentista dentista, Model_Operadora operadora, string organizarpor)
        {
            Dictionary<int, Model_Foto> model_Fotos = new Dictionary<int, Model_Foto>();
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat(new object[] { "SELECT idfoto,foto.observacao,caminho,paciente.nome as nome,format([foto.datacriacao], \"dd/mm/yyyy HH:mm:ss\") as datacriacao,IIF(ISNULL(foto.idonline), '0', foto.idonline) as fotoidonline FROM foto INNER JOIN paciente on foto.idpaciente=paciente.idpaciente  where (idfoto) not in(SELECT idfoto FROM foto_Excluir_temp) and foto.visivel = 1 AND paciente.idpaciente=", paciente.Idpaciente, " ", organizarpor })
            };
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                Model_Foto model_Foto = new Model_Foto(paciente, dentista, row["caminho"].ToString(), int.Parse(row["idfoto"].ToString()))
                {
                    Objoperadora = operadora,
                    Idonline = int.Parse(row["fotoidonline"].ToString()),
                    Observacao = row["observacao"].ToString(),
                    Datacriacao = row["datacriacao"].ToString()
                };
                model_Fotos.Add(model_Foto.idfoto, model_Foto);
            }
            return model_Fotos;
        }

        /// <summary>
        /// Uploads the photo for a patient without an operator and records the returned remote id.
        /// A missing fotodados is loaded from disk first, and irregularidade is computed on that
        /// path. Known refusal texts set mensagemderro and return false. A numeric reply is written
        /// to foto.idonline, the thumbnail is rebuilt with the ok badge, and loadfinish is raised
        /// unless tipodeload is 3.
        /// </summary>
        public bool sincronizarimagem()
        {
            bool sucesso;
            try
            {
                if (this.fotodados == null)
                {
                    // When the file is missing, loadfinish is raised only for tipodeload 0, and
                    // the method returns false.
                    if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho))
                    {
                        this.mensagemderro = "Imagem não existe";
                        if (this.tipodeload == 0)
                        {
                            this.loadfinish(this, this);
                        }
                        sucesso = false;
                        return sucesso;
                    }
                    else
                    {
                        FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho, FileMode.Open, FileAccess.Read);
                        this.Fotodados = Image.FromStream(fileStream);
                        fileStream.Close();
                        FileInfo fileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho);
                        float length = (float)fileInfo.Length / 1024f;
                        // The KB size is compared as text, so it must format the same way tamanho
                        // was stored. 51200 bytes give 50 and match "50"; 51300 bytes give a
                        // fraction and mark the photo irregular.
                        if (length.ToString().Equals(this.tamanho))
                        {
                            this.Irregularidade = 0;
                        }
                        else
                        {
                            this.Irregularidade = 1;
                        }
                    }
                }
                // The image sent is re-encoded by convertimgtobyte, not read from the file.
                string resposta = (new DordedexSVOnline.Service1SoapClient()).enviarimagemParticular(this.objdentista.Email, this.objdentista.Senha, this.convertimgtobyte(), this.Objpaciente.Idonline, 0, this.datacriacao);
                if (resposta != null)
                {
                    // Refusal replies raise loadfinish whatever tipodeload is.
                    if (resposta == "DENTISTA NAO AUTORIZADO")
                    {
                        this.mensagemderro = string.Concat(new object[] { "Idfoto =", this.Idfoto, " Paciente:", this.objpaciente.Nome, "Erro: DENTISTA NAO AUTORIZADO " });
                        this.loadfinish(this, this);
                        sucesso = false;
                        return sucesso;
                    }
                    else if (resposta == "PACIENTE INACESSIVEL")
                    {
                        this.mensagemderro = string.Concat(new object[] { "Idfoto =", this.Idfoto, " Paciente:", this.objpaciente.Nome, "Erro: Paciente Inacessivel" });
                        this.loadfinish(this, this);
                        sucesso = false;
                        return sucesso;
                    }
                }
                // TryParse writes straight into idonline, so a non-numeric reply, including null,
                // leaves it at 0. The refusal replies have already returned by this point.
                if (int.TryParse(resposta, out this.idonline))
                {
                    this.idonline = int.Parse(resposta);
                    this.conexao = new Conexao();
                    // resposta is known to be numeric here, so it goes into the update unquoted.
                    this.conexao.Sql = string.Concat(new object[] { "UPDATE foto SET idonline=", resposta, " , data_sincronia = now() WHERE idfoto=", this.Idfoto });
                    this.conexao.rodarquery();

                    // The cached thumbnail was saved without the badge, so it is deleted and
                    // rebuilt now that idonline is set.
                    this.deletethumb();
                    this.getthumb();

                    if (this.tipodeload != 3)
                    {
                        this.loadfinish(this, this);
                        sucesso = true;
                    }
                    else
                    {
                        sucesso = true;
                    }
                }
                else
                {
                    this.loadfinish(this, this);
                    sucesso = false;
                }
            }
            catch (OleDbException oleDbException)
            {
                if (oleDbException.ErrorCode != -2147467259 || this.tentativas >= 4)
                {

                    this.mensagemderro = "Erro banco fechado";
                    if (this.tipodeload == 0)
                    {
                        this.loadfinish(this, this);
                    }
                    sucesso = false;
                }
                else
                {
                    // Retries after one second while fewer than four retries are used. This call
                    // returns false whatever the retry does; the retry reports through loadfinish
                    // itself.
                    this.tentativas++;
                    Thread.Sleep(1000);
                    this.sincronizarimagem();
                    sucesso = false;
                }
            }
            catch (TimeoutException timeoutException)
            {
               
                this.mensagemderro = "Time out";
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Uploads an operator patient's photo with enviarimagem_4. It always reloads the image
        /// from disk and sends irregularidade, the date and the observation. A reply of OK stores
        /// the local idfoto as the remote id, and a numeric reply stores that number. Refusals and
        /// any other reply set mensagemderro and raise loadfinish.
        /// </summary>
        public bool sincronizarimagem_operadora()
        {
            bool sucesso;
            try
            {
                if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho))
                {
                    this.mensagemderro = "Imagem não existe";
                    if (this.tipodeload == 0)
                    {
                        this.loadfinish(this, this);
                    }
                    sucesso = false;
                    return sucesso;
                }
                else
                {
                    FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho, FileMode.Open, FileAccess.Read);
                    this.Fotodados = Image.FromStream(fileStream);
                    fileStream.Close();
                    FileInfo fileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.objpaciente.Nome.ToUpper() + "//" + this.caminho);
                    float length = (float)fileInfo.Length / 1024f;
                    if (length.ToString().Equals(this.tamanho))
                    {
                        this.Irregularidade = 0;
                    }
                    else
                    {
                        this.Irregularidade = 1;
                    }
                    string matricula = "";
                    // Requires objoperadora; without it this line throws and ends in the general
                    // catch. Profile 3 sends the name and matricula joined by a space, profile 2
                    // sends the matricula alone, and any other profile sends an empty string.
                    if (this.objoperadora.Tipoperfil == 3)
                    {
                        matricula = string.Concat(this.Objpaciente.Nome, " ", this.Objpaciente.Matricula);
                    }
                    if (this.objoperadora.Tipoperfil == 2)
                    {
                        matricula = this.objpaciente.Matricula;
                    }
                    string resposta = (new DordedexSVOnline.Service1SoapClient()).enviarimagem_4(this.objdentista.Email, this.objdentista.Senha, this.convertimgtobyte(), matricula, this.Objpaciente.Operadora, this.Objpaciente.Idonline, this.Irregularidade, this.datacriacao, this.observacao);
                    if (resposta != null)
                    {
                        if (resposta == "DENTISTA NAO AUTORIZADO")
                        {
                            this.mensagemderro = string.Concat(new object[] { "Idfoto =", this.Idfoto, " Paciente:", this.objpaciente.Nome, "Erro: DENTISTA NAO AUTORIZADO " });
                            this.loadfinish(this, this);
                            sucesso = false;
                            return sucesso;
                        }
                        else if (resposta == "PACIENTE INACESSIVEL")
                        {
                            this.mensagemderro = string.Concat(new object[] { "Idfoto =", this.Idfoto, " Paciente:", this.objpaciente.Nome, "Erro: Paciente Inacessivel" });
                            this.loadfinish(this, this);
                            sucesso = false;
                            return sucesso;
                        }
                        else if (resposta == "OK")
                        {
                            this.conexao = new Conexao();
                            // An OK reply carries no id, so the local idfoto is written to
                            // idonline to mark the row as synced. The thumbnail is then rebuilt
                            // with the badge.
                            this.conexao.Sql = string.Concat(new object[] { "UPDATE foto SET idonline=", this.idfoto, " , data_sincronia = now() WHERE idfoto=", this.Idfoto });
                            this.conexao.rodarquery();

                            this.idonline = this.idfoto;
                            this.deletethumb();
                            this.getthumb();
                            this.loadfinish(this, this);
                            sucesso = true;
                            return sucesso;
                        }
                    }
                    if (int.TryParse(resposta, out this.idonline))
                    {
                        this.conexao = new Conexao();
                        this.conexao.Sql = string.Concat(new object[] { "UPDATE foto SET idonline=", resposta, " , data_sincronia = now() WHERE idfoto=", this.Idfoto });
                        this.conexao.rodarquery();

                        if (this.tipodeload != 3)
                        {
                            this.loadfinish(this, this);
                            sucesso = true;
                        }
                        else
                        {
                            using (Graphics.FromImage(this.thumb))
                            {
                            }
                            sucesso = true;
                        }
                    }
                    else
                    {
                        // After a failed TryParse, idonline is 0, so the message ends with "Erro:
                        // 0".
                        this.mensagemderro = string.Concat(new object[] { "Idfoto =", this.Idfoto, " Paciente:", this.objpaciente.Nome, "Erro: ", this.idonline });
                        this.loadfinish(this, this);
                        sucesso = false;
                    }
                }
            }
            catch (OleDbException oleDbException)
            {
                if (oleDbException.ErrorCode != -2147467259 || this.tentativas >= 4)
                {
                    this.mensagemderro = "Erro banco fechado";
                    if (this.tipodeload == 0)
                    {
                        this.loadfinish(this, this);
                    }
                    sucesso = false;
                }
                else
                {
                    this.tentativas++;
                    Thread.Sleep(1000);
                    this.sincronizarimagem_operadora();
                    sucesso = false;
                }
            }
            catch (TimeoutException timeoutException)
            {
                this.mensagemderro = "Time out";
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Sends the observation of an already synced operator photo with the operator number and
        /// both remote ids. A numeric reply clears sincronizarobs so the photo leaves the
        /// observation listing. Known refusal texts only set mensagemderro. loadfinish is raised on
        /// both outcomes.
        /// </summary>
        public bool sincronizarobservacaooperadora()
        {
            bool sucesso;
            try
            {
                // The operator number comes from the Operadora property, which
                // listarobservacaoparasincronismoOperadora fills.
                string resposta = (new DordedexSVOnline.Service1SoapClient()).enviarObservacao(this.objdentista.Email, this.objdentista.Senha, this.Operadora, this.objpaciente.Idonline, this.Idonline, this.Observacao);
                if (resposta != null)
                {
                    if (resposta == "FOTO NAO AUTORIZADA")
                    {
                        this.mensagemderro = "Processo : observacaoparticular : FOTO NÃO AUTORIZADA: observacao:";
                    }
                    else if (resposta == "DENTISTA NAO AUTORIZADO")
                    {
                        this.mensagemderro = "Processo : observacaoparticular : DENTISTA NAO AUTORIZADO  observacao";
                    }
                    else if (resposta == "OPERADORA NAO AUTORIZADO")
                    {
                        this.mensagemderro = "Processo : observacaoparticular : OPERADORA NAO AUTORIZADO: Observacao:";
                    }
                }
                // TryParse overwrites idonline with the reply, or with 0 when the reply is not
                // numeric.
                if (int.TryParse(resposta, out this.idonline))
                {
                    this.conexao = new Conexao();
                    this.conexao.Sql = string.Concat("UPDATE foto SET sincronizarobs = null , data_sincronia = now() WHERE idfoto=", this.idfoto);
                    this.conexao.rodarquery();
                    this.loadfinish(this, this);
                    sucesso = true;
                }
                else
                {
                    this.loadfinish(this, this);
                    sucesso = false;
                }
            }
            catch (OleDbException oleDbException)
            {
                if (oleDbException.ErrorCode != -2147467259 || this.tentativas >= 4)
                {
                    this.mensagemderro = "Erro banco fechado";
                    if (this.tipodeload == 0)
                    {
                        this.loadfinish(this, this);
                    }
                    sucesso = false;
                }
                else
                {
                    this.tentativas++;
                    Thread.Sleep(1000);
                    this.sincronizarobservacaooperadora();
                    sucesso = false;
                }
            }
            catch (TimeoutException timeoutException)
            {
                this.mensagemderro = "Time out";
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Same flow as the operator version, without the operator number. A numeric reply clears
        /// sincronizarobs, and loadfinish is raised on both outcomes.
        /// </summary>
        public bool sincronizarobservacaoparticular()
        {
            bool sucesso;
            try
            {
                string resposta = (new DordedexSVOnline.Service1SoapClient()).enviarObservacaoParticular(this.objdentista.Email, this.objdentista.Senha, this.objpaciente.Idonline, this.idonline, this.observacao);
                if (resposta != null)
                {
                    if (resposta == "FOTO NÃO AUTORIZADA")
                    {
                        this.mensagemderro = "Processo : observacaoparticular : FOTO NÃO AUTORIZADA: observacao:";
                    }
                    else if (resposta == "DENTISTA NAO AUTORIZADO")
                    {
                        this.mensagemderro = "Processo : observacaoparticular : DENTISTA NAO AUTORIZADO  observacao";
                    }
                    else if (resposta == "OPERADORA NAO AUTORIZADO")
                    {
                        this.mensagemderro = "Processo : observacaoparticular : OPERADORA NAO AUTORIZADO: Observacao:";
                    }
                }
                // As in the operator version, a non-numeric reply leaves idonline at 0.
                if (int.TryParse(resposta, out this.idonline))
                {
                    this.conexao = new Conexao();
                    this.conexao.Sql = string.Concat("UPDATE foto SET sincronizarobs = null, data_sincronia = now() WHERE idfoto=", this.idfoto);
                    this.conexao.rodarquery();
                    this.loadfinish(this, this);
                    sucesso = true;
                }
                else
                {
                    this.loadfinish(this, this);
                    sucesso = false;
                }
            }
            catch (OleDbException oleDbException)
            {
                if (oleDbException.ErrorCode != -2147467259 || this.tentativas >= 4)
                {
                    this.mensagemderro = "Erro banco fechado";
                    if (this.tipodeload == 0)
                    {
                        this.loadfinish(this, this);
                    }
                    sucesso = false;
                }
                else
                {
                    this.tentativas++;
                    Thread.Sleep(1000);
                    this.sincronizarobservacaoparticular();
                    sucesso = false;
                }
            }
            catch (TimeoutException timeoutException)
            {
                this.mensagemderro = "Time out";
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            catch (Exception exception)
            {
                this.mensagemderro = exception.Message.ToString();
                if (this.tipodeload == 0)
                {
                    this.loadfinish(this, this);
                }
                sucesso = false;
            }
            return sucesso;
        }

        /// <summary>
        /// Moves every file listed for the patient in foto from the patient's folder into the
        /// folder named nometemp under imagens, skipping rows whose file is missing. The rows are
        /// not changed. The target folder must already exist. A failure midway returns false, with
        /// the earlier files already moved.
        /// </summary>
        public static bool transportarfotoeditar(Model_Paciente paciente, string nometemp)
        {
            bool sucesso;
            try
            {
                Conexao conexao = new Conexao()
                {
                    Sql = string.Concat("SELECT idfoto,caminho FROM foto WHERE idpaciente=", paciente.Idpaciente)
                };
                foreach (DataRow row in conexao.rodarquery().Rows)
                {
                    Model_Foto model_Foto = new Model_Foto(paciente, null, row["caminho"].ToString(), int.Parse(row["idfoto"].ToString()));
                    if (File.Exists(string.Concat(new object[] { Path.GetDirectoryName(Application.ExecutablePath), "//imagens//", paciente.Nome, "//", row["caminho"] })))
                    {
                        File.Move(string.Concat(new object[] { Path.GetDirectoryName(Application.ExecutablePath), "//imagens//", paciente.Nome, "//", row["caminho"] }), Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + nometemp + "//" + row["caminho"].ToString());
                    }
                }
                sucesso = true;
            }
            catch (Exception exception)
            {
                    sucesso = false;
            }
            return sucesso;
        }
        /// <summary>
        /// Strips each listed punctuation character from str and leaves letters, digits and spaces;
        /// "Dente 1.2 (lado)" becomes "Dente 12 lado". It throws on null, so exportarimagem passes
        /// an empty string instead.
        /// </summary>
        public string RemoveSpecialChars(string str)
        {
            // Create  a string array and add the special characters you want to remove
            string[] chars = new string[] { ";", "?", "^", "&", "‘","@", "{", "}", "[", "]", ",",
        "$", "=", "!","–", "#", "(", ")", "%", ".", "+", "~", "_", "\\", "/", "|", "<", ">", "*", ":", "\"", "'" };
            //Iterate the number of times based on the String array length.
            for (int i = 0; i < chars.Length; i++)
            {
                if (str.Contains(chars[i]))
                {
                    str = str.Replace(chars[i], "");
                }
            }
            return str;
        }

        public bool exportarimagem(string diretoriodestino)
        {
            try
            {
                // A null observation is replaced by an empty string, so the exported name then
                // starts with " - ".
                string nome = RemoveSpecialChars(this.observacao ?? "");
                // The file is named after the cleaned observation, a spaced dash and caminho. An
                // existing file is overwritten, and any failure, including an unloaded fotodados,
                // returns false.
                using (FileStream fileStream = new FileStream(diretoriodestino + "//" + nome + " - " + this.caminho, FileMode.Create, FileAccess.ReadWrite))
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        Bitmap bitmap = new Bitmap(this.fotodados);
                        bitmap.Save(memoryStream, ImageFormat.Jpeg);
                        byte[] array = memoryStream.ToArray();
                        fileStream.Write(array, 0, array.Length);
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Rotates the loaded image a quarter turn (270 degrees clockwise), overwrites the stored
        /// file, updates fotodados and rebuilds the cached thumbnail. Drawing onto a white-cleared
        /// copy first makes transparent areas come out white in the JPEG.
        /// </summary>
        public Image RotateImage()
        {
            Bitmap bitmap = new Bitmap(this.fotodados);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.DrawImage(this.fotodados, 0, 0, this.fotodados.Width, this.fotodados.Height);
            }
            bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + this.caminho, FileMode.Create, FileAccess.ReadWrite))
                {
                    bitmap.Save(memoryStream, ImageFormat.Jpeg);
                    byte[] array = memoryStream.ToArray();
                    fileStream.Write(array, 0, array.Length);
                }
            }
            this.fotodados = bitmap;

            // The old thumbnail is deleted first; otherwise getthumb would return the cached,
            // unrotated one.
            this.deletethumb();
            this.getthumb();

            return bitmap;
        }

        /// <summary>
        /// Creates a new photo from this one with the dentist's Carimbo text in the top-right
        /// corner at a fixed 20-point size. It is saved under a new timestamp name with its own
        /// row, and the original stays as is. The copy is loaded with editar set, so no loadfinish
        /// is raised. Exceptions reach the caller.
        /// </summary>
        public Model_Foto carimbarfoto()
        {
            Bitmap bitmap = new Bitmap(this.fotodados);
            Bitmap copia = new Bitmap(bitmap.Width, bitmap.Height);
            Graphics graphic = Graphics.FromImage(copia);
            graphic.DrawImage(bitmap, new Rectangle(0, 0, copia.Width, copia.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel);
            bitmap.Dispose();
            bitmap = copia;
            Graphics graficotexto = Graphics.FromImage(bitmap);
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            StringFormat stringFormat = new StringFormat()
            {
                LineAlignment = StringAlignment.Near,
                Alignment = StringAlignment.Far
            };
            graficotexto.DrawString(this.objdentista.Carimbo, new Font("Times New Roman", 20f, FontStyle.Bold), System.Drawing.Brushes.Black, new RectangleF(2f, 2f, bitmap.Width, bitmap.Height), stringFormat);
            graficotexto.DrawString(this.objdentista.Carimbo, new Font("Times New Roman", 20f, FontStyle.Bold), System.Drawing.Brushes.White, new RectangleF(0f, 0f, bitmap.Width, bitmap.Height), stringFormat);
            CultureInfo cultureInfo = new CultureInfo("pt-BR");
            // Two stamps in the same second get the same name, and FileMode.Create below makes the
            // second overwrite the first file.
            string nomefoto = string.Concat(DateTime.Now.ToString("yyyyMMMdd HH-mm-ss", cultureInfo), ".jpg");
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (FileStream fileStream = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + this.Objpaciente.Nome.ToString().ToUpper() + "//" + nomefoto, FileMode.Create, FileAccess.ReadWrite))
                {
                    bitmap.Save(memoryStream, ImageFormat.Jpeg);
                    byte[] array = memoryStream.ToArray();
                    fileStream.Write(array, 0, array.Length);
                }
            }
            Model_Foto carimbada = new Model_Foto(this.objpaciente, this.objdentista, nomefoto, 0);
            FileInfo fileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\imagens\\" + this.objpaciente.Nome + "\\" + nomefoto);
            float length = (float)fileInfo.Length / 1024f;
            Conexao conexao = new Conexao()
            {
                Sql = string.Concat(new object[] { "INSERT INTO foto(idPaciente,iddentista,caminho,datacriacao,tamanho,visivel) values (", this.objpaciente.Idpaciente, ",", this.objdentista.Iddentista, ",'", nomefoto, "',now(),'", length, "',1)" })
            };
            carimbada.idfoto = conexao.rodarqueryscalar();
            carimbada.editar = true;
            carimbada.carregarimagem();
            return carimbada;
        }
        #endregion
     
        #region Propriedades
        public string Caminho
        {
            get
            {
                return this.caminho;
            }
            set
            {
                this.caminho = value;
            }
        }

        public Byte[] Dados
        {
            get
            {
                return this.dados;
            }
            set
            {
                this.dados = value;
            }
        }

        /// <summary>
        /// Listing methods fill it straight from the row, sometimes formatted by the query and
        /// sometimes as the database returns it.
        /// </summary>
        public string Datacriacao
        {
            get
            {
                return this.datacriacao;
            }
            set
            {
                this.datacriacao = value;
            }
        }

        public DateTime Datedatacriacao
        {
            get
            {
                return this.datedatacriacao;
            }
            set
            {
                this.datedatacriacao = value;
            }
        }

        public Image Fotodados
        {
            get
            {
                return this.fotodados;
            }
            set
            {
                this.fotodados = value;
            }
        }

        internal List<Model_Foto> Fotos
        {
            get
            {
                return this.fotos;
            }
            set
            {
                this.fotos = value;
            }
        }

        public FileStream Fs
        {
            get
            {
                return this.fs;
            }
            set
            {
                this.fs = value;
            }
        }

        public int Idfoto
        {
            get
            {
                return this.idfoto;
            }
            set
            {
                this.idfoto = value;
            }
        }

        public int Idonline
        {
            get
            {
                return this.idonline;
            }
            set
            {
                this.idonline = value;
            }
        }

        public int Idpaciente
        {
            get
            {
                return this.idpaciente;
            }
            set
            {
                this.idpaciente = value;
            }
        }

        public int Irregularidade
        {
            get
            {
                return this.irregularidade;
            }
            set
            {
                this.irregularidade = value;
            }
        }

        public string Mensagemderro
        {
            get
            {
                return this.mensagemderro;
            }
            set
            {
                this.mensagemderro = value;
            }
        }

        internal Model_Dentista Objdentista
        {
            get
            {
                return this.objdentista;
            }
            set
            {
                this.objdentista = value;
            }
        }

        internal Model_Operadora Objoperadora
        {
            get
            {
                return this.objoperadora;
            }
            set
            {
                this.objoperadora = value;
            }
        }

        internal Model_Paciente Objpaciente
        {
            get
            {
                return this.objpaciente;
            }
            set
            {
                this.objpaciente = value;
            }
        }

        public string Observacao
        {
            get
            {
                return this.observacao;
            }
            set
            {
                this.observacao = value;
            }
        }

        /// <summary>
        /// Reads and writes the same field as Observacao.
        /// </summary>
        public string Observacao1
        {
            get
            {
                return this.observacao;
            }
            set
            {
                this.observacao = value;
            }
        }

        public string Operadora
        {
            get
            {
                return this.operadora;
            }
            set
            {
                this.operadora = value;
            }
        }

        internal Dictionary<int, Model_Procedimento> Procedimentos
        {
            get
            {
                return this.procedimentos;
            }
            set
            {
                this.procedimentos = value;
            }
        }

        public string Sql
        {
            get
            {
                return this.sql;
            }
            set
            {
                this.sql = value;
            }
        }

        public DataTable Tabela
        {
            get
            {
                return this.tabela;
            }
            set
            {
                this.tabela = value;
            }
        }

        public string Tamanho
        {
            get
            {
                return this.tamanho;
            }
            set
            {
                this.tamanho = value;
            }
        }

        public Thread Threaddownload
        {
            get
            {
                return this.threaddownload;
            }
            set
            {
                this.threaddownload = value;
            }
        }

        public Image Thumb
        {
            get
            {
                return this.thumb;
            }
            set
            {
                this.thumb = value;
            }
        }

        public int Tipodeload
        {
            get
            {
                return this.tipodeload;
            }
            set
            {
                this.tipodeload = value;
            }
        }
        #endregion
    }
}
