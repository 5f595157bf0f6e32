/*
 * Edits the procedures and note of the photo that was selected in the main list when the form was
 * built. Load fills the picture, note and TUSS combo, taking the list from the photo's operadora
 * or, when the photo has none, from the controller's. listarprocedimentos reloads the photo's
 * procedures and rebuilds the list view, keeping each procedure's id in the item's Name. Adding
 * and deleting go straight to Model_Foto and re-list at once; only the note waits for Salvar.
 * Cancelar just closes, so it does not undo any add or delete made with the other buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Marcação de procedimentos na foto selecionada da lista principal
    /// (Controller_foto.fotoselecionada): procedimento da tabela TUSS com guia, dente, face e
    /// tipo, a lista dos já marcados e a observação da foto.
    /// </summary>
    class Frm_marcar : System.Windows.Forms.Form
    {
        Controller_dentista controldentista;
        Controller_foto controlfoto;
        /// <summary>
        /// Taken once in the constructor; null when nothing was selected, a case Load deals with
        /// before using it.
        /// </summary>
        Model_Foto foto;

        public Frm_marcar(Controller_dentista dentista, Controller_foto controlfoto)
        {
            InitializeComponent();
            this.controldentista = dentista;
            this.controlfoto = controlfoto;
            this.foto = controlfoto.fotoselecionada();
        }

        private void Frm_marcar_Load(object sender, EventArgs e)
        {
            // Nothing selected: the form closes from Load before any field of foto is read.
            if (foto == null)
            {
                Close();
                return;
            }
            Text = "Procedimentos - " + foto.Datacriacao;
            pb_foto.Image = foto.Fotodados;
            tx_observacao.Text = foto.Observacao;
            // The ?? falls back to the controller's operadora only when the photo has none of its
            // own.
            cb_procedimento.Items.AddRange(Model_Procedimento.carregarlisttuss(foto.Objoperadora ?? controlfoto.Objoperadora).ToArray());
            listarprocedimentos();
        }

        private void listarprocedimentos()
        {
            // Reloads from the model each time, so the list shows what Model_Foto holds after an
            // add or delete, not what the form expected.
            foto.carregarprocedimentos();
            lv_procedimentos.Items.Clear();
            foreach (Model_Procedimento procedimento in foto.Procedimentos.Values)
            {
                ListViewItem item = new ListViewItem(new string[] { procedimento.Numeroguia, procedimento.Numeroprocedimento + " " + procedimento.Tituloprocedimento, procedimento.Dente, procedimento.Face, procedimento.Tipo });
                // bt_excluir parses this id back to know which procedure to delete.
                item.Name = procedimento.Idfoto_Procedimento_guia.ToString();
                lv_procedimentos.Items.Add(item);
            }
        }

        private void bt_adicionar_Click(object sender, EventArgs e)
        {
            if (cb_procedimento.SelectedIndex < 0)
            {
                MessageBox.Show("Escolha o procedimento.", "Atenção");
                return;
            }
            // The arguments go as guia, face, dente, tipo, then the combo text, which is not the
            // order the fields appear on screen.
            if (foto.salvarprocedimento(tx_guia.Text, tx_face.Text, tx_dente.Text, cb_tipo.Text, cb_procedimento.Text))
            {
                // Guia and tipo stay filled for the next entry; only tooth and face are emptied.
                tx_dente.Text = "";
                tx_face.Text = "";
                listarprocedimentos();
            }
            else
            {
                MessageBox.Show("Erro ao salvar o procedimento.", "Atenção");
            }
        }

        private void bt_excluir_Click(object sender, EventArgs e)
        {
            // Every selected row is deleted, since a ListView allows multiple selection by
            // default, and the list is then rebuilt once.
            foreach (ListViewItem item in lv_procedimentos.SelectedItems)
            {
                foto.excluirprocedimento(int.Parse(item.Name));
            }
            listarprocedimentos();
        }

        private void bt_Salvar_Click(object sender, EventArgs e)
        {
            // Through Controller_foto, so the photo's label in the main list follows.
            controlfoto.updatecomentario(null, foto.Idfoto.ToString(), tx_observacao.Text);
            Close();
        }

        private void bt_Cancelar_Click(object sender, EventArgs e)
        {
            // Also reached with Esc, because the form's CancelButton is this button.
            Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pb_foto;
        private System.Windows.Forms.GroupBox groupBox_procedimento;
        private System.Windows.Forms.Label lb_procedimento;
        private System.Windows.Forms.ComboBox cb_procedimento;
        private System.Windows.Forms.Label lb_guia;
        private System.Windows.Forms.TextBox tx_guia;
        private System.Windows.Forms.Label lb_dente;
        private System.Windows.Forms.TextBox tx_dente;
        private System.Windows.Forms.Label lb_face;
        private System.Windows.Forms.TextBox tx_face;
        private System.Windows.Forms.Label lb_tipo;
        private System.Windows.Forms.ComboBox cb_tipo;
        private System.Windows.Forms.Button bt_adicionar;
        private System.Windows.Forms.ListView lv_procedimentos;
        private System.Windows.Forms.ColumnHeader ch_guia;
        private System.Windows.Forms.ColumnHeader ch_procedimento;
        private System.Windows.Forms.ColumnHeader ch_dente;
        private System.Windows.Forms.ColumnHeader ch_face;
        private System.Windows.Forms.ColumnHeader ch_tipo;
        private System.Windows.Forms.Button bt_excluir;
        private System.Windows.Forms.GroupBox groupBox_observacao;
        private System.Windows.Forms.TextBox tx_observacao;
        private System.Windows.Forms.Button bt_Salvar;
        private System.Windows.Forms.Button bt_Cancelar;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_foto = new System.Windows.Forms.PictureBox();
            this.groupBox_procedimento = new System.Windows.Forms.GroupBox();
            this.lb_procedimento = new System.Windows.Forms.Label();
            this.cb_procedimento = new System.Windows.Forms.ComboBox();
            this.lb_guia = new System.Windows.Forms.Label();
            this.tx_guia = new System.Windows.Forms.TextBox();
            this.lb_dente = new System.Windows.Forms.Label();
            this.tx_dente = new System.Windows.Forms.TextBox();
            this.lb_face = new System.Windows.Forms.Label();
            this.tx_face = new System.Windows.Forms.TextBox();
            this.lb_tipo = new System.Windows.Forms.Label();
            this.cb_tipo = new System.Windows.Forms.ComboBox();
            this.bt_adicionar = new System.Windows.Forms.Button();
            this.lv_procedimentos = new System.Windows.Forms.ListView();
            this.ch_guia = new System.Windows.Forms.ColumnHeader();
            this.ch_procedimento = new System.Windows.Forms.ColumnHeader();
            this.ch_dente = new System.Windows.Forms.ColumnHeader();
            this.ch_face = new System.Windows.Forms.ColumnHeader();
            this.ch_tipo = new System.Windows.Forms.ColumnHeader();
            this.bt_excluir = new System.Windows.Forms.Button();
            this.groupBox_observacao = new System.Windows.Forms.GroupBox();
            this.tx_observacao = new System.Windows.Forms.TextBox();
            this.bt_Salvar = new System.Windows.Forms.Button();
            this.bt_Cancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_foto)).BeginInit();
            this.groupBox_procedimento.SuspendLayout();
            this.groupBox_observacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_foto
            // 
            this.pb_foto.BackColor = System.Drawing.Color.Black;
            this.pb_foto.Location = new System.Drawing.Point(12, 12);
            this.pb_foto.Name = "pb_foto";
            this.pb_foto.Size = new System.Drawing.Size(320, 240);
            this.pb_foto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_foto.TabIndex = 0;
            this.pb_foto.TabStop = false;
            // 
            // groupBox_procedimento
            // 
            this.groupBox_procedimento.Controls.Add(this.lb_procedimento);
            this.groupBox_procedimento.Controls.Add(this.cb_procedimento);
            this.groupBox_procedimento.Controls.Add(this.lb_guia);
            this.groupBox_procedimento.Controls.Add(this.tx_guia);
            this.groupBox_procedimento.Controls.Add(this.lb_dente);
            this.groupBox_procedimento.Controls.Add(this.tx_dente);
            this.groupBox_procedimento.Controls.Add(this.lb_face);
            this.groupBox_procedimento.Controls.Add(this.tx_face);
            this.groupBox_procedimento.Controls.Add(this.lb_tipo);
            this.groupBox_procedimento.Controls.Add(this.cb_tipo);
            this.groupBox_procedimento.Controls.Add(this.bt_adicionar);
            this.groupBox_procedimento.Location = new System.Drawing.Point(344, 12);
            this.groupBox_procedimento.Name = "groupBox_procedimento";
            this.groupBox_procedimento.Size = new System.Drawing.Size(428, 140);
            this.groupBox_procedimento.TabIndex = 1;
            this.groupBox_procedimento.TabStop = false;
            this.groupBox_procedimento.Text = "Procedimento";
            // 
            // lb_procedimento
            // 
            this.lb_procedimento.AutoSize = true;
            this.lb_procedimento.Location = new System.Drawing.Point(8, 22);
            this.lb_procedimento.Name = "lb_procedimento";
            this.lb_procedimento.Size = new System.Drawing.Size(71, 13);
            this.lb_procedimento.TabIndex = 0;
            this.lb_procedimento.Text = "Procedimento";
            // 
            // cb_procedimento
            // 
            this.cb_procedimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_procedimento.FormattingEnabled = true;
            this.cb_procedimento.Location = new System.Drawing.Point(11, 38);
            this.cb_procedimento.Name = "cb_procedimento";
            this.cb_procedimento.Size = new System.Drawing.Size(405, 21);
            this.cb_procedimento.TabIndex = 1;
            // 
            // lb_guia
            // 
            this.lb_guia.AutoSize = true;
            this.lb_guia.Location = new System.Drawing.Point(8, 68);
            this.lb_guia.Name = "lb_guia";
            this.lb_guia.Size = new System.Drawing.Size(29, 13);
            this.lb_guia.TabIndex = 2;
            this.lb_guia.Text = "Guia";
            // 
            // tx_guia
            // 
            this.tx_guia.Location = new System.Drawing.Point(11, 84);
            this.tx_guia.Name = "tx_guia";
            this.tx_guia.Size = new System.Drawing.Size(120, 20);
            this.tx_guia.TabIndex = 3;
            // 
            // lb_dente
            // 
            this.lb_dente.AutoSize = true;
            this.lb_dente.Location = new System.Drawing.Point(140, 68);
            this.lb_dente.Name = "lb_dente";
            this.lb_dente.Size = new System.Drawing.Size(36, 13);
            this.lb_dente.TabIndex = 4;
            this.lb_dente.Text = "Dente";
            // 
            // tx_dente
            // 
            this.tx_dente.Location = new System.Drawing.Point(143, 84);
            this.tx_dente.Name = "tx_dente";
            this.tx_dente.Size = new System.Drawing.Size(60, 20);
            this.tx_dente.TabIndex = 5;
            // 
            // lb_face
            // 
            this.lb_face.AutoSize = true;
            this.lb_face.Location = new System.Drawing.Point(212, 68);
            this.lb_face.Name = "lb_face";
            this.lb_face.Size = new System.Drawing.Size(31, 13);
            this.lb_face.TabIndex = 6;
            this.lb_face.Text = "Face";
            // 
            // tx_face
            // 
            this.tx_face.Location = new System.Drawing.Point(215, 84);
            this.tx_face.Name = "tx_face";
            this.tx_face.Size = new System.Drawing.Size(60, 20);
            this.tx_face.TabIndex = 7;
            // 
            // lb_tipo
            // 
            this.lb_tipo.AutoSize = true;
            this.lb_tipo.Location = new System.Drawing.Point(284, 68);
            this.lb_tipo.Name = "lb_tipo";
            this.lb_tipo.Size = new System.Drawing.Size(28, 13);
            this.lb_tipo.TabIndex = 8;
            this.lb_tipo.Text = "Tipo";
            // 
            // cb_tipo
            // 
            this.cb_tipo.FormattingEnabled = true;
            this.cb_tipo.Items.AddRange(new object[] {
            "Inicial",
            "Final"});
            this.cb_tipo.Location = new System.Drawing.Point(287, 84);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(129, 21);
            this.cb_tipo.TabIndex = 9;
            // 
            // bt_adicionar
            // 
            this.bt_adicionar.Location = new System.Drawing.Point(327, 111);
            this.bt_adicionar.Name = "bt_adicionar";
            this.bt_adicionar.Size = new System.Drawing.Size(89, 23);
            this.bt_adicionar.TabIndex = 10;
            this.bt_adicionar.Text = "Adicionar";
            this.bt_adicionar.UseVisualStyleBackColor = true;
            this.bt_adicionar.Click += new System.EventHandler(this.bt_adicionar_Click);
            // 
            // lv_procedimentos
            // 
            this.lv_procedimentos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_guia,
            this.ch_procedimento,
            this.ch_dente,
            this.ch_face,
            this.ch_tipo});
            this.lv_procedimentos.FullRowSelect = true;
            this.lv_procedimentos.HideSelection = false;
            this.lv_procedimentos.Location = new System.Drawing.Point(344, 158);
            this.lv_procedimentos.Name = "lv_procedimentos";
            this.lv_procedimentos.Size = new System.Drawing.Size(428, 198);
            this.lv_procedimentos.TabIndex = 2;
            this.lv_procedimentos.UseCompatibleStateImageBehavior = false;
            this.lv_procedimentos.View = System.Windows.Forms.View.Details;
            // 
            // ch_guia
            // 
            this.ch_guia.Text = "Guia";
            this.ch_guia.Width = 70;
            // 
            // ch_procedimento
            // 
            this.ch_procedimento.Text = "Procedimento";
            this.ch_procedimento.Width = 200;
            // 
            // ch_dente
            // 
            this.ch_dente.Text = "Dente";
            this.ch_dente.Width = 45;
            // 
            // ch_face
            // 
            this.ch_face.Text = "Face";
            this.ch_face.Width = 45;
            // 
            // ch_tipo
            // 
            this.ch_tipo.Text = "Tipo";
            this.ch_tipo.Width = 60;
            // 
            // bt_excluir
            // 
            this.bt_excluir.Location = new System.Drawing.Point(643, 362);
            this.bt_excluir.Name = "bt_excluir";
            this.bt_excluir.Size = new System.Drawing.Size(129, 23);
            this.bt_excluir.TabIndex = 3;
            this.bt_excluir.Text = "Excluir procedimento";
            this.bt_excluir.UseVisualStyleBackColor = true;
            this.bt_excluir.Click += new System.EventHandler(this.bt_excluir_Click);
            // 
            // groupBox_observacao
            // 
            this.groupBox_observacao.Controls.Add(this.tx_observacao);
            this.groupBox_observacao.Location = new System.Drawing.Point(12, 258);
            this.groupBox_observacao.Name = "groupBox_observacao";
            this.groupBox_observacao.Size = new System.Drawing.Size(320, 127);
            this.groupBox_observacao.TabIndex = 4;
            this.groupBox_observacao.TabStop = false;
            this.groupBox_observacao.Text = "Observação";
            // 
            // tx_observacao
            // 
            this.tx_observacao.Location = new System.Drawing.Point(8, 19);
            this.tx_observacao.Multiline = true;
            this.tx_observacao.Name = "tx_observacao";
            this.tx_observacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tx_observacao.Size = new System.Drawing.Size(304, 100);
            this.tx_observacao.TabIndex = 0;
            // 
            // bt_Salvar
            // 
            this.bt_Salvar.Location = new System.Drawing.Point(588, 401);
            this.bt_Salvar.Name = "bt_Salvar";
            this.bt_Salvar.Size = new System.Drawing.Size(89, 23);
            this.bt_Salvar.TabIndex = 5;
            this.bt_Salvar.Text = "Salvar";
            this.bt_Salvar.UseVisualStyleBackColor = true;
            this.bt_Salvar.Click += new System.EventHandler(this.bt_Salvar_Click);
            // 
            // bt_Cancelar
            // 
            this.bt_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancelar.Location = new System.Drawing.Point(683, 401);
            this.bt_Cancelar.Name = "bt_Cancelar";
            this.bt_Cancelar.Size = new System.Drawing.Size(89, 23);
            this.bt_Cancelar.TabIndex = 6;
            this.bt_Cancelar.Text = "Cancelar";
            this.bt_Cancelar.UseVisualStyleBackColor = true;
            this.bt_Cancelar.Click += new System.EventHandler(this.bt_Cancelar_Click);
            // 
            // Frm_marcar
            // 
            this.CancelButton = this.bt_Cancelar;
            this.ClientSize = new System.Drawing.Size(784, 436);
            this.Controls.Add(this.pb_foto);
            this.Controls.Add(this.groupBox_procedimento);
            this.Controls.Add(this.lv_procedimentos);
            this.Controls.Add(this.bt_excluir);
            this.Controls.Add(this.groupBox_observacao);
            this.Controls.Add(this.bt_Salvar);
            this.Controls.Add(this.bt_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_marcar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Procedimentos";
            this.Load += new System.EventHandler(this.Frm_marcar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_foto)).EndInit();
            this.groupBox_procedimento.ResumeLayout(false);
            this.groupBox_procedimento.PerformLayout();
            this.groupBox_observacao.ResumeLayout(false);
            this.groupBox_observacao.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
