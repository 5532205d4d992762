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
    /// </summary>
    public class SerialPortMono : SerialPort
    {
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        private volatile bool chiusa = false;

        public SerialPortMono(IContainer container) : base(container)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            Thread controllo = new Thread(() =>
            {
                while (!chiusa)
                {
                    Thread.Sleep(20);
                    try
                    {
                        if (IsOpen && BytesToRead > 0) onDataReceived.Invoke(this, new[] { args });
                    }
                    catch { }
                }
            });
            controllo.IsBackground = true;
            controllo.Start();
        }

        protected override void Dispose(bool disposing)
        {
            chiusa = true;
            base.Dispose(disposing);
        }
    }
}
