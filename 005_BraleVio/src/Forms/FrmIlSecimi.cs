/*
 * Shows a dialog that searches a province table and lets the user pick one row, keeping that row's
 * name and phone area code for the caller. Each search builds a SQL query from the search box,
 * fills a grid, and moves focus to the grid. OK, Enter or a double-click on the grid copies the
 * selected row into two fields. Cancel, Escape, or OK with no selected row sets both fields to
 * null. The caller reads the fields through IlGetir and BolgeKoduGetir after the form closes.
 */
namespace BraleVio.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    using BraleVio.Classes;
    using BraleVio.Properties;

    public class FrmIlSecimi : Form
    {
        /// <summary>
        /// Holds the formatted text of the chosen row's third grid cell (IlAdi), or null after
        /// cancelling or with no selection; _bolgeKodu holds the fourth cell (TelBolgeKodu) the
        /// same way.
        /// </summary>
        object _il = null;
        object _bolgeKodu = null;

        private Panel pnlButtons;
        private Panel pnlButtonsRight;
        private Button btnOk;
        private Button btnCancel;
        private StatusStrip statusStrip1;
        private Panel pnlArama;
        private Button btnIlAra;
        private TextBox txtAramaMetni;
        private DataGridView dgvSelectionList;
        private Button btnIlAramaKlavye;
        private DataGridViewTextBoxColumn clmIlID;
        private DataGridViewTextBoxColumn clmIlKodu;
        private DataGridViewTextBoxColumn clmIlAdi;
        private DataGridViewTextBoxColumn clmTelBolgeKodu;
        private IContainer components = null;

        public FrmIlSecimi()
        {
            InitializeComponent();
        }

        internal object IlGetir()
        {
            return _il;
        }

        internal object BolgeKoduGetir()
        {
            return _bolgeKodu;
        }

        private void FrmIlSecimi_Shown(object sender, EventArgs e)
        {
            txtAramaMetni.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _il = null;
            _bolgeKodu = null;
            Close();
        }

        private void btnIlAra_Click(object sender, EventArgs e)
        {
            try
            {
                string whereClause = string.Empty;
                string strAranacakKelime = string.Empty;

                // Smart search quotes each word with a trailing asterisk for a full-text prefix
                // match and joins the words with "near". One word "ank" gives "\"ank*\"".
                if (Ayarlar.AkilliAramaAktif)
                {
                    string[] arrAranacakKelimeler = txtAramaMetni.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrAranacakKelimeler.Length; i++)
                    {
                        if (i == arrAranacakKelimeler.Length - 1)
                            strAranacakKelime += "\"" + arrAranacakKelimeler[i] + "*\"";
                        else
                            strAranacakKelime += "\"" + arrAranacakKelimeler[i] + "*\" near";
                    }
                    // When the box is empty or only spaces, no WHERE clause is added, so every row
                    // is returned.
                    if (strAranacakKelime != "")
                        whereClause = "WHERE CONTAINS((IlKodu,IlAdi,TelBolgeKodu), @AranacakKelime)";
                }
                else
                {
                    // Plain search matches prefixes. After the replace and format below, input
                    // "an*ra" becomes the LIKE pattern "an%ra%".
                    whereClause = " WHERE (IlKodu LIKE @AramaMetni) OR (IlAdi LIKE @AramaMetni) OR (TelBolgeKodu LIKE @AramaMetni)";
                }

                SqlCommand SqlCmd = new SqlCommand()
                {
                    Connection = SqlHelper.DinamikConn
                };
                SqlCmd.Parameters.Clear();
                SqlCmd.Parameters.AddWithValue("@AramaMetni", string.Format("{0}%", txtAramaMetni.Text.Trim().Replace('*', '%')));
                // Both parameters are always added, although each branch's WHERE clause uses only
                // one of them.
                SqlCmd.Parameters.AddWithValue("@AranacakKelime", strAranacakKelime);
                SqlCmd.CommandText = @"SELECT IlID,
                                     IlKodu,
                                     IlAdi,
                                     TelBolgeKodu
                                 FROM ILLER 
                                 " + whereClause;
                SqlDataAdapter sda = new SqlDataAdapter(SqlCmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dgvSelectionList.DataSource = dt;

                // Taller rows are set only for small result sets, below 50 rows.
                if (dt != null && dt.Rows.Count < 50)
                {
                    foreach (DataGridViewRow dr in dgvSelectionList.Rows)
                        dr.Height = 50;
                }

                dgvSelectionList.Focus();
            }
            catch (Exception exc)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, string.Format("İller getirilirken bir hata meydana geldi.\nHata: {0}", exc.Message), "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("CommonHelper", "btnUlkeAra_Click()", string.Format("HATA: {0}", exc.Message));
            }
        }

        private void btnIlAramaKlavye_Click(object sender, EventArgs e)
        {
            string yazi = string.Format("LÜTFEN İL GİRİNİZ", new object[0]);
            FrmSanalKlavye klavye = new FrmSanalKlavye(yazi, txtAramaMetni.Text, false);
            klavye.ShowDialog();
            // The result is compared before the box is overwritten, so a new search runs only if
            // the on-screen keyboard changed the text.
            bool degisme = txtAramaMetni.Text != klavye.Deger;
            txtAramaMetni.Text = klavye.Deger;
            if (degisme)
                btnIlAra_Click(null, null);
        }

        private void FrmIlSecimi_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is set, so Escape and F9 reach this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                _il = null;
                _bolgeKodu = null;
                Close();
            }
            else if (e.KeyCode == Keys.F9)
            {
                txtAramaMetni.Focus();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvSelectionList.SelectedRows.Count > 0)
            {
                // Cell indexes follow the column order added in InitializeComponent: IlID, IlKodu,
                // IlAdi, TelBolgeKodu. Reordering those columns changes which values are returned.
                _il = dgvSelectionList.SelectedRows[0].Cells[2].FormattedValue;
                _bolgeKodu = dgvSelectionList.SelectedRows[0].Cells[3].FormattedValue;
            }
            else
            {
                _il = null;
                _bolgeKodu = null;
            }
            Close();
        }

        private void dgvSelectionList_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(null, null);
        }

        private void dgvSelectionList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOk_Click(null, null);
        }

        private void dgvSelectionList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hti = dgvSelectionList.HitTest(e.X, e.Y);
                // Selection is cleared on every left or right click. A click outside any row
                // leaves nothing selected, so OK then returns nulls.
                dgvSelectionList.ClearSelection();
                if (hti.RowIndex >= 0)
                    dgvSelectionList.Rows[hti.RowIndex].Selected = true;
            }
        }

        private void txtAramaMetni_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Ara button.
            if (e.KeyCode == Keys.Enter)
                btnIlAra_Click(sender, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's full-row, single-selection mode makes SelectedRows[0] the one chosen row.
        /// CancelButton links the form's cancel key to btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.pnlButtonsRight = new Panel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.dgvSelectionList = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.pnlArama = new Panel();
            this.btnIlAramaKlavye = new Button();
            this.btnIlAra = new Button();
            this.txtAramaMetni = new TextBox();
            this.clmIlID = new DataGridViewTextBoxColumn();
            this.clmIlKodu = new DataGridViewTextBoxColumn();
            this.clmIlAdi = new DataGridViewTextBoxColumn();
            this.clmTelBolgeKodu = new DataGridViewTextBoxColumn();
            this.pnlButtons.SuspendLayout();
            this.pnlButtonsRight.SuspendLayout();
            ((ISupportInitialize)this.dgvSelectionList).BeginInit();
            this.pnlArama.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.pnlButtonsRight);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 375);
            this.pnlButtons.Margin = new Padding(4);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(888, 54);
            this.pnlButtons.TabIndex = 2;
            // 
            // pnlButtonsRight
            // 
            this.pnlButtonsRight.Controls.Add(this.btnOk);
            this.pnlButtonsRight.Controls.Add(this.btnCancel);
            this.pnlButtonsRight.Dock = DockStyle.Right;
            this.pnlButtonsRight.Location = new Point(556, 0);
            this.pnlButtonsRight.Margin = new Padding(4);
            this.pnlButtonsRight.Name = "pnlButtonsRight";
            this.pnlButtonsRight.Size = new Size(332, 54);
            this.pnlButtonsRight.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = Resources.rectangle_button4;
            this.btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnOk.Image = Resources.ok_icon;
            this.btnOk.Location = new Point(9, 8);
            this.btnOk.Margin = new Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(148, 39);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Tamam";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = Resources.rectangle_button4;
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnCancel.Image = Resources.delete_icon;
            this.btnCancel.Location = new Point(172, 8);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(148, 39);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // dgvSelectionList
            // 
            this.dgvSelectionList.AllowUserToAddRows = false;
            this.dgvSelectionList.AllowUserToDeleteRows = false;
            this.dgvSelectionList.BackgroundColor = Color.WhiteSmoke;
            this.dgvSelectionList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectionList.Columns.AddRange(new DataGridViewColumn[] {
            this.clmIlID,
            this.clmIlKodu,
            this.clmIlAdi,
            this.clmTelBolgeKodu});
            this.dgvSelectionList.Dock = DockStyle.Fill;
            this.dgvSelectionList.Location = new Point(0, 68);
            this.dgvSelectionList.Margin = new Padding(4);
            this.dgvSelectionList.MultiSelect = false;
            this.dgvSelectionList.Name = "dgvSelectionList";
            this.dgvSelectionList.ReadOnly = true;
            this.dgvSelectionList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectionList.Size = new Size(888, 307);
            this.dgvSelectionList.TabIndex = 1;
            this.dgvSelectionList.DoubleClick += new EventHandler(this.dgvSelectionList_DoubleClick);
            this.dgvSelectionList.KeyDown += new KeyEventHandler(this.dgvSelectionList_KeyDown);
            this.dgvSelectionList.MouseDown += new MouseEventHandler(this.dgvSelectionList_MouseDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 429);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 18, 0);
            this.statusStrip1.Size = new Size(888, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pnlArama
            // 
            this.pnlArama.Controls.Add(this.btnIlAramaKlavye);
            this.pnlArama.Controls.Add(this.btnIlAra);
            this.pnlArama.Controls.Add(this.txtAramaMetni);
            this.pnlArama.Dock = DockStyle.Top;
            this.pnlArama.Location = new Point(0, 0);
            this.pnlArama.Margin = new Padding(4);
            this.pnlArama.Name = "pnlArama";
            this.pnlArama.Size = new Size(888, 68);
            this.pnlArama.TabIndex = 0;
            // 
            // btnIlAramaKlavye
            // 
            this.btnIlAramaKlavye.BackColor = Color.Transparent;
            this.btnIlAramaKlavye.FlatAppearance.BorderSize = 0;
            this.btnIlAramaKlavye.FlatStyle = FlatStyle.Flat;
            this.btnIlAramaKlavye.Font = new Font("Tahoma", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnIlAramaKlavye.Image = Resources.keyboard_icon_48x48;
            this.btnIlAramaKlavye.Location = new Point(635, 15);
            this.btnIlAramaKlavye.Name = "btnIlAramaKlavye";
            this.btnIlAramaKlavye.Size = new Size(52, 39);
            this.btnIlAramaKlavye.TabIndex = 2;
            this.btnIlAramaKlavye.UseVisualStyleBackColor = false;
            this.btnIlAramaKlavye.Click += new EventHandler(this.btnIlAramaKlavye_Click);
            // 
            // btnIlAra
            // 
            this.btnIlAra.BackgroundImage = Resources.rectangle_button3;
            this.btnIlAra.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnIlAra.FlatAppearance.BorderSize = 0;
            this.btnIlAra.FlatStyle = FlatStyle.Flat;
            this.btnIlAra.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnIlAra.Image = Resources.search_icon;
            this.btnIlAra.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnIlAra.Location = new Point(694, 16);
            this.btnIlAra.Margin = new Padding(4);
            this.btnIlAra.Name = "btnIlAra";
            this.btnIlAra.Size = new Size(150, 41);
            this.btnIlAra.TabIndex = 3;
            this.btnIlAra.Text = "Ara";
            this.btnIlAra.UseVisualStyleBackColor = true;
            this.btnIlAra.Click += new EventHandler(this.btnIlAra_Click);
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.txtAramaMetni.Location = new Point(25, 22);
            this.txtAramaMetni.Margin = new Padding(4);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Size = new Size(603, 30);
            this.txtAramaMetni.TabIndex = 1;
            this.txtAramaMetni.KeyDown += new KeyEventHandler(this.txtAramaMetni_KeyDown);
            // 
            // clmIlID
            // 
            this.clmIlID.DataPropertyName = "IlID";
            this.clmIlID.HeaderText = "IlID";
            this.clmIlID.Name = "clmIlID";
            this.clmIlID.ReadOnly = true;
            this.clmIlID.Visible = false;
            // 
            // clmIlKodu
            // 
            this.clmIlKodu.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.clmIlKodu.DataPropertyName = "IlKodu";
            this.clmIlKodu.HeaderText = "İl Kodu";
            this.clmIlKodu.Name = "clmIlKodu";
            this.clmIlKodu.ReadOnly = true;
            this.clmIlKodu.Width = 78;
            // 
            // clmIlAdi
            // 
            this.clmIlAdi.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIlAdi.DataPropertyName = "IlAdi";
            this.clmIlAdi.HeaderText = "İl Adı";
            this.clmIlAdi.Name = "clmIlAdi";
            this.clmIlAdi.ReadOnly = true;
            // 
            // clmTelBolgeKodu
            // 
            this.clmTelBolgeKodu.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmTelBolgeKodu.DataPropertyName = "TelBolgeKodu";
            this.clmTelBolgeKodu.HeaderText = "Tel Bölge Kodu";
            this.clmTelBolgeKodu.Name = "clmTelBolgeKodu";
            this.clmTelBolgeKodu.ReadOnly = true;
            // 
            // FrmIlSecimi
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(888, 451);
            this.Controls.Add(this.dgvSelectionList);
            this.Controls.Add(this.pnlArama);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.statusStrip1);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIlSecimi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lütfen İl Seçimi Yapınız";
            this.Shown += new EventHandler(this.FrmIlSecimi_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmIlSecimi_KeyDown);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtonsRight.ResumeLayout(false);
            ((ISupportInitialize)this.dgvSelectionList).EndInit();
            this.pnlArama.ResumeLayout(false);
            this.pnlArama.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
