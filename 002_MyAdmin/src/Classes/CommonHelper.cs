using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MyAdmin.Classes
{
    /// <summary>
    /// Small helpers shared by the forms: the day's log file and the assembly's name and version.
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// Product name of this program (MyAdmin); the updater is started with "[product].exe".
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Creates the folder of the given file when it does not exist yet; false on any error.
        /// </summary>
        public static bool CreateParentFolder(string fileName)
        {
            try
            {
                FileInfo fi = new FileInfo(fileName);
                if (!Directory.Exists(fi.DirectoryName)) fi.Directory.Create();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Appends one tab-separated line (time, where, message) to Log\LogYYYYMMDD.txt under the
        /// program folder. A failing write is ignored so logging never breaks the caller.
        /// </summary>
        public static void WriteLog(string islem, string logMessage)
        {
            try
            {
                string klasor = Path.Combine(Application.StartupPath, "Log");
                Directory.CreateDirectory(klasor);
                File.AppendAllText(Path.Combine(klasor, string.Format("Log{0:yyyyMMdd}.txt", DateTime.Today)),
                    string.Format("{0:dd.MM.yyyy HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, islem, logMessage, Environment.NewLine));
            }
            catch { }
        }
    }
}
