using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    partial class FrmVergiDaireSecimi
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlButtons = new Panel();
            pnlButtonsRight = new Panel();
            btnOk = new Button();
            btnCancel = new Button();
            dgvSelectionList = new System.Windows.Forms.DataGridView();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            pnlArama = new System.Windows.Forms.Panel();
            btnVergiDaireAramaKlavye = new System.Windows.Forms.Button();
            btnVergiDaireAra = new System.Windows.Forms.Button();
            txtAramaMetni = new System.Windows.Forms.TextBox();
            clmVergiDaireID = new DataGridViewTextBoxColumn();
            clmOrjinalKodu = new DataGridViewTextBoxColumn();
            clmVergiDaireAdi = new DataGridViewTextBoxColumn();
            clmIl = new DataGridViewTextBoxColumn();
            clmIlce = new DataGridViewTextBoxColumn();
            pnlButtons.SuspendLayout();
            pnlButtonsRight.SuspendLayout();
            ((ISupportInitialize)dgvSelectionList).BeginInit();
            pnlArama.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(pnlButtonsRight);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new Point(0, 375);
            pnlButtons.Margin = new Padding(4);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(983, 54);
            pnlButtons.TabIndex = 2;
            // 
            // pnlButtonsRight
            // 
            pnlButtonsRight.Controls.Add(btnOk);
            pnlButtonsRight.Controls.Add(btnCancel);
            pnlButtonsRight.Dock = DockStyle.Right;
            pnlButtonsRight.Location = new Point(651, 0);
            pnlButtonsRight.Margin = new Padding(4);
            pnlButtonsRight.Name = "pnlButtonsRight";
            pnlButtonsRight.Size = new Size(332, 54);
            pnlButtonsRight.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.BackgroundImage = BraleVio.Properties.Resources.rectangle_button4;
            btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            btnOk.FlatAppearance.BorderSize = 0;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnOk.Image = BraleVio.Properties.Resources.ok_icon;
            btnOk.Location = new Point(9, 8);
            btnOk.Margin = new Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(148, 39);
            btnOk.TabIndex = 0;
            btnOk.Text = "Tamam";
            btnOk.TextAlign = ContentAlignment.MiddleRight;
            btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackgroundImage = BraleVio.Properties.Resources.rectangle_button4;
            btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnCancel.Image = BraleVio.Properties.Resources.delete_icon;
            btnCancel.Location = new Point(172, 8);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(148, 39);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Vazgeç";
            btnCancel.TextAlign = ContentAlignment.MiddleRight;
            btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // dgvSelectionList
            // 
            dgvSelectionList.AllowUserToAddRows = false;
            dgvSelectionList.AllowUserToDeleteRows = false;
            dgvSelectionList.BackgroundColor = Color.WhiteSmoke;
            dgvSelectionList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSelectionList.Columns.AddRange(new DataGridViewColumn[] { clmVergiDaireID, clmOrjinalKodu, clmVergiDaireAdi, clmIl, clmIlce });
            dgvSelectionList.Dock = DockStyle.Fill;
            dgvSelectionList.Location = new Point(0, 68);
            dgvSelectionList.Margin = new Padding(4);
            dgvSelectionList.MultiSelect = false;
            dgvSelectionList.Name = "dgvSelectionList";
            dgvSelectionList.ReadOnly = true;
            dgvSelectionList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSelectionList.Size = new Size(983, 307);
            dgvSelectionList.TabIndex = 1;
            dgvSelectionList.DoubleClick += dgvSelectionList_DoubleClick;
            dgvSelectionList.KeyDown += dgvSelectionList_KeyDown;
            dgvSelectionList.MouseDown += dgvSelectionList_MouseDown;
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new Point(0, 429);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 18, 0);
            statusStrip1.Size = new Size(983, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // pnlArama
            // 
            pnlArama.Controls.Add(btnVergiDaireAramaKlavye);
            pnlArama.Controls.Add(btnVergiDaireAra);
            pnlArama.Controls.Add(txtAramaMetni);
            pnlArama.Dock = DockStyle.Top;
            pnlArama.Location = new Point(0, 0);
            pnlArama.Margin = new Padding(4);
            pnlArama.Name = "pnlArama";
            pnlArama.Size = new Size(983, 68);
            pnlArama.TabIndex = 0;
            // 
            // btnVergiDaireAramaKlavye
            // 
            btnVergiDaireAramaKlavye.BackColor = Color.Transparent;
            btnVergiDaireAramaKlavye.FlatAppearance.BorderSize = 0;
            btnVergiDaireAramaKlavye.FlatStyle = FlatStyle.Flat;
            btnVergiDaireAramaKlavye.Font = new Font("Tahoma", 18F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnVergiDaireAramaKlavye.Image = BraleVio.Properties.Resources.keyboard_icon_48x48;
            btnVergiDaireAramaKlavye.Location = new Point(643, 15);
            btnVergiDaireAramaKlavye.Name = "btnVergiDaireAramaKlavye";
            btnVergiDaireAramaKlavye.Size = new Size(52, 39);
            btnVergiDaireAramaKlavye.TabIndex = 2;
            btnVergiDaireAramaKlavye.UseVisualStyleBackColor = false;
            btnVergiDaireAramaKlavye.Click += btnVergiDaireAramaKlavye_Click;
            // 
            // btnVergiDaireAra
            // 
            btnVergiDaireAra.BackgroundImage = BraleVio.Properties.Resources.rectangle_button3;
            btnVergiDaireAra.BackgroundImageLayout = ImageLayout.Stretch;
            btnVergiDaireAra.FlatAppearance.BorderSize = 0;
            btnVergiDaireAra.FlatStyle = FlatStyle.Flat;
            btnVergiDaireAra.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnVergiDaireAra.Image = BraleVio.Properties.Resources.search_icon;
            btnVergiDaireAra.ImageAlign = ContentAlignment.MiddleLeft;
            btnVergiDaireAra.Location = new Point(702, 16);
            btnVergiDaireAra.Margin = new Padding(4);
            btnVergiDaireAra.Name = "btnVergiDaireAra";
            btnVergiDaireAra.Size = new Size(150, 41);
            btnVergiDaireAra.TabIndex = 3;
            btnVergiDaireAra.Text = "Ara";
            btnVergiDaireAra.UseVisualStyleBackColor = true;
            btnVergiDaireAra.Click += btnVergiDaireAra_Click;
            // 
            // txtAramaMetni
            // 
            txtAramaMetni.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtAramaMetni.Location = new Point(25, 22);
            txtAramaMetni.Margin = new Padding(4);
            txtAramaMetni.Name = "txtAramaMetni";
            txtAramaMetni.Size = new Size(599, 30);
            txtAramaMetni.TabIndex = 1;
            txtAramaMetni.KeyDown += txtAramaMetni_KeyDown;
            // 
            // clmVergiDaireID
            // 
            clmVergiDaireID.DataPropertyName = "VergiDaireID";
            clmVergiDaireID.HeaderText = "VergiDaireID";
            clmVergiDaireID.Name = "clmVergiDaireID";
            clmVergiDaireID.ReadOnly = true;
            clmVergiDaireID.Visible = false;
            // 
            // clmOrjinalKodu
            // 
            clmOrjinalKodu.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            clmOrjinalKodu.DataPropertyName = "OrjinalKodu";
            clmOrjinalKodu.HeaderText = "Orjinal Kodu";
            clmOrjinalKodu.Name = "clmOrjinalKodu";
            clmOrjinalKodu.ReadOnly = true;
            clmOrjinalKodu.Width = 123;
            // 
            // clmVergiDaireAdi
            // 
            clmVergiDaireAdi.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            clmVergiDaireAdi.DataPropertyName = "VergiDaireAdi";
            clmVergiDaireAdi.HeaderText = "Vergi Daire Adı";
            clmVergiDaireAdi.Name = "clmVergiDaireAdi";
            clmVergiDaireAdi.ReadOnly = true;
            // 
            // clmIl
            // 
            clmIl.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            clmIl.DataPropertyName = "Il";
            clmIl.HeaderText = "İl";
            clmIl.Name = "clmIl";
            clmIl.ReadOnly = true;
            // 
            // clmIlce
            // 
            clmIlce.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            clmIlce.DataPropertyName = "Ilce";
            clmIlce.HeaderText = "İlçe";
            clmIlce.Name = "clmIlce";
            clmIlce.ReadOnly = true;
            clmIlce.Width = 59;
            // 
            // FrmVergiDaireSecimi
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(983, 451);
            Controls.Add(dgvSelectionList);
            Controls.Add(pnlArama);
            Controls.Add(pnlButtons);
            Controls.Add(statusStrip1);
            Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 162);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmVergiDaireSecimi";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lütfen Vergi Daire Seçimi Yapınız";
            Shown += FrmVergiDaireSecimi_Shown;
            KeyDown += FrmVergiDaireSecimi_KeyDown;
            pnlButtons.ResumeLayout(false);
            pnlButtonsRight.ResumeLayout(false);
            ((ISupportInitialize)dgvSelectionList).EndInit();
            pnlArama.ResumeLayout(false);
            pnlArama.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel pnlButtons;
        private Panel pnlButtonsRight;
        private Button btnOk;
        private Button btnCancel;
        private StatusStrip statusStrip1;
        private Panel pnlArama;
        private Button btnVergiDaireAra;
        private TextBox txtAramaMetni;
        private DataGridView dgvSelectionList;
        private Button btnVergiDaireAramaKlavye;
        private DataGridViewTextBoxColumn clmVergiDaireID;
        private DataGridViewTextBoxColumn clmOrjinalKodu;
        private DataGridViewTextBoxColumn clmVergiDaireAdi;
        private DataGridViewTextBoxColumn clmIl;
        private DataGridViewTextBoxColumn clmIlce;
    }
}
