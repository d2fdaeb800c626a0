namespace MyAdmin.Forms
{
    partial class FrmAnaForm
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnaForm));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnLisansAl = new DevExpress.XtraBars.BarButtonItem();
            this.btnHakkinda = new DevExpress.XtraBars.BarButtonItem();
            this.btnCikis = new DevExpress.XtraBars.BarButtonItem();
            this.btnVergiler = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokKartlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariKartlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarkodTanımlari = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisFiyatlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnKategoriler = new DevExpress.XtraBars.BarButtonItem();
            this.btnStoklar = new DevExpress.XtraBars.BarButtonItem();
            this.btnVergi = new DevExpress.XtraBars.BarButtonItem();
            this.btnGenelAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnPersonelTanimlama = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdirmaParametreleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdirmaTasarimi = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosBirimCevrimleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnPluSiralama = new DevExpress.XtraBars.BarButtonItem();
            this.btnSqlEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMotoKurye = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEntegrasyon = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosEntegrasyon = new DevExpress.XtraBars.BarButtonItem();
            this.rpTanimlar = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgTanimlar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpAyarlar = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAyarlar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpYazdirma = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgYazdirma = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpKategoriler = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgKategoriler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSql = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgSqlEditor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tmrCtrlLic = new System.Windows.Forms.Timer(this.components);
            this.galleryDropDown1 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ApplicationButtonImageOptions.Image = global::MyAdmin.Properties.Resources.my_icon;
            this.ribbonControl1.AutoHideEmptyItems = true;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnVergiler,
            this.btnStokKartlari,
            this.btnCariKartlari,
            this.btnBarkodTanımlari,
            this.barButtonItem1,
            this.btnSatisFiyatlari,
            this.btnKategoriler,
            this.btnStoklar,
            this.btnVergi,
            this.btnLisansAl,
            this.btnHakkinda,
            this.btnCikis,
            this.btnGenelAyarlar,
            this.btnPersonelTanimlama,
            this.btnYazdirmaParametreleri,
            this.btnYazdirmaTasarimi,
            this.btnPosBirimCevrimleri,
            this.btnPluSiralama,
            this.btnSqlEditor,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonMotoKurye,
            this.barButtonEntegrasyon,
            this.btnPosEntegrasyon});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 35;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpTanimlar,
            this.ribbonPage1,
            this.rpAyarlar,
            this.rpYazdirma,
            this.rpKategoriler,
            this.rpSql});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.Size = new System.Drawing.Size(864, 215);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.btnLisansAl);
            this.applicationMenu1.ItemLinks.Add(this.btnHakkinda);
            this.applicationMenu1.ItemLinks.Add(this.btnCikis);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // btnLisansAl
            // 
            this.btnLisansAl.Caption = "Lisans Al";
            this.btnLisansAl.CausesValidation = true;
            this.btnLisansAl.Id = 14;
            this.btnLisansAl.Name = "btnLisansAl";
            this.btnLisansAl.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnLisansAl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLisansAl_ItemClick);
            // 
            // btnHakkinda
            // 
            this.btnHakkinda.Caption = "Hakkında";
            this.btnHakkinda.Id = 15;
            this.btnHakkinda.Name = "btnHakkinda";
            this.btnHakkinda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHakkinda_ItemClick);
            // 
            // btnCikis
            // 
            this.btnCikis.Caption = "Çıkış";
            this.btnCikis.Id = 16;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCikis_ItemClick);
            // 
            // btnVergiler
            // 
            this.btnVergiler.Caption = "Vergiler";
            this.btnVergiler.Id = 3;
            this.btnVergiler.ImageOptions.Image = global::MyAdmin.Properties.Resources.percent;
            this.btnVergiler.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.percent;
            this.btnVergiler.Name = "btnVergiler";
            // 
            // btnStokKartlari
            // 
            this.btnStokKartlari.Caption = "Stok Kartları";
            this.btnStokKartlari.Id = 5;
            this.btnStokKartlari.ImageOptions.Image = global::MyAdmin.Properties.Resources.product;
            this.btnStokKartlari.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.product;
            this.btnStokKartlari.Name = "btnStokKartlari";
            // 
            // btnCariKartlari
            // 
            this.btnCariKartlari.Caption = "Cari Kartı";
            this.btnCariKartlari.Id = 6;
            this.btnCariKartlari.ImageOptions.Image = global::MyAdmin.Properties.Resources.group;
            this.btnCariKartlari.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.group;
            this.btnCariKartlari.Name = "btnCariKartlari";
            this.btnCariKartlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartlari_ItemClick);
            // 
            // btnBarkodTanımlari
            // 
            this.btnBarkodTanımlari.Caption = "Barkod";
            this.btnBarkodTanımlari.Id = 7;
            this.btnBarkodTanımlari.ImageOptions.Image = global::MyAdmin.Properties.Resources.barcode;
            this.btnBarkodTanımlari.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.barcode;
            this.btnBarkodTanımlari.Name = "btnBarkodTanımlari";
            this.btnBarkodTanımlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarkodTanımlari_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnSatisFiyatlari
            // 
            this.btnSatisFiyatlari.Caption = "Satis Fiyati";
            this.btnSatisFiyatlari.Id = 9;
            this.btnSatisFiyatlari.ImageOptions.Image = global::MyAdmin.Properties.Resources.sales_prices;
            this.btnSatisFiyatlari.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.sales_prices;
            this.btnSatisFiyatlari.Name = "btnSatisFiyatlari";
            this.btnSatisFiyatlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatisFiyatlari_ItemClick);
            // 
            // btnKategoriler
            // 
            this.btnKategoriler.Caption = "Kategori";
            this.btnKategoriler.Id = 10;
            this.btnKategoriler.ImageOptions.Image = global::MyAdmin.Properties.Resources.categories;
            this.btnKategoriler.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.categories;
            this.btnKategoriler.Name = "btnKategoriler";
            this.btnKategoriler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKategoriler_ItemClick);
            // 
            // btnStoklar
            // 
            this.btnStoklar.Caption = "Stok";
            this.btnStoklar.Id = 11;
            this.btnStoklar.ImageOptions.Image = global::MyAdmin.Properties.Resources.product;
            this.btnStoklar.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.product;
            this.btnStoklar.Name = "btnStoklar";
            this.btnStoklar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStoklar_ItemClick);
            // 
            // btnVergi
            // 
            this.btnVergi.Caption = "Vergi";
            this.btnVergi.Id = 12;
            this.btnVergi.ImageOptions.Image = global::MyAdmin.Properties.Resources.percent;
            this.btnVergi.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.percent;
            this.btnVergi.Name = "btnVergi";
            this.btnVergi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVergi_ItemClick);
            // 
            // btnGenelAyarlar
            // 
            this.btnGenelAyarlar.Caption = "Genel Ayarlar";
            this.btnGenelAyarlar.Id = 19;
            this.btnGenelAyarlar.ImageOptions.Image = global::MyAdmin.Properties.Resources.settings;
            this.btnGenelAyarlar.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.settings;
            this.btnGenelAyarlar.Name = "btnGenelAyarlar";
            this.btnGenelAyarlar.Tag = "SETTINGS";
            this.btnGenelAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGenelAyarlar_ItemClick);
            // 
            // btnPersonelTanimlama
            // 
            this.btnPersonelTanimlama.Caption = "Personel Tanımlama";
            this.btnPersonelTanimlama.Id = 20;
            this.btnPersonelTanimlama.ImageOptions.Image = global::MyAdmin.Properties.Resources.people1;
            this.btnPersonelTanimlama.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.people;
            this.btnPersonelTanimlama.Name = "btnPersonelTanimlama";
            this.btnPersonelTanimlama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPersonelTanimlama_ItemClick);
            // 
            // btnYazdirmaParametreleri
            // 
            this.btnYazdirmaParametreleri.Caption = "Yazdırma Parametreleri";
            this.btnYazdirmaParametreleri.Id = 25;
            this.btnYazdirmaParametreleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdirmaParametreleri.ImageOptions.Image")));
            this.btnYazdirmaParametreleri.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnYazdirmaParametreleri.ImageOptions.LargeImage")));
            this.btnYazdirmaParametreleri.Name = "btnYazdirmaParametreleri";
            this.btnYazdirmaParametreleri.Tag = "SETTINGS";
            this.btnYazdirmaParametreleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdirmaParametreleri_ItemClick);
            // 
            // btnYazdirmaTasarimi
            // 
            this.btnYazdirmaTasarimi.Caption = "Yazdırma Tasarımı";
            this.btnYazdirmaTasarimi.Id = 26;
            this.btnYazdirmaTasarimi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdirmaTasarimi.ImageOptions.Image")));
            this.btnYazdirmaTasarimi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnYazdirmaTasarimi.ImageOptions.LargeImage")));
            this.btnYazdirmaTasarimi.Name = "btnYazdirmaTasarimi";
            this.btnYazdirmaTasarimi.Tag = "SETTINGS";
            this.btnYazdirmaTasarimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdirmaTasarimi_ItemClick);
            // 
            // btnPosBirimCevrimleri
            // 
            this.btnPosBirimCevrimleri.Caption = "Pos Birim Cevrimleri";
            this.btnPosBirimCevrimleri.Id = 27;
            this.btnPosBirimCevrimleri.ImageOptions.Image = global::MyAdmin.Properties.Resources.settings;
            this.btnPosBirimCevrimleri.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.settings;
            this.btnPosBirimCevrimleri.Name = "btnPosBirimCevrimleri";
            this.btnPosBirimCevrimleri.Tag = "SETTINGS";
            this.btnPosBirimCevrimleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPosBirimCevrimleri_ItemClick);
            // 
            // btnPluSiralama
            // 
            this.btnPluSiralama.Caption = "PLU Sıralama";
            this.btnPluSiralama.Id = 28;
            this.btnPluSiralama.ImageOptions.Image = global::MyAdmin.Properties.Resources.categories;
            this.btnPluSiralama.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.categories;
            this.btnPluSiralama.Name = "btnPluSiralama";
            this.btnPluSiralama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPluSiralama_ItemClick);
            // 
            // btnSqlEditor
            // 
            this.btnSqlEditor.Caption = "SQL Editör";
            this.btnSqlEditor.Id = 29;
            this.btnSqlEditor.ImageOptions.Image = global::MyAdmin.Properties.Resources.sql;
            this.btnSqlEditor.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.sql;
            this.btnSqlEditor.Name = "btnSqlEditor";
            this.btnSqlEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSqlEditor_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Bölümler";
            this.barButtonItem2.Id = 30;
            this.barButtonItem2.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.bolumler;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Masalar";
            this.barButtonItem3.Id = 31;
            this.barButtonItem3.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.masalar;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonMotoKurye
            // 
            this.barButtonMotoKurye.Caption = "MotoKurye";
            this.barButtonMotoKurye.Id = 32;
            this.barButtonMotoKurye.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.motokurye;
            this.barButtonMotoKurye.Name = "barButtonMotoKurye";
            this.barButtonMotoKurye.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMotoKurye_ItemClick);
            // 
            // barButtonEntegrasyon
            // 
            this.barButtonEntegrasyon.Caption = "Entegrasyon";
            this.barButtonEntegrasyon.Id = 33;
            this.barButtonEntegrasyon.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.entegrasyon;
            this.barButtonEntegrasyon.Name = "barButtonEntegrasyon";
            this.barButtonEntegrasyon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEntegrasyon_ItemClick);
            // 
            // btnPosEntegrasyon
            // 
            this.btnPosEntegrasyon.Caption = "Pos Entegrasyon";
            this.btnPosEntegrasyon.Id = 34;
            this.btnPosEntegrasyon.ImageOptions.LargeImage = global::MyAdmin.Properties.Resources.pos_64;
            this.btnPosEntegrasyon.Name = "btnPosEntegrasyon";
            this.btnPosEntegrasyon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPosEntegrasyon_ItemClick);
            // 
            // rpTanimlar
            // 
            this.rpTanimlar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgTanimlar});
            this.rpTanimlar.Name = "rpTanimlar";
            this.rpTanimlar.Text = "Tanımlar";
            // 
            // rpgTanimlar
            // 
            this.rpgTanimlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rpgTanimlar.ImageOptions.Image")));
            this.rpgTanimlar.ItemLinks.Add(this.btnCariKartlari);
            this.rpgTanimlar.ItemLinks.Add(this.btnBarkodTanımlari);
            this.rpgTanimlar.ItemLinks.Add(this.btnSatisFiyatlari);
            this.rpgTanimlar.ItemLinks.Add(this.btnKategoriler);
            this.rpgTanimlar.ItemLinks.Add(this.btnStoklar);
            this.rpgTanimlar.ItemLinks.Add(this.btnVergi);
            this.rpgTanimlar.ItemLinks.Add(this.btnPersonelTanimlama);
            this.rpgTanimlar.Name = "rpgTanimlar";
            this.rpgTanimlar.Text = "Tanımlar";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Restaurant/Cafe";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonMotoKurye);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonEntegrasyon);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tanimlar";
            // 
            // rpAyarlar
            // 
            this.rpAyarlar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAyarlar,
            this.ribbonPageGroup2});
            this.rpAyarlar.Name = "rpAyarlar";
            this.rpAyarlar.Tag = "SETTINGS";
            this.rpAyarlar.Text = "Ayarlar";
            // 
            // rpgAyarlar
            // 
            this.rpgAyarlar.ItemLinks.Add(this.btnGenelAyarlar);
            this.rpgAyarlar.ItemLinks.Add(this.btnPosBirimCevrimleri);
            this.rpgAyarlar.Name = "rpgAyarlar";
            this.rpgAyarlar.Text = "Ayarlar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPosEntegrasyon);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // rpYazdirma
            // 
            this.rpYazdirma.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgYazdirma});
            this.rpYazdirma.Name = "rpYazdirma";
            this.rpYazdirma.Tag = "SETTINGS";
            this.rpYazdirma.Text = "Yazdırma";
            // 
            // rpgYazdirma
            // 
            this.rpgYazdirma.ItemLinks.Add(this.btnYazdirmaParametreleri);
            this.rpgYazdirma.ItemLinks.Add(this.btnYazdirmaTasarimi);
            this.rpgYazdirma.Name = "rpgYazdirma";
            this.rpgYazdirma.Text = "Yazdirma";
            // 
            // rpKategoriler
            // 
            this.rpKategoriler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgKategoriler});
            this.rpKategoriler.Name = "rpKategoriler";
            this.rpKategoriler.Text = "Kategoriler";
            // 
            // rpgKategoriler
            // 
            this.rpgKategoriler.ItemLinks.Add(this.btnPluSiralama);
            this.rpgKategoriler.Name = "rpgKategoriler";
            this.rpgKategoriler.Text = "Kategoriler";
            // 
            // rpSql
            // 
            this.rpSql.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSqlEditor});
            this.rpSql.Name = "rpSql";
            this.rpSql.Text = "SQL Editör";
            // 
            // rpgSqlEditor
            // 
            this.rpgSqlEditor.ItemLinks.Add(this.btnSqlEditor);
            this.rpgSqlEditor.Name = "rpgSqlEditor";
            this.rpgSqlEditor.Text = "SQL Editör";
            // 
            // tmrCtrlLic
            // 
            this.tmrCtrlLic.Interval = 60000;
            this.tmrCtrlLic.Tick += new System.EventHandler(this.tmrCtrlLic_Tick);
            // 
            // galleryDropDown1
            // 
            this.galleryDropDown1.Name = "galleryDropDown1";
            this.galleryDropDown1.Ribbon = this.ribbonControl1;
            // 
            // FrmAnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 739);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAnaForm.IconOptions.Icon")));
            this.IconOptions.Image = global::MyAdmin.Properties.Resources.bralevio_admin;
            this.IsMdiContainer = true;
            this.Name = "FrmAnaForm";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyAdmin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAnaForm_FormClosed);
            this.Shown += new System.EventHandler(this.FrmAnaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTanimlar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTanimlar;
        private DevExpress.XtraBars.BarButtonItem btnVergiler;
        private DevExpress.XtraBars.BarButtonItem btnStokKartlari;
        private DevExpress.XtraBars.BarButtonItem btnCariKartlari;
        private DevExpress.XtraBars.BarButtonItem btnBarkodTanımlari;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnSatisFiyatlari;
        private DevExpress.XtraBars.BarButtonItem btnKategoriler;
        private DevExpress.XtraBars.BarButtonItem btnStoklar;
        private DevExpress.XtraBars.BarButtonItem btnVergi;
        private DevExpress.XtraBars.BarButtonItem btnLisansAl;
        private DevExpress.XtraBars.BarButtonItem btnHakkinda;
        private DevExpress.XtraBars.BarButtonItem btnCikis;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private System.Windows.Forms.Timer tmrCtrlLic;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAyarlar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAyarlar;
        private DevExpress.XtraBars.BarButtonItem btnGenelAyarlar;
        private DevExpress.XtraBars.BarButtonItem btnPersonelTanimlama;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpYazdirma;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgYazdirma;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown1;
        private DevExpress.XtraBars.BarButtonItem btnYazdirmaParametreleri;
        private DevExpress.XtraBars.BarButtonItem btnYazdirmaTasarimi;
        private DevExpress.XtraBars.BarButtonItem btnPosBirimCevrimleri;
        private DevExpress.XtraBars.BarButtonItem btnPluSiralama;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpKategoriler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgKategoriler;
        private DevExpress.XtraBars.BarButtonItem btnSqlEditor;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSql;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSqlEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonMotoKurye;
        private DevExpress.XtraBars.BarButtonItem barButtonEntegrasyon;
        private DevExpress.XtraBars.BarButtonItem btnPosEntegrasyon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
