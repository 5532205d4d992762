using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolveLia.Tests
{
    /// <summary>
    /// Runs the program's forms for the tests: on one STA thread, as Program.Main does, with
    /// message boxes answered so that none blocks a run.
    /// </summary>
    static class Ui
    {
        private const BindingFlags Tutti = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Runs azione on an STA thread and rethrows what it threw.</summary>
        public static void Esegui(Action azione)
        {
            Exception errore = null;
            Thread t = new Thread(() => { try { azione(); } catch (Exception e) { errore = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (errore != null) throw new Exception("UI thread", errore);
        }

        /// <summary>
        /// Runs azione (on the UI thread) answering every message box it shows with risposta;
        /// returns their texts.
        /// </summary>
        public static List<string> Messaggi(DialogResult risposta, Action azione)
        {
            List<string> testi = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    testi.Add((string)f.GetType().GetField("msgbox_text", Tutti).GetValue(f));
                    f.DialogResult = risposta;
                }
            };
            timer.Start();
            try { azione(); }
            finally { timer.Dispose(); }
            return testi;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        /// <summary>Pumps the UI thread until condizione holds or ms pass; returns condizione.</summary>
        public static bool Attendi(Func<bool> condizione, int ms)
        {
            DateTime fine = DateTime.Now.AddMilliseconds(ms);
            while (!condizione() && DateTime.Now < fine)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condizione();
        }

        /// <summary>A field of the form, by the name the designer gives it.</summary>
        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, Tutti).GetValue(oggetto);
        }

        /// <summary>Calls a handler or method of the form by name.</summary>
        public static object Chiama(object oggetto, string nome, params object[] argomenti)
        {
            try { return oggetto.GetType().GetMethod(nome, Tutti).Invoke(oggetto, argomenti); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Lists the instruments at indirizzi in the main window as its search leaves them
        /// (FormDiscovery marks them present, then LeggiDispositivi and AggiornaElenco), without
        /// polling all 250 addresses; the search itself is tested in DispositiviTests.
        /// </summary>
        public static ListView Elenca(MDIParent1 finestra, params int[] indirizzi)
        {
            for (int i = 1; i <= globals.MAX_CHANNEL; i++) globals.InfoInstrument[i].InstrPresent = Array.IndexOf(indirizzi, i) >= 0;
            globals.fg_seriale = true;
            Chiama(finestra, "LeggiDispositivi");
            Chiama(finestra, "AggiornaElenco");
            return Campo<ListView>(finestra, "listViewDispositivi");
        }

        /// <summary>Opens the main window as the program does, so its Load sets up globals.</summary>
        public static MDIParent1 ApriProgramma()
        {
            MDIParent1 finestra = new MDIParent1();
            finestra.Show();
            Application.DoEvents();
            return finestra;
        }
    }
}
