using System;
using System.Windows.Forms;
using BraleVio.Classes;
using RalnoTix.ECR.PAAVOO.Models;

namespace BraleVio.Forms
{
    /// <summary>
    /// Edits the buyer the PAVO terminal prints on the e-document: a person (first and family
    /// name) or a company (title), with tax number, tax office and address. The caller reads the
    /// edited copy from CustomerParty after OK; the party it passed in is left as it was.
    /// </summary>
    public partial class frmCustomerParty : Form
    {
        public CustomerParty CustomerParty { get; private set; }

        public frmCustomerParty(CustomerParty customerParty)
        {
            InitializeComponent();
            CustomerParty = customerParty ?? new CustomerParty();
            rbTuzel.Checked = CustomerParty.CustomerType == (int)RalnoTix.ECR.PAAVOO.Enums.CustomerType.TUZEL;
            rbGercek.Checked = !rbTuzel.Checked;
            txtAd.Text = CustomerParty.FirstName;
            txtSoyad.Text = CustomerParty.FamilyName;
            txtUnvan.Text = CustomerParty.CompanyName;
            txtVergiNo.Text = CustomerParty.TaxNumber;
            txtVergiDairesi.Text = CustomerParty.TaxOfficeCode;
            txtAdres.Text = CustomerParty.Address;
            txtSehir.Text = CustomerParty.City;
            txtUlke.Text = string.IsNullOrEmpty(CustomerParty.Country) ? "Türkiye" : CustomerParty.Country;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                // A person has an 11-digit identity number, a company a 10-digit tax number.
                int uzunluk = rbTuzel.Checked ? 10 : 11;
                if (txtVergiNo.Text.Trim().Length != uzunluk)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "VERGİ / TC KİMLİK NO", string.Format("{0} haneli numara giriniz.", uzunluk), SesDosyaYollari.Hata);
                    return;
                }
                CustomerParty = new CustomerParty
                {
                    CustomerType = (int)(rbTuzel.Checked ? RalnoTix.ECR.PAAVOO.Enums.CustomerType.TUZEL : RalnoTix.ECR.PAAVOO.Enums.CustomerType.GERCEK),
                    FirstName = txtAd.Text.Trim(),
                    FamilyName = txtSoyad.Text.Trim(),
                    CompanyName = txtUnvan.Text.Trim(),
                    TaxNumber = txtVergiNo.Text.Trim(),
                    TaxOfficeCode = txtVergiDairesi.Text.Trim(),
                    Address = txtAdres.Text.Trim(),
                    City = txtSehir.Text.Trim(),
                    Country = txtUlke.Text.Trim()
                };
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
