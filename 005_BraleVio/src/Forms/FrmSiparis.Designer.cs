using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BraleVio.Components;

namespace BraleVio.Forms
{
    partial class FrmSiparis
    {
        private System.Windows.Forms.Button btnCafeAdisyon;

        /// <summary>
        /// Builds every control declared in FrmSiparis.cs and wires its handlers; the screen is
        /// FrmFis's (lines and totals on the left; keypad, payment and PLU tabs on the right).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel3 = new Panel();
            tableLayoutPanel8 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel1 = new Panel();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            panel2 = new Panel();
            panelListe = new DevExpress.XtraEditors.XtraScrollableControl();
            tableLayoutPanel9 = new TableLayoutPanel();
            tableLayoutPanel16 = new TableLayoutPanel();
            lblToplam = new Label();
            label2 = new Label();
            panelAciklama = new Panel();
            lblAciklama = new Label();
            label4 = new Label();
            panelCariBilgi = new Panel();
            tableLayoutPanel5 = new TableLayoutPanel();
            lblCariUnvani = new Label();
            lblCariAdres = new Label();
            label3 = new Label();
            label1 = new Label();
            tableLayoutPanel19 = new TableLayoutPanel();
            lblKalanBakiye = new Label();
            label15 = new Label();
            lblOncekiBakiye = new Label();
            lbl111 = new Label();
            panelTitle = new Panel();
            lblSiparisBasligi = new Label();
            panel6 = new Panel();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel7 = new TableLayoutPanel();
            tbPanelButonGroups = new TableLayoutPanel();
            btnAciklamaGir = new Button();
            btnUrunler = new Button();
            btnUrunAra = new Button();
            btnFiyatGor = new Button();
            btnBelgeIptal = new Button();
            btnSatirIptal = new Button();
            btnCariSec = new Button();
            btnSatirIndirim = new Button();
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            btn0 = new Button();
            btn7 = new Button();
            btn8 = new Button();
            btn9 = new Button();
            btn4 = new Button();
            btn5 = new Button();
            btn6 = new Button();
            btn1 = new Button();
            btn2 = new Button();
            btnOK = new Button();
            btn3 = new Button();
            btnVirgul = new Button();
            tbPanelAraTop = new TableLayoutPanel();
            btnSil = new Button();
            btnAraToplam = new Button();
            tableLayoutPanel18 = new TableLayoutPanel();
            txtBarkod = new DevExpress.XtraEditors.TextEdit();
            btnMiktar = new Button();
            panel11 = new Panel();
            txtMiktar = new DevExpress.XtraEditors.TextEdit();
            btnTerazi = new Button();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel15 = new TableLayoutPanel();
            tableLayoutPanel14 = new TableLayoutPanel();
            tableLayoutPanel12 = new TableLayoutPanel();
            btnOdemeTipi10 = new Button();
            btnOdemeTipi9 = new Button();
            btnOdemeTipi8 = new Button();
            btnOdemeTipi7 = new Button();
            btnOdemeTipi6 = new Button();
            btnOdemeTipi5 = new Button();
            btnOdemeTipi4 = new Button();
            btnOdemeTipi3 = new Button();
            btnOdemeTipi2 = new Button();
            btnOdemeTipi1 = new Button();
            tableLayoutPanel13 = new TableLayoutPanel();
            tableLayoutPanel10 = new TableLayoutPanel();
            tableLayoutPanel11 = new TableLayoutPanel();
            btnOde0 = new Button();
            btnOde7 = new Button();
            btnOde8 = new Button();
            btnOde9 = new Button();
            btnOde4 = new Button();
            btnOde5 = new Button();
            btnOde6 = new Button();
            btnOde1 = new Button();
            btnOde2 = new Button();
            btnOdeOK = new Button();
            btnOde3 = new Button();
            btnOdeVirgul = new Button();
            tableLayoutPanel17 = new TableLayoutPanel();
            txtOdeme = new DevExpress.XtraEditors.TextEdit();
            btnOdeSil = new Button();
            panel7 = new Panel();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colOdemeID = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            panel9 = new Panel();
            panel5 = new Panel();
            tableLayoutPanel6 = new TableLayoutPanel();
            label6 = new Label();
            label7 = new Label();
            label9 = new Label();
            lblParaUstu = new Label();
            label8 = new Label();
            lblToplam2 = new Label();
            lblKalanOdeme = new Label();
            lblOdemeToplami = new Label();
            panel4 = new Panel();
            btnOdemeSatirSil = new Button();
            panel8 = new Panel();
            panel10 = new Panel();
            btnKaydetYazdir = new Button();
            btnKaydet = new Button();
            btnGeriSatis = new Button();
            tabPagePLUListe = new DevExpress.XtraTab.XtraTabPage();
            panel16 = new Panel();
            panel17 = new Panel();
            btnPLUListCikis = new Button();
            panel15 = new Panel();
            btnClose = new Button();
            btnCafeAdisyon = new Button();
            timer1 = new System.Windows.Forms.Timer(components);
            imageList1 = new ImageList(components);
            timer2 = new System.Windows.Forms.Timer(components);
            fisBottomInfo1 = new FisBottomInfo();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            panelAciklama.SuspendLayout();
            panelCariBilgi.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).BeginInit();
            xtraTabControl2.SuspendLayout();
            xtraTabPage3.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tbPanelButonGroups.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tbPanelAraTop.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBarkod.Properties).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMiktar.Properties).BeginInit();
            xtraTabPage4.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtOdeme.Properties).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            panel9.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            panel4.SuspendLayout();
            panel8.SuspendLayout();
            panel10.SuspendLayout();
            tabPagePLUListe.SuspendLayout();
            panel16.SuspendLayout();
            panel15.SuspendLayout();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Appearance.BackColor = Color.FromArgb(0, 192, 192);
            xtraTabControl1.Appearance.Options.UseBackColor = true;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Margin = new Padding(2);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(1014, 654);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Appearance.PageClient.BackColor = Color.FromArgb(0, 192, 192);
            xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPage1.Controls.Add(tableLayoutPanel1);
            xtraTabPage1.Margin = new Padding(2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(1012, 629);
            xtraTabPage1.Text = "Siparis";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tableLayoutPanel1.Controls.Add(panel3, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel9, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1012, 629);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // panel3
            // 
            panel3.Controls.Add(tableLayoutPanel8);
            panel3.Controls.Add(tableLayoutPanel16);
            panel3.Controls.Add(panelAciklama);
            panel3.Controls.Add(panelCariBilgi);
            panel3.Controls.Add(panelTitle);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(3, 3);
            panel3.Name = "panel3";
            panel3.Size = new Size(449, 623);
            panel3.TabIndex = 3;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(0, 161);
            tableLayoutPanel8.Margin = new Padding(2);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 2;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanel8.Size = new Size(449, 353);
            tableLayoutPanel8.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tableLayoutPanel2.Controls.Add(panel1, 1, 0);
            tableLayoutPanel2.Controls.Add(panel2, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(2, 2);
            tableLayoutPanel2.Margin = new Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(445, 341);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(402, 2);
            panel1.Margin = new Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new Size(41, 337);
            panel1.TabIndex = 1;
            // 
            // pictureBox2
            // 
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Dock = DockStyle.Bottom;
            pictureBox2.Image = Properties.Resources.arrow_down_32;
            pictureBox2.Location = new Point(0, 291);
            pictureBox2.Margin = new Padding(2);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(39, 44);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 21;
            pictureBox2.TabStop = false;
            pictureBox2.Click += btnScrollDown_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Image = Properties.Resources.arrow_up_32;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Margin = new Padding(2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(39, 44);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 20;
            pictureBox1.TabStop = false;
            pictureBox1.Click += btnScrollUp_Click;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(panelListe);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(394, 335);
            panel2.TabIndex = 2;
            // 
            // panelListe
            // 
            panelListe.AllowTouchScroll = true;
            panelListe.Dock = DockStyle.Fill;
            panelListe.Location = new Point(0, 0);
            panelListe.Margin = new Padding(2);
            panelListe.Name = "panelListe";
            panelListe.Size = new Size(392, 333);
            panelListe.TabIndex = 0;
            panelListe.Scroll += panelListe_Scroll;
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.ColumnCount = 1;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Controls.Add(panel15, 0, 0);
            tableLayoutPanel9.Controls.Add(xtraTabControl2, 0, 1);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(458, 3);
            tableLayoutPanel9.Margin = new Padding(0);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 2;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Size = new Size(551, 623);
            tableLayoutPanel9.TabIndex = 4;
            // 
            // tableLayoutPanel16
            // 
            tableLayoutPanel16.ColumnCount = 2;
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.2994041F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.7005959F));
            tableLayoutPanel16.Controls.Add(lblToplam, 1, 0);
            tableLayoutPanel16.Controls.Add(label2, 0, 0);
            tableLayoutPanel16.Dock = DockStyle.Bottom;
            tableLayoutPanel16.Location = new Point(0, 583);
            tableLayoutPanel16.Margin = new Padding(2);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 1;
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel16.Size = new Size(449, 40);
            tableLayoutPanel16.TabIndex = 0;
            // 
            // lblToplam
            // 
            lblToplam.Dock = DockStyle.Fill;
            lblToplam.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblToplam.ForeColor = Color.FromArgb(0, 0, 192);
            lblToplam.Location = new Point(200, 0);
            lblToplam.Margin = new Padding(2, 0, 2, 0);
            lblToplam.Name = "lblToplam";
            lblToplam.Size = new Size(193, 40);
            lblToplam.TabIndex = 0;
            lblToplam.Text = "25.360,90 TL";
            lblToplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            label2.ForeColor = Color.FromArgb(0, 0, 192);
            label2.Location = new Point(2, 0);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(194, 40);
            label2.TabIndex = 1;
            label2.Text = "Toplam";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelAciklama
            // 
            panelAciklama.Controls.Add(lblAciklama);
            panelAciklama.Controls.Add(label4);
            panelAciklama.Dock = DockStyle.Top;
            panelAciklama.Location = new Point(0, 118);
            panelAciklama.Name = "panelAciklama";
            panelAciklama.Size = new Size(449, 43);
            panelAciklama.TabIndex = 4;
            panelAciklama.Visible = false;
            // 
            // lblAciklama
            // 
            lblAciklama.Dock = DockStyle.Fill;
            lblAciklama.Font = new Font("Tahoma", 10F);
            lblAciklama.Location = new Point(85, 0);
            lblAciklama.Margin = new Padding(2, 0, 2, 0);
            lblAciklama.Name = "lblAciklama";
            lblAciklama.Size = new Size(364, 43);
            lblAciklama.TabIndex = 6;
            lblAciklama.TextAlign = ContentAlignment.MiddleLeft;
            lblAciklama.TextChanged += lblAciklama_TextChanged;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Left;
            label4.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            label4.Location = new Point(0, 0);
            label4.Name = "label4";
            label4.Size = new Size(85, 43);
            label4.TabIndex = 7;
            label4.Text = "Açıklama";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelCariBilgi
            // 
            panelCariBilgi.Controls.Add(tableLayoutPanel5);
            panelCariBilgi.Controls.Add(tableLayoutPanel19);
            panelCariBilgi.Dock = DockStyle.Top;
            panelCariBilgi.Location = new Point(0, 36);
            panelCariBilgi.Name = "panelCariBilgi";
            panelCariBilgi.Size = new Size(449, 82);
            panelCariBilgi.TabIndex = 1;
            panelCariBilgi.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(lblCariUnvani, 1, 0);
            tableLayoutPanel5.Controls.Add(lblCariAdres, 1, 1);
            tableLayoutPanel5.Controls.Add(label3, 0, 1);
            tableLayoutPanel5.Controls.Add(label1, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 36.58537F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 63.41463F));
            tableLayoutPanel5.Size = new Size(282, 82);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // lblCariUnvani
            // 
            lblCariUnvani.Dock = DockStyle.Fill;
            lblCariUnvani.Font = new Font("Tahoma", 10F);
            lblCariUnvani.ForeColor = Color.FromArgb(0, 0, 192);
            lblCariUnvani.Location = new Point(72, 0);
            lblCariUnvani.Margin = new Padding(2, 0, 2, 0);
            lblCariUnvani.Name = "lblCariUnvani";
            lblCariUnvani.Size = new Size(208, 30);
            lblCariUnvani.TabIndex = 4;
            lblCariUnvani.Text = "{Musteri}";
            // 
            // lblCariAdres
            // 
            lblCariAdres.Dock = DockStyle.Fill;
            lblCariAdres.Font = new Font("Tahoma", 10F);
            lblCariAdres.ForeColor = Color.FromArgb(0, 0, 192);
            lblCariAdres.Location = new Point(72, 30);
            lblCariAdres.Margin = new Padding(2, 0, 2, 0);
            lblCariAdres.Name = "lblCariAdres";
            lblCariAdres.Size = new Size(208, 52);
            lblCariAdres.TabIndex = 7;
            lblCariAdres.Text = "{adres}";
            // 
            // label3
            // 
            label3.Font = new Font("Tahoma", 12F);
            label3.Location = new Point(2, 30);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new Size(63, 20);
            label3.TabIndex = 6;
            label3.Text = "Adres";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 12F);
            label1.Location = new Point(2, 0);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(63, 20);
            label1.TabIndex = 2;
            label1.Text = "Musteri";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel19
            // 
            tableLayoutPanel19.ColumnCount = 2;
            tableLayoutPanel19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39.56044F));
            tableLayoutPanel19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60.43956F));
            tableLayoutPanel19.Controls.Add(lblKalanBakiye, 1, 1);
            tableLayoutPanel19.Controls.Add(label15, 0, 1);
            tableLayoutPanel19.Controls.Add(lblOncekiBakiye, 1, 0);
            tableLayoutPanel19.Controls.Add(lbl111, 0, 0);
            tableLayoutPanel19.Dock = DockStyle.Right;
            tableLayoutPanel19.Location = new Point(282, 0);
            tableLayoutPanel19.Margin = new Padding(2);
            tableLayoutPanel19.Name = "tableLayoutPanel19";
            tableLayoutPanel19.RowCount = 2;
            tableLayoutPanel19.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel19.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel19.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel19.Size = new Size(167, 82);
            tableLayoutPanel19.TabIndex = 5;
            // 
            // lblKalanBakiye
            // 
            lblKalanBakiye.Dock = DockStyle.Fill;
            lblKalanBakiye.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblKalanBakiye.ForeColor = Color.FromArgb(0, 0, 192);
            lblKalanBakiye.Location = new Point(68, 41);
            lblKalanBakiye.Margin = new Padding(2, 0, 2, 0);
            lblKalanBakiye.Name = "lblKalanBakiye";
            lblKalanBakiye.Size = new Size(97, 41);
            lblKalanBakiye.TabIndex = 4;
            lblKalanBakiye.Text = "0";
            lblKalanBakiye.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.Dock = DockStyle.Fill;
            label15.Font = new Font("Tahoma", 10F);
            label15.Location = new Point(2, 41);
            label15.Margin = new Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new Size(62, 41);
            label15.TabIndex = 5;
            label15.Text = "Kalan Bakiye";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOncekiBakiye
            // 
            lblOncekiBakiye.Dock = DockStyle.Fill;
            lblOncekiBakiye.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblOncekiBakiye.ForeColor = Color.FromArgb(0, 0, 192);
            lblOncekiBakiye.Location = new Point(68, 0);
            lblOncekiBakiye.Margin = new Padding(2, 0, 2, 0);
            lblOncekiBakiye.Name = "lblOncekiBakiye";
            lblOncekiBakiye.Size = new Size(97, 41);
            lblOncekiBakiye.TabIndex = 6;
            lblOncekiBakiye.Text = "0";
            lblOncekiBakiye.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl111
            // 
            lbl111.Dock = DockStyle.Fill;
            lbl111.Font = new Font("Tahoma", 10F);
            lbl111.Location = new Point(2, 0);
            lbl111.Margin = new Padding(2, 0, 2, 0);
            lbl111.Name = "lbl111";
            lbl111.Size = new Size(62, 41);
            lbl111.TabIndex = 7;
            lbl111.Text = "Önceki Bakiye";
            lbl111.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelTitle
            // 
            panelTitle.Controls.Add(lblSiparisBasligi);
            panelTitle.Controls.Add(panel6);
            panelTitle.Dock = DockStyle.Top;
            panelTitle.Location = new Point(0, 0);
            panelTitle.Name = "panelTitle";
            panelTitle.Size = new Size(449, 36);
            panelTitle.TabIndex = 0;
            // 
            // lblSiparisBasligi
            // 
            lblSiparisBasligi.Dock = DockStyle.Fill;
            lblSiparisBasligi.Font = new Font("Tahoma", 14F);
            lblSiparisBasligi.Location = new Point(0, 0);
            lblSiparisBasligi.Margin = new Padding(2, 0, 2, 0);
            lblSiparisBasligi.Name = "lblSiparisBasligi";
            lblSiparisBasligi.Size = new Size(344, 36);
            lblSiparisBasligi.TabIndex = 6;
            lblSiparisBasligi.Text = "Satış Siparisi";
            lblSiparisBasligi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            panel6.Dock = DockStyle.Right;
            panel6.Location = new Point(344, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(105, 36);
            panel6.TabIndex = 8;
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            xtraTabControl2.Dock = DockStyle.Fill;
            xtraTabControl2.Location = new Point(0, 51);
            xtraTabControl2.Margin = new Padding(2);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtraTabPage3;
            xtraTabControl2.Size = new Size(551, 572);
            xtraTabControl2.TabIndex = 2;
            xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage3, xtraTabPage4, tabPagePLUListe });
            xtraTabControl2.SelectedPageChanged += xtraTabControl2_SelectedPageChanged;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Appearance.PageClient.BackColor = Color.DimGray;
            xtraTabPage3.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPage3.Controls.Add(tableLayoutPanel7);
            xtraTabPage3.Margin = new Padding(2);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Padding = new Padding(4);
            xtraTabPage3.Size = new Size(549, 547);
            xtraTabPage3.Text = "Islem Ekrani";
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(tbPanelButonGroups, 0, 0);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel3, 0, 3);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel18, 0, 2);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(4, 4);
            tableLayoutPanel7.Margin = new Padding(2);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 4;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 58F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.Size = new Size(541, 539);
            tableLayoutPanel7.TabIndex = 41;
            // 
            // tbPanelButonGroups
            // 
            tbPanelButonGroups.ColumnCount = 4;
            tbPanelButonGroups.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.Controls.Add(btnAciklamaGir, 1, 2);
            tbPanelButonGroups.Controls.Add(btnUrunler, 1, 0);
            tbPanelButonGroups.Controls.Add(btnUrunAra, 2, 0);
            tbPanelButonGroups.Controls.Add(btnFiyatGor, 0, 0);
            tbPanelButonGroups.Controls.Add(btnBelgeIptal, 2, 2);
            tbPanelButonGroups.Controls.Add(btnSatirIptal, 3, 2);
            tbPanelButonGroups.Controls.Add(btnCariSec, 3, 0);
            tbPanelButonGroups.Controls.Add(btnSatirIndirim, 0, 1);
            tbPanelButonGroups.Controls.Add(btnCafeAdisyon, 1, 1);
            tbPanelButonGroups.Dock = DockStyle.Fill;
            tbPanelButonGroups.Location = new Point(2, 2);
            tbPanelButonGroups.Margin = new Padding(2);
            tbPanelButonGroups.Name = "tbPanelButonGroups";
            tbPanelButonGroups.RowCount = 3;
            tbPanelButonGroups.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tbPanelButonGroups.Size = new Size(537, 229);
            tbPanelButonGroups.TabIndex = 40;
            // 
            // btnCafeAdisyon
            // 
            btnCafeAdisyon.BackColor = Color.FromArgb(35, 53, 126);
            btnCafeAdisyon.Dock = DockStyle.Fill;
            btnCafeAdisyon.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnCafeAdisyon.FlatStyle = FlatStyle.Flat;
            btnCafeAdisyon.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            btnCafeAdisyon.ForeColor = Color.White;
            btnCafeAdisyon.Name = "btnCafeAdisyon";
            btnCafeAdisyon.Text = "CAFE ADİSYON";
            btnCafeAdisyon.Click += new System.EventHandler(btnCafeAdisyon_Click);
            // 
            // btnAciklamaGir
            // 
            btnAciklamaGir.BackColor = Color.FromArgb(35, 53, 126);
            btnAciklamaGir.Dock = DockStyle.Fill;
            btnAciklamaGir.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnAciklamaGir.FlatStyle = FlatStyle.Flat;
            btnAciklamaGir.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            btnAciklamaGir.ForeColor = Color.WhiteSmoke;
            btnAciklamaGir.Image = Properties.Resources.aciklama_32;
            btnAciklamaGir.Location = new Point(137, 155);
            btnAciklamaGir.Name = "btnAciklamaGir";
            btnAciklamaGir.Size = new Size(128, 71);
            btnAciklamaGir.TabIndex = 7;
            btnAciklamaGir.Text = "Açıklama Gir";
            btnAciklamaGir.TextAlign = ContentAlignment.BottomCenter;
            btnAciklamaGir.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAciklamaGir.UseVisualStyleBackColor = false;
            btnAciklamaGir.Click += btnAciklamaGir_Click;
            // 
            // btnUrunler
            // 
            btnUrunler.BackColor = Color.FromArgb(35, 53, 126);
            btnUrunler.Dock = DockStyle.Fill;
            btnUrunler.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnUrunler.FlatStyle = FlatStyle.Flat;
            btnUrunler.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnUrunler.ForeColor = Color.White;
            btnUrunler.Image = Properties.Resources.urunler_32;
            btnUrunler.Location = new Point(138, 4);
            btnUrunler.Margin = new Padding(4);
            btnUrunler.Name = "btnUrunler";
            btnUrunler.Size = new Size(126, 68);
            btnUrunler.TabIndex = 44;
            btnUrunler.Text = "ÜRÜNLER";
            btnUrunler.TextAlign = ContentAlignment.BottomCenter;
            btnUrunler.TextImageRelation = TextImageRelation.ImageAboveText;
            btnUrunler.UseVisualStyleBackColor = false;
            btnUrunler.Click += btnUrunler_Click;
            // 
            // btnUrunAra
            // 
            btnUrunAra.BackColor = Color.FromArgb(35, 53, 126);
            btnUrunAra.Dock = DockStyle.Fill;
            btnUrunAra.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnUrunAra.FlatStyle = FlatStyle.Flat;
            btnUrunAra.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnUrunAra.ForeColor = Color.White;
            btnUrunAra.Image = Properties.Resources.urunara_32;
            btnUrunAra.Location = new Point(272, 4);
            btnUrunAra.Margin = new Padding(4);
            btnUrunAra.Name = "btnUrunAra";
            btnUrunAra.Size = new Size(126, 68);
            btnUrunAra.TabIndex = 36;
            btnUrunAra.Text = "ÜRÜN ARA";
            btnUrunAra.TextAlign = ContentAlignment.BottomCenter;
            btnUrunAra.TextImageRelation = TextImageRelation.ImageAboveText;
            btnUrunAra.UseVisualStyleBackColor = false;
            btnUrunAra.Click += btnUrunAra_Click;
            // 
            // btnFiyatGor
            // 
            btnFiyatGor.BackColor = Color.FromArgb(205, 117, 64);
            btnFiyatGor.Dock = DockStyle.Fill;
            btnFiyatGor.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnFiyatGor.FlatStyle = FlatStyle.Flat;
            btnFiyatGor.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnFiyatGor.Image = Properties.Resources.fiyatgor_32;
            btnFiyatGor.Location = new Point(4, 4);
            btnFiyatGor.Margin = new Padding(4);
            btnFiyatGor.Name = "btnFiyatGor";
            btnFiyatGor.Size = new Size(126, 68);
            btnFiyatGor.TabIndex = 29;
            btnFiyatGor.Text = "FİYAT GÖR";
            btnFiyatGor.TextAlign = ContentAlignment.BottomCenter;
            btnFiyatGor.TextImageRelation = TextImageRelation.ImageAboveText;
            btnFiyatGor.UseVisualStyleBackColor = false;
            btnFiyatGor.Click += btnFiyatGor_Click;
            // 
            // btnBelgeIptal
            // 
            btnBelgeIptal.BackColor = Color.FromArgb(205, 53, 61);
            btnBelgeIptal.Dock = DockStyle.Fill;
            btnBelgeIptal.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnBelgeIptal.FlatStyle = FlatStyle.Flat;
            btnBelgeIptal.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnBelgeIptal.ForeColor = Color.White;
            btnBelgeIptal.Image = Properties.Resources.belgeiptal_32;
            btnBelgeIptal.Location = new Point(272, 156);
            btnBelgeIptal.Margin = new Padding(4);
            btnBelgeIptal.Name = "btnBelgeIptal";
            btnBelgeIptal.Size = new Size(126, 69);
            btnBelgeIptal.TabIndex = 34;
            btnBelgeIptal.Text = "BELGE İPTAL!";
            btnBelgeIptal.TextAlign = ContentAlignment.BottomCenter;
            btnBelgeIptal.TextImageRelation = TextImageRelation.ImageAboveText;
            btnBelgeIptal.UseVisualStyleBackColor = false;
            btnBelgeIptal.Click += btnBelgeIptal_Click;
            // 
            // btnSatirIptal
            // 
            btnSatirIptal.BackColor = Color.FromArgb(205, 53, 61);
            btnSatirIptal.Dock = DockStyle.Fill;
            btnSatirIptal.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnSatirIptal.FlatStyle = FlatStyle.Flat;
            btnSatirIptal.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnSatirIptal.ForeColor = Color.White;
            btnSatirIptal.Image = Properties.Resources.satiriptal_32;
            btnSatirIptal.Location = new Point(406, 156);
            btnSatirIptal.Margin = new Padding(4);
            btnSatirIptal.Name = "btnSatirIptal";
            btnSatirIptal.Size = new Size(127, 69);
            btnSatirIptal.TabIndex = 35;
            btnSatirIptal.Text = "SATIR İPTAL!";
            btnSatirIptal.TextAlign = ContentAlignment.BottomCenter;
            btnSatirIptal.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSatirIptal.UseVisualStyleBackColor = false;
            btnSatirIptal.Click += btnSatirIptal_Click;
            // 
            // btnCariSec
            // 
            btnCariSec.BackColor = Color.FromArgb(35, 53, 126);
            btnCariSec.Dock = DockStyle.Fill;
            btnCariSec.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnCariSec.FlatStyle = FlatStyle.Flat;
            btnCariSec.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnCariSec.ForeColor = Color.White;
            btnCariSec.Image = Properties.Resources.musteri_32;
            btnCariSec.Location = new Point(406, 4);
            btnCariSec.Margin = new Padding(4);
            btnCariSec.Name = "btnCariSec";
            btnCariSec.Size = new Size(127, 68);
            btnCariSec.TabIndex = 41;
            btnCariSec.Tag = "SELECT";
            btnCariSec.Text = "MÜŞTERİLER";
            btnCariSec.TextAlign = ContentAlignment.BottomCenter;
            btnCariSec.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCariSec.UseVisualStyleBackColor = false;
            btnCariSec.Click += btnCariSec_Click;
            // 
            // btnSatirIndirim
            // 
            btnSatirIndirim.BackColor = Color.FromArgb(35, 53, 126);
            btnSatirIndirim.Dock = DockStyle.Fill;
            btnSatirIndirim.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnSatirIndirim.FlatStyle = FlatStyle.Flat;
            btnSatirIndirim.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnSatirIndirim.ForeColor = Color.White;
            btnSatirIndirim.Image = Properties.Resources.satiriskonto_32;
            btnSatirIndirim.Location = new Point(4, 80);
            btnSatirIndirim.Margin = new Padding(4);
            btnSatirIndirim.Name = "btnSatirIndirim";
            btnSatirIndirim.Size = new Size(126, 68);
            btnSatirIndirim.TabIndex = 32;
            btnSatirIndirim.Text = "SATIR İSKONTO";
            btnSatirIndirim.TextAlign = ContentAlignment.BottomCenter;
            btnSatirIndirim.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSatirIndirim.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 69.19643F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.80357F));
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel3.Controls.Add(tbPanelAraTop, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(2, 308);
            tableLayoutPanel3.Margin = new Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new Size(537, 229);
            tableLayoutPanel3.TabIndex = 39;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            tableLayoutPanel4.Controls.Add(btn0, 1, 3);
            tableLayoutPanel4.Controls.Add(btn7, 0, 0);
            tableLayoutPanel4.Controls.Add(btn8, 1, 0);
            tableLayoutPanel4.Controls.Add(btn9, 2, 0);
            tableLayoutPanel4.Controls.Add(btn4, 0, 1);
            tableLayoutPanel4.Controls.Add(btn5, 1, 1);
            tableLayoutPanel4.Controls.Add(btn6, 2, 1);
            tableLayoutPanel4.Controls.Add(btn1, 0, 2);
            tableLayoutPanel4.Controls.Add(btn2, 1, 2);
            tableLayoutPanel4.Controls.Add(btnOK, 2, 3);
            tableLayoutPanel4.Controls.Add(btn3, 2, 2);
            tableLayoutPanel4.Controls.Add(btnVirgul, 0, 3);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(2, 2);
            tableLayoutPanel4.Margin = new Padding(2);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.Size = new Size(367, 225);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // btn0
            // 
            btn0.BackColor = Color.FromArgb(35, 53, 126);
            btn0.Dock = DockStyle.Fill;
            btn0.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn0.FlatStyle = FlatStyle.Flat;
            btn0.Font = new Font("Tahoma", 24F);
            btn0.ForeColor = Color.White;
            btn0.Location = new Point(126, 172);
            btn0.Margin = new Padding(4);
            btn0.Name = "btn0";
            btn0.Size = new Size(114, 49);
            btn0.TabIndex = 24;
            btn0.Text = "0";
            btn0.UseVisualStyleBackColor = false;
            btn0.Click += btn0_Click;
            // 
            // btn7
            // 
            btn7.BackColor = Color.FromArgb(35, 53, 126);
            btn7.Dock = DockStyle.Fill;
            btn7.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn7.FlatStyle = FlatStyle.Flat;
            btn7.Font = new Font("Tahoma", 24F);
            btn7.ForeColor = Color.White;
            btn7.Location = new Point(4, 4);
            btn7.Margin = new Padding(4);
            btn7.Name = "btn7";
            btn7.Size = new Size(114, 48);
            btn7.TabIndex = 15;
            btn7.Text = "7";
            btn7.UseVisualStyleBackColor = false;
            btn7.Click += btn0_Click;
            // 
            // btn8
            // 
            btn8.BackColor = Color.FromArgb(35, 53, 126);
            btn8.Dock = DockStyle.Fill;
            btn8.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn8.FlatStyle = FlatStyle.Flat;
            btn8.Font = new Font("Tahoma", 24F);
            btn8.ForeColor = Color.White;
            btn8.Location = new Point(126, 4);
            btn8.Margin = new Padding(4);
            btn8.Name = "btn8";
            btn8.Size = new Size(114, 48);
            btn8.TabIndex = 16;
            btn8.Text = "8";
            btn8.UseVisualStyleBackColor = false;
            btn8.Click += btn0_Click;
            // 
            // btn9
            // 
            btn9.BackColor = Color.FromArgb(35, 53, 126);
            btn9.Dock = DockStyle.Fill;
            btn9.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn9.FlatStyle = FlatStyle.Flat;
            btn9.Font = new Font("Tahoma", 24F);
            btn9.ForeColor = Color.White;
            btn9.Location = new Point(248, 4);
            btn9.Margin = new Padding(4);
            btn9.Name = "btn9";
            btn9.Size = new Size(115, 48);
            btn9.TabIndex = 17;
            btn9.Text = "9";
            btn9.UseVisualStyleBackColor = false;
            btn9.Click += btn0_Click;
            // 
            // btn4
            // 
            btn4.BackColor = Color.FromArgb(35, 53, 126);
            btn4.Dock = DockStyle.Fill;
            btn4.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn4.FlatStyle = FlatStyle.Flat;
            btn4.Font = new Font("Tahoma", 24F);
            btn4.ForeColor = Color.White;
            btn4.Location = new Point(4, 60);
            btn4.Margin = new Padding(4);
            btn4.Name = "btn4";
            btn4.Size = new Size(114, 48);
            btn4.TabIndex = 18;
            btn4.Text = "4";
            btn4.UseVisualStyleBackColor = false;
            btn4.Click += btn0_Click;
            // 
            // btn5
            // 
            btn5.BackColor = Color.FromArgb(35, 53, 126);
            btn5.Dock = DockStyle.Fill;
            btn5.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn5.FlatStyle = FlatStyle.Flat;
            btn5.Font = new Font("Tahoma", 24F);
            btn5.ForeColor = Color.White;
            btn5.Location = new Point(126, 60);
            btn5.Margin = new Padding(4);
            btn5.Name = "btn5";
            btn5.Size = new Size(114, 48);
            btn5.TabIndex = 19;
            btn5.Text = "5";
            btn5.UseVisualStyleBackColor = false;
            btn5.Click += btn0_Click;
            // 
            // btn6
            // 
            btn6.BackColor = Color.FromArgb(35, 53, 126);
            btn6.Dock = DockStyle.Fill;
            btn6.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn6.FlatStyle = FlatStyle.Flat;
            btn6.Font = new Font("Tahoma", 24F);
            btn6.ForeColor = Color.White;
            btn6.Location = new Point(248, 60);
            btn6.Margin = new Padding(4);
            btn6.Name = "btn6";
            btn6.Size = new Size(115, 48);
            btn6.TabIndex = 20;
            btn6.Text = "6";
            btn6.UseVisualStyleBackColor = false;
            btn6.Click += btn0_Click;
            // 
            // btn1
            // 
            btn1.BackColor = Color.FromArgb(35, 53, 126);
            btn1.Dock = DockStyle.Fill;
            btn1.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn1.FlatStyle = FlatStyle.Flat;
            btn1.Font = new Font("Tahoma", 24F);
            btn1.ForeColor = Color.White;
            btn1.Location = new Point(4, 116);
            btn1.Margin = new Padding(4);
            btn1.Name = "btn1";
            btn1.Size = new Size(114, 48);
            btn1.TabIndex = 21;
            btn1.Text = "1";
            btn1.UseVisualStyleBackColor = false;
            btn1.Click += btn0_Click;
            // 
            // btn2
            // 
            btn2.BackColor = Color.FromArgb(35, 53, 126);
            btn2.Dock = DockStyle.Fill;
            btn2.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn2.FlatStyle = FlatStyle.Flat;
            btn2.Font = new Font("Tahoma", 24F);
            btn2.ForeColor = Color.White;
            btn2.Location = new Point(126, 116);
            btn2.Margin = new Padding(4);
            btn2.Name = "btn2";
            btn2.Size = new Size(114, 48);
            btn2.TabIndex = 22;
            btn2.Text = "2";
            btn2.UseVisualStyleBackColor = false;
            btn2.Click += btn0_Click;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.FromArgb(35, 53, 126);
            btnOK.Dock = DockStyle.Fill;
            btnOK.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Font = new Font("Verdana", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(248, 172);
            btnOK.Margin = new Padding(4);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(115, 49);
            btnOK.TabIndex = 26;
            btnOK.Text = "OK";
            btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // btn3
            // 
            btn3.BackColor = Color.FromArgb(35, 53, 126);
            btn3.Dock = DockStyle.Fill;
            btn3.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btn3.FlatStyle = FlatStyle.Flat;
            btn3.Font = new Font("Tahoma", 24F);
            btn3.ForeColor = Color.White;
            btn3.Location = new Point(248, 116);
            btn3.Margin = new Padding(4);
            btn3.Name = "btn3";
            btn3.Size = new Size(115, 48);
            btn3.TabIndex = 23;
            btn3.Text = "3";
            btn3.UseVisualStyleBackColor = false;
            btn3.Click += btn0_Click;
            // 
            // btnVirgul
            // 
            btnVirgul.BackColor = Color.FromArgb(35, 53, 126);
            btnVirgul.Dock = DockStyle.Fill;
            btnVirgul.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnVirgul.FlatStyle = FlatStyle.Flat;
            btnVirgul.Font = new Font("Tahoma", 24F);
            btnVirgul.ForeColor = Color.White;
            btnVirgul.Location = new Point(4, 172);
            btnVirgul.Margin = new Padding(4);
            btnVirgul.Name = "btnVirgul";
            btnVirgul.Size = new Size(114, 49);
            btnVirgul.TabIndex = 25;
            btnVirgul.Text = ",";
            btnVirgul.UseVisualStyleBackColor = false;
            btnVirgul.Click += btn0_Click;
            // 
            // tbPanelAraTop
            // 
            tbPanelAraTop.ColumnCount = 1;
            tbPanelAraTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbPanelAraTop.Controls.Add(btnSil, 0, 0);
            tbPanelAraTop.Controls.Add(btnAraToplam, 0, 2);
            tbPanelAraTop.Dock = DockStyle.Fill;
            tbPanelAraTop.Location = new Point(373, 2);
            tbPanelAraTop.Margin = new Padding(2);
            tbPanelAraTop.Name = "tbPanelAraTop";
            tbPanelAraTop.RowCount = 3;
            tbPanelAraTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 56F));
            tbPanelAraTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbPanelAraTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 109F));
            tbPanelAraTop.Size = new Size(162, 225);
            tbPanelAraTop.TabIndex = 1;
            // 
            // btnSil
            // 
            btnSil.BackColor = Color.Yellow;
            btnSil.Dock = DockStyle.Fill;
            btnSil.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnSil.FlatStyle = FlatStyle.Flat;
            btnSil.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnSil.ForeColor = Color.Black;
            btnSil.Location = new Point(2, 2);
            btnSil.Margin = new Padding(2);
            btnSil.Name = "btnSil";
            btnSil.Size = new Size(158, 52);
            btnSil.TabIndex = 31;
            btnSil.Text = "<< SİL";
            btnSil.UseVisualStyleBackColor = false;
            btnSil.Click += btnSil_Click;
            // 
            // btnAraToplam
            // 
            btnAraToplam.BackColor = Color.Green;
            btnAraToplam.Dock = DockStyle.Fill;
            btnAraToplam.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnAraToplam.FlatStyle = FlatStyle.Flat;
            btnAraToplam.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            btnAraToplam.ForeColor = Color.White;
            btnAraToplam.ImageAlign = ContentAlignment.TopCenter;
            btnAraToplam.Location = new Point(4, 120);
            btnAraToplam.Margin = new Padding(4);
            btnAraToplam.Name = "btnAraToplam";
            btnAraToplam.Size = new Size(154, 101);
            btnAraToplam.TabIndex = 40;
            btnAraToplam.Text = "ARA TOPLAM";
            btnAraToplam.UseVisualStyleBackColor = false;
            btnAraToplam.Click += btnAraToplam_Click;
            // 
            // tableLayoutPanel18
            // 
            tableLayoutPanel18.ColumnCount = 4;
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 163F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 59F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel18.Controls.Add(txtBarkod, 2, 0);
            tableLayoutPanel18.Controls.Add(btnMiktar, 1, 0);
            tableLayoutPanel18.Controls.Add(panel11, 0, 0);
            tableLayoutPanel18.Dock = DockStyle.Fill;
            tableLayoutPanel18.Location = new Point(2, 250);
            tableLayoutPanel18.Margin = new Padding(2);
            tableLayoutPanel18.Name = "tableLayoutPanel18";
            tableLayoutPanel18.RowCount = 1;
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel18.Size = new Size(537, 54);
            tableLayoutPanel18.TabIndex = 41;
            // 
            // txtBarkod
            // 
            txtBarkod.Dock = DockStyle.Fill;
            txtBarkod.EditValue = "";
            txtBarkod.Location = new Point(237, 2);
            txtBarkod.Margin = new Padding(2);
            txtBarkod.Name = "txtBarkod";
            txtBarkod.Properties.Appearance.Font = new Font("Tahoma", 20F);
            txtBarkod.Properties.Appearance.Options.UseFont = true;
            txtBarkod.Properties.AutoHeight = false;
            txtBarkod.Size = new Size(239, 50);
            txtBarkod.TabIndex = 2;
            txtBarkod.Click += txtBarkod_Enter;
            txtBarkod.Enter += txtBarkod_Enter;
            txtBarkod.KeyDown += txtBarkod_KeyDown;
            txtBarkod.Leave += txtBarkod_Leave;
            // 
            // btnMiktar
            // 
            btnMiktar.BackColor = Color.FromArgb(35, 53, 126);
            btnMiktar.Dock = DockStyle.Fill;
            btnMiktar.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnMiktar.FlatStyle = FlatStyle.Flat;
            btnMiktar.Font = new Font("Tahoma", 16F);
            btnMiktar.ForeColor = Color.White;
            btnMiktar.Location = new Point(165, 2);
            btnMiktar.Margin = new Padding(2);
            btnMiktar.Name = "btnMiktar";
            btnMiktar.Size = new Size(68, 50);
            btnMiktar.TabIndex = 17;
            btnMiktar.Text = "X";
            btnMiktar.UseVisualStyleBackColor = false;
            btnMiktar.Click += btnMiktar_Click;
            // 
            // panel11
            // 
            panel11.Controls.Add(txtMiktar);
            panel11.Controls.Add(btnTerazi);
            panel11.Dock = DockStyle.Fill;
            panel11.Location = new Point(3, 3);
            panel11.Name = "panel11";
            panel11.Size = new Size(157, 48);
            panel11.TabIndex = 32;
            // 
            // txtMiktar
            // 
            txtMiktar.Dock = DockStyle.Fill;
            txtMiktar.EditValue = "1";
            txtMiktar.Location = new Point(64, 0);
            txtMiktar.Margin = new Padding(2);
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Properties.Appearance.Font = new Font("Tahoma", 20F);
            txtMiktar.Properties.Appearance.Options.UseFont = true;
            txtMiktar.Properties.Appearance.Options.UseTextOptions = true;
            txtMiktar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtMiktar.Properties.AutoHeight = false;
            txtMiktar.Size = new Size(93, 48);
            txtMiktar.TabIndex = 3;
            txtMiktar.Click += btnMiktar_Click;
            txtMiktar.Enter += txtMiktar_Enter;
            // 
            // btnTerazi
            // 
            btnTerazi.Dock = DockStyle.Left;
            btnTerazi.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnTerazi.FlatStyle = FlatStyle.Flat;
            btnTerazi.Font = new Font("Tahoma", 16F);
            btnTerazi.Image = Properties.Resources.scale32;
            btnTerazi.Location = new Point(0, 0);
            btnTerazi.Margin = new Padding(2);
            btnTerazi.Name = "btnTerazi";
            btnTerazi.Size = new Size(64, 48);
            btnTerazi.TabIndex = 18;
            btnTerazi.UseVisualStyleBackColor = true;
            btnTerazi.Click += btnTerazi_Click;
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(tableLayoutPanel15);
            xtraTabPage4.Margin = new Padding(2);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new Size(549, 547);
            xtraTabPage4.Text = "Odeme Ekrani";
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.ColumnCount = 1;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.Controls.Add(tableLayoutPanel14, 0, 0);
            tableLayoutPanel15.Controls.Add(panel7, 0, 1);
            tableLayoutPanel15.Dock = DockStyle.Fill;
            tableLayoutPanel15.Location = new Point(0, 0);
            tableLayoutPanel15.Margin = new Padding(2);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 2;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 47.44646F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 52.55354F));
            tableLayoutPanel15.Size = new Size(549, 547);
            tableLayoutPanel15.TabIndex = 0;
            // 
            // tableLayoutPanel14
            // 
            tableLayoutPanel14.ColumnCount = 2;
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.Controls.Add(tableLayoutPanel12, 1, 0);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel13, 0, 0);
            tableLayoutPanel14.Dock = DockStyle.Fill;
            tableLayoutPanel14.Location = new Point(2, 2);
            tableLayoutPanel14.Margin = new Padding(2);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.RowCount = 1;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.Size = new Size(545, 255);
            tableLayoutPanel14.TabIndex = 0;
            // 
            // tableLayoutPanel12
            // 
            tableLayoutPanel12.ColumnCount = 2;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.Controls.Add(btnOdemeTipi10, 1, 4);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi9, 0, 4);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi8, 1, 3);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi7, 0, 3);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi6, 1, 2);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi5, 0, 2);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi4, 1, 1);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi3, 0, 1);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi2, 1, 0);
            tableLayoutPanel12.Controls.Add(btnOdemeTipi1, 0, 0);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new Point(274, 2);
            tableLayoutPanel12.Margin = new Padding(2);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 5;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel12.Size = new Size(269, 251);
            tableLayoutPanel12.TabIndex = 58;
            // 
            // btnOdemeTipi10
            // 
            btnOdemeTipi10.BackColor = Color.Orange;
            btnOdemeTipi10.Dock = DockStyle.Fill;
            btnOdemeTipi10.Font = new Font("Tahoma", 12F);
            btnOdemeTipi10.Location = new Point(136, 202);
            btnOdemeTipi10.Margin = new Padding(2);
            btnOdemeTipi10.Name = "btnOdemeTipi10";
            btnOdemeTipi10.Size = new Size(131, 47);
            btnOdemeTipi10.TabIndex = 54;
            btnOdemeTipi10.Text = "Ödeme Tipi 10";
            btnOdemeTipi10.UseVisualStyleBackColor = false;
            btnOdemeTipi10.Visible = false;
            btnOdemeTipi10.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi9
            // 
            btnOdemeTipi9.BackColor = Color.Tomato;
            btnOdemeTipi9.Dock = DockStyle.Fill;
            btnOdemeTipi9.Font = new Font("Tahoma", 12F);
            btnOdemeTipi9.Location = new Point(2, 202);
            btnOdemeTipi9.Margin = new Padding(2);
            btnOdemeTipi9.Name = "btnOdemeTipi9";
            btnOdemeTipi9.Size = new Size(130, 47);
            btnOdemeTipi9.TabIndex = 53;
            btnOdemeTipi9.Text = "Ödeme Tipi 9";
            btnOdemeTipi9.UseVisualStyleBackColor = false;
            btnOdemeTipi9.Visible = false;
            btnOdemeTipi9.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi8
            // 
            btnOdemeTipi8.BackColor = Color.PaleVioletRed;
            btnOdemeTipi8.Dock = DockStyle.Fill;
            btnOdemeTipi8.Font = new Font("Tahoma", 12F);
            btnOdemeTipi8.Location = new Point(136, 152);
            btnOdemeTipi8.Margin = new Padding(2);
            btnOdemeTipi8.Name = "btnOdemeTipi8";
            btnOdemeTipi8.Size = new Size(131, 46);
            btnOdemeTipi8.TabIndex = 52;
            btnOdemeTipi8.Text = "Ödeme Tipi 8";
            btnOdemeTipi8.UseVisualStyleBackColor = false;
            btnOdemeTipi8.Visible = false;
            btnOdemeTipi8.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi7
            // 
            btnOdemeTipi7.BackColor = Color.DodgerBlue;
            btnOdemeTipi7.Dock = DockStyle.Fill;
            btnOdemeTipi7.Font = new Font("Tahoma", 12F);
            btnOdemeTipi7.Location = new Point(2, 152);
            btnOdemeTipi7.Margin = new Padding(2);
            btnOdemeTipi7.Name = "btnOdemeTipi7";
            btnOdemeTipi7.Size = new Size(130, 46);
            btnOdemeTipi7.TabIndex = 51;
            btnOdemeTipi7.Text = "Ödeme Tipi 7";
            btnOdemeTipi7.UseVisualStyleBackColor = false;
            btnOdemeTipi7.Visible = false;
            btnOdemeTipi7.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi6
            // 
            btnOdemeTipi6.BackColor = Color.DarkGray;
            btnOdemeTipi6.Dock = DockStyle.Fill;
            btnOdemeTipi6.Font = new Font("Tahoma", 12F);
            btnOdemeTipi6.Location = new Point(136, 102);
            btnOdemeTipi6.Margin = new Padding(2);
            btnOdemeTipi6.Name = "btnOdemeTipi6";
            btnOdemeTipi6.Size = new Size(131, 46);
            btnOdemeTipi6.TabIndex = 50;
            btnOdemeTipi6.Text = "Ödeme Tipi 6";
            btnOdemeTipi6.UseVisualStyleBackColor = false;
            btnOdemeTipi6.Visible = false;
            btnOdemeTipi6.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi5
            // 
            btnOdemeTipi5.BackColor = Color.Olive;
            btnOdemeTipi5.Dock = DockStyle.Fill;
            btnOdemeTipi5.Font = new Font("Tahoma", 12F);
            btnOdemeTipi5.Location = new Point(2, 102);
            btnOdemeTipi5.Margin = new Padding(2);
            btnOdemeTipi5.Name = "btnOdemeTipi5";
            btnOdemeTipi5.Size = new Size(130, 46);
            btnOdemeTipi5.TabIndex = 49;
            btnOdemeTipi5.Text = "Ödeme Tipi 5";
            btnOdemeTipi5.UseVisualStyleBackColor = false;
            btnOdemeTipi5.Visible = false;
            btnOdemeTipi5.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi4
            // 
            btnOdemeTipi4.BackColor = Color.LemonChiffon;
            btnOdemeTipi4.Dock = DockStyle.Fill;
            btnOdemeTipi4.Font = new Font("Tahoma", 12F);
            btnOdemeTipi4.Location = new Point(136, 52);
            btnOdemeTipi4.Margin = new Padding(2);
            btnOdemeTipi4.Name = "btnOdemeTipi4";
            btnOdemeTipi4.Size = new Size(131, 46);
            btnOdemeTipi4.TabIndex = 48;
            btnOdemeTipi4.Text = "Ödeme Tipi 4";
            btnOdemeTipi4.UseVisualStyleBackColor = false;
            btnOdemeTipi4.Visible = false;
            btnOdemeTipi4.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi3
            // 
            btnOdemeTipi3.BackColor = Color.SkyBlue;
            btnOdemeTipi3.Dock = DockStyle.Fill;
            btnOdemeTipi3.Font = new Font("Tahoma", 12F);
            btnOdemeTipi3.Location = new Point(2, 52);
            btnOdemeTipi3.Margin = new Padding(2);
            btnOdemeTipi3.Name = "btnOdemeTipi3";
            btnOdemeTipi3.Size = new Size(130, 46);
            btnOdemeTipi3.TabIndex = 47;
            btnOdemeTipi3.Text = "Ödeme Tipi 3";
            btnOdemeTipi3.UseVisualStyleBackColor = false;
            btnOdemeTipi3.Visible = false;
            btnOdemeTipi3.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi2
            // 
            btnOdemeTipi2.BackColor = Color.SandyBrown;
            btnOdemeTipi2.Dock = DockStyle.Fill;
            btnOdemeTipi2.Font = new Font("Tahoma", 12F);
            btnOdemeTipi2.Location = new Point(136, 2);
            btnOdemeTipi2.Margin = new Padding(2);
            btnOdemeTipi2.Name = "btnOdemeTipi2";
            btnOdemeTipi2.Size = new Size(131, 46);
            btnOdemeTipi2.TabIndex = 46;
            btnOdemeTipi2.Text = "Ödeme Tipi 2";
            btnOdemeTipi2.UseVisualStyleBackColor = false;
            btnOdemeTipi2.Visible = false;
            btnOdemeTipi2.Click += btnOdemeTipi1_Click;
            // 
            // btnOdemeTipi1
            // 
            btnOdemeTipi1.BackColor = Color.LightCoral;
            btnOdemeTipi1.Dock = DockStyle.Fill;
            btnOdemeTipi1.Font = new Font("Tahoma", 12F);
            btnOdemeTipi1.Location = new Point(2, 2);
            btnOdemeTipi1.Margin = new Padding(2);
            btnOdemeTipi1.Name = "btnOdemeTipi1";
            btnOdemeTipi1.Size = new Size(130, 46);
            btnOdemeTipi1.TabIndex = 45;
            btnOdemeTipi1.Text = "Ödeme Tipi 1";
            btnOdemeTipi1.UseVisualStyleBackColor = false;
            btnOdemeTipi1.Visible = false;
            btnOdemeTipi1.Click += btnOdemeTipi1_Click;
            // 
            // tableLayoutPanel13
            // 
            tableLayoutPanel13.ColumnCount = 1;
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Controls.Add(tableLayoutPanel10, 0, 1);
            tableLayoutPanel13.Controls.Add(tableLayoutPanel17, 0, 0);
            tableLayoutPanel13.Dock = DockStyle.Fill;
            tableLayoutPanel13.Location = new Point(2, 2);
            tableLayoutPanel13.Margin = new Padding(2);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 2;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Size = new Size(268, 251);
            tableLayoutPanel13.TabIndex = 57;
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.ColumnCount = 1;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72.50922F));
            tableLayoutPanel10.Controls.Add(tableLayoutPanel11, 0, 0);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(2, 51);
            tableLayoutPanel10.Margin = new Padding(2);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 1;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.Size = new Size(264, 198);
            tableLayoutPanel10.TabIndex = 40;
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.ColumnCount = 3;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            tableLayoutPanel11.Controls.Add(btnOde0, 1, 3);
            tableLayoutPanel11.Controls.Add(btnOde7, 0, 0);
            tableLayoutPanel11.Controls.Add(btnOde8, 1, 0);
            tableLayoutPanel11.Controls.Add(btnOde9, 2, 0);
            tableLayoutPanel11.Controls.Add(btnOde4, 0, 1);
            tableLayoutPanel11.Controls.Add(btnOde5, 1, 1);
            tableLayoutPanel11.Controls.Add(btnOde6, 2, 1);
            tableLayoutPanel11.Controls.Add(btnOde1, 0, 2);
            tableLayoutPanel11.Controls.Add(btnOde2, 1, 2);
            tableLayoutPanel11.Controls.Add(btnOdeOK, 2, 3);
            tableLayoutPanel11.Controls.Add(btnOde3, 2, 2);
            tableLayoutPanel11.Controls.Add(btnOdeVirgul, 0, 3);
            tableLayoutPanel11.Dock = DockStyle.Fill;
            tableLayoutPanel11.Location = new Point(2, 2);
            tableLayoutPanel11.Margin = new Padding(2);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 4;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel11.Size = new Size(260, 194);
            tableLayoutPanel11.TabIndex = 0;
            // 
            // btnOde0
            // 
            btnOde0.BackColor = Color.FromArgb(110, 113, 176);
            btnOde0.Dock = DockStyle.Fill;
            btnOde0.Font = new Font("Tahoma", 24F);
            btnOde0.Location = new Point(88, 146);
            btnOde0.Margin = new Padding(2);
            btnOde0.Name = "btnOde0";
            btnOde0.Size = new Size(82, 46);
            btnOde0.TabIndex = 24;
            btnOde0.Text = "0";
            btnOde0.UseVisualStyleBackColor = false;
            btnOde0.Click += btnOde0_Click;
            // 
            // btnOde7
            // 
            btnOde7.BackColor = Color.FromArgb(110, 113, 176);
            btnOde7.Dock = DockStyle.Fill;
            btnOde7.Font = new Font("Tahoma", 24F);
            btnOde7.Location = new Point(2, 2);
            btnOde7.Margin = new Padding(2);
            btnOde7.Name = "btnOde7";
            btnOde7.Size = new Size(82, 44);
            btnOde7.TabIndex = 15;
            btnOde7.Text = "7";
            btnOde7.UseVisualStyleBackColor = false;
            btnOde7.Click += btnOde0_Click;
            // 
            // btnOde8
            // 
            btnOde8.BackColor = Color.FromArgb(110, 113, 176);
            btnOde8.Dock = DockStyle.Fill;
            btnOde8.Font = new Font("Tahoma", 24F);
            btnOde8.Location = new Point(88, 2);
            btnOde8.Margin = new Padding(2);
            btnOde8.Name = "btnOde8";
            btnOde8.Size = new Size(82, 44);
            btnOde8.TabIndex = 16;
            btnOde8.Text = "8";
            btnOde8.UseVisualStyleBackColor = false;
            btnOde8.Click += btnOde0_Click;
            // 
            // btnOde9
            // 
            btnOde9.BackColor = Color.FromArgb(110, 113, 176);
            btnOde9.Dock = DockStyle.Fill;
            btnOde9.Font = new Font("Tahoma", 24F);
            btnOde9.Location = new Point(174, 2);
            btnOde9.Margin = new Padding(2);
            btnOde9.Name = "btnOde9";
            btnOde9.Size = new Size(84, 44);
            btnOde9.TabIndex = 17;
            btnOde9.Text = "9";
            btnOde9.UseVisualStyleBackColor = false;
            btnOde9.Click += btnOde0_Click;
            // 
            // btnOde4
            // 
            btnOde4.BackColor = Color.FromArgb(110, 113, 176);
            btnOde4.Dock = DockStyle.Fill;
            btnOde4.Font = new Font("Tahoma", 24F);
            btnOde4.Location = new Point(2, 50);
            btnOde4.Margin = new Padding(2);
            btnOde4.Name = "btnOde4";
            btnOde4.Size = new Size(82, 44);
            btnOde4.TabIndex = 18;
            btnOde4.Text = "4";
            btnOde4.UseVisualStyleBackColor = false;
            btnOde4.Click += btnOde0_Click;
            // 
            // btnOde5
            // 
            btnOde5.BackColor = Color.FromArgb(110, 113, 176);
            btnOde5.Dock = DockStyle.Fill;
            btnOde5.Font = new Font("Tahoma", 24F);
            btnOde5.Location = new Point(88, 50);
            btnOde5.Margin = new Padding(2);
            btnOde5.Name = "btnOde5";
            btnOde5.Size = new Size(82, 44);
            btnOde5.TabIndex = 19;
            btnOde5.Text = "5";
            btnOde5.UseVisualStyleBackColor = false;
            btnOde5.Click += btnOde0_Click;
            // 
            // btnOde6
            // 
            btnOde6.BackColor = Color.FromArgb(110, 113, 176);
            btnOde6.Dock = DockStyle.Fill;
            btnOde6.Font = new Font("Tahoma", 24F);
            btnOde6.Location = new Point(174, 50);
            btnOde6.Margin = new Padding(2);
            btnOde6.Name = "btnOde6";
            btnOde6.Size = new Size(84, 44);
            btnOde6.TabIndex = 20;
            btnOde6.Text = "6";
            btnOde6.UseVisualStyleBackColor = false;
            btnOde6.Click += btnOde0_Click;
            // 
            // btnOde1
            // 
            btnOde1.BackColor = Color.FromArgb(110, 113, 176);
            btnOde1.Dock = DockStyle.Fill;
            btnOde1.Font = new Font("Tahoma", 24F);
            btnOde1.Location = new Point(2, 98);
            btnOde1.Margin = new Padding(2);
            btnOde1.Name = "btnOde1";
            btnOde1.Size = new Size(82, 44);
            btnOde1.TabIndex = 21;
            btnOde1.Text = "1";
            btnOde1.UseVisualStyleBackColor = false;
            btnOde1.Click += btnOde0_Click;
            // 
            // btnOde2
            // 
            btnOde2.BackColor = Color.FromArgb(110, 113, 176);
            btnOde2.Dock = DockStyle.Fill;
            btnOde2.Font = new Font("Tahoma", 24F);
            btnOde2.Location = new Point(88, 98);
            btnOde2.Margin = new Padding(2);
            btnOde2.Name = "btnOde2";
            btnOde2.Size = new Size(82, 44);
            btnOde2.TabIndex = 22;
            btnOde2.Text = "2";
            btnOde2.UseVisualStyleBackColor = false;
            btnOde2.Click += btnOde0_Click;
            // 
            // btnOdeOK
            // 
            btnOdeOK.BackColor = Color.FromArgb(110, 113, 176);
            btnOdeOK.Dock = DockStyle.Fill;
            btnOdeOK.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnOdeOK.ForeColor = Color.Gainsboro;
            btnOdeOK.Location = new Point(174, 146);
            btnOdeOK.Margin = new Padding(2);
            btnOdeOK.Name = "btnOdeOK";
            btnOdeOK.Size = new Size(84, 46);
            btnOdeOK.TabIndex = 26;
            btnOdeOK.Text = "OK";
            btnOdeOK.UseVisualStyleBackColor = false;
            btnOdeOK.Click += btnOde0_Click;
            // 
            // btnOde3
            // 
            btnOde3.BackColor = Color.FromArgb(110, 113, 176);
            btnOde3.Dock = DockStyle.Fill;
            btnOde3.Font = new Font("Tahoma", 24F);
            btnOde3.Location = new Point(174, 98);
            btnOde3.Margin = new Padding(2);
            btnOde3.Name = "btnOde3";
            btnOde3.Size = new Size(84, 44);
            btnOde3.TabIndex = 23;
            btnOde3.Text = "3";
            btnOde3.UseVisualStyleBackColor = false;
            btnOde3.Click += btnOde0_Click;
            // 
            // btnOdeVirgul
            // 
            btnOdeVirgul.BackColor = Color.FromArgb(110, 113, 176);
            btnOdeVirgul.Dock = DockStyle.Fill;
            btnOdeVirgul.Font = new Font("Tahoma", 24F);
            btnOdeVirgul.Location = new Point(2, 146);
            btnOdeVirgul.Margin = new Padding(2);
            btnOdeVirgul.Name = "btnOdeVirgul";
            btnOdeVirgul.Size = new Size(82, 46);
            btnOdeVirgul.TabIndex = 25;
            btnOdeVirgul.Text = ",";
            btnOdeVirgul.UseVisualStyleBackColor = false;
            btnOdeVirgul.Click += btnOde0_Click;
            // 
            // tableLayoutPanel17
            // 
            tableLayoutPanel17.ColumnCount = 2;
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64F));
            tableLayoutPanel17.Controls.Add(txtOdeme, 0, 0);
            tableLayoutPanel17.Controls.Add(btnOdeSil, 1, 0);
            tableLayoutPanel17.Dock = DockStyle.Fill;
            tableLayoutPanel17.Location = new Point(2, 2);
            tableLayoutPanel17.Margin = new Padding(2);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            tableLayoutPanel17.RowCount = 1;
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel17.Size = new Size(264, 45);
            tableLayoutPanel17.TabIndex = 41;
            // 
            // txtOdeme
            // 
            txtOdeme.Dock = DockStyle.Fill;
            txtOdeme.EditValue = "423234234";
            txtOdeme.Location = new Point(2, 2);
            txtOdeme.Margin = new Padding(2);
            txtOdeme.Name = "txtOdeme";
            txtOdeme.Properties.Appearance.Font = new Font("Tahoma", 20F);
            txtOdeme.Properties.Appearance.Options.UseFont = true;
            txtOdeme.Properties.Appearance.Options.UseTextOptions = true;
            txtOdeme.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtOdeme.Properties.AutoHeight = false;
            txtOdeme.Size = new Size(196, 41);
            txtOdeme.TabIndex = 41;
            // 
            // btnOdeSil
            // 
            btnOdeSil.BackColor = Color.Lime;
            btnOdeSil.Dock = DockStyle.Fill;
            btnOdeSil.Font = new Font("Tahoma", 10F);
            btnOdeSil.Location = new Point(202, 2);
            btnOdeSil.Margin = new Padding(2);
            btnOdeSil.Name = "btnOdeSil";
            btnOdeSil.Size = new Size(60, 41);
            btnOdeSil.TabIndex = 55;
            btnOdeSil.Text = "<< SIL";
            btnOdeSil.UseVisualStyleBackColor = false;
            btnOdeSil.Click += btnOdeSil_Click;
            // 
            // panel7
            // 
            panel7.Controls.Add(gridControl1);
            panel7.Controls.Add(panel9);
            panel7.Controls.Add(panel8);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(2, 261);
            panel7.Margin = new Padding(2);
            panel7.Name = "panel7";
            panel7.Size = new Size(545, 284);
            panel7.TabIndex = 44;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new Padding(2);
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new Padding(2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(545, 110);
            gridControl1.TabIndex = 56;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.Row.Font = new Font("Tahoma", 14F);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colOdemeID, colAciklama, colTutar });
            gridView1.DetailHeight = 284;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsFilter.AllowFilterEditor = false;
            gridView1.OptionsFilter.AllowMRUFilterList = false;
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.RowHeight = 32;
            // 
            // colOdemeID
            // 
            colOdemeID.Caption = "OdemeID";
            colOdemeID.FieldName = "OdemeID";
            colOdemeID.MinWidth = 15;
            colOdemeID.Name = "colOdemeID";
            colOdemeID.Width = 56;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Aciklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.MinWidth = 15;
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 0;
            colAciklama.Width = 300;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "n2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.FieldName = "Tutar";
            colTutar.MinWidth = 15;
            colTutar.Name = "colTutar";
            colTutar.Visible = true;
            colTutar.VisibleIndex = 1;
            colTutar.Width = 250;
            // 
            // panel9
            // 
            panel9.Controls.Add(panel5);
            panel9.Controls.Add(panel4);
            panel9.Dock = DockStyle.Bottom;
            panel9.Location = new Point(0, 110);
            panel9.Margin = new Padding(2);
            panel9.Name = "panel9";
            panel9.Size = new Size(545, 99);
            panel9.TabIndex = 57;
            // 
            // panel5
            // 
            panel5.Controls.Add(tableLayoutPanel6);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(386, 99);
            panel5.TabIndex = 45;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.21853F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.78147F));
            tableLayoutPanel6.Controls.Add(label6, 0, 3);
            tableLayoutPanel6.Controls.Add(label7, 0, 0);
            tableLayoutPanel6.Controls.Add(label9, 0, 2);
            tableLayoutPanel6.Controls.Add(lblParaUstu, 1, 3);
            tableLayoutPanel6.Controls.Add(label8, 0, 1);
            tableLayoutPanel6.Controls.Add(lblToplam2, 1, 0);
            tableLayoutPanel6.Controls.Add(lblKalanOdeme, 1, 2);
            tableLayoutPanel6.Controls.Add(lblOdemeToplami, 1, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(0, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 4;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.Size = new Size(386, 99);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font("Tahoma", 12F);
            label6.ForeColor = Color.FromArgb(0, 192, 0);
            label6.Location = new Point(2, 72);
            label6.Margin = new Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new Size(182, 27);
            label6.TabIndex = 43;
            label6.Text = "PARA ÜSTÜ";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.Dock = DockStyle.Fill;
            label7.Font = new Font("Tahoma", 12F);
            label7.ForeColor = Color.FromArgb(0, 0, 192);
            label7.Location = new Point(2, 0);
            label7.Margin = new Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new Size(182, 24);
            label7.TabIndex = 5;
            label7.Text = "TOPLAM";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.Dock = DockStyle.Fill;
            label9.Font = new Font("Tahoma", 12F);
            label9.ForeColor = Color.Teal;
            label9.Location = new Point(2, 48);
            label9.Margin = new Padding(2, 0, 2, 0);
            label9.Name = "label9";
            label9.Size = new Size(182, 24);
            label9.TabIndex = 8;
            label9.Text = "KALAN";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblParaUstu
            // 
            lblParaUstu.Dock = DockStyle.Fill;
            lblParaUstu.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblParaUstu.ForeColor = Color.FromArgb(0, 192, 0);
            lblParaUstu.Location = new Point(188, 72);
            lblParaUstu.Margin = new Padding(2, 0, 2, 0);
            lblParaUstu.Name = "lblParaUstu";
            lblParaUstu.Size = new Size(196, 27);
            lblParaUstu.TabIndex = 42;
            lblParaUstu.Text = "0";
            lblParaUstu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Fill;
            label8.Font = new Font("Tahoma", 12F);
            label8.ForeColor = Color.DarkOliveGreen;
            label8.Location = new Point(2, 24);
            label8.Margin = new Padding(2, 0, 2, 0);
            label8.Name = "label8";
            label8.Size = new Size(182, 24);
            label8.TabIndex = 6;
            label8.Text = "ÖDEME";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblToplam2
            // 
            lblToplam2.Dock = DockStyle.Fill;
            lblToplam2.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblToplam2.ForeColor = Color.FromArgb(0, 0, 192);
            lblToplam2.Location = new Point(188, 0);
            lblToplam2.Margin = new Padding(2, 0, 2, 0);
            lblToplam2.Name = "lblToplam2";
            lblToplam2.Size = new Size(196, 24);
            lblToplam2.TabIndex = 4;
            lblToplam2.Text = "0";
            lblToplam2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblKalanOdeme
            // 
            lblKalanOdeme.Dock = DockStyle.Fill;
            lblKalanOdeme.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblKalanOdeme.ForeColor = Color.Teal;
            lblKalanOdeme.Location = new Point(188, 48);
            lblKalanOdeme.Margin = new Padding(2, 0, 2, 0);
            lblKalanOdeme.Name = "lblKalanOdeme";
            lblKalanOdeme.Size = new Size(196, 24);
            lblKalanOdeme.TabIndex = 7;
            lblKalanOdeme.Text = "0";
            lblKalanOdeme.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblOdemeToplami
            // 
            lblOdemeToplami.Dock = DockStyle.Fill;
            lblOdemeToplami.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblOdemeToplami.ForeColor = Color.DarkOliveGreen;
            lblOdemeToplami.Location = new Point(188, 24);
            lblOdemeToplami.Margin = new Padding(2, 0, 2, 0);
            lblOdemeToplami.Name = "lblOdemeToplami";
            lblOdemeToplami.Size = new Size(196, 24);
            lblOdemeToplami.TabIndex = 3;
            lblOdemeToplami.Text = "0";
            lblOdemeToplami.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            panel4.Controls.Add(btnOdemeSatirSil);
            panel4.Dock = DockStyle.Right;
            panel4.Location = new Point(386, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(159, 99);
            panel4.TabIndex = 44;
            // 
            // btnOdemeSatirSil
            // 
            btnOdemeSatirSil.BackColor = Color.Salmon;
            btnOdemeSatirSil.Dock = DockStyle.Top;
            btnOdemeSatirSil.FlatAppearance.BorderColor = Color.CornflowerBlue;
            btnOdemeSatirSil.FlatStyle = FlatStyle.Flat;
            btnOdemeSatirSil.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnOdemeSatirSil.ForeColor = Color.FromArgb(64, 64, 64);
            btnOdemeSatirSil.Location = new Point(0, 0);
            btnOdemeSatirSil.Name = "btnOdemeSatirSil";
            btnOdemeSatirSil.Size = new Size(159, 44);
            btnOdemeSatirSil.TabIndex = 0;
            btnOdemeSatirSil.Text = "Ödeme Sil";
            btnOdemeSatirSil.UseVisualStyleBackColor = false;
            btnOdemeSatirSil.Click += btnOdemeSatirSil_Click;
            // 
            // panel8
            // 
            panel8.Controls.Add(panel10);
            panel8.Controls.Add(btnGeriSatis);
            panel8.Dock = DockStyle.Bottom;
            panel8.Location = new Point(0, 209);
            panel8.Name = "panel8";
            panel8.Size = new Size(545, 75);
            panel8.TabIndex = 58;
            // 
            // panel10
            // 
            panel10.Controls.Add(btnKaydetYazdir);
            panel10.Controls.Add(btnKaydet);
            panel10.Dock = DockStyle.Right;
            panel10.Location = new Point(178, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(367, 75);
            panel10.TabIndex = 62;
            // 
            // btnKaydetYazdir
            // 
            btnKaydetYazdir.BackColor = Color.CornflowerBlue;
            btnKaydetYazdir.FlatStyle = FlatStyle.Flat;
            btnKaydetYazdir.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            btnKaydetYazdir.ForeColor = Color.WhiteSmoke;
            btnKaydetYazdir.Location = new Point(248, 5);
            btnKaydetYazdir.Margin = new Padding(2);
            btnKaydetYazdir.Name = "btnKaydetYazdir";
            btnKaydetYazdir.Size = new Size(107, 65);
            btnKaydetYazdir.TabIndex = 56;
            btnKaydetYazdir.Text = "KAYDET && YAZDIR";
            btnKaydetYazdir.UseVisualStyleBackColor = false;
            btnKaydetYazdir.Click += btnSiparisKaydetYazdir_Click;
            // 
            // btnKaydet
            // 
            btnKaydet.BackColor = Color.RoyalBlue;
            btnKaydet.FlatAppearance.BorderSize = 0;
            btnKaydet.FlatStyle = FlatStyle.Flat;
            btnKaydet.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            btnKaydet.ForeColor = Color.Gainsboro;
            btnKaydet.ImageAlign = ContentAlignment.MiddleRight;
            btnKaydet.Location = new Point(128, 5);
            btnKaydet.Margin = new Padding(2);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(107, 65);
            btnKaydet.TabIndex = 54;
            btnKaydet.Text = "KAYDET";
            btnKaydet.UseVisualStyleBackColor = false;
            btnKaydet.Click += btnSiparisKaydet_Click;
            // 
            // btnGeriSatis
            // 
            btnGeriSatis.BackColor = Color.Gray;
            btnGeriSatis.FlatAppearance.BorderSize = 0;
            btnGeriSatis.FlatStyle = FlatStyle.Flat;
            btnGeriSatis.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnGeriSatis.ForeColor = Color.WhiteSmoke;
            btnGeriSatis.Location = new Point(4, 4);
            btnGeriSatis.Margin = new Padding(2);
            btnGeriSatis.Name = "btnGeriSatis";
            btnGeriSatis.Size = new Size(116, 66);
            btnGeriSatis.TabIndex = 61;
            btnGeriSatis.Text = "<< GERİ";
            btnGeriSatis.UseVisualStyleBackColor = false;
            btnGeriSatis.Click += btnGeriSatis_Click;
            // 
            // tabPagePLUListe
            // 
            tabPagePLUListe.Controls.Add(panel16);
            tabPagePLUListe.Name = "tabPagePLUListe";
            tabPagePLUListe.Size = new Size(549, 547);
            tabPagePLUListe.Text = "PLU Liste";
            // 
            // panel16
            // 
            panel16.Controls.Add(panel17);
            panel16.Controls.Add(btnPLUListCikis);
            panel16.Dock = DockStyle.Bottom;
            panel16.Location = new Point(0, 465);
            panel16.Margin = new Padding(2);
            panel16.Name = "panel16";
            panel16.Size = new Size(549, 82);
            panel16.TabIndex = 60;
            // 
            // panel17
            // 
            panel17.Dock = DockStyle.Right;
            panel17.Location = new Point(246, 0);
            panel17.Name = "panel17";
            panel17.Size = new Size(303, 82);
            panel17.TabIndex = 58;
            // 
            // btnPLUListCikis
            // 
            btnPLUListCikis.BackColor = Color.Gray;
            btnPLUListCikis.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnPLUListCikis.ForeColor = Color.WhiteSmoke;
            btnPLUListCikis.Location = new Point(3, 4);
            btnPLUListCikis.Margin = new Padding(2);
            btnPLUListCikis.Name = "btnPLUListCikis";
            btnPLUListCikis.Size = new Size(142, 71);
            btnPLUListCikis.TabIndex = 55;
            btnPLUListCikis.Text = "<< GERİ";
            btnPLUListCikis.UseVisualStyleBackColor = false;
            btnPLUListCikis.Click += btnPLUListCikis_Click;
            // 
            // panel15
            // 
            panel15.Controls.Add(btnClose);
            panel15.Dock = DockStyle.Fill;
            panel15.Location = new Point(0, 0);
            panel15.Name = "panel15";
            panel15.Size = new Size(551, 51);
            panel15.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.Transparent;
            btnClose.Cursor = Cursors.Hand;
            btnClose.Dock = DockStyle.Right;
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnClose.ForeColor = Color.White;
            btnClose.Image = Properties.Resources.power_401;
            btnClose.Location = new Point(486, 0);
            btnClose.Margin = new Padding(8);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(65, 51);
            btnClose.TabIndex = 4;
            btnClose.TextAlign = ContentAlignment.BottomCenter;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // timer1
            // 
            timer1.Interval = 300;
            timer1.Tick += timer1_Tick;
            // 
            // imageList1
            // 
            imageList1.TransparentColor = Color.Transparent;
            // 
            // timer2
            // 
            timer2.Interval = 300;
            // 
            // fisBottomInfo1
            // 
            fisBottomInfo1.BackColor = Color.WhiteSmoke;
            fisBottomInfo1.Dock = DockStyle.Bottom;
            fisBottomInfo1.ForeColor = SystemColors.ControlText;
            fisBottomInfo1.Location = new Point(0, 654);
            fisBottomInfo1.Name = "fisBottomInfo1";
            fisBottomInfo1.Size = new Size(1014, 28);
            fisBottomInfo1.TabIndex = 1;
            // 
            // FrmSiparis
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoValidate = AutoValidate.Disable;
            BackColor = SystemColors.Control;
            ClientSize = new Size(1014, 682);
            Controls.Add(xtraTabControl1);
            Controls.Add(fisBottomInfo1);
            DoubleBuffered = true;
            Margin = new Padding(2);
            Name = "FrmSiparis";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Satış Siparisi";
            WindowState = FormWindowState.Maximized;
            FormClosing += FrmSiparis_FormClosing;
            Load += FrmSiparis_Load;
            Shown += FrmSiparis_Shown;
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel16.ResumeLayout(false);
            panelAciklama.ResumeLayout(false);
            panelCariBilgi.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel19.ResumeLayout(false);
            panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtraTabPage3.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tbPanelButonGroups.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tbPanelAraTop.ResumeLayout(false);
            tableLayoutPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtBarkod.Properties).EndInit();
            panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtMiktar.Properties).EndInit();
            xtraTabPage4.ResumeLayout(false);
            tableLayoutPanel15.ResumeLayout(false);
            tableLayoutPanel14.ResumeLayout(false);
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel13.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtOdeme.Properties).EndInit();
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            panel9.ResumeLayout(false);
            panel5.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel10.ResumeLayout(false);
            tabPagePLUListe.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel15.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
