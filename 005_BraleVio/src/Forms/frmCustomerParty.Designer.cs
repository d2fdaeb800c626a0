namespace BraleVio.Forms
{
    partial class frmCustomerParty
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
            this.rbGercek = new System.Windows.Forms.RadioButton();
            this.rbTuzel = new System.Windows.Forms.RadioButton();
            this.lblAd = new System.Windows.Forms.Label();
            this.txtAd = new System.Windows.Forms.TextBox();
            this.lblSoyad = new System.Windows.Forms.Label();
            this.txtSoyad = new System.Windows.Forms.TextBox();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.lblVergiNo = new System.Windows.Forms.Label();
            this.txtVergiNo = new System.Windows.Forms.TextBox();
            this.lblVergiDairesi = new System.Windows.Forms.Label();
            this.txtVergiDairesi = new System.Windows.Forms.TextBox();
            this.lblAdres = new System.Windows.Forms.Label();
            this.txtAdres = new System.Windows.Forms.TextBox();
            this.lblSehir = new System.Windows.Forms.Label();
            this.txtSehir = new System.Windows.Forms.TextBox();
            this.lblUlke = new System.Windows.Forms.Label();
            this.txtUlke = new System.Windows.Forms.TextBox();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbGercek
            // 
            this.rbGercek.Font = new System.Drawing.Font("Tahoma", 11F);
            this.rbGercek.Location = new System.Drawing.Point(150, 10);
            this.rbGercek.Name = "rbGercek";
            this.rbGercek.Size = new System.Drawing.Size(130, 26);
            this.rbGercek.Text = "Gerçek Kişi";
            // 
            // rbTuzel
            // 
            this.rbTuzel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.rbTuzel.Location = new System.Drawing.Point(290, 10);
            this.rbTuzel.Name = "rbTuzel";
            this.rbTuzel.Size = new System.Drawing.Size(130, 26);
            this.rbTuzel.Text = "Tüzel Kişi";
            // 
            // lblAd
            // 
            this.lblAd.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblAd.Location = new System.Drawing.Point(12, 49);
            this.lblAd.Name = "lblAd";
            this.lblAd.Size = new System.Drawing.Size(130, 24);
            this.lblAd.Text = "Ad";
            // 
            // txtAd
            // 
            this.txtAd.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtAd.Location = new System.Drawing.Point(150, 46);
            this.txtAd.Name = "txtAd";
            this.txtAd.Size = new System.Drawing.Size(330, 26);
            // 
            // lblSoyad
            // 
            this.lblSoyad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblSoyad.Location = new System.Drawing.Point(12, 85);
            this.lblSoyad.Name = "lblSoyad";
            this.lblSoyad.Size = new System.Drawing.Size(130, 24);
            this.lblSoyad.Text = "Soyad";
            // 
            // txtSoyad
            // 
            this.txtSoyad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtSoyad.Location = new System.Drawing.Point(150, 82);
            this.txtSoyad.Name = "txtSoyad";
            this.txtSoyad.Size = new System.Drawing.Size(330, 26);
            // 
            // lblUnvan
            // 
            this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnvan.Location = new System.Drawing.Point(12, 121);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(130, 24);
            this.lblUnvan.Text = "Ünvan";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtUnvan.Location = new System.Drawing.Point(150, 118);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(330, 26);
            // 
            // lblVergiNo
            // 
            this.lblVergiNo.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblVergiNo.Location = new System.Drawing.Point(12, 157);
            this.lblVergiNo.Name = "lblVergiNo";
            this.lblVergiNo.Size = new System.Drawing.Size(130, 24);
            this.lblVergiNo.Text = "VKN / TCKN";
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtVergiNo.Location = new System.Drawing.Point(150, 154);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Size = new System.Drawing.Size(330, 26);
            // 
            // lblVergiDairesi
            // 
            this.lblVergiDairesi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblVergiDairesi.Location = new System.Drawing.Point(12, 193);
            this.lblVergiDairesi.Name = "lblVergiDairesi";
            this.lblVergiDairesi.Size = new System.Drawing.Size(130, 24);
            this.lblVergiDairesi.Text = "Vergi Dairesi";
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtVergiDairesi.Location = new System.Drawing.Point(150, 190);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Size = new System.Drawing.Size(330, 26);
            // 
            // lblAdres
            // 
            this.lblAdres.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblAdres.Location = new System.Drawing.Point(12, 229);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(130, 24);
            this.lblAdres.Text = "Adres";
            // 
            // txtAdres
            // 
            this.txtAdres.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtAdres.Location = new System.Drawing.Point(150, 226);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(330, 26);
            // 
            // lblSehir
            // 
            this.lblSehir.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblSehir.Location = new System.Drawing.Point(12, 265);
            this.lblSehir.Name = "lblSehir";
            this.lblSehir.Size = new System.Drawing.Size(130, 24);
            this.lblSehir.Text = "Şehir";
            // 
            // txtSehir
            // 
            this.txtSehir.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtSehir.Location = new System.Drawing.Point(150, 262);
            this.txtSehir.Name = "txtSehir";
            this.txtSehir.Size = new System.Drawing.Size(330, 26);
            // 
            // lblUlke
            // 
            this.lblUlke.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUlke.Location = new System.Drawing.Point(12, 301);
            this.lblUlke.Name = "lblUlke";
            this.lblUlke.Size = new System.Drawing.Size(130, 24);
            this.lblUlke.Text = "Ülke";
            // 
            // txtUlke
            // 
            this.txtUlke.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtUlke.Location = new System.Drawing.Point(150, 298);
            this.txtUlke.Name = "txtUlke";
            this.txtUlke.Size = new System.Drawing.Size(330, 26);
            // 
            // btnTamam
            // 
            this.btnTamam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnTamam.Location = new System.Drawing.Point(320, 342);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(160, 56);
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Location = new System.Drawing.Point(150, 342);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(160, 56);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // frmCustomerParty
            // 
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(496, 410);
            this.Controls.Add(this.rbGercek);
            this.Controls.Add(this.rbTuzel);
            this.Controls.Add(this.lblAd);
            this.Controls.Add(this.txtAd);
            this.Controls.Add(this.lblSoyad);
            this.Controls.Add(this.txtSoyad);
            this.Controls.Add(this.lblUnvan);
            this.Controls.Add(this.txtUnvan);
            this.Controls.Add(this.lblVergiNo);
            this.Controls.Add(this.txtVergiNo);
            this.Controls.Add(this.lblVergiDairesi);
            this.Controls.Add(this.txtVergiDairesi);
            this.Controls.Add(this.lblAdres);
            this.Controls.Add(this.txtAdres);
            this.Controls.Add(this.lblSehir);
            this.Controls.Add(this.txtSehir);
            this.Controls.Add(this.lblUlke);
            this.Controls.Add(this.txtUlke);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCustomerParty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alıcı Bilgileri (PAVO)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbGercek;
        private System.Windows.Forms.RadioButton rbTuzel;
        private System.Windows.Forms.Label lblAd;
        private System.Windows.Forms.TextBox txtAd;
        private System.Windows.Forms.Label lblSoyad;
        private System.Windows.Forms.TextBox txtSoyad;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Label lblVergiNo;
        private System.Windows.Forms.TextBox txtVergiNo;
        private System.Windows.Forms.Label lblVergiDairesi;
        private System.Windows.Forms.TextBox txtVergiDairesi;
        private System.Windows.Forms.Label lblAdres;
        private System.Windows.Forms.TextBox txtAdres;
        private System.Windows.Forms.Label lblSehir;
        private System.Windows.Forms.TextBox txtSehir;
        private System.Windows.Forms.Label lblUlke;
        private System.Windows.Forms.TextBox txtUlke;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnVazgec;
    }
}
