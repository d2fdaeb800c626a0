/*
 * Groups a string, a double quantity and a StokAramaTuru value into one private holder that only
 * code inside FrmSiparis can use.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyDatabase;
using RalnoTix;
using BraleVio.Classes;
using System.Data.SqlClient;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Linq.Helpers;
using MyTable = MyDatabase.mydb;

#pragma warning disable CS8632

     namespace BraleVio.Forms
{
     public partial class FrmSiparis : Form, SatisIadeFormuInterface
     {
          /// <summary>
          /// There is no constructor or validation, so a new instance starts with Deger null,
          /// Miktar 0 and Tur at its type's default.
          /// </summary>
          private class UrunSat
          {
               public string Deger { get; set; }
               /// <summary>
               /// Stored as double, so fractional and negative quantities are accepted.
               /// </summary>
               public double Miktar { get; set; }
               public StokAramaTuru Tur { get; set; }
          }
     }

}
