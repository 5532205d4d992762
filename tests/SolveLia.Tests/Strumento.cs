using System;
using System.Diagnostics;
using System.IO;

namespace SolveLia.Tests
{
    /// <summary>
    /// Starts the stand-in instrument (stubs/instrument.py) on a pseudo-terminal and points
    /// SerialConn.txt at it, as the README's start command does.
    /// </summary>
    sealed class Strumento : IDisposable
    {
        private readonly Process processo;
        public readonly string Porta;
        private readonly string log;

        /// <param name="indirizzi">addresses as the stand-in takes them, e.g. "1", "2:57600", or its options, e.g. "--no-probe"</param>
        public Strumento(params string[] indirizzi)
        {
            string cartella = Path.Combine(Path.GetTempPath(), "solvelia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            Porta = Path.Combine(cartella, "ttyStrumento");
            log = Path.Combine(cartella, "comandi.log");
            string argomenti = "\"" + Path.Combine(Radice(), "stubs", "instrument.py") + "\" --link \"" + Porta + "\" --log \"" + log + "\"";
            foreach (string i in indirizzi) argomenti += (i.StartsWith("--") ? " " : " --addr ") + i;
            ProcessStartInfo info = new ProcessStartInfo("python3", argomenti);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            processo = Process.Start(info);
            processo.StandardOutput.ReadLine();
            ScriviConnessione(Porta);
        }

        /// <summary>Writes SerialConn.txt beside the program as "port;9600" (or another speed).</summary>
        public static void ScriviConnessione(string porta, int velocita = 9600)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SerialConn.txt"), porta + ";" + velocita + "\n");
        }

        /// <summary>Every command the instrument received so far, as "speed command".</summary>
        public string[] Comandi()
        {
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        private static string Radice()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "stubs", "instrument.py"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        public void Dispose()
        {
            if (!processo.HasExited) processo.Kill();
            processo.WaitForExit();
        }
    }
}
