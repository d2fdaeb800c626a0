using MyMikroEsitleyici.BraleVioMikroWebService;
using MyMikroEsitleyici.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace MyMikroEsitleyici
{
    public partial class FrmEsitleyici : Form
    {
        /// <summary>
        /// The date every *MaksimumTarih method returns for an empty table.
        /// </summary>
        private static readonly DateTime _bosTabloTarihi = new DateTime(1899, 12, 30);

        /// <summary>
        /// Stock-card watermark read before the stock cards are downloaded; the pictures of the
        /// cards changed after it are fetched once the cards themselves are stored.
        /// </summary>
        private DateTime _stokResmiTarihi;

        public FrmEsitleyici()
        {
            InitializeComponent();
        }

        private void FrmEsitleyici_Shown(object sender, EventArgs e)
        {
            Esitle();
        }

        private void btnEsitle_Click(object sender, EventArgs e)
        {
            Esitle();
        }

        /// <summary>
        /// Runs the synchronisation once: the connection from Database.ini, each download in
        /// foreign-key order and the upload of unsent customers. A failed step is shown and logged
        /// and the next one still runs. Returns true only when every step succeeded.
        /// </summary>
        internal bool Esitle()
        {
            int hataSayisi = 0;
            bool baglandi = false;

            btnEsitle.Enabled = false;
            lstMesajlar.Items.Clear();
            pbIlerleme.Value = 0;

            try
            {
                DurumYaz("Veritabanına bağlanılıyor...");
                string hataMesaji;
                if (!SqlHelper.BaglantiCumleleriAta())
                {
                    MesajYaz("Database.ini içinde sunucu veya veritabanı tanımlı değil.");
                    return false;
                }
                if (!SqlHelper.OpenDinamikConn(false, out hataMesaji))
                {
                    MesajYaz("Veritabanı bağlantısı başarısız: " + hataMesaji);
                    return false;
                }
                baglandi = true;

                // Categories, departments, taxes and units come before the stock cards that point
                // at them, the cards before their pictures, barcodes and prices, and currencies
                // before rates and customers.
                var adimlar = new (string Ad, Func<int> Is)[]
                {
                    ("Kategoriler", KategorileriEsitle),
                    ("Reyonlar", ReyonlariEsitle),
                    ("Vergi tanımları", VergiTanimlariniEsitle),
                    ("Stok birimleri", StokBirimleriniEsitle),
                    ("Döviz cinsleri", DovizCinsleriniEsitle),
                    ("Stok kartları", StokKartlariniEsitle),
                    ("Stok resimleri", StokResimleriniEsitle),
                    ("Barkod tanımları", BarkodTanimlariniEsitle),
                    ("Satış fiyatları", SatisFiyatlariniEsitle),
                    ("İskonto tanımları", IskontoTanimlariniEsitle),
                    ("Döviz kurları", DovizKurlariniEsitle),
                    ("Ülkeler", UlkeleriEsitle),
                    ("İller", IlleriEsitle),
                    ("Vergi daireleri", VergiDaireleriniEsitle),
                    ("Cari kartları", CariKartlariniEsitle),
                    ("Cari adresleri", CariAdresleriniEsitle),
                    ("Cari personeller", CariPersonelleriEsitle),
                    ("Ödeme tanımları", OdemeTanimlariniEsitle),
                    ("Masraf hesapları", MasrafHesaplariniEsitle),
                    ("Gönderilen cariler", CarileriGonder),
                    ("Gönderilen perakende cariler", PerakendeCarileriGonder)
                };

                pbIlerleme.Maximum = adimlar.Length;
                foreach (var adim in adimlar)
                {
                    DurumYaz(adim.Ad + " eşitleniyor...");
                    try
                    {
                        MesajYaz(string.Format("{0}: {1} kayıt", adim.Ad, adim.Is()));
                    }
                    catch (Exception ex)
                    {
                        hataSayisi++;
                        MesajYaz(string.Format("HATA {0}: {1}", adim.Ad, ex.Message));
                    }
                    pbIlerleme.Value++;
                }

                DurumYaz(hataSayisi == 0 ? "Eşitleme tamamlandı." : string.Format("Eşitleme {0} hata ile tamamlandı.", hataSayisi));
                return hataSayisi == 0;
            }
            finally
            {
                if (baglandi) SqlHelper.CloseDinamikConn();
                btnEsitle.Enabled = true;
            }
        }

        private void DurumYaz(string durum)
        {
            lblDurum.Text = durum;
            lblDurum.Refresh();
        }

        /// <summary>
        /// Shows a progress or error line in the list and writes it to the sync log.
        /// </summary>
        private void MesajYaz(string mesaj)
        {
            CommonHelper.WriteLog("FrmEsitleyici", "Esitle()", mesaj);
            lstMesajlar.Items.Add(string.Format("{0:HH:mm:ss} {1}", DateTime.Now, mesaj));
            lstMesajlar.TopIndex = lstMesajlar.Items.Count - 1;
            lstMesajlar.Refresh();
        }

        /// <summary>
        /// Hands each row of the service's answer to satirIsle and returns how many there were.
        /// The service sends them oldest first, so a failure leaves the watermark before the
        /// failed row.
        /// </summary>
        private static int SatirlariIsle(DataSet ds, Action<DataRow> satirIsle)
        {
            DataTable dt = ds.Tables[0];
            foreach (DataRow dr in dt.Rows)
                satirIsle(dr);
            return dt.Rows.Count;
        }

        private int KategorileriEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.KategorileriGetir(SqlHelper.KategoriMaksimumTarih()), dr =>
            {
                Kategori kategori = new Kategori(dr);
                int kategoriId = SqlHelper.KategoriIdGetir(kategori.KategoriKodu);
                if (kategoriId == -1) SqlHelper.KategoriEkle(kategori);
                else SqlHelper.KategoriGuncelle(kategoriId, kategori);
            });
        }

        private int ReyonlariEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.ReyonlariGetir(SqlHelper.ReyonMaksimumTarih()), dr =>
            {
                Reyon reyon = new Reyon(dr);
                int reyonId = SqlHelper.ReyonIdGetir(reyon.ReyonKodu);
                if (reyonId == -1) SqlHelper.ReyonEkle(reyon);
                else SqlHelper.ReyonGuncelle(reyonId, reyon);
            });
        }

        /// <summary>
        /// VERGILER has no change date and SqlHelper can only insert into it, so the taxes are
        /// loaded on the first run, while no stock card is stored yet. A tax already stored
        /// fails on its key and is kept as it is (SqlHelper has logged the failure).
        /// </summary>
        private int VergiTanimlariniEsitle()
        {
            if (SqlHelper.StokKartiMaksimumTarih() != _bosTabloTarihi) return 0;

            int eklenen = 0;
            foreach (VergiTanimi vergiTanimi in Global._mikroWebService.VergiTanimlariGetir())
            {
                try
                {
                    SqlHelper.VergiTanimiEkle(vergiTanimi);
                    eklenen++;
                }
                catch (Exception)
                {
                }
            }
            return eklenen;
        }

        private int StokBirimleriniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.StokBirimleriniGetir(SqlHelper.StokBirimleriMaksimumTarih()), dr =>
            {
                StokBirimi stokBirimi = new StokBirimi(dr);
                if (SqlHelper.StokBirimiMevcut(stokBirimi.BirimAdi)) SqlHelper.StokBirimiGuncelle(stokBirimi);
                else SqlHelper.StokBirimiEkle(stokBirimi);
            });
        }

        private int DovizCinsleriniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.DovizCinsleriniGetir(SqlHelper.DovizCinsleriMaksimumTarih()), dr =>
            {
                DovizCinsi dovizCinsi = new DovizCinsi(dr);
                if (SqlHelper.DovizCinsiMevcut(dovizCinsi.DovizCinsId)) SqlHelper.DovizCinsiGuncelle(dovizCinsi);
                else SqlHelper.DovizCinsiEkle(dovizCinsi);
            });
        }

        private int StokKartlariniEsitle()
        {
            _stokResmiTarihi = SqlHelper.StokKartiMaksimumTarih();
            return SatirlariIsle(Global._mikroWebService.StokKartlariniGetir(_stokResmiTarihi), dr =>
            {
                // The card points at the local ids of its category and department.
                StokKarti stokKarti = new StokKarti(dr, SqlHelper.KategoriIdGetir(dr["KategoriKodu"].ToString()), SqlHelper.ReyonIdGetir(dr["ReyonKodu"].ToString()));
                int stokId = SqlHelper.StokIdGetir(stokKarti.StokKodu);
                if (stokId == -1) SqlHelper.StokKartiEkle(stokKarti);
                else SqlHelper.StokKartiGuncelle(stokId, stokKarti);
            });
        }

        private int StokResimleriniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.StokResimleriniGetir(_stokResmiTarihi), dr =>
            {
                SqlHelper.StokResmiGuncelle(new StokResmi(dr));
            });
        }

        private int BarkodTanimlariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.BarkodTanimlariniGetir(SqlHelper.BarkodTanimiMaksimumTarih()), dr =>
            {
                BarkodTanimi barkodTanimi = new BarkodTanimi(dr, SqlHelper.StokIdGetir(dr["StokKodu"].ToString()));
                int barkodTanimId = SqlHelper.BarkodTanimIdGetir(barkodTanimi.Barkod);
                if (barkodTanimId == -1) SqlHelper.BarkodTanimiEkle(barkodTanimi);
                else SqlHelper.BarkodTanimiGuncelle(barkodTanimId, barkodTanimi);
            });
        }

        private int SatisFiyatlariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.SatisFiyatlariniGetir(SqlHelper.SatisFiyatiMaksimumTarih()), dr =>
            {
                SatisFiyati satisFiyati = new SatisFiyati(dr, SqlHelper.StokIdGetir(dr["StokKodu"].ToString()));
                int satisFiyatId = SqlHelper.SatisFiyatiIdGetir(satisFiyati.StokId, satisFiyati.ListeSiraNo, satisFiyati.SatisBirimPntr);
                if (satisFiyatId == -1) SqlHelper.SatisFiyatiEkle(satisFiyati);
                else SqlHelper.SatisFiyatiGuncelle(satisFiyatId, satisFiyati);
            });
        }

        private int IskontoTanimlariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.IskontoTanimlariniGetir(SqlHelper.IskontoTanimiMaksimumTarih()), dr =>
            {
                IskontoTanimi iskontoTanimi = new IskontoTanimi(dr);
                int iskontoTanimId = SqlHelper.IskontoTanimIdGetir(iskontoTanimi.StokIskontoKodu, iskontoTanimi.CariIskontoKodu);
                if (iskontoTanimId == -1) SqlHelper.IskontoTanimiEkle(iskontoTanimi);
                else SqlHelper.IskontoTanimiGuncelle(iskontoTanimId, iskontoTanimi);
            });
        }

        private int DovizKurlariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.DovizKurlariniGetir(SqlHelper.DovizKurlariMaksimumTarih()), dr =>
            {
                DovizKuru dovizKuru = new DovizKuru(dr);
                int dovizKurId = SqlHelper.DovizKuruIdGetir(dovizKuru.DovizCinsId, dovizKuru.DovizTarihi);
                if (dovizKurId == -1) SqlHelper.DovizKuruEkle(dovizKuru);
                else SqlHelper.DovizKuruGuncelle(dovizKurId, dovizKuru);
            });
        }

        private int UlkeleriEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.UlkeleriGetir(SqlHelper.UlkeMaksimumTarih()), dr =>
            {
                Ulke ulke = new Ulke(dr);
                int ulkeId = SqlHelper.UlkeIdGetir(ulke.UlkeKodu);
                if (ulkeId == -1) SqlHelper.UlkeEkle(ulke);
                else SqlHelper.UlkeGuncelle(ulkeId, ulke);
            });
        }

        private int IlleriEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.IlleriGetir(SqlHelper.IlMaksimumTarih()), dr =>
            {
                Il il = new Il(dr);
                int ilId = SqlHelper.IlIdGetir(il.IlKodu);
                if (ilId == -1) SqlHelper.IlEkle(il);
                else SqlHelper.IlGuncelle(ilId, il);
            });
        }

        private int VergiDaireleriniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.VergiDaireleriniGetir(SqlHelper.VergiDairesiMaksimumTarih()), dr =>
            {
                VergiDaire vergiDaire = new VergiDaire(dr);
                int vergiDaireId = SqlHelper.VergiDaireIdGetir(vergiDaire.OrjinalKodu);
                if (vergiDaireId == -1) SqlHelper.VergiDaireEkle(vergiDaire);
                else SqlHelper.VergiDaireGuncelle(vergiDaireId, vergiDaire);
            });
        }

        private int CariKartlariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.CariKartlariniGetir(SqlHelper.CariKartiMaksimumTarih()), dr =>
            {
                CariKarti cariKarti = new CariKarti(dr);
                int cariId = SqlHelper.CariIdGetir(cariKarti.CariKodu);
                if (cariId == -1) SqlHelper.CariKartiEkle(cariKarti);
                else SqlHelper.CariKartiGuncelle(cariId, cariKarti);
            });
        }

        private int CariAdresleriniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.CariAdresleriniGetir(SqlHelper.CariAdresMaksimumTarih()), dr =>
            {
                CariAdresi cariAdresi = new CariAdresi(dr);
                int cariAdresId = SqlHelper.CariAdresIdGetir(cariAdresi.CariKodu, cariAdresi.AdresNo);
                if (cariAdresId == -1) SqlHelper.CariAdresiEkle(cariAdresi);
                else SqlHelper.CariAdresiGuncelle(cariAdresId, cariAdresi);
            });
        }

        private int CariPersonelleriEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.CariPersonelleriGetir(SqlHelper.CariPersonelMaksimumTarih()), dr =>
            {
                CariPersonel cariPersonel = new CariPersonel(dr);
                int cariPersonelId = SqlHelper.CariPersonelIdGetir(cariPersonel.CariPersonelKodu);
                if (cariPersonelId == -1) SqlHelper.CariPersonelEkle(cariPersonel);
                else SqlHelper.CariPersonelGuncelle(cariPersonelId, cariPersonel);
            });
        }

        private int OdemeTanimlariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.OdemeTanimlariniGetir(SqlHelper.OdemeTanimiMaksimumTarih()), dr =>
            {
                OdemeTanimi odemeTanimi = new OdemeTanimi(dr);
                if (SqlHelper.OdemeTanimiMevcut(odemeTanimi.OdemeTanimNo)) SqlHelper.OdemeTanimiGuncelle(odemeTanimi);
                else SqlHelper.OdemeTanimiEkle(odemeTanimi);
            });
        }

        private int MasrafHesaplariniEsitle()
        {
            return SatirlariIsle(Global._mikroWebService.MasrafHesaplariniGetir(SqlHelper.MasrafHesaplariMaksimumTarih()), dr =>
            {
                MasrafHesabi masrafHesabi = new MasrafHesabi(dr);
                int masrafId = SqlHelper.MasrafIdGetir(masrafHesabi.Kod);
                if (masrafId == -1) SqlHelper.MasrafHesabiEkle(masrafHesabi);
                else SqlHelper.MasrafHesabiGuncelle(masrafId, masrafHesabi);
            });
        }

        /// <summary>
        /// Sends each customer entered at the till (Synced=0) and marks it sent once the service
        /// has stored it. Returns how many were sent.
        /// </summary>
        private int CarileriGonder()
        {
            DataTable dtCariler = SqlHelper.GonderilmeyenCarileriAl();
            if (dtCariler == null) throw new Exception("Gönderilmeyen cariler okunamadı.");

            int gonderilen = 0;
            foreach (DataRow dr in dtCariler.Rows)
            {
                if (Global._mikroWebService.CariKartiGonder(TekSatirlikVeriSeti(dr, "CARI_KARTLARI")))
                {
                    SqlHelper.CariGonderildiOlarakIsaretle(Convert.ToInt32(dr["CariID"]));
                    gonderilen++;
                }
            }
            return gonderilen;
        }

        /// <summary>
        /// Same as CarileriGonder for the retail customers.
        /// </summary>
        private int PerakendeCarileriGonder()
        {
            DataTable dtPerakendeCariler = SqlHelper.GonderilmeyenPerakendeCarileriAl();
            if (dtPerakendeCariler == null) throw new Exception("Gönderilmeyen perakende cariler okunamadı.");

            int gonderilen = 0;
            foreach (DataRow dr in dtPerakendeCariler.Rows)
            {
                if (Global._mikroWebService.PerakendeCariKartiGonder(TekSatirlikVeriSeti(dr, "PERAKENDE_CARI_KARTLARI")))
                {
                    SqlHelper.PerakendeCariGonderildiOlarakIsaretle(Convert.ToInt32(dr["PerakendeCariID"]));
                    gonderilen++;
                }
            }
            return gonderilen;
        }

        private static DataSet TekSatirlikVeriSeti(DataRow dr, string tabloAdi)
        {
            DataTable dt = dr.Table.Clone();
            dt.TableName = tabloAdi;
            dt.ImportRow(dr);

            DataSet ds = new DataSet("Cari");
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
