// Stands in for the part of the .NET Framework that raises SerialPort.DataReceived: Mono's
// SerialPort never raises it (mono/mono#14118). While a SerialPort field of an open form is open
// with bytes to read, this raises its DataReceived through Mono's internal OnDataReceived, on a
// thread of its own, as Windows does on a thread-pool thread.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DPFilterTester.Launcher
{
    public static class DataReceivedPump
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", Members, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo EventArgsConstructor =
            typeof(SerialDataReceivedEventArgs).GetConstructor(Members, null, new[] { typeof(SerialData) }, null);

        public static void Start()
        {
            new Thread(Run) { IsBackground = true, Name = "DataReceivedPump" }.Start();
        }

        private static void Run()
        {
            while (true)
            {
                foreach (SerialPort port in OpenFormsPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            OnDataReceived.Invoke(port, new[] { EventArgsConstructor.Invoke(new object[] { SerialData.Chars }) });
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("DataReceived: " + (ex.InnerException ?? ex).Message);
                    }
                }
                Thread.Sleep(10);
            }
        }

        private static SerialPort[] OpenFormsPorts()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToArray()
                    .SelectMany(form => form.GetType().GetFields(Members)
                        .Where(field => field.FieldType == typeof(SerialPort))
                        .Select(field => (SerialPort)field.GetValue(form)))
                    .Where(port => port != null)
                    .ToArray();
            }
            catch (InvalidOperationException)
            {
                return new SerialPort[0];
            }
        }
    }
}
