/*
 * Lets the user type an SQL statement, run it on SqlHelper.DinamikConn and see the result in the
 * lower area. The run handler picks the display by the statement's first word: SELECT results fill
 * a read-only grid, and anything else shows an affected-row count in a text box. Errors are shown
 * in that same text box and written through CommonHelper.WriteLog.
 */
namespace MyAdmin.Forms
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevExpress.XtraTab;
    using DevExpress.XtraEditors.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using MyAdmin.Classes;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using System.Collections.Generic;

    public class FrmSqlEditor : XtraForm
    {
        private MemoEdit txtSorgu;
        private LabelControl labelControl1;
        private SimpleButton btnCalistir;
        private PanelControl pnlUst;
        private PanelControl pnlGrid;
        private PanelControl pnlText;
        private TextEdit txtSorguSayisi;
        private GridControl gcSorguSatirlari;
        private GridView gvSorguSatirlari;
        private PanelControl pnlAlt;
        private IContainer components = null;

        public FrmSqlEditor()
        {
            this.InitializeComponent();
            this.txtSorgu.Focus();
        }

        /// <summary>
        /// Only one of pnlGrid and pnlText is made visible per run, so the two panels, which fill
        /// the same space, never show together.
        /// </summary>
        private void btnCalistir_Click(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Trim drops leading whitespace, so "  select\r\n* from t" still yields "select"
                // as the first word; an empty box yields "" and takes the non-SELECT path.
                string[] kelimeler = this.txtSorgu.Text.Trim().Split(new char[4] { ' ', '\r', '\n', '\t' });
                string sorgu = string.Empty;
                if (kelimeler[0].ToUpper() == "SELECT")
                {
                    this.pnlText.Visible = false;
                    this.pnlGrid.Visible = true;
                    // Clearing the data source and columns first lets the grid build its columns
                    // from the new table instead of keeping the previous query's columns.
                    this.gcSorguSatirlari.DataSource = null;
                    this.gcSorguSatirlari.Refresh();
                    this.gvSorguSatirlari.Columns.Clear();
                    sorgu = this.txtSorgu.Text;
                    SqlCommand selectCommand = new SqlCommand(sorgu, SqlHelper.DinamikConn);
                    new SqlDataAdapter(selectCommand).Fill(dataTable);
                    this.gcSorguSatirlari.DataSource = dataTable;
                }
                else
                {
                    this.pnlGrid.Visible = false;
                    this.pnlText.Visible = true;
                    sorgu = this.txtSorgu.Text;
                    SqlCommand sqlCommand = new SqlCommand(sorgu, SqlHelper.DinamikConn);
                    // ExecuteNonQuery returns -1 for statements that report no row count, so the
                    // message may read "-1 satır etkilendi."
                    int etkilenenSatir = sqlCommand.ExecuteNonQuery();
                    this.txtSorguSayisi.Text = etkilenenSatir.ToString() + " satır etkilendi.";
                }
            }
            catch (Exception ex)
            {
                // Any failure switches to the text panel, so the grid from an earlier run is
                // hidden.
                this.pnlGrid.Visible = false;
                this.pnlText.Visible = true;
                this.txtSorguSayisi.Text = ex.Message;
                CommonHelper.WriteLog(nameof(FrmSqlEditor), string.Format("HATA: {0}", ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlUst is docked at the top with the query box and button, and pnlAlt fills the rest.
        /// Both result panels start hidden until the first run.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSqlEditor));
            this.txtSorgu = new MemoEdit();
            this.labelControl1 = new LabelControl();
            this.btnCalistir = new SimpleButton();
            this.pnlUst = new PanelControl();
            this.pnlGrid = new PanelControl();
            this.gcSorguSatirlari = new GridControl();
            this.gvSorguSatirlari = new GridView();
            this.pnlText = new PanelControl();
            this.txtSorguSayisi = new TextEdit();
            this.pnlAlt = new PanelControl();
            ((ISupportInitialize)this.txtSorgu.Properties).BeginInit();
            ((ISupportInitialize)this.pnlUst).BeginInit();
            this.pnlUst.SuspendLayout();
            ((ISupportInitialize)this.pnlGrid).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize)this.gcSorguSatirlari).BeginInit();
            ((ISupportInitialize)this.gvSorguSatirlari).BeginInit();
            ((ISupportInitialize)this.pnlText).BeginInit();
            this.pnlText.SuspendLayout();
            ((ISupportInitialize)this.txtSorguSayisi.Properties).BeginInit();
            ((ISupportInitialize)this.pnlAlt).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            this.txtSorgu.Location = new Point(21, 43);
            this.txtSorgu.Name = "txtSorgu";
            this.txtSorgu.Size = new Size(434, 96);
            this.txtSorgu.TabIndex = 0;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.labelControl1.Location = new Point(21, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(33, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Sorgu";
            this.btnCalistir.Location = new Point(106, 9);
            this.btnCalistir.Name = "btnCalistir";
            this.btnCalistir.Size = new Size(75, 23);
            this.btnCalistir.TabIndex = 2;
            this.btnCalistir.Text = "Çalıştır";
            this.btnCalistir.Click += new EventHandler(this.btnCalistir_Click);
            this.pnlUst.BorderStyle = BorderStyles.NoBorder;
            this.pnlUst.Controls.Add((Control)this.txtSorgu);
            this.pnlUst.Controls.Add((Control)this.btnCalistir);
            this.pnlUst.Controls.Add((Control)this.labelControl1);
            this.pnlUst.Dock = DockStyle.Top;
            this.pnlUst.Location = new Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new Size(467, 163);
            this.pnlUst.TabIndex = 3;
            this.pnlGrid.BorderStyle = BorderStyles.NoBorder;
            this.pnlGrid.Controls.Add((Control)this.gcSorguSatirlari);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.Location = new Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new Size(467, 209);
            this.pnlGrid.TabIndex = 4;
            this.pnlGrid.Visible = false;
            this.gcSorguSatirlari.Dock = DockStyle.Fill;
            this.gcSorguSatirlari.Location = new Point(0, 0);
            this.gcSorguSatirlari.MainView = (BaseView)this.gvSorguSatirlari;
            this.gcSorguSatirlari.Name = "gcSorguSatirlari";
            this.gcSorguSatirlari.Size = new Size(467, 209);
            this.gcSorguSatirlari.TabIndex = 0;
            this.gcSorguSatirlari.ViewCollection.AddRange(new BaseView[1]
            {
        (BaseView) this.gvSorguSatirlari
            });
            this.gvSorguSatirlari.GridControl = this.gcSorguSatirlari;
            this.gvSorguSatirlari.Name = "gvSorguSatirlari";
            this.gvSorguSatirlari.OptionsBehavior.Editable = false;
            this.gvSorguSatirlari.OptionsCustomization.AllowColumnMoving = false;
            this.gvSorguSatirlari.OptionsCustomization.AllowFilter = false;
            this.gvSorguSatirlari.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSorguSatirlari.OptionsCustomization.AllowSort = false;
            this.gvSorguSatirlari.OptionsView.ShowGroupPanel = false;
            this.pnlText.BorderStyle = BorderStyles.NoBorder;
            this.pnlText.Controls.Add((Control)this.txtSorguSayisi);
            this.pnlText.Dock = DockStyle.Fill;
            this.pnlText.Location = new Point(0, 0);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new Size(467, 209);
            this.pnlText.TabIndex = 5;
            this.pnlText.Visible = false;
            this.txtSorguSayisi.Location = new Point(21, 6);
            this.txtSorguSayisi.Name = "txtSorguSayisi";
            this.txtSorguSayisi.Size = new Size(434, 20);
            this.txtSorguSayisi.TabIndex = 0;
            this.pnlAlt.BorderStyle = BorderStyles.NoBorder;
            this.pnlAlt.Controls.Add((Control)this.pnlGrid);
            this.pnlAlt.Controls.Add((Control)this.pnlText);
            this.pnlAlt.Dock = DockStyle.Fill;
            this.pnlAlt.Location = new Point(0, 163);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new Size(467, 209);
            this.pnlAlt.TabIndex = 6;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(467, 372);
            this.Controls.Add((Control)this.pnlAlt);
            this.Controls.Add((Control)this.pnlUst);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = nameof(FrmSqlEditor);
            this.ShowIcon = false;
            this.Text = "Sql Editör";
            ((ISupportInitialize)this.txtSorgu.Properties).EndInit();
            ((ISupportInitialize)this.pnlUst).EndInit();
            this.pnlUst.ResumeLayout(false);
            this.pnlUst.PerformLayout();
            ((ISupportInitialize)this.pnlGrid).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize)this.gcSorguSatirlari).EndInit();
            ((ISupportInitialize)this.gvSorguSatirlari).EndInit();
            ((ISupportInitialize)this.pnlText).EndInit();
            this.pnlText.ResumeLayout(false);
            ((ISupportInitialize)this.txtSorguSayisi.Properties).EndInit();
            ((ISupportInitialize)this.pnlAlt).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
