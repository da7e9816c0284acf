using DPFilterTester.Files;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DPFilterTester.Tests
{
    /// <summary>
    /// Starts the program's MainForm as Program.Main does, in a working folder of its own files,
    /// and reaches its controls and handlers the way its designer joins them.
    /// </summary>
    public sealed class MainFormDriver
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// This field, the working folder's files, PATH and the board line are shared by all tests,
        /// which is why they run one at a time.
        /// </summary>
        public static readonly string DocumentsFolder;

        public MainForm Form { get; }

        /// <summary>
        /// Runs before this class creates any MainForm, so charts go to the tests' folder and not
        /// to the user's documents.
        /// </summary>
        static MainFormDriver()
        {
            // The charts go to the user's documents folder: a folder of the tests' own here.
            typeof(AppFileStreams).GetProperty("DocumentFilePath").SetValue(null, Path.Combine(Path.GetTempPath(), "dpfiltertester-tests-documents"));
            DocumentsFolder = Path.Combine(AppFileStreams.DocumentFilePath, AppFileStreams.DocumentFolderName);
        }

        public MainFormDriver(bool freshFiles = true)
        {
            if (freshFiles)
            {
                // File.Delete does not throw for a file that is not there, so a first run needs no
                // check.
                foreach (string file in new[] { AppFileStreams.SensorsFilePath, AppFileStreams.CustomerBaseFilePath, AppFileStreams.CompanyFilePath,
                                                AppFileStreams.GraphPathBeforeAscription, AppFileStreams.RaportFilePath })
                    File.Delete(file);
                if (Directory.Exists(DocumentsFolder))
                    Directory.Delete(DocumentsFolder, true);
            }
            Form = new MainForm();
            // Showing the form runs its Load, which starts the file loading waited on below.
            Form.Show();
            // The form loads its files on a thread of its own: sensors, customers, then the company.
            WaitUntil(() => Get<List<Model.Sensor>>("sensors").Count == 3 && Get<DataGridView>("CustomersGridView").Columns.Count > 0
                            && File.Exists(AppFileStreams.CompanyFilePath));
            // Lets the work the form has queued on the UI thread finish.
            Pump(300);
        }

        public static T Field<T>(object owner, string field)
        {
            // A wrong name gives null from GetField and a NullReferenceException here.
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public T Get<T>(string field)
        {
            return Field<T>(Form, field);
        }

        public static void Click(object form, string handler)
        {
            // Handlers get a null sender, so they must not use it.
            form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public void Click(string handler)
        {
            Click(Form, handler);
        }

        public void SelectRow(int index)
        {
            DataGridView grid = Get<DataGridView>("CustomersGridView");
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[index].Cells[0];
            grid.Rows[index].Selected = true;
        }

        /// <summary>
        /// Runs a handler that opens dialogs (ShowDialog, MessageBox) and hands each dialog to
        /// answer, which must close it. Returns the type names of the dialogs that opened.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, Action<Form> answer)
        {
            List<Form> handled = new List<Form>();
            // A WinForms timer ticks on the UI thread, also inside ShowDialog's own loop, so
            // dialogs opened by action are reached while action is blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToArray())
                {
                    // Recorded first, so a dialog still open at the next tick is not answered
                    // twice.
                    handled.Add(dialog);
                    answer(dialog);
                }
            };
            timer.Start();
            try
            {
                // If answer leaves a dialog open, this never returns.
                action();
            }
            finally
            {
                timer.Stop();
            }
            return handled.Select(dialog => dialog.GetType().Name).ToList();
        }

        public static void WaitUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                if (stopwatch.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("The condition was not met in " + timeoutMs + " ms");
                // Pumping lets the UI work invoked from other threads run while waiting.
                Pump(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // DoEvents runs at least once, even for 0 ms.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (stopwatch.ElapsedMilliseconds < milliseconds);
        }
    }
}
