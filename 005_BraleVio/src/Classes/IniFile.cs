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
            return MyDatabase.Classes.UT.INIRead(Path, section, key, string.Empty);
        }
    }
}
