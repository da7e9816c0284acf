using DPFilterTester.Launcher;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace DPFilterTester.Tests
{
    /// <summary>
    /// A line made by socat: a pseudo-terminal linked at a path, joined to a second address.
    /// Opening it with SerialPort needs the ptyfix library preloaded (see README).
    /// </summary>
    public class PtyLine : IDisposable
    {
        /// <summary>
        /// Static, so the pump is started once per process however many lines are made.
        /// </summary>
        private static bool pumpStarted;
        private readonly string link;
        private readonly Process socat;
        private readonly List<string> output = new List<string>();

        public PtyLine(string link, string otherEnd)
        {
            this.link = link;
            // Removes a stale link, so the wait below only ends on the link this socat creates.
            File.Delete(link);
            // raw,echo=0 makes the pty pass bytes unchanged, with no echo; the other address is
            // quoted as it may hold spaces.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0 \"" + otherEnd + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            });
            socat.ErrorDataReceived += (sender, e) =>
            {
                // A null line marks the end of the stream.
                if (e.Data != null)
                    lock (output) output.Add(e.Data);
            };
            socat.BeginErrorReadLine();
            MainFormDriver.WaitUntil(() => File.Exists(link));
            if (!pumpStarted)
            {
                DataReceivedPump.Start();
                pumpStarted = true;
            }
        }

        /// <summary>
        /// What the other end printed on standard error, line by line.
        /// </summary>
        public List<string> Output
        {
            // Returns a copy, so callers can enumerate it while more lines arrive.
            get { lock (output) return output.ToList(); }
        }

        public void Dispose()
        {
            if (!socat.HasExited)
                socat.Kill();
            // Waits for socat to end before its link is deleted.
            socat.WaitForExit();
            File.Delete(link);
        }
    }

    /// <summary>
    /// The board stand-in on a pty linked as a serial port, so the program's port list shows it.
    /// </summary>
    public sealed class BoardLine : PtyLine
    {
        public const string PortName = "/dev/ttyUSB8";

        public BoardLine() : base(PortName, "EXEC:mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Board.exe"))
        {
        }

        /// <summary>
        /// The outputs byte of each TCM_CMD_SET_OUTPUTS the board has read.
        /// </summary>
        public List<string> Outputs
        {
            // The sixth space-separated word of each such line is taken as the outputs byte.
            get { return Output.Where(line => line.Contains("TCM_CMD_SET_OUTPUTS")).Select(line => line.Split(' ')[5]).ToList(); }
        }
    }
}
