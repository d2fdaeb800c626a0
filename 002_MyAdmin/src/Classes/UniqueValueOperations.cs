/*
 * Decides at startup whether the program may run, from a licence file, an encrypted demo file and
 * the reply of the update web service. ValueControl first calls GetServiceUniqueValue, whose reply
 * can delete the licence file, add a licence, rewrite the demo end date through ChangeEndDate, or
 * download update files with CopyFile and hand over to an external updater. After that call,
 * ValueControl reads the licence file and, when no valid licence is found, the demo file, keeping
 * the demo end in the shared static endDate. secondValueExisting marks a run on trial time;
 * EndDateControl later checks endDate again. RemoveUniqueValue turns an entered code into a fresh
 * demo period. Every date comparison uses SqlHelper.GetServerDate, not the local clock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using MyAdmin.Forms;
using MyAdmin.UpdateService;

namespace MyAdmin.Classes
{
    /// <summary>
    /// Static-only class, so endDate, secondValueExisting and the service proxy are shared by every
    /// caller in the process.
    /// </summary>
    class UniqueValueOperations
    {
        /// <summary>
        /// Sent as the first argument of every service call made here.
        /// </summary>
        internal const string SERI_NO = "YOUR_SERIAL_NO";
        /// <summary>
        /// GetServiceUniqueValue writes the same value as a literal into
        /// PresentValue.ApplicationID, so the two must be changed together.
        /// </summary>
        internal const Int16 APP_ID = 53;
        /// <summary>
        /// One proxy instance is reused for all calls; its URL is chosen by the property below.
        /// </summary>
        static DinamikUpdateWebService dinamikUpdateService = new DinamikUpdateWebService();
        internal static DinamikUpdateWebService DinamikUpdateService
        {
            get
            {
                // The URL is reassigned on every read, depending on whether a debugger is
                // attached, so any URL set on the instance elsewhere is replaced at the next
                // access.
                if (Debugger.IsAttached)
                    dinamikUpdateService.Url = "http://192.168.2.192:9130/Service.asmx";
                else
                    dinamikUpdateService.Url = "http://portal.updates.example:9130/Service.asmx";
                return dinamikUpdateService;
            }
            set
            {
                // The setter swaps the instance and then applies the same URL choice as the
                // getter.
                dinamikUpdateService = value;
                if (Debugger.IsAttached)
                    dinamikUpdateService.Url = "http://192.168.2.192:9130/Service.asmx";
                else
                    dinamikUpdateService.Url = "http://portal.updates.example:9130/Service.asmx";
            }
        }
        /// <summary>
        /// Downloaded update files are written here; the folder is deleted again when no update is
        /// applied.
        /// </summary>
        internal static string UPDATE_DIR = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Updates");
        /// <summary>
        /// Starts at the same fixed past moment that GetServiceUniqueValue sends in place of
        /// DateTime.MinValue, so an unset end date always counts as expired.
        /// </summary>
        static DateTime endDate = new DateTime(1899, 12, 30, 23, 59, 59);
        /// <summary>
        /// True only while ValueControl has accepted an unexpired trial. It is cleared at expiry or
        /// after licensing. While it is true, GetServiceUniqueValue sends an empty code.
        /// </summary>
        static bool secondValueExisting = false;
        internal static bool SecondValueExisting
        {
            get { return UniqueValueOperations.secondValueExisting; }
            set { UniqueValueOperations.secondValueExisting = value; }
        }

        /// <summary>
        /// Turns a day count into an absolute end based on the server time, keeping the time of
        /// day: dayCount 30 gives the current server moment plus 30 days.
        /// </summary>
        private static void ChangeEndDate(UniqueValue localUniqueValue, string uniqueID, FileInfo dateFileInfo, int dayCount)
        {
            ChangeEndDate(localUniqueValue, uniqueID, dateFileInfo, SqlHelper.GetServerDate().AddDays(dayCount));
        }
        private static void ChangeEndDate(UniqueValue localUniqueValue, string uniqueID, FileInfo dateFileInfo, DateTime _endDate)
        {
            // Keeps the in-memory end date equal to what is written to the file.
            endDate = _endDate;
            // Plain text is a 14-digit timestamp followed by the fingerprint. ValueControl reads
            // characters 0 to 13 as the date and the rest as the fingerprint, so this layout must
            // stay in step with that reader.
            string dateValue = string.Format("{0:yyyyMMddHHmmss}{1}", endDate, uniqueID);
            // ValueControl passes the file text through the same EnDeCrypt call with an empty
            // second argument to read it back.
            string crypDateValue = localUniqueValue.EnDeCrypt(dateValue, "");
            if (dateFileInfo.Exists)
            {
                // Read-only, system and hidden flags are cleared first because deleting a
                // read-only file throws.
                dateFileInfo.Attributes = dateFileInfo.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                dateFileInfo.Delete();
            }
            // Only the encrypted string is written, with no line break; readers still strip a
            // trailing CRLF if one is present.
            StreamWriter streamWrite = dateFileInfo.CreateText();
            streamWrite.Write(crypDateValue);
            streamWrite.Close();
            dateFileInfo.Attributes |= FileAttributes.Hidden;
        }
        /// <summary>
        /// Downloads one file by its service-side path and stores it under UPDATE_DIR, using the
        /// part of the path after the update marker. Errors are logged and rethrown, so one failed
        /// download ends the update loop in GetServiceUniqueValue, whose own catch then returns 1.
        /// </summary>
        private static void CopyFile(string servisDosyaYolu)
        {
            FileStream dosyaStream = null;
            byte[] dosya = null;
            try
            {
                string dosyaIsmi = SadeceDosyaIsminiAl(servisDosyaYolu);
                CommonHelper.WriteLog("CopyFile()", string.Format("{0} kopyalanıyor...", dosyaIsmi));
                dosya = DinamikUpdateService.GetFile(SERI_NO, servisDosyaYolu);
                string Path = System.IO.Path.Combine(UPDATE_DIR, dosyaIsmi);
                if (!string.IsNullOrEmpty(Path))
                {
                    CommonHelper.CreateParentFolder(Path);
                    // FileMode.Create overwrites a file of the same name left from an earlier
                    // download.
                    dosyaStream = new FileStream(Path, FileMode.Create);
                    dosyaStream.Write(dosya, 0, dosya.Length);
                    CommonHelper.WriteLog("CopyFile()", string.Format("{0} kopyalandı.", dosyaIsmi));
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("CopyFile()", string.Format("HATA: {0}", hata.Message));
                throw;
            }
            finally
            {
                // The stream is closed in finally, so the file handle is released even when the
                // download or the write throws.
                if (dosyaStream != null)
                {
                    dosyaStream.Close();
                    dosyaStream.Dispose();
                    dosya = null;
                }
            }
        }
        public static DateTime EndDate
        {
            get { return UniqueValueOperations.endDate; }
            set { UniqueValueOperations.endDate = value; }
        }

        /// <summary>
        /// Acts only in trial mode once the server time has passed endDate. If the licensing form
        /// reports no licence, the application exits; otherwise the trial flag is cleared so later
        /// calls no longer prompt.
        /// </summary>
        internal static void EndDateControl()
        {
            if (secondValueExisting && SqlHelper.GetServerDate() > endDate)
            {
                XtraMessageBox.Show("Deneme süresi sona ermiştir. Lütfen lisans kodu giriniz.", "Deneme Süresi Sona Erdi",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                MyAdmin.Forms.FrmLicencing frm = new MyAdmin.Forms.FrmLicencing(false, true);
                frm.ShowDialog();
                if (!frm.lisansDurumu)
                    Application.Exit();
                else
                    secondValueExisting = false;
            }
        }
        /// <summary>
        /// Verilen parametreler ışığında gerekirse servise bağlanıp eşsiz değerleri kayıt veya limit güncellemesi yapar.
        /// </summary>
        /// <returns>0 ise sistemden çık; 1 devam et; 2 kodu girmeden sistemi yeni versiyonla çalıştır</returns>
        private static byte GetServiceUniqueValue(UniqueValue localUniqueValue, string uniqueID, FileInfo demoDosyasi, string kod, bool guncellemeKontrolu, bool ilkKontrol = false)
        {
            // Any exception in the exchange, including a network or parse failure, is logged and
            // the method returns 1, so a service problem never stops startup by itself.
            try
            {
                // When the service does not answer, nothing is sent and the result is 1.
                if (DinamikUpdateService.IsAlive())
                {
                    string company = string.Empty;
                    string branch = string.Empty;
                    // Company and branch are kept under the current user's Software key. They are
                    // read on every call and asked for by dialog only when either is missing.
                    RegistryKey softKey = Registry.CurrentUser.OpenSubKey("Software", true);
                    RegistryKey myKey = softKey.OpenSubKey("ZalsaZo");
                    if (myKey == null)
                    {
                        myKey = softKey.CreateSubKey("ZalsaZo");
                    }
                    else
                    {
                        company = (string)myKey.GetValue("Company");
                        branch = (string)myKey.GetValue("Branch");
                    }
                    // The dialog is prefilled with whatever part was already stored.
                    if (string.IsNullOrEmpty(company) || string.IsNullOrEmpty(branch))
                    {
                        FrmSirketBilgisi frm = new FrmSirketBilgisi(company, branch);
                        frm.ShowDialog();
                        company = frm.SirketIsmi;
                        branch = frm.SubeIsmi;
                        // A blank company or branch returns 0; ValueControl reacts by calling this
                        // method once more at its end.
                        if (string.IsNullOrEmpty(company) || string.IsNullOrEmpty(branch))
                            return 0;
                        else
                        {
                            // Reopened with write access, because OpenSubKey without the flag
                            // opens the key read-only and SetValue would fail on it.
                            myKey = softKey.OpenSubKey("ZalsaZo", true);
                            myKey.SetValue("Company", company);
                            myKey.SetValue("Branch", branch);
                        }
                    }
                    Machine machine = FingerPrint.GetMachineInfo();
                    machine.MachineCode = localUniqueValue.FingerPrintValue;
                    machine.CompanyName = company;
                    machine.BranchName = branch;
                    PresentValue presentValue = null;
                    presentValue = new MyAdmin.UpdateService.PresentValue();
                    presentValue.ApplicationID = 53;
                    // In trial mode no code is sent, only the machine and date data.
                    presentValue.Code = secondValueExisting ? string.Empty : kod;
                    presentValue.CurrentVersion = CommonHelper.AssemblyVersion;
                    // DateTime.MinValue, which ValueControl sets on a fingerprint mismatch, is
                    // replaced by the fixed past moment before sending.
                    presentValue.Date = endDate == DateTime.MinValue ? new DateTime(1899, 12, 30) : endDate;
                    presentValue.ControlOnly = ilkKontrol;
                    string serviceDataFormat = DinamikUpdateService.GetUniqueValue(SERI_NO, machine, presentValue);
                    // Reply fields are separated by semicolons. RemoveEmptyEntries drops empty
                    // fields, so an empty field moves every later one down by one index.
                    string[] serviceValue = serviceDataFormat.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // Only the first call from ValueControl, and only a reply of at least four
                    // fields, changes files. Field 0 is a status, field 1 a numeric id, field 2 a
                    // licence code or date, and field 3 a date. The licence file is deleted before
                    // the status is handled, so the reply decides what remains.
                    if (ilkKontrol && serviceValue.Length >= 4)
                    {
                        FileInfo lisansDosyasi = new FileInfo(UniqueValue.GetLicenceFilePath());
                        if (lisansDosyasi.Exists)
                        {
                            lisansDosyasi.Attributes = lisansDosyasi.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                            lisansDosyasi.Delete();
                        }
                        // Status 0 or 3 rewrites the demo file with the fixed past moment, which
                        // makes the trial already expired.
                        if (serviceValue[0] == "0" || serviceValue[0] == "3")
                        {
                            ChangeEndDate(localUniqueValue, uniqueID, demoDosyasi, new DateTime(1899, 12, 30));
                        }
                        else if (serviceValue[0] == "1")
                        {
                            // Status 1: dashes are removed from the code, so "AB-CD" becomes
                            // "ABCD", and it is stored as the licence. kod then also carries this
                            // value into the file written for an update.
                            kod = serviceValue[2].Replace("-", "");
                            localUniqueValue.AddLicence(kod);
                        }
                        else if (serviceValue[0] == "2")
                        {
                            // Status 2: field 2 is read as yyyyMMdd from positions 0 to 3, 4 to 5
                            // and 6 to 7. A failed parse leaves 0, which makes the DateTime
                            // constructor throw into the outer catch.
                            int yil = 0;
                            int ay = 0;
                            int gun = 0;
                            int.TryParse(serviceValue[2].ToString().Substring(0, 4), out yil);
                            int.TryParse(serviceValue[2].ToString().Substring(4, 2), out ay);
                            int.TryParse(serviceValue[2].ToString().Substring(6, 2), out gun);
                            // The new demo end is the last second of that day.
                            DateTime sonTarih = new DateTime(yil, ay, gun, 23, 59, 59);
                            ChangeEndDate(localUniqueValue, uniqueID, demoDosyasi, sonTarih);
                        }

                        // Update handling runs only when ValueControl was called with dateControl
                        // true.
                        if (guncellemeKontrolu)
                        {
                            int yil = 0;
                            int ay = 0;
                            int gun = 0;
                            int.TryParse(serviceValue[3].ToString().Substring(0, 4), out yil);
                            int.TryParse(serviceValue[3].ToString().Substring(4, 2), out ay);
                            int.TryParse(serviceValue[3].ToString().Substring(6, 2), out gun);
                            // Field 3 uses the same yyyyMMdd layout; an update is offered only
                            // while the server date is on or before the last second of that day.
                            DateTime installDate = new DateTime(yil, ay, gun, 23, 59, 59);
                            if (SqlHelper.GetServerDate() <= installDate)
                            {

                                UpdateInfo updateinfo = DinamikUpdateService.GetApplicationUpdateInfo(SERI_NO, UniqueValueOperations.APP_ID);
                                // Any version string different from the running assembly's
                                // triggers the offer, not only a higher one.
                                if (updateinfo != null && updateinfo.Version != CommonHelper.AssemblyVersion)
                                {
                                    DialogResult dialogResult = XtraMessageBox.Show("Güncelleme bulundu, şimdi uygulansın mı?", "Güncelleme Yapılsın mı",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question);
                                    if (dialogResult == DialogResult.Yes)
                                    {
                                        long id = 0;
                                        // When field 1 is numeric, "id;code" is written to a
                                        // hidden file in the startup folder, replacing an earlier
                                        // one.
                                        if (long.TryParse(serviceValue[1], out id))
                                        {
                                            FileInfo cmsid = new FileInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "CanceledInvoiceMailSender0.dat"));
                                            if (cmsid.Exists)
                                            {
                                                cmsid.Attributes = cmsid.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                                                cmsid.Delete();
                                            }
                                            StreamWriter streamWrite = cmsid.CreateText();
                                            streamWrite.Write(string.Format("{0};{1}", id, kod));
                                            streamWrite.Close();
                                            cmsid.Attributes |= FileAttributes.Hidden;
                                        }
                                        if (!Directory.Exists(UPDATE_DIR))
                                            Directory.CreateDirectory(UPDATE_DIR);

                                        // Files are fetched in list order; a failure in CopyFile
                                        // ends the loop by exception.
                                        foreach (string dosya in updateinfo.FileList)
                                        {
                                            CopyFile(dosya);
                                        }
                                        // When the updater starts, the method returns 2 and
                                        // ValueControl returns false at once. Application.Exit
                                        // does not end the running method, so that return value is
                                        // what stops the startup path.
                                        if (GuncellemeAraciniCalistir())
                                        {
                                            Application.Exit();
                                            return 2;
                                        }
                                    }
                                }
                            }
                            // Reached when no update was offered, the user declined, or the
                            // updater could not start; the downloaded files are discarded.
                            if (System.IO.Directory.Exists(UPDATE_DIR))
                                System.IO.Directory.Delete(UPDATE_DIR, true);
                        }
                    }
                    else if (serviceDataFormat == string.Empty)
                    {
                        // An empty reply means 0, so ValueControl will call again; a non-empty
                        // reply with fewer than four fields falls through to 1.
                        return 0;
                    }
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Service()", string.Format("EXCEPTION: {0}", hata.Message));
            }
            return 1;
        }
        /// <summary>
        /// Starts the updater executable from the startup folder with two quoted arguments, the
        /// update folder and the product's exe name. It returns true once the process has started.
        /// A missing executable surfaces as Win32Exception. The 100 ms sleep only gives the new
        /// process a brief start before the caller exits.
        /// </summary>
        internal static bool GuncellemeAraciniCalistir()
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName = Path.Combine(System.Windows.Forms.Application.StartupPath, "DinamikOnlineUpdater.exe");
                proc.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                proc.StartInfo.Arguments = string.Format("\"{0}\" \"{1}.exe\"", UPDATE_DIR, CommonHelper.AssemblyProduct);
                proc.Start();
                Thread.Sleep(100);
                return true;
            }
            catch (Win32Exception)
            {
                XtraMessageBox.Show("Güncelleme aracı bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (Exception hata)
            {
                XtraMessageBox.Show("Bilinmeyen bir hata nedeniyle güncelleme aracı başlatılamadı.\r\nHata: " + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// The entered hex code is converted back with HexStrToStr and decrypted. It must yield
        /// exactly 18 characters: a yyyyMMdd start, a yyyyMMdd end and a two-digit day count.
        /// </summary>
        internal static void RemoveUniqueValue(string code)
        {
            try
            {
                UniqueValue lkey = new UniqueValue();
                string decryptedString = lkey.EnDeCrypt(UniqueValue.HexStrToStr(code), "");
                if (decryptedString.Length != 18)
                {
                    XtraMessageBox.Show("Geçersiz kod girişi yaptınız. İşleminiz iptal edildi.", "Geçersiz Kod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DateTime serverDate;
                // Non-numeric parts throw FormatException, handled below as an invalid code; an
                // impossible month or day throws a different exception and reaches the general
                // catch.
                DateTime codeDate = new DateTime(Convert.ToInt32(decryptedString.Substring(0, 4)), Convert.ToInt32(decryptedString.Substring(4, 2)), Convert.ToInt32(decryptedString.Substring(6, 2)));
                DateTime codEnd = new DateTime(Convert.ToInt32(decryptedString.Substring(8, 4)), Convert.ToInt32(decryptedString.Substring(12, 2)), Convert.ToInt32(decryptedString.Substring(14, 2)));
                // The end is moved to 23:59:59 so the code is valid through its whole last day.
                codEnd = codEnd.AddHours(23);
                codEnd = codEnd.AddMinutes(59);
                codEnd = codEnd.AddSeconds(59);
                // The two digits allow a new trial of 0 to 99 days.
                int dayCount = Convert.ToInt32(decryptedString.Substring(16, 2));
                serverDate = SqlHelper.GetServerDate();
                // Both window bounds are inclusive and are checked against the server date.
                if (serverDate >= codeDate && serverDate <= codEnd)
                {
                    // The demo file and the licence file are both removed, so any licence is lost
                    // and only the new demo period remains.
                    FileInfo demoDosyasi = new FileInfo(UniqueValue.GetDemoFilePath());
                    if (demoDosyasi.Exists)
                    {
                        demoDosyasi.Attributes = demoDosyasi.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                        demoDosyasi.Delete();
                    }

                    FileInfo licenceFileInfo = new FileInfo(UniqueValue.GetLicenceFilePath());
                    if (licenceFileInfo.Exists)
                    {
                        licenceFileInfo.Attributes = licenceFileInfo.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                        licenceFileInfo.Delete();
                    }

                    // The reduced fingerprint is the same value ValueControl compares against the
                    // stored demo fingerprint.
                    string fingerPrintValue = lkey.ReducedFingerPrintValue;
                    ChangeEndDate(lkey, fingerPrintValue, demoDosyasi, dayCount);
                    XtraMessageBox.Show("Sıfırlama işleminiz tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Girilen kod zaman aşımına uğramıştır. İşleminiz iptal edildi.", "Geçersiz Kod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (FormatException)
            {
                XtraMessageBox.Show("Geçersiz kod girişi yaptınız. İşleminiz iptal edildi.", "Geçersiz Kod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Bilinmeyen hata meydana geldi.\r\nHata: " + e.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns the text after the last "_Updates\" marker, which is 9 characters long, hence
        /// index + 9: "x\_Updates\a\b.dll" gives "a\b.dll". Without the marker the result is empty.
        /// </summary>
        private static string SadeceDosyaIsminiAl(string dosyaYolu)
        {
            int index = dosyaYolu.LastIndexOf(@"_Updates\");
            if (index >= 0)
                return dosyaYolu.Substring(index + 9);
            else
                return string.Empty;
        }
        /// <summary>
        /// Returns whether the program may continue. With dateControl true, a missing licence falls
        /// back to the demo period and updates are checked. With it false, the demo file is ignored
        /// and the licensing form decides.
        /// </summary>
        internal static bool ValueControl(bool dateControl = true)
        {
            bool dosyaVar = false;
            bool lisansDurumu = false;
            byte isServiceRun = 0;
            UniqueValue localUniqueValue = new UniqueValue();
            string uniqueID = localUniqueValue.ReducedFingerPrintValue; // makinanın parmakizi
            FileInfo demoDosyasi = new FileInfo(UniqueValue.GetDemoFilePath());
            // Empty on the first service call, so no code is sent; after the licence file is read,
            // it holds the hex licence text used by the retry call at the end.
            string uniqueValue = string.Empty;
            try
            {
                // Runs before the files are read, because the reply may rewrite the licence and
                // demo files.
                isServiceRun = GetServiceUniqueValue(localUniqueValue, uniqueID, demoDosyasi, uniqueValue, dateControl, true);
                if (isServiceRun == 2) //program kodu gir formu ile kapatıldı
                    return false;
                FileInfo lisansDosyasi = new FileInfo(UniqueValue.GetLicenceFilePath());
                if (lisansDosyasi.Exists)
                {
                    dosyaVar = true;
                    StreamReader streamReader = lisansDosyasi.OpenText();
                    uniqueValue = streamReader.ReadToEnd();
                    // A trailing CRLF is stripped only from text of at least 4 characters. The
                    // text is then hex-encoded, the form IsLicenceValid receives here.
                    if (uniqueValue.Length >= 4 && uniqueValue.Substring(uniqueValue.Length - 2, 2) == "\r\n") uniqueValue = uniqueValue.Remove(uniqueValue.Length - 2);
                    uniqueValue = UniqueValue.StrToHexStr(uniqueValue);
                    streamReader.Close();
                    lisansDurumu = localUniqueValue.IsLicenceValid(uniqueValue);
                }
                else
                {
                    lisansDurumu = false;
                }
            }
            catch
            {
                // Any failure while reading or checking the licence counts as no licence.
                lisansDurumu = false;
            }
            if (!lisansDurumu)
            {
                #region Demo süreleri kontrolü
                if (dateControl)
                {
                    try
                    {   // demo bilgileri alınıyor
                        if (demoDosyasi.Exists)
                        {
                            StreamReader reader = demoDosyasi.OpenText();
                            string dosyadakiDegerOkunan = reader.ReadToEnd();
                            if (dosyadakiDegerOkunan.Length >= 4 && dosyadakiDegerOkunan.Substring(dosyadakiDegerOkunan.Length - 2, 2) == "\r\n") dosyadakiDegerOkunan = dosyadakiDegerOkunan.Remove(dosyadakiDegerOkunan.Length - 2);
                            string denemeDegeri = localUniqueValue.EnDeCrypt(dosyadakiDegerOkunan, "");
                            reader.Close();
                            // At least 15 characters are needed: the 14-digit timestamp plus at
                            // least one fingerprint character.
                            if (denemeDegeri.Length < 15)
                                XtraMessageBox.Show("Demo bilgileriniz geçersizdir.", "Geçersiz Demo Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            else
                            {   // parmakızı kontrolu
                                string dosyadaOkunanParmakİzi = denemeDegeri.Substring(14);
                                if (dosyadaOkunanParmakİzi == uniqueID)
                                {   // demo süre bilgileri ok
                                    int yil = Convert.ToInt32(denemeDegeri.Substring(0, 4));
                                    int ay = Convert.ToInt32(denemeDegeri.Substring(4, 2));
                                    int gun = Convert.ToInt32(denemeDegeri.Substring(6, 2));
                                    int saat = Convert.ToInt32(denemeDegeri.Substring(8, 2));
                                    int dakika = Convert.ToInt32(denemeDegeri.Substring(10, 2));
                                    int saniye = Convert.ToInt32(denemeDegeri.Substring(12, 2));
                                    endDate = new DateTime(yil, ay, gun, saat, dakika, saniye);
                                }
                                else
                                {   // makina değişim işlemi yapıldığı için tekrar denetim dosyası girişi
                                    // DateTime.MinValue makes the check below fail, so the trial
                                    // counts as expired.
                                    endDate = DateTime.MinValue;
                                    XtraMessageBox.Show("Demo bilgileriniz geçersizdir.", "Geçersiz Demo Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {   // demo bilgileri yok
                            // With no demo file, a 30-day trial from the current server time is
                            // written, and endDate is set with it.
                            ChangeEndDate(localUniqueValue, uniqueID, demoDosyasi, 30);
                        }
                    }
                    catch (Exception hata)
                    {
                        CommonHelper.WriteLog("LisansKontrolu()", string.Format("HATA: {0}", hata.Message));
                        XtraMessageBox.Show("Demo bilgileri okunurken hata meydana geldi. Hata:" + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                if (dateControl && SqlHelper.GetServerDate() <= endDate)
                {   // tarih limitine takılmamış ve denemeye olanak varsa
                    lisansDurumu = true;
                    secondValueExisting = true;
                    // Example: endDate 2 days and 5 hours ahead gives Days 2, so gunFarki is 3 and
                    // the 7-day warning shows 3.
                    int gunFarki = (endDate - SqlHelper.GetServerDate()).Days + 1;
                    if (gunFarki == 0)
                        XtraMessageBox.Show("Deneme süresi bugün dolacaktır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else if (gunFarki <= 7)
                        XtraMessageBox.Show(string.Format("Deneme süresi {0} gün içinde dolacaktır.", gunFarki), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // An expired trial under dateControl leaves lisansDurumu false, so the caller
                    // is told not to continue.
                    if (dateControl)
                    {
                        XtraMessageBox.Show("Deneme süresi sona ermiştir.", "Deneme Süresi Sona Erdi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        secondValueExisting = false;
                    }
                    else
                    {

                        MyAdmin.Forms.FrmLicencing frm = new MyAdmin.Forms.FrmLicencing(dosyaVar, dateControl);
                        frm.ShowDialog();
                        lisansDurumu = frm.lisansDurumu;
                    }
                }
                #endregion
            }
            // The retry sends the licence text as the code with the first-check flag off, so the
            // reply cannot change any file. Its result is ignored, and a 0 returned before the
            // licence file was read leads here as well.
            if (isServiceRun == 0) //user bilgisi alınmadı veya boş girildi
                GetServiceUniqueValue(localUniqueValue, uniqueID, demoDosyasi, uniqueValue, dateControl);
            return lisansDurumu;
        }
    }
}
