using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace SolveLia
{
    /// <summary>
    /// Mono never raises SerialPort.DataReceived: under Mono a background thread checks the port
    /// every 20 ms and raises the event when bytes are waiting. On .NET Framework it does nothing.
    /// Mono's ReadExisting also waits for ReadTimeout when nothing is waiting, where .NET returns
    /// "" at once: this one returns "" then too. Under Mono it also adds itself to its container,
    /// as SerialPort does on .NET, so the form's Dispose closes it.
    /// </summary>
    public class SerialPortMono : SerialPort
    {
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        public SerialPortMono(IContainer container) : base(container)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            // Mono's SerialPort(container) leaves the port out of the container, so the form's
            // Dispose never closed it: it is added here, as .NET does.
            container.Add(this);
            // Close() disposes the port under Mono and the program reopens it, so the thread
            // holds the port weakly and ends once the port is collected.
            WeakReference porta = new WeakReference(this);
            Thread controllo = new Thread(() => Controlla(porta));
            controllo.IsBackground = true;
            controllo.Start();
        }

        public new string ReadExisting()
        {
            return BytesToRead == 0 ? "" : base.ReadExisting();
        }

        private static void Controlla(WeakReference riferimento)
        {
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            while (true)
            {
                Thread.Sleep(20);
                SerialPortMono porta = (SerialPortMono)riferimento.Target;
                if (porta == null) return;
                try
                {
                    if (porta.IsOpen && porta.BytesToRead > 0) onDataReceived.Invoke(porta, args);
                }
                catch { }
            }
        }
    }
}
