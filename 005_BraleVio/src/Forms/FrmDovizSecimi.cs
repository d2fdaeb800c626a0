/*
 * Builds a currency picker at runtime. The constructor loads currencies from DOVIZ_CINSLERI, each
 * with its current rate from dbo.DovizKuruAl, and adds one docked button per row, tagged with a
 * DovizCinsi. Any button click stores that button's tag in DovizCinsi and closes the form, so the
 * caller reads the property after the form closes. A null value means Vazgeç was chosen or nothing
 * was clicked. A load failure is logged and shown as a message, and only the buttons created
 * before the error remain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    public partial class FrmDovizSecimi : DevExpress.XtraEditors.XtraForm
    {
        #region Constructors
        public FrmDovizSecimi()
        {
            InitializeComponent();
            // Passing null selects the default filter DovizCinsID<5 instead of an explicit ID
            // list.
            ButonlariOlustur(null);
        }

        public FrmDovizSecimi(byte[] dovizCinsleri)
        {
            InitializeComponent();
            ButonlariOlustur(dovizCinsleri);
        }
        #endregion


        #region Properties
        public DovizCinsi DovizCinsi { get; set; }
        #endregion

        private void ButonlariOlustur(byte[] dovizCinsleri)
        {
            try
            {
                var _cmd = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                };
                _cmd.Parameters.Clear();
                // The configured rate calculation mode goes to dbo.DovizKuruAl for every returned
                // row.
                _cmd.Parameters.AddWithValue("@KurHesaplamaSekli", Ayarlar.KurHesaplamaSekli);
                _cmd.CommandText = @"SELECT DovizCinsID,
                                        ISNULL(DovizIsmi + '(' + DovizSembolu + ')','') DovizIsmiSembolu,
                                        ISNULL(DovizIsmi,'') DovizIsmi,
                                        ISNULL(DovizSembolu,'') DovizSembolu, 
                                        ISNULL(dbo.DovizKuruAl(DovizCinsID,GETDATE(),@KurHesaplamaSekli),0) DovizKuru 
                                 FROM DOVIZ_CINSLERI 
                                 WHERE #KRITER# 
                                 ORDER BY DovizCinsID DESC";

                if (dovizCinsleri == null)
                {
                    // The token is replaced together with its trailing space, which matches the
                    // query text exactly.
                    _cmd.CommandText = _cmd.CommandText.Replace("#KRITER# ", "DovizCinsID<5");
                }
                else
                {
                    string _in = string.Empty;
                    foreach (var item in dovizCinsleri)
                        _in += item.ToString() + ",";
                    // Drops the trailing comma: {1,3} builds "1,3," and then "1,3". An empty array
                    // leaves _in empty, so Remove(-1) throws and the catch block reports it.
                    _in = _in.Remove(_in.Length - 1);
                    _cmd.CommandText = _cmd.CommandText.Replace("#KRITER# ", "DovizCinsID IN (" + _in + ")");
                }

                var _adapter = new SqlDataAdapter(_cmd);
                var _dataTable = new DataTable();
                _adapter.Fill(_dataTable);

                var _btnGeri = new SimpleButton();
                _btnGeri.Text = "Vazgeç";
                _btnGeri.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
                _btnGeri.Size = new System.Drawing.Size(440, 75);
                _btnGeri.Tag = null;
                _btnGeri.Dock = DockStyle.Top;
                _btnGeri.Click += new EventHandler(button_Click);
                // A top-docked control added later sits above the ones added before it, so this
                // first-added Vazgeç button ends up at the bottom.
                this.Controls.Add(_btnGeri);

                // Rows arrive in descending ID order, so with IDs 4 to 0 the button for 0 is added
                // last and shown at the top.
                foreach (DataRow _row in _dataTable.Rows)
                {
                    var _dovizCinsi = new DovizCinsi();
                    _dovizCinsi.DovizCinsID = Convert.ToByte(_row["DovizCinsID"]);
                    _dovizCinsi.DovizIsmi = _row["DovizIsmi"].ToString();
                    _dovizCinsi.DovizKodu = _row["DovizSembolu"].ToString();
                    // ID 0 always gets rate 1, whatever the database returned.
                    _dovizCinsi.DovizKuru = _dovizCinsi.DovizCinsID == 0 ? 1 : Convert.ToDouble(_row["DovizKuru"]);

                    var _btnSatis = new SimpleButton();
                    _btnSatis.Text = _row["DovizIsmiSembolu"].ToString();
                    _btnSatis.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
                    _btnSatis.Size = new System.Drawing.Size(440, 75);
                    _btnSatis.Tag = _dovizCinsi;
                    _btnSatis.Dock = DockStyle.Top;
                    _btnSatis.Click += new EventHandler(button_Click);
                    this.Controls.Add(_btnSatis);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog(this.Name, "ButonlariOlustur()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Buton Oluşturulamadı! " + ex.Message, "Hata", SesDosyaYollari.Hata);
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            var _btn = (SimpleButton)sender;
            // Vazgeç's null tag clears any selection.
            if (_btn.Tag == null)
                this.DovizCinsi = null;
            else
                this.DovizCinsi = _btn.Tag as DovizCinsi;
            this.Close();
        }
    }
}
