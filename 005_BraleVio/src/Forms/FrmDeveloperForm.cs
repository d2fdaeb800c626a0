/*
 * Developer test window: two buttons open the Inpos and Pavo test dialogs modally, and a COM port
 * box with open and close buttons drives serialPort1. The serial handlers write tagged lines into
 * the dark terminal text box through LogEkle, which the Log* helpers wrap with prefixes such as
 * [HATA], [UYARI], [BİLGİ] or [BAŞARI]. Serial data arrives on a worker thread, so LogEkle
 * re-queues itself onto the UI thread before touching the box. Lines are received only after the
 * open button has set the port name and opened the port; closing it or disposing the form releases
 * it.
 */
using DevExpress.XtraEditors;
using RalnoTix;
using RalnoTix.Forms;
using BraleVio.Classes;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    public class FrmDeveloperForm : Form
    {
        private Button button1;
        private Button btnPavoTestForm;
        /// <summary>
        /// Created inside the components container, so Dispose on the form also disposes, and
        /// thereby closes, this port.
        /// </summary>
        private SerialPort serialPort1;
        private TextBox textBox1;
        private Panel panel1;
        private Button btnSeriPortKapat;
        private Label label1;
        private TextBox txtPortName;
        private Button btnSeriPortAc;
        private System.ComponentModel.IContainer components = null;
        public FrmDeveloperForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the test dialog closes; any exception from building or
                // showing it is passed to CommonHelper.UyariGoruntule as MesajTipi.Hata.
                InposTestEkrani inposTestEkrani = new InposTestEkrani();
                inposTestEkrani.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPavoTestForm_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPavoTest frmPavoTest = new FrmPavoTest();
                frmPavoTest.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Runs on the port's worker thread; ReadLine blocks until a full line, ending in
                // the port's NewLine, has arrived, so partial data stays buffered until then.
                string data = serialPort1.ReadLine();
                LogEkle($"[SERI PORT VERI] {data}");
            }
            catch (Exception ex)
            {
                // The failure is written to the terminal and also reported in a message box, with
                // the handler itself swallowing the exception.
                LogHata("Seri port'tan veri okunurken hata", ex);
                XtraMessageBox.Show("Hata oluştu." + Environment.NewLine + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSeriPortAc_Click(object sender, EventArgs e)
        {
            try
            {
                LogBilgi($"Seri port açılıyor: {txtPortName.Text}");
                
                // PortName can only be changed while the port is closed; pressing open twice makes
                // Open throw, which lands in the catch below.
                serialPort1.PortName = txtPortName.Text;
                serialPort1.Open();
                
                if (serialPort1.IsOpen)
                {
                    LogBasari($"Seri port başarıyla açıldı: {serialPort1.PortName}");
                    // InitializeComponent sets none of these properties, so they report
                    // SerialPort's defaults.
                    LogBilgi($"Port ayarları - BaudRate: {serialPort1.BaudRate}, DataBits: {serialPort1.DataBits}, Parity: {serialPort1.Parity}");
                }
                else
                {
                    LogHata("Seri port açılamadı!");
                }
            }
            catch (Exception ex)
            {
                LogHata($"Seri port açılırken hata oluştu: {txtPortName.Text}", ex);
                XtraMessageBox.Show("Hata oluştu." + Environment.NewLine + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSeriPortKapat_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    // The name is read once and reused for both the "closing" and "closed" lines.
                    string portName = serialPort1.PortName;
                    LogBilgi($"Seri port kapatılıyor: {portName}");
                    
                    serialPort1.Close();
                    
                    if (!serialPort1.IsOpen)
                    {
                        LogBasari($"Seri port başarıyla kapatıldı: {portName}");
                    }
                }
                else
                {
                    LogUyari("Seri port zaten kapalı!");
                }
            }
            catch (Exception ex)
            {
                LogHata("Seri port kapatılırken hata oluştu", ex);
                XtraMessageBox.Show("Hata oluştu." + Environment.NewLine + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // ============================================
        // TERMİNAL LOG METODLARI
        // ============================================

        /// <summary>
        /// Terminale genel log mesajı ekler (timestamp ile)
        /// </summary>
        /// <param name="message">Log mesajı</param>
        /// <param name="addTimestamp">Timestamp eklensin mi? (varsayılan: true)</param>
        public void LogEkle(string message, bool addTimestamp = true)
        {
            // Serial events call this from a worker thread; BeginInvoke queues the call on the UI
            // thread and returns without waiting for the line to be written.
            if (textBox1.InvokeRequired)
            {
                textBox1.BeginInvoke(new Action(() => LogEkle(message, addTimestamp)));
                return;
            }

            try
            {
                // Yields e.g. "[yyyy-MM-dd HH:mm:ss.fff] [BİLGİ] Seri port açılıyor: COM1", with
                // milliseconds for ordering fast serial traffic.
                string logMessage = addTimestamp
                    ? $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {message}"
                    : message;

                textBox1.AppendText(logMessage + Environment.NewLine);
                // Moving the caret to the end and scrolling to it keeps the newest line visible.
                textBox1.SelectionStart = textBox1.Text.Length;
                textBox1.ScrollToCaret();
    }
            catch (Exception ex)
            {
                // Failures go only to debug output, so a logging error never escapes into callers
                // such as the serial handlers' own catch blocks.
                System.Diagnostics.Debug.WriteLine("Log eklerken hata: " + ex.Message);
            }
        }

        /// <summary>
        /// Hata log mesajı ekler
        /// </summary>
        /// <param name="message">Hata mesajı</param>
        /// <param name="ex">Exception objesi (opsiyonel)</param>
        public void LogHata(string message, Exception ex = null)
        {
            string errorMessage = $"[HATA] {message}";
            if (ex != null)
            {
                // The exception text follows a " | " separator, e.g. "[HATA] Seri port
                // kapatılırken hata oluştu | <ex.Message>".
                errorMessage += $" | {ex.Message}";
            }
            LogEkle(errorMessage);
        }

        /// <summary>
        /// Uyarı log mesajı ekler
        /// </summary>
        /// <param name="message">Uyarı mesajı</param>
        public void LogUyari(string message)
        {
            LogEkle($"[UYARI] {message}");
        }

        /// <summary>
        /// Bilgi log mesajı ekler
        /// </summary>
        /// <param name="message">Bilgi mesajı</param>
        public void LogBilgi(string message)
        {
            LogEkle($"[BİLGİ] {message}");
        }

        /// <summary>
        /// Başarı log mesajı ekler
        /// </summary>
        /// <param name="message">Başarı mesajı</param>
        public void LogBasari(string message)
        {
            LogEkle($"[BAŞARI] {message}");
        }

        /// <summary>
        /// Terminali tamamen temizler
        /// </summary>
        public void LogTemizle()
        {
            if (textBox1.InvokeRequired)
            {
                // Unlike LogEkle's BeginInvoke, Invoke waits, so the box is empty when this call
                // returns.
                textBox1.Invoke(new Action(LogTemizle));
                return;
            }

            textBox1.Clear();
        }

        /// <summary>
        /// Log satırı ayırıcı (--- ile çizgi)
        /// </summary>
        /// <param name="length">Çizgi uzunluğu (varsayılan: 80)</param>
        public void LogAyrac(int length = 80)
        {
            // No timestamp, so the default gives exactly 80 dashes; a negative length makes the
            // string constructor throw before LogEkle's try is reached.
            LogEkle(new string('-', length), false);
        }

        /// <summary>
        /// Başlık log mesajı ekler
        /// </summary>
        /// <param name="title">Başlık metni</param>
        public void LogBaslik(string title)
        {
            LogAyrac();
            // ToUpper follows the current culture, so under Turkish settings "i" becomes "İ"; a
            // null title throws here.
            LogEkle($"=== {title.ToUpper()} ===", false);
            LogAyrac();
        }

        private void FrmDeveloperForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Removes the "Merhaba Dunya" text that InitializeComponent puts in the box.
                textBox1.Clear();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Hata oluştu." + Environment.NewLine + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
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
        /// textBox1 fills the area left below the top-docked panel1, which holds every button and
        /// the port name box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPavoTestForm = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSeriPortAc = new System.Windows.Forms.Button();
            this.txtPortName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSeriPortKapat = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(38, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 41);
            this.button1.TabIndex = 0;
            this.button1.Text = "Inpos Test ekrani";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnPavoTestForm
            // 
            this.btnPavoTestForm.Location = new System.Drawing.Point(38, 88);
            this.btnPavoTestForm.Name = "btnPavoTestForm";
            this.btnPavoTestForm.Size = new System.Drawing.Size(113, 57);
            this.btnPavoTestForm.TabIndex = 4;
            this.btnPavoTestForm.Text = "Pavo Test Form";
            this.btnPavoTestForm.UseVisualStyleBackColor = true;
            this.btnPavoTestForm.Click += new System.EventHandler(this.btnPavoTestForm_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(7)))));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.ForeColor = System.Drawing.Color.Coral;
            this.textBox1.Location = new System.Drawing.Point(0, 162);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(875, 392);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "Merhaba Dunya";
            this.textBox1.WordWrap = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSeriPortKapat);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPortName);
            this.panel1.Controls.Add(this.btnSeriPortAc);
            this.panel1.Controls.Add(this.btnPavoTestForm);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 162);
            this.panel1.TabIndex = 6;
            // 
            // btnSeriPortAc
            // 
            this.btnSeriPortAc.Location = new System.Drawing.Point(374, 24);
            this.btnSeriPortAc.Name = "btnSeriPortAc";
            this.btnSeriPortAc.Size = new System.Drawing.Size(92, 41);
            this.btnSeriPortAc.TabIndex = 5;
            this.btnSeriPortAc.Text = "Seri Port Ac";
            this.btnSeriPortAc.UseVisualStyleBackColor = true;
            this.btnSeriPortAc.Click += new System.EventHandler(this.btnSeriPortAc_Click);
            // 
            // txtPortName
            // 
            this.txtPortName.Location = new System.Drawing.Point(203, 35);
            this.txtPortName.Name = "txtPortName";
            this.txtPortName.Size = new System.Drawing.Size(94, 20);
            this.txtPortName.TabIndex = 6;
            this.txtPortName.Text = "COM1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(205, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Com Port";
            // 
            // btnSeriPortKapat
            // 
            this.btnSeriPortKapat.Location = new System.Drawing.Point(486, 24);
            this.btnSeriPortKapat.Name = "btnSeriPortKapat";
            this.btnSeriPortKapat.Size = new System.Drawing.Size(92, 41);
            this.btnSeriPortKapat.TabIndex = 8;
            this.btnSeriPortKapat.Text = "Seri Port Kapat";
            this.btnSeriPortKapat.UseVisualStyleBackColor = true;
            this.btnSeriPortKapat.Click += new System.EventHandler(this.btnSeriPortKapat_Click);
            // 
            // FrmDeveloperForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 554);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmDeveloperForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDeveloperForm";
            this.Load += new System.EventHandler(this.FrmDeveloperForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
