using System;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    /// <summary>
    /// General grid picker. The caller fills dgvSelectionList and, after it closes, reads the
    /// two result columns of the chosen row with Sonuc1Getir and Sonuc2Getir (null when closed
    /// without a choice).
    /// </summary>
    public partial class FrmSecim : Form
    {
        private readonly int _sonuc1Kolon;
        private readonly int _sonuc2Kolon;
        private object _sonuc1 = null;
        private object _sonuc2 = null;

        public FrmSecim(string baslik, int genislik)
            : this(baslik, 0, 1, genislik)
        {
        }

        public FrmSecim(string baslik, int sonuc1Kolon, int sonuc2Kolon, int genislik)
        {
            InitializeComponent();
            Text = baslik;
            Width = genislik;
            _sonuc1Kolon = sonuc1Kolon;
            _sonuc2Kolon = sonuc2Kolon;
        }

        internal object Sonuc1Getir()
        {
            return _sonuc1;
        }

        internal object Sonuc2Getir()
        {
            return _sonuc2;
        }

        private void Sec()
        {
            if (dgvSelectionList.CurrentRow == null)
                return;
            _sonuc1 = dgvSelectionList.CurrentRow.Cells[_sonuc1Kolon].Value;
            _sonuc2 = dgvSelectionList.CurrentRow.Cells[_sonuc2Kolon].Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Sec();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _sonuc1 = null;
            _sonuc2 = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgvSelectionList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Sec();
        }

        private void dgvSelectionList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Sec();
            }
        }
    }
}
