// Stand-in for the third-party cabinet library CabLib (not the real one): only the call the
// monitor makes. It writes a real Microsoft cabinet by handing the work to Debian's gcab.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

namespace CabLib
{
    public class Compress
    {
        /// <summary>
        /// Each entry of fileList is { source path, name in the cabinet }. The last two arguments
        /// are accepted as the program passes them and change nothing here.
        /// </summary>
        public void CompressFileList(ArrayList fileList, string cabPath, bool opzione, int valore)
        {
            string cartella = Path.Combine(Path.GetTempPath(), "cab" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            try
            {
                string nomi = "";
                foreach (string[] voce in fileList)
                {
                    File.Copy(voce[0], Path.Combine(cartella, voce[1]));
                    nomi += " \"" + voce[1] + "\"";
                }
                ProcessStartInfo info = new ProcessStartInfo("gcab", "-c \"" + Path.GetFullPath(NomeLocale(cabPath)) + "\"" + nomi);
                info.WorkingDirectory = cartella;
                info.UseShellExecute = false;
                using (Process gcab = Process.Start(info))
                {
                    gcab.WaitForExit();
                    if (gcab.ExitCode != 0) throw new IOException("gcab: " + cabPath);
                }
            }
            finally
            {
                Directory.Delete(cartella, true);
            }
        }

        // gcab is not under MONO_IOMAP: it needs the path with this system's separator.
        private static string NomeLocale(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
