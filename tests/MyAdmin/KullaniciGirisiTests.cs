using System.Linq;
using System.Windows.Forms;
using MyAdmin.Forms;
using Tests.Common;
using Xunit;
using static Tests.Admin.MyAdminOrtami;

namespace Tests.Admin
{
    /// <summary>
    /// The administrator login Program.Main shows when CARI_PERSONELLER holds an administrator.
    /// </summary>
    [Collection("SqlSunucu")]
    public class KullaniciGirisiTests : System.IDisposable
    {
        private readonly MyAdminOrtami _o;

        public KullaniciGirisiTests(SqlSunucuFixture sql)
        {
            _o = new MyAdminOrtami(sql);
            _o.Deger(@"INSERT INTO CARI_PERSONELLER (CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,CariPersonelTipi,CariPersonelSifresi,SonGuncellemeTarihi,IsAdmin)
                       VALUES ('ADMIN','Ali','Veli',0,@H,GETDATE(),1)",
                "@H", global::BCrypt.Net.BCrypt.HashPassword("dogru", global::BCrypt.Net.BCrypt.GenerateSalt(12)));
        }

        public void Dispose() => _o.Dispose();

        private FrmKullaniciGirisi GirisDene(string kod, string sifre)
        {
            var giris = new FrmKullaniciGirisi();
            giris.Show();
            Yaz(giris, "txtKullaniciAdi", kod);
            Yaz(giris, "txtSifre", sifre);
            Tikla(giris, "btnGiris");
            return giris;
        }

        [Fact]
        public void DogruSifreAnaFormuAcar()
        {
            var giris = GirisDene("ADMIN", "dogru");

            Assert.False(giris.Visible);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmAnaForm && f.Visible);
        }

        [Fact]
        public void YanlisSifreReddedilir()
        {
            var giris = GirisDene("ADMIN", "yanlis");

            Assert.True(giris.Visible);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmAnaForm);
            Assert.Contains("Kullanıcı adı veya şifre hatalı!", _o.Mesajlar);
        }
    }
}
