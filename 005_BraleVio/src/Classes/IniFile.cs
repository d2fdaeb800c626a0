using System;
using System.IO;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    /// <summary>
    /// Reads values from an .ini file ([Section] / Key=Value lines). A bare file name is looked up
    /// in the program folder, as esGec and PosHelper expect. A missing file, section or key reads
    /// as an empty string.
    /// </summary>
    public class IniFile
    {
        public string Path { get; private set; }

        public IniFile(string path)
        {
            // Callers join paths with backslashes; they are read as the platform's separator.
            path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            Path = System.IO.Path.IsPathRooted(path) ? path : System.IO.Path.Combine(Application.StartupPath, path);
        }

        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(Path))
                return string.Empty;

            bool bolumIcinde = false;
            foreach (string hamSatir in File.ReadAllLines(Path))
            {
                string satir = hamSatir.Trim();
                if (satir.Length == 0 || satir.StartsWith(";"))
                    continue;
                if (satir.StartsWith("[") && satir.EndsWith("]"))
                {
                    bolumIcinde = string.Equals(satir.Substring(1, satir.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int esittir = satir.IndexOf('=');
                if (bolumIcinde && esittir > 0 && string.Equals(satir.Substring(0, esittir).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return satir.Substring(esittir + 1).Trim();
            }
            return string.Empty;
        }
    }
}
