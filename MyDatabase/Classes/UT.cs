using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MyDatabase.Classes
{
    /// <summary>
    /// Genel yardımcılar. INI okuma/yazma kernel32 kullanmadan yönetilen kodla yapılır (Mono'da da çalışsın diye).
    /// Bölüm ve anahtar adları büyük/küçük harf duyarsızdır, GetPrivateProfileString gibi.
    /// </summary>
    public static class UT
    {
        /// <summary>
        /// [section] altındaki key değerini döner. Dosya, bölüm ya da anahtar yoksa defaultValue döner.
        /// Anahtar var ama boşsa boş metin döner.
        /// </summary>
        public static string INIRead(string file, string section, string key, string defaultValue)
        {
            string yol = DosyaYoluCoz(file);
            if (!File.Exists(yol)) return defaultValue;

            string aktifBolum = null;
            foreach (string satir in File.ReadAllLines(yol, Encoding.UTF8))
            {
                string s = satir.Trim();
                if (s.Length == 0 || s[0] == ';' || s[0] == '#') continue;

                if (s[0] == '[' && s.EndsWith("]"))
                {
                    aktifBolum = s.Substring(1, s.Length - 2).Trim();
                    continue;
                }

                if (!string.Equals(aktifBolum, section, StringComparison.OrdinalIgnoreCase)) continue;

                int esittir = s.IndexOf('=');
                if (esittir < 0) continue;

                if (string.Equals(s.Substring(0, esittir).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return TirnakKaldir(s.Substring(esittir + 1).Trim());
            }

            return defaultValue;
        }

        /// <summary>
        /// [section] altındaki key değerini yazar: anahtar varsa yerinde değişir, yoksa bölümün sonuna,
        /// bölüm yoksa dosyanın sonuna eklenir. Dosyadaki diğer satırlar olduğu gibi kalır.
        /// </summary>
        public static void INIWrite(string file, string section, string key, string value)
        {
            string yol = DosyaYoluCoz(file);
            List<string> satirlar = File.Exists(yol) ? new List<string>(File.ReadAllLines(yol, Encoding.UTF8)) : new List<string>();

            string yeniSatir = key + "=" + (value ?? "");
            string aktifBolum = null;
            int bolumSonu = -1; // bölümün son dolu satırından sonraki sıra

            for (int i = 0; i < satirlar.Count; i++)
            {
                string s = satirlar[i].Trim();

                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    aktifBolum = s.Substring(1, s.Length - 2).Trim();
                    if (string.Equals(aktifBolum, section, StringComparison.OrdinalIgnoreCase)) bolumSonu = i + 1;
                    continue;
                }

                if (!string.Equals(aktifBolum, section, StringComparison.OrdinalIgnoreCase)) continue;

                if (s.Length > 0) bolumSonu = i + 1;

                int esittir = s.IndexOf('=');
                if (esittir > 0 && s[0] != ';' && string.Equals(s.Substring(0, esittir).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    satirlar[i] = yeniSatir;
                    File.WriteAllLines(yol, satirlar, new UTF8Encoding(false));
                    return;
                }
            }

            if (bolumSonu >= 0)
            {
                satirlar.Insert(bolumSonu, yeniSatir);
            }
            else
            {
                satirlar.Add("[" + section + "]");
                satirlar.Add(yeniSatir);
            }

            File.WriteAllLines(yol, satirlar, new UTF8Encoding(false));
        }

        /// <summary>
        /// Göreli adlar programın klasörüne göre çözülür. Windows dışında '\' ayırıcıları '/' yapılır,
        /// çünkü çağıranlar yolu BaseDirectory + "\\Database.ini" diye kurar.
        /// </summary>
        private static string DosyaYoluCoz(string file)
        {
            string yol = file;
            if (Path.DirectorySeparatorChar != '\\') yol = yol.Replace('\\', Path.DirectorySeparatorChar);
            if (!Path.IsPathRooted(yol)) yol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, yol);
            return Path.GetFullPath(yol);
        }

        private static string TirnakKaldir(string deger)
        {
            if (deger.Length >= 2 && deger[0] == '"' && deger[deger.Length - 1] == '"')
                return deger.Substring(1, deger.Length - 2);
            return deger;
        }
    }
}
