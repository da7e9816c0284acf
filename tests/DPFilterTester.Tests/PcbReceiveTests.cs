/*
 * Checks how PCBCommandsFormatter assembles frames by feeding it bytes over a socat pty pair. The
 * formatter owns the pcb end, and the test writes to the board end. Receive waits until every
 * written byte is readable and then calls the receive handler directly. Each CommandReceived call
 * is stored as (command, data, size).
 */
using DPFilterTester.Data.Communication;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using Xunit;

namespace DPFilterTester.Tests
{
    /// <summary>
    /// The receive rules of PCBCommandsFormatter, on a real SerialPort fed over a pty pair.
    /// </summary>
    public class PcbReceiveTests : IDisposable
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "dpfiltertester-pty");
        private readonly PtyLine line;
        private readonly SerialPort pcbPort;
        private readonly SerialPort boardPort;
        private readonly PCBCommandsFormatter formatter;
        private readonly List<Tuple<byte, byte[], int>> received = new List<Tuple<byte, byte[], int>>();

        public PcbReceiveTests()
        {
            Directory.CreateDirectory(Folder);
            File.Delete(Path.Combine(Folder, "board"));
            line = new PtyLine(Path.Combine(Folder, "pcb"), "pty,link=" + Path.Combine(Folder, "board") + ",raw,echo=0");
            MainFormDriver.WaitUntil(() => File.Exists(Path.Combine(Folder, "board")));
            pcbPort = new SerialPort(Path.Combine(Folder, "pcb"));
            boardPort = new SerialPort(Path.Combine(Folder, "board"));
            pcbPort.Open();
            boardPort.Open();
            formatter = new PCBCommandsFormatter(pcbPort);
            formatter.CommandReceived += (command, data, size) => received.Add(Tuple.Create(command, data, size));
        }

        private void Receive(params byte[] bytes)
        {
            boardPort.Write(bytes, 0, bytes.Length);
            // The handler runs only once the whole write can be read, so each call sees exactly
            // the bytes of one write.
            MainFormDriver.WaitUntil(() => pcbPort.BytesToRead == bytes.Length);
            formatter.Connection_OnReceive(pcbPort);
        }

        [Fact]
        public void Receive_SkipsBytesBeforeTheStart_JoinsASplitFrame_TurnsABadCrcInto255()
        {
            Receive(0x11, 0x22, 0xAA, 97, 2, 5, 1);
            // The checksum is the XOR of every earlier byte of the frame, start byte included. It
            // arrives in a second write, so the frame must be completed across two calls.
            Receive(0xAA ^ 97 ^ 2 ^ 5 ^ 1);
            Assert.Single(received);
            Assert.Equal(97, received[0].Item1);
            // Only the first two bytes are compared because size, not the array length, gives how
            // much data is valid.
            Assert.Equal(new byte[] { 5, 1 }, new[] { received[0].Item2[0], received[0].Item2[1] });
            Assert.Equal(2, received[0].Item3);

            // The checksum should be 0xAA^97^1^7, so 0x00 is wrong and the frame is reported as
            // command 255 with null data and size 0.
            Receive(0xAA, 97, 1, 7, 0x00);
            Assert.Equal(255, received[1].Item1);
            Assert.Null(received[1].Item2);
            Assert.Equal(0, received[1].Item3);
        }

        public void Dispose()
        {
            pcbPort.Close();
            boardPort.Close();
            line.Dispose();
        }
    }
}
