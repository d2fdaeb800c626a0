namespace BraleVio.Components
{
    partial class UCPanelButton
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnButton = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.pnlPanel)).BeginInit();
            this.pnlPanel.SuspendLayout();

            this.SuspendLayout();

            // pnlPanel
            this.pnlPanel.Controls.Add(this.btnButton);
            this.pnlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlPanel.Name = "pnlPanel";
            this.pnlPanel.Padding = new System.Windows.Forms.Padding(5);
            this.pnlPanel.Size = new System.Drawing.Size(80, 70);
            this.pnlPanel.TabIndex = 0;


            // btnButton
            this.btnButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnButton.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnButton.Appearance.Options.UseFont = true;
            this.btnButton.Appearance.Options.UseTextOptions = true;
            this.btnButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnButton.Image = global::BraleVio.Properties.Resources.change_unit_price24;
            this.btnButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnButton.Location = new System.Drawing.Point(5, 5);
            this.btnButton.Name = "btnButton";
            this.btnButton.Size = new System.Drawing.Size(70, 60);
            this.btnButton.TabIndex = 2;
            this.btnButton.Text = "<b>Dinamik Buton</b>";

            // 
            // UCPanelButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPanel);
            this.Name = "UCPanelButton";
            this.Size = new System.Drawing.Size(80, 70);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPanel)).EndInit();
            this.pnlPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlPanel;
        public DevExpress.XtraEditors.SimpleButton btnButton;
    }
}
