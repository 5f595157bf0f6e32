/*
 * Lists the work profiles a dentist may use and hands the chosen one out through
 * eventsetaroperadora. The constructor reads operadora row 100 and the rows linked to the dentist,
 * keeps the DataTable, and fills the list box in the same row order, so a list index is also a row
 * index. selecionar copies the chosen row into a one-row table for Model_Operadora, raises the
 * event, then closes. The closing handler blocks a user close until a choice has been made, unless
 * there is nothing to choose.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Escolha do perfil de trabalho: o perfil particular (operadora 100) e as operadoras ligadas
    /// ao dentista em dentista_operadora. A escolha sai pelo evento eventsetaroperadora.
    /// </summary>
    class Frm_SelectOperadora : Form
    {
        public delegate void EventSetaroperadora(object sender, Model_Operadora operadora);
        /// <summary>
        /// Raised only from selecionar, just before Close, so a handler must be attached before the
        /// window is shown.
        /// </summary>
        public event EventSetaroperadora eventsetaroperadora;

        /// <summary>
        /// Rows in query order: item i of lst_operadoras is row i here, which selecionar relies on
        /// when it indexes Rows.
        /// </summary>
        DataTable operadoras;
        /// <summary>
        /// Set only by selecionar, so FormClosing lets the Close that follows a choice through.
        /// </summary>
        bool selecionou = false;

        public Frm_SelectOperadora(Model_Dentista dentista)
        {
            InitializeComponent();
            Conexao conexao = new Conexao();
            // The single parameter fills the ? of the subquery; row 100 comes in regardless of the
            // dentist.
            conexao.Sql = "SELECT idoperadora, numero_operadora, nome_operadora, tipoperfil, validacaoservidorexterno FROM operadora " +
                "WHERE idoperadora = 100 OR idoperadora IN (SELECT idoperadora FROM dentista_operadora WHERE iddentista = ?)";
            conexao.adicionarparametro(dentista.Iddentista);
            operadoras = conexao.rodarquery();
            foreach (DataRow row in operadoras.Rows)
            {
                lst_operadoras.Items.Add(row["numero_operadora"] + " - " + row["nome_operadora"]);
            }
            // Preselecting the first row lets Enter, through AcceptButton, choose it without a
            // click.
            if (lst_operadoras.Items.Count > 0)
                lst_operadoras.SelectedIndex = 0;
        }

        #region eventos
        private void selecionar()
        {
            if (lst_operadoras.SelectedIndex < 0)
                return;
            // The chosen row alone, read by Model_Operadora as selecionar would leave it.
            Model_Operadora operadora = new Model_Operadora();
            // Clone copies the columns but no rows, so after ImportRow the table holds exactly the
            // chosen row.
            operadora.Tabela = operadoras.Clone();
            operadora.Tabela.ImportRow(operadoras.Rows[lst_operadoras.SelectedIndex]);
            operadora.setardadosoperadora();
            // Set before the event and Close, or the FormClosing check would cancel this close.
            selecionou = true;
            if (eventsetaroperadora != null)
                eventsetaroperadora(this, operadora);
            Close();
        }

        private void bt_selecionar_Click(object sender, EventArgs e)
        {
            selecionar();
        }

        private void lst_operadoras_DoubleClick(object sender, EventArgs e)
        {
            selecionar();
        }

        /// <summary>
        /// With an empty list the user may still close; the window then goes away and the event is
        /// never raised.
        /// </summary>
        private void Frm_SelectOperadora_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The program needs a profile: the window only closes through a choice.
            if (!selecionou && e.CloseReason == CloseReason.UserClosing && lst_operadoras.Items.Count > 0)
                e.Cancel = true;
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_perfil = new System.Windows.Forms.Label();
            this.lst_operadoras = new System.Windows.Forms.ListBox();
            this.bt_selecionar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_perfil
            // 
            this.lb_perfil.AutoSize = true;
            this.lb_perfil.Location = new System.Drawing.Point(12, 9);
            this.lb_perfil.Name = "lb_perfil";
            this.lb_perfil.Size = new System.Drawing.Size(137, 13);
            this.lb_perfil.TabIndex = 0;
            this.lb_perfil.Text = "Selecione o perfil de trabalho:";
            // 
            // lst_operadoras
            // 
            this.lst_operadoras.FormattingEnabled = true;
            this.lst_operadoras.Location = new System.Drawing.Point(15, 28);
            this.lst_operadoras.Name = "lst_operadoras";
            this.lst_operadoras.Size = new System.Drawing.Size(277, 108);
            this.lst_operadoras.TabIndex = 1;
            this.lst_operadoras.DoubleClick += new System.EventHandler(this.lst_operadoras_DoubleClick);
            // 
            // bt_selecionar
            // 
            this.bt_selecionar.Location = new System.Drawing.Point(187, 145);
            this.bt_selecionar.Name = "bt_selecionar";
            this.bt_selecionar.Size = new System.Drawing.Size(105, 23);
            this.bt_selecionar.TabIndex = 2;
            this.bt_selecionar.Text = "Selecionar";
            this.bt_selecionar.UseVisualStyleBackColor = true;
            this.bt_selecionar.Click += new System.EventHandler(this.bt_selecionar_Click);
            // 
            // Frm_SelectOperadora
            // 
            this.AcceptButton = this.bt_selecionar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.Controls.Add(this.lb_perfil);
            this.Controls.Add(this.lst_operadoras);
            this.Controls.Add(this.bt_selecionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SelectOperadora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Perfil";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_SelectOperadora_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lb_perfil;
        private System.Windows.Forms.ListBox lst_operadoras;
        private System.Windows.Forms.Button bt_selecionar;
        #endregion
    }
}
