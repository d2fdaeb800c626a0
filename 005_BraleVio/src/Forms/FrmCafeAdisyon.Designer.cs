namespace BraleVio.Forms
{
    partial class FrmCafeAdisyon
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageMasalar = new DevExpress.XtraTab.XtraTabPage();
            this.panelMasalar = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelMasa = new System.Windows.Forms.Panel();
            this.lblSecilenMasa = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelBolumler = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMasaSureleri = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblMasaCirolari = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblBolum = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageAdisyonFisi = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tbPanelButonGroups = new System.Windows.Forms.TableLayoutPanel();
            this.btnFiyatGor = new System.Windows.Forms.Button();
            this.btnIndirimYuzde = new System.Windows.Forms.Button();
            this.btnIndirimTutar = new System.Windows.Forms.Button();
            this.btnAdisyonIptal = new System.Windows.Forms.Button();
            this.btnSatirIptal = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btnVirgul = new System.Windows.Forms.Button();
            this.tbPanelAraTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnAraToplam = new System.Windows.Forms.Button();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.btnTerazi = new System.Windows.Forms.Button();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.btnMiktar = new System.Windows.Forms.Button();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelListe = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblAdisyonBilgi = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnTamamYazdir = new System.Windows.Forms.Button();
            this.btnKismiOdeme = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSecilenMasaTutar = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSecilenMasaSure = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblToplam = new System.Windows.Forms.Label();
            this.btnMasaToFatura = new System.Windows.Forms.Button();
            this.btnMasaTasi = new System.Windows.Forms.Button();
            this.btnMasaBirlestir = new System.Windows.Forms.Button();
            this.btnOdeme = new System.Windows.Forms.Button();
            this.tabPagePaketServis = new DevExpress.XtraTab.XtraTabPage();
            this.btnPaketServis = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMasalaraGit = new System.Windows.Forms.Button();
            this.btnPaketToFatura = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panelMusteri = new System.Windows.Forms.Panel();
            this.panelAciklama = new System.Windows.Forms.Panel();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblIsımSoyad = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAdresSatir1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblVknTckn = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblVergiDairesi = new System.Windows.Forms.Label();
            this.btnAciklamaGir = new System.Windows.Forms.Button();
            this.lblAdresSatir2 = new System.Windows.Forms.Label();
            this.lblSatirSayisi = new System.Windows.Forms.Label();
            this.btnAdisyonFisiniAc = new System.Windows.Forms.Button();
            this.btnSecilenMasaVazgec = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelZemin = new System.Windows.Forms.Panel();
            this.btnIkram = new System.Windows.Forms.Button();
            this.btnPkSiparis_Telefon = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPkSiparis_TrendyolYemek = new System.Windows.Forms.Button();
            this.btnPkSiparis_GetirYemek = new System.Windows.Forms.Button();
            this.btnPkSiparis_YemekSepeti = new System.Windows.Forms.Button();
            this.pkServisTable = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPkSiparisAdet = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPkSiparisBekleyenToplam = new System.Windows.Forms.Label();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panelPaketSiparisler = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblPkSiparisId = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnPkSiparisDurum_Bekliyor = new System.Windows.Forms.Button();
            this.btnPkSiparisDurum_TeslimEdildi = new System.Windows.Forms.Button();
            this.btnPkSiparisDurum_Yolda = new System.Windows.Forms.Button();
            this.btnPkSiparisDurum_Hazirlaniyor = new System.Windows.Forms.Button();
            this.btnPkSiparisDurum_IadeIptal = new System.Windows.Forms.Button();
            this.panelPkDurumButonlari = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.btnClose3 = new System.Windows.Forms.Button();
            this.fisBottomInfo1 = new BraleVio.Components.FisBottomInfo();
            this.btnMasaAdisyonYazdir = new System.Windows.Forms.Button();
            this.btnUrunler = new System.Windows.Forms.Button();
            this.btnUrunAra = new System.Windows.Forms.Button();
            this.btnMusteri = new System.Windows.Forms.Button();
            this.tabPagePLUListe = new DevExpress.XtraTab.XtraTabPage();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.btnPLUListCikis = new System.Windows.Forms.Button();
            this.tabPageAdisyonFisi.SuspendLayout();
            this.tabPageMasalar.SuspendLayout();
            this.tabPagePaketServis.SuspendLayout();
            this.panelZemin.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.panelMasa.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panelMusteri.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panelAciklama.SuspendLayout();
            this.panel8.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.tabPagePLUListe.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tbPanelButonGroups.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tbPanelAraTop.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pkServisTable.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelPkDurumButonlari.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageAdisyonFisi
            // 
            this.tabPageAdisyonFisi.Controls.Add(this.tableLayoutPanel1);
            this.tabPageAdisyonFisi.Text = "Adisyon";
            this.tabPageAdisyonFisi.Name = "tabPageAdisyonFisi";
            // 
            // tabPageMasalar
            // 
            this.tabPageMasalar.Controls.Add(this.panelZemin);
            this.tabPageMasalar.Controls.Add(this.panel1);
            this.tabPageMasalar.Controls.Add(this.panel3);
            this.tabPageMasalar.Text = "Masalar";
            this.tabPageMasalar.Name = "tabPageMasalar";
            // 
            // tabPagePaketServis
            // 
            this.tabPagePaketServis.Controls.Add(this.tableLayoutPanel6);
            this.tabPagePaketServis.Text = "Paket Servis";
            this.tabPagePaketServis.Name = "tabPagePaketServis";
            // 
            // panelZemin
            // 
            this.panelZemin.Controls.Add(this.panelMasalar);
            this.panelZemin.Controls.Add(this.panelMasa);
            this.panelZemin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZemin.Name = "panelZemin";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelBolumler);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1024, 70);
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel19);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Size = new System.Drawing.Size(1024, 40);
            this.panel3.Name = "panel3";
            // 
            // panelBolumler
            // 
            this.panelBolumler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBolumler.Name = "panelBolumler";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.btnClose);
            this.panel4.Controls.Add(this.btnMasaToFatura);
            this.panel4.Controls.Add(this.btnPaketServis);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Size = new System.Drawing.Size(480, 70);
            this.panel4.Name = "panel4";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Size = new System.Drawing.Size(50, 70);
            this.pictureBox3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose.Text = "KAPAT";
            this.btnClose.BackColor = System.Drawing.Color.IndianRed;
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Size = new System.Drawing.Size(110, 70);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMasaToFatura
            // 
            this.btnMasaToFatura.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMasaToFatura.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnMasaToFatura.Text = "HIZLI SATIŞ";
            this.btnMasaToFatura.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMasaToFatura.Margin = new System.Windows.Forms.Padding(2);
            this.btnMasaToFatura.Size = new System.Drawing.Size(140, 70);
            this.btnMasaToFatura.Name = "btnMasaToFatura";
            this.btnMasaToFatura.Click += new System.EventHandler(this.btnMasaToFatura_Click);
            // 
            // btnPaketServis
            // 
            this.btnPaketServis.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPaketServis.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPaketServis.Text = "PAKET SERVİS";
            this.btnPaketServis.BackColor = System.Drawing.Color.Khaki;
            this.btnPaketServis.Margin = new System.Windows.Forms.Padding(2);
            this.btnPaketServis.Size = new System.Drawing.Size(140, 70);
            this.btnPaketServis.Name = "btnPaketServis";
            this.btnPaketServis.Click += new System.EventHandler(this.btnPaketServis_Click);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 6;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel19.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblBolum, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblMasaSureleri, 3, 0);
            this.tableLayoutPanel19.Controls.Add(this.label16, 4, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblMasaCirolari, 5, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label17.Text = "Bölüm:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Name = "label17";
            // 
            // lblBolum
            // 
            this.lblBolum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBolum.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblBolum.Text = "";
            this.lblBolum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBolum.Name = "lblBolum";
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label14.Text = "Masalar:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Name = "label14";
            // 
            // lblMasaSureleri
            // 
            this.lblMasaSureleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMasaSureleri.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblMasaSureleri.Text = "";
            this.lblMasaSureleri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMasaSureleri.Name = "lblMasaSureleri";
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label16.Text = "Ciro:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Name = "label16";
            // 
            // lblMasaCirolari
            // 
            this.lblMasaCirolari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMasaCirolari.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblMasaCirolari.Text = "";
            this.lblMasaCirolari.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMasaCirolari.Name = "lblMasaCirolari";
            // 
            // panelMasalar
            // 
            this.panelMasalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMasalar.BackColor = System.Drawing.Color.Beige;
            this.panelMasalar.Name = "panelMasalar";
            this.panelMasalar.Click += new System.EventHandler(this.panelMasalar_Click);
            // 
            // panelMasa
            // 
            this.panelMasa.Controls.Add(this.panel6);
            this.panelMasa.Controls.Add(this.panel2);
            this.panelMasa.Controls.Add(this.panel17);
            this.panelMasa.Location = new System.Drawing.Point(700, 20);
            this.panelMasa.Size = new System.Drawing.Size(300, 380);
            this.panelMasa.BackColor = System.Drawing.Color.LightYellow;
            this.panelMasa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMasa.Visible = false;
            this.panelMasa.Name = "panelMasa";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tableLayoutPanel5);
            this.panel6.Controls.Add(this.tableLayoutPanel10);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSecilenMasa);
            this.panel2.Controls.Add(this.btnSecilenMasaVazgec);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(300, 50);
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Name = "panel2";
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Size = new System.Drawing.Size(300, 4);
            this.panel17.Name = "panel17";
            // 
            // lblSecilenMasa
            // 
            this.lblSecilenMasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSecilenMasa.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblSecilenMasa.Text = "";
            this.lblSecilenMasa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSecilenMasa.ForeColor = System.Drawing.Color.White;
            this.lblSecilenMasa.Name = "lblSecilenMasa";
            // 
            // btnSecilenMasaVazgec
            // 
            this.btnSecilenMasaVazgec.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSecilenMasaVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSecilenMasaVazgec.Text = "X";
            this.btnSecilenMasaVazgec.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSecilenMasaVazgec.Margin = new System.Windows.Forms.Padding(2);
            this.btnSecilenMasaVazgec.Size = new System.Drawing.Size(50, 50);
            this.btnSecilenMasaVazgec.Name = "btnSecilenMasaVazgec";
            this.btnSecilenMasaVazgec.Click += new System.EventHandler(this.btnSecilenMasaVazgec_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.btnAdisyonFisiniAc, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnMasaTasi, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.btnMasaBirlestir, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.btnMasaAdisyonYazdir, 0, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblSecilenMasaTutar, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.lblSecilenMasaSure, 1, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel10.Size = new System.Drawing.Size(300, 64);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label7.Text = "Masa Bilgileri";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Size = new System.Drawing.Size(300, 24);
            this.label7.Name = "label7";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Text = "Tutar:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Name = "label3";
            // 
            // lblSecilenMasaTutar
            // 
            this.lblSecilenMasaTutar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSecilenMasaTutar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblSecilenMasaTutar.Text = "";
            this.lblSecilenMasaTutar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSecilenMasaTutar.Name = "lblSecilenMasaTutar";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label6.Text = "Süre:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            // 
            // lblSecilenMasaSure
            // 
            this.lblSecilenMasaSure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSecilenMasaSure.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblSecilenMasaSure.Text = "";
            this.lblSecilenMasaSure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSecilenMasaSure.Name = "lblSecilenMasaSure";
            // 
            // btnAdisyonFisiniAc
            // 
            this.btnAdisyonFisiniAc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdisyonFisiniAc.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdisyonFisiniAc.Text = "Yeni Adisyon";
            this.btnAdisyonFisiniAc.BackColor = System.Drawing.Color.LightGreen;
            this.btnAdisyonFisiniAc.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdisyonFisiniAc.Name = "btnAdisyonFisiniAc";
            this.btnAdisyonFisiniAc.Click += new System.EventHandler(this.btnAdisyonFisiniAc_Click);
            // 
            // btnMasaTasi
            // 
            this.btnMasaTasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMasaTasi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnMasaTasi.Text = "MASA TAŞI";
            this.btnMasaTasi.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMasaTasi.Margin = new System.Windows.Forms.Padding(2);
            this.btnMasaTasi.Name = "btnMasaTasi";
            this.btnMasaTasi.Click += new System.EventHandler(this.btnMasaTasi_Click);
            // 
            // btnMasaBirlestir
            // 
            this.btnMasaBirlestir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMasaBirlestir.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnMasaBirlestir.Text = "MASA BİRLEŞTİR";
            this.btnMasaBirlestir.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMasaBirlestir.Margin = new System.Windows.Forms.Padding(2);
            this.btnMasaBirlestir.Name = "btnMasaBirlestir";
            this.btnMasaBirlestir.Click += new System.EventHandler(this.btnMasaBirlestir_Click);
            // 
            // btnMasaAdisyonYazdir
            // 
            this.btnMasaAdisyonYazdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMasaAdisyonYazdir.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnMasaAdisyonYazdir.Text = "ADİSYON YAZDIR";
            this.btnMasaAdisyonYazdir.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMasaAdisyonYazdir.Margin = new System.Windows.Forms.Padding(2);
            this.btnMasaAdisyonYazdir.Name = "btnMasaAdisyonYazdir";
            this.btnMasaAdisyonYazdir.Click += new System.EventHandler(this.btnMasaAdisyonYazdir_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Resize += new System.EventHandler(this.tableLayoutPanel1_Resize_1);
            this.tableLayoutPanel1.SizeChanged += new System.EventHandler(this.tableLayoutPanel1_SizeChanged_1);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panelTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelMusteri, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panelAciklama, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblAdisyonBilgi);
            this.panelTitle.Controls.Add(this.btnClose2);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.panelTitle.Name = "panelTitle";
            // 
            // lblAdisyonBilgi
            // 
            this.lblAdisyonBilgi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdisyonBilgi.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.lblAdisyonBilgi.Text = "";
            this.lblAdisyonBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdisyonBilgi.ForeColor = System.Drawing.Color.White;
            this.lblAdisyonBilgi.Name = "lblAdisyonBilgi";
            // 
            // btnClose2
            // 
            this.btnClose2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose2.Text = "KAPAT";
            this.btnClose2.BackColor = System.Drawing.Color.IndianRed;
            this.btnClose2.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose2.Size = new System.Drawing.Size(100, 50);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panelListe);
            this.panel5.Controls.Add(this.panel19);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // 
            // panelListe
            // 
            this.panelListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListe.BackColor = System.Drawing.Color.White;
            this.panelListe.Name = "panelListe";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.pictureBox1);
            this.panel19.Controls.Add(this.pictureBox2);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel19.Size = new System.Drawing.Size(50, 300);
            this.panel19.Name = "panel19";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Size = new System.Drawing.Size(50, 70);
            this.pictureBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox2.Size = new System.Drawing.Size(50, 70);
            this.pictureBox2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // panelMusteri
            // 
            this.panelMusteri.Controls.Add(this.tableLayoutPanel12);
            this.panelMusteri.Controls.Add(this.tableLayoutPanel11);
            this.panelMusteri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMusteri.Size = new System.Drawing.Size(400, 96);
            this.panelMusteri.BackColor = System.Drawing.Color.LightYellow;
            this.panelMusteri.Visible = false;
            this.panelMusteri.Name = "panelMusteri";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblVknTckn, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblVergiDairesi, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.lblAdresSatir1, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.lblAdresSatir2, 1, 2);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel11.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblIsımSoyad, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblTel, 3, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Size = new System.Drawing.Size(400, 30);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Text = "Müşteri:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // lblIsımSoyad
            // 
            this.lblIsımSoyad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIsımSoyad.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblIsımSoyad.Text = "";
            this.lblIsımSoyad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIsımSoyad.Name = "lblIsımSoyad";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Text = "Tel:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            // 
            // lblTel
            // 
            this.lblTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTel.Text = "";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTel.Name = "lblTel";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label13.Text = "VKN/TCKN:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Name = "label13";
            // 
            // lblVknTckn
            // 
            this.lblVknTckn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVknTckn.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblVknTckn.Text = "";
            this.lblVknTckn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVknTckn.Name = "lblVknTckn";
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Text = "V.D.:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Name = "label10";
            // 
            // lblVergiDairesi
            // 
            this.lblVergiDairesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVergiDairesi.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblVergiDairesi.Text = "";
            this.lblVergiDairesi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVergiDairesi.Name = "lblVergiDairesi";
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Text = "Adres:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Name = "label8";
            // 
            // lblAdresSatir1
            // 
            this.lblAdresSatir1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdresSatir1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblAdresSatir1.Text = "";
            this.lblAdresSatir1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdresSatir1.Name = "lblAdresSatir1";
            this.tableLayoutPanel12.SetColumnSpan(this.lblAdresSatir1, 3);
            // 
            // lblAdresSatir2
            // 
            this.lblAdresSatir2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdresSatir2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblAdresSatir2.Text = "";
            this.lblAdresSatir2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdresSatir2.Name = "lblAdresSatir2";
            this.tableLayoutPanel12.SetColumnSpan(this.lblAdresSatir2, 3);
            // 
            // panelAciklama
            // 
            this.panelAciklama.Controls.Add(this.lblAciklama);
            this.panelAciklama.Controls.Add(this.label4);
            this.panelAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAciklama.Size = new System.Drawing.Size(400, 30);
            this.panelAciklama.BackColor = System.Drawing.Color.LightYellow;
            this.panelAciklama.Name = "panelAciklama";
            // 
            // lblAciklama
            // 
            this.lblAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAciklama.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblAciklama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.TextChanged += new System.EventHandler(this.lblAciklama_TextChanged);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Text = "Not:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Size = new System.Drawing.Size(50, 30);
            this.label4.Name = "label4";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblToplam);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.lblSatirSayisi);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Name = "panel8";
            // 
            // lblToplam
            // 
            this.lblToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToplam.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.lblToplam.Text = "0,00";
            this.lblToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToplam.Name = "lblToplam";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Text = "TOPLAM:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Size = new System.Drawing.Size(110, 60);
            this.label2.Name = "label2";
            // 
            // lblSatirSayisi
            // 
            this.lblSatirSayisi.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSatirSayisi.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSatirSayisi.Text = "Satır: 0";
            this.lblSatirSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSatirSayisi.Size = new System.Drawing.Size(90, 60);
            this.lblSatirSayisi.Name = "lblSatirSayisi";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage3);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage5);
            this.xtraTabControl2.TabPages.Add(this.tabPagePLUListe);
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Name = "xtraTabControl2";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.tableLayoutPanel7);
            this.xtraTabPage3.Text = "Adisyon";
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.tableLayoutPanel8);
            this.xtraTabPage5.Text = "Boş";
            this.xtraTabPage5.Name = "xtraTabPage5";
            // 
            // tabPagePLUListe
            // 
            this.tabPagePLUListe.Controls.Add(this.panel20);
            this.tabPagePLUListe.Text = "Ürünler";
            this.tabPagePLUListe.Name = "tabPagePLUListe";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel18, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tbPanelButonGroups, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.tbPanelAraTop, 0, 3);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 4;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel18.Controls.Add(this.btnMiktar, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.txtMiktar, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.txtBarkod, 2, 0);
            this.tableLayoutPanel18.Controls.Add(this.btnTerazi, 3, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnMiktar
            // 
            this.btnMiktar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMiktar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnMiktar.Text = "MİKTAR";
            this.btnMiktar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMiktar.Margin = new System.Windows.Forms.Padding(2);
            this.btnMiktar.Name = "btnMiktar";
            this.btnMiktar.Click += new System.EventHandler(this.btnMiktar_Click);
            // 
            // txtMiktar
            // 
            this.txtMiktar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.txtMiktar.Text = "1";
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Enter += new System.EventHandler(this.txtMiktar_Enter);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Enter += new System.EventHandler(this.txtBarkod_Enter);
            this.txtBarkod.Leave += new System.EventHandler(this.txtBarkod_Leave);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // btnTerazi
            // 
            this.btnTerazi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTerazi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnTerazi.Text = "TERAZİ";
            this.btnTerazi.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTerazi.Margin = new System.Windows.Forms.Padding(2);
            this.btnTerazi.Name = "btnTerazi";
            this.btnTerazi.Click += new System.EventHandler(this.btnTerazi_Click);
            // 
            // tbPanelButonGroups
            // 
            this.tbPanelButonGroups.ColumnCount = 4;
            this.tbPanelButonGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelButonGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelButonGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelButonGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelButonGroups.Controls.Add(this.btnFiyatGor, 0, 0);
            this.tbPanelButonGroups.Controls.Add(this.btnUrunler, 1, 0);
            this.tbPanelButonGroups.Controls.Add(this.btnUrunAra, 2, 0);
            this.tbPanelButonGroups.Controls.Add(this.btnMusteri, 3, 0);
            this.tbPanelButonGroups.Controls.Add(this.btnIndirimYuzde, 0, 1);
            this.tbPanelButonGroups.Controls.Add(this.btnIndirimTutar, 1, 1);
            this.tbPanelButonGroups.Controls.Add(this.btnAciklamaGir, 2, 1);
            this.tbPanelButonGroups.Controls.Add(this.btnKismiOdeme, 3, 1);
            this.tbPanelButonGroups.Controls.Add(this.btnSatirIptal, 0, 2);
            this.tbPanelButonGroups.Controls.Add(this.btnIkram, 1, 2);
            this.tbPanelButonGroups.Controls.Add(this.btnAdisyonIptal, 2, 2);
            this.tbPanelButonGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPanelButonGroups.Name = "tbPanelButonGroups";
            this.tbPanelButonGroups.RowCount = 3;
            this.tbPanelButonGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbPanelButonGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbPanelButonGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            // 
            // btnFiyatGor
            // 
            this.btnFiyatGor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFiyatGor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnFiyatGor.Text = "FİYAT GÖR";
            this.btnFiyatGor.BackColor = System.Drawing.Color.LightSalmon;
            this.btnFiyatGor.Margin = new System.Windows.Forms.Padding(2);
            this.btnFiyatGor.Name = "btnFiyatGor";
            this.btnFiyatGor.Click += new System.EventHandler(this.btnFiyatGor_Click);
            // 
            // btnUrunler
            // 
            this.btnUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunler.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnUrunler.Text = "ÜRÜNLER";
            this.btnUrunler.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUrunler.Margin = new System.Windows.Forms.Padding(2);
            this.btnUrunler.Name = "btnUrunler";
            this.btnUrunler.Click += new System.EventHandler(this.btnUrunler_Click);
            // 
            // btnUrunAra
            // 
            this.btnUrunAra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunAra.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnUrunAra.Text = "ÜRÜN ARA";
            this.btnUrunAra.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUrunAra.Margin = new System.Windows.Forms.Padding(2);
            this.btnUrunAra.Name = "btnUrunAra";
            this.btnUrunAra.Click += new System.EventHandler(this.btnUrunAra_Click);
            // 
            // btnMusteri
            // 
            this.btnMusteri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMusteri.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnMusteri.Text = "MÜŞTERİ";
            this.btnMusteri.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMusteri.Margin = new System.Windows.Forms.Padding(2);
            this.btnMusteri.Name = "btnMusteri";
            this.btnMusteri.Click += new System.EventHandler(this.btnMusteri_Click);
            // 
            // btnIndirimYuzde
            // 
            this.btnIndirimYuzde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIndirimYuzde.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnIndirimYuzde.Text = "İNDİRİM %";
            this.btnIndirimYuzde.BackColor = System.Drawing.Color.Gainsboro;
            this.btnIndirimYuzde.Margin = new System.Windows.Forms.Padding(2);
            this.btnIndirimYuzde.Name = "btnIndirimYuzde";
            // 
            // btnIndirimTutar
            // 
            this.btnIndirimTutar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIndirimTutar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnIndirimTutar.Text = "İNDİRİM TL";
            this.btnIndirimTutar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnIndirimTutar.Margin = new System.Windows.Forms.Padding(2);
            this.btnIndirimTutar.Name = "btnIndirimTutar";
            // 
            // btnAciklamaGir
            // 
            this.btnAciklamaGir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAciklamaGir.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAciklamaGir.Text = "AÇIKLAMA";
            this.btnAciklamaGir.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAciklamaGir.Margin = new System.Windows.Forms.Padding(2);
            this.btnAciklamaGir.Name = "btnAciklamaGir";
            this.btnAciklamaGir.Click += new System.EventHandler(this.btnAciklamaGir_Click);
            // 
            // btnKismiOdeme
            // 
            this.btnKismiOdeme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKismiOdeme.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnKismiOdeme.Text = "KISMİ ÖDEME";
            this.btnKismiOdeme.BackColor = System.Drawing.Color.Orange;
            this.btnKismiOdeme.Margin = new System.Windows.Forms.Padding(2);
            this.btnKismiOdeme.Name = "btnKismiOdeme";
            this.btnKismiOdeme.Click += new System.EventHandler(this.btnKismiOdeme_Click);
            // 
            // btnSatirIptal
            // 
            this.btnSatirIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSatirIptal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSatirIptal.Text = "SATIR İPTAL";
            this.btnSatirIptal.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSatirIptal.Margin = new System.Windows.Forms.Padding(2);
            this.btnSatirIptal.Visible = false;
            this.btnSatirIptal.Name = "btnSatirIptal";
            this.btnSatirIptal.Click += new System.EventHandler(this.btnSatirIptal_Click);
            // 
            // btnIkram
            // 
            this.btnIkram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIkram.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnIkram.Text = "İKRAM";
            this.btnIkram.BackColor = System.Drawing.Color.Gainsboro;
            this.btnIkram.Margin = new System.Windows.Forms.Padding(2);
            this.btnIkram.Visible = false;
            this.btnIkram.Name = "btnIkram";
            this.btnIkram.Click += new System.EventHandler(this.btnIkram_Click);
            // 
            // btnAdisyonIptal
            // 
            this.btnAdisyonIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdisyonIptal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdisyonIptal.Text = "ADİSYON İPTAL";
            this.btnAdisyonIptal.BackColor = System.Drawing.Color.IndianRed;
            this.btnAdisyonIptal.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdisyonIptal.Name = "btnAdisyonIptal";
            this.btnAdisyonIptal.Click += new System.EventHandler(this.btnAdisyonIptal_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.btn7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btn8, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btn9, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btn4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.btn5, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.btn6, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.btn1, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.btn2, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.btn3, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.btn0, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnVirgul, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnSil, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 3, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // btn7
            // 
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn7.Text = "7";
            this.btn7.BackColor = System.Drawing.Color.Gainsboro;
            this.btn7.Margin = new System.Windows.Forms.Padding(2);
            this.btn7.Name = "btn7";
            this.btn7.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn8
            // 
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn8.Text = "8";
            this.btn8.BackColor = System.Drawing.Color.Gainsboro;
            this.btn8.Margin = new System.Windows.Forms.Padding(2);
            this.btn8.Name = "btn8";
            this.btn8.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn9
            // 
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn9.Text = "9";
            this.btn9.BackColor = System.Drawing.Color.Gainsboro;
            this.btn9.Margin = new System.Windows.Forms.Padding(2);
            this.btn9.Name = "btn9";
            this.btn9.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn4
            // 
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn4.Text = "4";
            this.btn4.BackColor = System.Drawing.Color.Gainsboro;
            this.btn4.Margin = new System.Windows.Forms.Padding(2);
            this.btn4.Name = "btn4";
            this.btn4.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn5
            // 
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn5.Text = "5";
            this.btn5.BackColor = System.Drawing.Color.Gainsboro;
            this.btn5.Margin = new System.Windows.Forms.Padding(2);
            this.btn5.Name = "btn5";
            this.btn5.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn6
            // 
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn6.Text = "6";
            this.btn6.BackColor = System.Drawing.Color.Gainsboro;
            this.btn6.Margin = new System.Windows.Forms.Padding(2);
            this.btn6.Name = "btn6";
            this.btn6.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn1
            // 
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn1.Text = "1";
            this.btn1.BackColor = System.Drawing.Color.Gainsboro;
            this.btn1.Margin = new System.Windows.Forms.Padding(2);
            this.btn1.Name = "btn1";
            this.btn1.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn2
            // 
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn2.Text = "2";
            this.btn2.BackColor = System.Drawing.Color.Gainsboro;
            this.btn2.Margin = new System.Windows.Forms.Padding(2);
            this.btn2.Name = "btn2";
            this.btn2.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn3
            // 
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn3.Text = "3";
            this.btn3.BackColor = System.Drawing.Color.Gainsboro;
            this.btn3.Margin = new System.Windows.Forms.Padding(2);
            this.btn3.Name = "btn3";
            this.btn3.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn0
            // 
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn0.Text = "0";
            this.btn0.BackColor = System.Drawing.Color.Gainsboro;
            this.btn0.Margin = new System.Windows.Forms.Padding(2);
            this.btn0.Name = "btn0";
            this.tableLayoutPanel4.SetColumnSpan(this.btn0, 2);
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnVirgul
            // 
            this.btnVirgul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVirgul.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnVirgul.Text = ",";
            this.btnVirgul.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVirgul.Margin = new System.Windows.Forms.Padding(2);
            this.btnVirgul.Name = "btnVirgul";
            this.btnVirgul.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnSil
            // 
            this.btnSil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnSil.Text = "SİL";
            this.btnSil.BackColor = System.Drawing.Color.LightSalmon;
            this.btnSil.Margin = new System.Windows.Forms.Padding(2);
            this.btnSil.Name = "btnSil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnOK.Text = "OK";
            this.btnOK.BackColor = System.Drawing.Color.LightGreen;
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.tableLayoutPanel4.SetRowSpan(this.btnOK, 3);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbPanelAraTop
            // 
            this.tbPanelAraTop.ColumnCount = 4;
            this.tbPanelAraTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelAraTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelAraTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelAraTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanelAraTop.Controls.Add(this.btnVazgec, 0, 0);
            this.tbPanelAraTop.Controls.Add(this.btnAraToplam, 1, 0);
            this.tbPanelAraTop.Controls.Add(this.btnTamamYazdir, 2, 0);
            this.tbPanelAraTop.Controls.Add(this.btnOdeme, 3, 0);
            this.tbPanelAraTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPanelAraTop.Name = "tbPanelAraTop";
            this.tbPanelAraTop.RowCount = 1;
            this.tbPanelAraTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnVazgec
            // 
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.BackColor = System.Drawing.Color.LightGray;
            this.btnVazgec.Margin = new System.Windows.Forms.Padding(2);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnAraToplam
            // 
            this.btnAraToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAraToplam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnAraToplam.Text = "TAMAM";
            this.btnAraToplam.BackColor = System.Drawing.Color.LightGreen;
            this.btnAraToplam.Margin = new System.Windows.Forms.Padding(2);
            this.btnAraToplam.Name = "btnAraToplam";
            this.btnAraToplam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnTamamYazdir
            // 
            this.btnTamamYazdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTamamYazdir.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnTamamYazdir.Text = "TAMAM YAZDIR";
            this.btnTamamYazdir.BackColor = System.Drawing.Color.LightGreen;
            this.btnTamamYazdir.Margin = new System.Windows.Forms.Padding(2);
            this.btnTamamYazdir.Name = "btnTamamYazdir";
            this.btnTamamYazdir.Click += new System.EventHandler(this.btnTamamYazdir_Click);
            // 
            // btnOdeme
            // 
            this.btnOdeme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOdeme.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnOdeme.Text = "ÖDEME";
            this.btnOdeme.BackColor = System.Drawing.Color.Gold;
            this.btnOdeme.Margin = new System.Windows.Forms.Padding(2);
            this.btnOdeme.Name = "btnOdeme";
            this.btnOdeme.Click += new System.EventHandler(this.btnOdeme_Click);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.tableLayoutPanel14);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Size = new System.Drawing.Size(500, 60);
            this.panel20.Name = "panel20";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel14.Controls.Add(this.panel21, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnPLUListCikis, 1, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Name = "panel21";
            // 
            // btnPLUListCikis
            // 
            this.btnPLUListCikis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPLUListCikis.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPLUListCikis.Text = "GERİ";
            this.btnPLUListCikis.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPLUListCikis.Margin = new System.Windows.Forms.Padding(2);
            this.btnPLUListCikis.Name = "btnPLUListCikis";
            this.btnPLUListCikis.Click += new System.EventHandler(this.btnPLUListCikis_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.Controls.Add(this.panel10, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel12, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Controls.Add(this.panel15);
            this.panel10.Controls.Add(this.tableLayoutPanel15);
            this.panel10.Controls.Add(this.panel7);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Name = "panel10";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panelPkDurumButonlari);
            this.panel12.Controls.Add(this.panel16);
            this.panel12.Controls.Add(this.panel11);
            this.panel12.Controls.Add(this.panel14);
            this.panel12.Controls.Add(this.tableLayoutPanel9);
            this.panel12.Controls.Add(this.panel18);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Name = "panel12";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panelPaketSiparisler);
            this.panel13.Controls.Add(this.panel9);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Name = "panel13";
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Size = new System.Drawing.Size(600, 6);
            this.panel15.Name = "panel15";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel15.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblPkSiparisAdet, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblPkSiparisBekleyenToplam, 2, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel15.Size = new System.Drawing.Size(600, 40);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pkServisTable);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(600, 70);
            this.panel7.Name = "panel7";
            // 
            // pkServisTable
            // 
            this.pkServisTable.ColumnCount = 4;
            this.pkServisTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pkServisTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pkServisTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pkServisTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pkServisTable.Controls.Add(this.btnPkSiparis_Telefon, 0, 0);
            this.pkServisTable.Controls.Add(this.btnPkSiparis_YemekSepeti, 1, 0);
            this.pkServisTable.Controls.Add(this.btnPkSiparis_GetirYemek, 2, 0);
            this.pkServisTable.Controls.Add(this.btnPkSiparis_TrendyolYemek, 3, 0);
            this.pkServisTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pkServisTable.Name = "pkServisTable";
            this.pkServisTable.RowCount = 1;
            this.pkServisTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnPkSiparis_Telefon
            // 
            this.btnPkSiparis_Telefon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparis_Telefon.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparis_Telefon.Text = "TELEFON";
            this.btnPkSiparis_Telefon.BackColor = System.Drawing.Color.LightBlue;
            this.btnPkSiparis_Telefon.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparis_Telefon.Name = "btnPkSiparis_Telefon";
            this.btnPkSiparis_Telefon.Click += new System.EventHandler(this.btnPkSiparis_Telefon_Click);
            // 
            // btnPkSiparis_YemekSepeti
            // 
            this.btnPkSiparis_YemekSepeti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparis_YemekSepeti.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparis_YemekSepeti.Text = "YEMEKSEPETİ";
            this.btnPkSiparis_YemekSepeti.BackColor = System.Drawing.Color.LightCoral;
            this.btnPkSiparis_YemekSepeti.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparis_YemekSepeti.Name = "btnPkSiparis_YemekSepeti";
            this.btnPkSiparis_YemekSepeti.Click += new System.EventHandler(this.btnPkSiparis_YemekSepeti_Click);
            // 
            // btnPkSiparis_GetirYemek
            // 
            this.btnPkSiparis_GetirYemek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparis_GetirYemek.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparis_GetirYemek.Text = "GETİR YEMEK";
            this.btnPkSiparis_GetirYemek.BackColor = System.Drawing.Color.MediumPurple;
            this.btnPkSiparis_GetirYemek.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparis_GetirYemek.Name = "btnPkSiparis_GetirYemek";
            this.btnPkSiparis_GetirYemek.Click += new System.EventHandler(this.btnPkSiparis_GetirYemek_Click);
            // 
            // btnPkSiparis_TrendyolYemek
            // 
            this.btnPkSiparis_TrendyolYemek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparis_TrendyolYemek.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparis_TrendyolYemek.Text = "TRENDYOL YEMEK";
            this.btnPkSiparis_TrendyolYemek.BackColor = System.Drawing.Color.Orange;
            this.btnPkSiparis_TrendyolYemek.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparis_TrendyolYemek.Name = "btnPkSiparis_TrendyolYemek";
            this.btnPkSiparis_TrendyolYemek.Click += new System.EventHandler(this.btnPkSiparis_TrendyolYemek_Click);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label11.Text = "Paket Siparişler";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Name = "label11";
            // 
            // lblPkSiparisAdet
            // 
            this.lblPkSiparisAdet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPkSiparisAdet.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPkSiparisAdet.Text = "";
            this.lblPkSiparisAdet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPkSiparisAdet.Name = "lblPkSiparisAdet";
            // 
            // lblPkSiparisBekleyenToplam
            // 
            this.lblPkSiparisBekleyenToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPkSiparisBekleyenToplam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPkSiparisBekleyenToplam.Text = "";
            this.lblPkSiparisBekleyenToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPkSiparisBekleyenToplam.Name = "lblPkSiparisBekleyenToplam";
            // 
            // panelPaketSiparisler
            // 
            this.panelPaketSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPaketSiparisler.BackColor = System.Drawing.Color.White;
            this.panelPaketSiparisler.Name = "panelPaketSiparisler";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Controls.Add(this.pictureBox4);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Size = new System.Drawing.Size(50, 300);
            this.panel9.Name = "panel9";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox5.Size = new System.Drawing.Size(50, 70);
            this.pictureBox5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox4.Size = new System.Drawing.Size(50, 70);
            this.pictureBox4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // panelPkDurumButonlari
            // 
            this.panelPkDurumButonlari.Controls.Add(this.tableLayoutPanel13);
            this.panelPkDurumButonlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPkDurumButonlari.Name = "panelPkDurumButonlari";
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Size = new System.Drawing.Size(400, 6);
            this.panel16.Name = "panel16";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.tableLayoutPanel16);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Size = new System.Drawing.Size(400, 50);
            this.panel11.Name = "panel11";
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Size = new System.Drawing.Size(400, 6);
            this.panel14.Name = "panel14";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel9.Controls.Add(this.btnMasalaraGit, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.btnPaketToFatura, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.btnClose3, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Size = new System.Drawing.Size(400, 70);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Size = new System.Drawing.Size(400, 4);
            this.panel18.Name = "panel18";
            // 
            // btnMasalaraGit
            // 
            this.btnMasalaraGit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMasalaraGit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnMasalaraGit.Text = "MASALAR";
            this.btnMasalaraGit.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnMasalaraGit.Margin = new System.Windows.Forms.Padding(2);
            this.btnMasalaraGit.Name = "btnMasalaraGit";
            this.btnMasalaraGit.Click += new System.EventHandler(this.btnMasalaraGit_Click);
            // 
            // btnPaketToFatura
            // 
            this.btnPaketToFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPaketToFatura.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPaketToFatura.Text = "HIZLI SATIŞ";
            this.btnPaketToFatura.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPaketToFatura.Margin = new System.Windows.Forms.Padding(2);
            this.btnPaketToFatura.Name = "btnPaketToFatura";
            this.btnPaketToFatura.Click += new System.EventHandler(this.btnPaketToFatura_Click);
            // 
            // btnClose3
            // 
            this.btnClose3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose3.Text = "KAPAT";
            this.btnClose3.BackColor = System.Drawing.Color.IndianRed;
            this.btnClose3.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose3.Name = "btnClose3";
            this.btnClose3.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.lblPkSiparisId, 1, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label15.Text = "Sipariş No:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Name = "label15";
            // 
            // lblPkSiparisId
            // 
            this.lblPkSiparisId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPkSiparisId.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblPkSiparisId.Text = "";
            this.lblPkSiparisId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPkSiparisId.Visible = false;
            this.lblPkSiparisId.Name = "lblPkSiparisId";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.btnPkSiparisDurum_Bekliyor, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.btnPkSiparisDurum_Hazirlaniyor, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnPkSiparisDurum_Yolda, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.btnPkSiparisDurum_TeslimEdildi, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.btnPkSiparisDurum_IadeIptal, 0, 4);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 5;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            // 
            // btnPkSiparisDurum_Bekliyor
            // 
            this.btnPkSiparisDurum_Bekliyor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparisDurum_Bekliyor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparisDurum_Bekliyor.Text = "BEKLİYOR";
            this.btnPkSiparisDurum_Bekliyor.BackColor = System.Drawing.Color.LightBlue;
            this.btnPkSiparisDurum_Bekliyor.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparisDurum_Bekliyor.Name = "btnPkSiparisDurum_Bekliyor";
            this.btnPkSiparisDurum_Bekliyor.Click += new System.EventHandler(this.btnPkSiparisDurum_Bekliyor_Click);
            this.btnPkSiparisDurum_Bekliyor.EnabledChanged += new System.EventHandler(this.btnPkSiparisDurum_EnabledChanged);
            // 
            // btnPkSiparisDurum_Hazirlaniyor
            // 
            this.btnPkSiparisDurum_Hazirlaniyor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparisDurum_Hazirlaniyor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparisDurum_Hazirlaniyor.Text = "HAZIRLANIYOR";
            this.btnPkSiparisDurum_Hazirlaniyor.BackColor = System.Drawing.Color.LightBlue;
            this.btnPkSiparisDurum_Hazirlaniyor.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparisDurum_Hazirlaniyor.Name = "btnPkSiparisDurum_Hazirlaniyor";
            this.btnPkSiparisDurum_Hazirlaniyor.Click += new System.EventHandler(this.btnPkSiparisDurum_Hazirlaniyor_Click);
            this.btnPkSiparisDurum_Hazirlaniyor.EnabledChanged += new System.EventHandler(this.btnPkSiparisDurum_EnabledChanged);
            // 
            // btnPkSiparisDurum_Yolda
            // 
            this.btnPkSiparisDurum_Yolda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparisDurum_Yolda.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparisDurum_Yolda.Text = "YOLDA";
            this.btnPkSiparisDurum_Yolda.BackColor = System.Drawing.Color.LightBlue;
            this.btnPkSiparisDurum_Yolda.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparisDurum_Yolda.Name = "btnPkSiparisDurum_Yolda";
            this.btnPkSiparisDurum_Yolda.Click += new System.EventHandler(this.btnPkSiparisDurum_Yolda_Click);
            this.btnPkSiparisDurum_Yolda.EnabledChanged += new System.EventHandler(this.btnPkSiparisDurum_EnabledChanged);
            // 
            // btnPkSiparisDurum_TeslimEdildi
            // 
            this.btnPkSiparisDurum_TeslimEdildi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparisDurum_TeslimEdildi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparisDurum_TeslimEdildi.Text = "TESLİM EDİLDİ";
            this.btnPkSiparisDurum_TeslimEdildi.BackColor = System.Drawing.Color.LightBlue;
            this.btnPkSiparisDurum_TeslimEdildi.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparisDurum_TeslimEdildi.Name = "btnPkSiparisDurum_TeslimEdildi";
            this.btnPkSiparisDurum_TeslimEdildi.Click += new System.EventHandler(this.btnPkSiparisDurum_TeslimEdildi_Click);
            this.btnPkSiparisDurum_TeslimEdildi.EnabledChanged += new System.EventHandler(this.btnPkSiparisDurum_EnabledChanged);
            // 
            // btnPkSiparisDurum_IadeIptal
            // 
            this.btnPkSiparisDurum_IadeIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSiparisDurum_IadeIptal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPkSiparisDurum_IadeIptal.Text = "İADE / İPTAL";
            this.btnPkSiparisDurum_IadeIptal.BackColor = System.Drawing.Color.LightBlue;
            this.btnPkSiparisDurum_IadeIptal.Margin = new System.Windows.Forms.Padding(2);
            this.btnPkSiparisDurum_IadeIptal.Name = "btnPkSiparisDurum_IadeIptal";
            this.btnPkSiparisDurum_IadeIptal.Click += new System.EventHandler(this.btnPkSiparisDurum_IadeIptal_Click);
            this.btnPkSiparisDurum_IadeIptal.EnabledChanged += new System.EventHandler(this.btnPkSiparisDurum_EnabledChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.Add(this.tabPageAdisyonFisi);
            this.xtraTabControl1.TabPages.Add(this.tabPageMasalar);
            this.xtraTabControl1.TabPages.Add(this.tabPagePaketServis);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // fisBottomInfo1
            // 
            this.fisBottomInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fisBottomInfo1.Size = new System.Drawing.Size(1024, 30);
            this.fisBottomInfo1.BackColor = System.Drawing.Color.DimGray;
            this.fisBottomInfo1.ForeColor = System.Drawing.Color.White;
            this.fisBottomInfo1.Name = "fisBottomInfo1";
            // 
            // FrmCafeAdisyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.fisBottomInfo1);
            this.KeyPreview = true;
            this.Name = "FrmCafeAdisyon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cafe Adisyon";
            this.Load += new System.EventHandler(this.FrmCafeAdisyon_Load);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panelPkDurumButonlari.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.pkServisTable.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.tbPanelAraTop.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tbPanelButonGroups.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tabPagePLUListe.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panelAciklama.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.panelMusteri.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelMasa.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelZemin.ResumeLayout(false);
            this.tabPagePaketServis.ResumeLayout(false);
            this.tabPageMasalar.ResumeLayout(false);
            this.tabPageAdisyonFisi.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
