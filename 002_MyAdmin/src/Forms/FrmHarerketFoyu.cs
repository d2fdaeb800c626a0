/*
 * Lists the invoice-detail lines of one stock item in a read-only grid. The constructor stores the
 * id and calls Listele, so the data is loaded before the form is shown. Listele fills a DataTable
 * from a joined query and binds it to the grid, whose columns match the query's aliases.
 */
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmHarerketFoyu : DevExpress.XtraEditors.XtraForm
    {
        DataTable datatable;
        readonly int _stokId;
        #region Baslangic

        public FrmHarerketFoyu(int stokID)
        {
            InitializeComponent();
            // _stokId must be set before Listele, which passes it as the @StokID parameter.
            _stokId = stokID;
            Listele();
        }

        #endregion Baslangic

        #region Hareketler

        private void Listele()
        {
            try
            {
                // NetToplam is Tutar minus the six discounts plus Vergi: Tutar 100, discounts 10
                // and 5, Vergi 15 gives 100. The LEFT JOIN keeps lines with no matching CariKodu,
                // leaving the customer columns null.
                const string sql = @"Select TarihSaat, BelgeNo, C.CariKodu, (Unvan1 + ' ' + Unvan2) AS CariUnvan,S.StokKodu, StokIsmi, VergiYuzdesi,BirimFiyat,
                               Miktar,Tutar, (FD.Iskonto1 + FD.Iskonto2 + FD.Iskonto3 + FD.Iskonto4 + FD.Iskonto5 + FD.Iskonto6) AS IskontoToplami,
                              (Tutar - (FD.Iskonto1 + FD.Iskonto2 + FD.Iskonto3 + FD.Iskonto4 + FD.Iskonto5 + FD.Iskonto6))+Vergi AS NetToplam
                              From FATURA_DETAYLARI FD INNER JOIN FATURALAR FA ON Fk_FaturaID=FA.FaturaID LEFT JOIN CARI_KARTLARI AS C ON  
                              C.CariKodu=FA.CariKodu INNER JOIN STOK_KARTLARI S ON Fk_StokID=StokID INNER JOIN VERGILER  ON  FD.Fk_VergiID=VergiID 
                              WHERE Fk_StokID=@StokID";
                var sqlCommand = new SqlCommand(sql, SqlHelper.DinamikConn);
                sqlCommand.Parameters.AddWithValue("@StokID", _stokId);
                var sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                datatable = new DataTable();
                sqlDataAdapter.Fill(datatable);
                gcHareketListe.DataSource = datatable;
                gvHareketListe.BestFitColumns();

            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown instead of thrown, and the grid keeps
                // no data source.
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("Veritabanından veriler çekilemedi : Hata" + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion Hareketler

        #region Forms Tool


        private void btnKapat_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        #endregion Forms Tool
    }
}
