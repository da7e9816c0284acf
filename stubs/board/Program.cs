// Stand-in for the DPF test bench board (a device, not rebuilt). It speaks the board's frame
// protocol (0xAA, command, length, data, CRC = XOR of the bytes before it) on its standard input
// and output, which socat joins to a pseudo-terminal, and prints each command it gets on
// standard error. About every 200 ms it sends CMD_MEASURE_VALUES with nine 16-bit channels:
// flow, pressure and temperature in the first three. TCM_CMD_SET_OUTPUTS switches its fan (4)
// and heater (8): with the fan on, flow and pressure rise to a level with a little noise; with
// the heater on, the temperature climbs towards about 120.
using System;
using System.IO;
using System.Threading;

namespace DPFilterTester.Board
{
    class Program
    {
        #region Protocol
        private const byte FrameStart = 0xAA;
        private const byte CMD_MEASURE_VALUES = 97;
        private const byte TCM_CMD_SET_OUTPUTS = 52;
        private const int Fan = 4;
        private const int Heater = 8;
        #endregion

        private static volatile int outputs;

        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            new Thread(() => ReadCommands(input)) { IsBackground = true }.Start();

            Random random = new Random();
            double flow = 0, pressure = 0, temperature = 20;
            while (true)
            {
                bool fanOn = (outputs & Fan) != 0;
                bool heaterOn = (outputs & Heater) != 0;
                flow += ((fanOn ? 250 : 0) - flow) * 0.3;
                pressure += ((fanOn ? 180 : 0) - pressure) * 0.3;
                temperature += ((heaterOn ? 120 : 20) - temperature) * 0.05;

                byte[] data = new byte[18];
                PutChannel(data, 0, flow + (fanOn ? random.NextDouble() * 6 - 3 : 0));
                PutChannel(data, 1, pressure + (fanOn ? random.NextDouble() * 4 - 2 : 0));
                PutChannel(data, 2, temperature);
                byte[] frame = Frame(CMD_MEASURE_VALUES, data);
                output.Write(frame, 0, frame.Length);
                output.Flush();
                Thread.Sleep(200);
            }
        }

        private static void PutChannel(byte[] data, int channel, double value)
        {
            int raw = (int)Math.Max(0, Math.Round(value));
            data[channel * 2] = (byte)(raw & 0xFF);
            data[channel * 2 + 1] = (byte)(raw >> 8);
        }

        private static byte Crc(byte[] buffer, int count)
        {
            byte crc = 0;
            for (int i = 0; i < count; i++)
                crc ^= buffer[i];
            return crc;
        }

        private static byte[] Frame(byte command, byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = FrameStart;
            frame[1] = command;
            frame[2] = (byte)data.Length;
            data.CopyTo(frame, 3);
            frame[frame.Length - 1] = Crc(frame, frame.Length - 1);
            return frame;
        }

        /// <summary>
        /// Reads frames until the line closes; a frame with a bad CRC is reported and dropped.
        /// </summary>
        private static void ReadCommands(Stream input)
        {
            byte[] frame = new byte[260];
            int length = 0;
            int value;
            while ((value = input.ReadByte()) >= 0)
            {
                if (length == 0 && value != FrameStart)
                    continue;
                frame[length++] = (byte)value;
                if (length < 3 || length < frame[2] + 4)
                    continue;

                byte command = frame[1];
                int dataSize = frame[2];
                length = 0;
                if (Crc(frame, dataSize + 3) != frame[dataSize + 3])
                {
                    Console.Error.WriteLine("Płytka: odrzucono ramkę komendy {0} (błędna suma kontrolna)", command);
                }
                else if (command == TCM_CMD_SET_OUTPUTS && dataSize >= 2)
                {
                    outputs = frame[4];
                    Console.Error.WriteLine("Płytka: komenda {0} TCM_CMD_SET_OUTPUTS, wyjścia {1} (wentylator: {2}, grzałka: {3})",
                        command, outputs, (outputs & Fan) != 0 ? "wł." : "wył.", (outputs & Heater) != 0 ? "wł." : "wył.");
                }
                else
                {
                    Console.Error.WriteLine("Płytka: komenda {0}", command);
                }
            }
            Environment.Exit(0);
        }
    }
}
