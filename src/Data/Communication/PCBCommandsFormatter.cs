/*
 * Builds and parses the framed serial protocol sketched in the block comment below, where the
 * checksum is an XOR of every byte before it. Commands supplies the command codes as
 * base-plus-offset constants. The Send overloads build a frame in a fresh buffer and write it
 * straight to the SerialPort given to the constructor. Connection_OnReceive must be called with
 * that same port as sender when data arrives. It keeps its receive buffer and position between
 * calls, so a frame split across several reads is joined, and it raises CommandReceived once for
 * each complete frame.
 */
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace DPFilterTester.Data.Communication
{
     /*  
            00000001: Request Board
            00000000: Request PC
            0xAA(8 -bits) 
            CMD(8-bits) 
            N (8-bits: number of bytes) 
            DATA (0 to 64 bytes [n]) 
            CRC(8-bits).  
    */

    public class Commands
    {
        // BASES
        public const int COMMON_BASE = 1;
        /// <summary>
        /// The bases split the codes into ranges: common from 1, PC to board from 48, board to PC
        /// from 96, alarms from 144, debug from 224; CMD_START is 48 + 1 = 49.
        /// </summary>
        public const int PC_TO_BOARD_BASE = 48;
        public const int BOARD_TO_PC_BASE = 96;
        public const int ALRMS_ERRORS_BASE = 144;
        public const int DEBUG_BASE = 224;
        

        // COMMON COMMANDS
        public const int CMD_GETVERANDSIGN = (COMMON_BASE + 0);
        /// <summary>
        /// Each RET_ value equals its CMD_ value, so the code byte alone does not tell a request
        /// from its reply.
        /// </summary>
        public const int RET_GETVERANDSIGN = (COMMON_BASE + 0);
        public const int CMD_STARTPROGRAMMING = (COMMON_BASE + 1);
        public const int RET_STARTPROGRAMMING = (COMMON_BASE + 1);
        public const int CMD_ENDPROGRAMMING = (COMMON_BASE + 2);
        public const int RET_ENDPROGRAMMING = (COMMON_BASE + 2);
        public const int CMD_PROGRAMDATA = (COMMON_BASE + 3);
        public const int RET_PROGRAMDATA = (COMMON_BASE + 3);
        public const int CMD_PROCRESET = (COMMON_BASE + 4);
        public const int CMD_STARTVERIFYING = (COMMON_BASE + 5);
        public const int RET_STARTVERIFYING = (COMMON_BASE + 5);
        public const int CMD_ENDVERIFYING = (COMMON_BASE + 6);
        public const int RET_ENDVERIFYING = (COMMON_BASE + 6);
        public const int CMD_VERIFYDATA = (COMMON_BASE + 7);
        public const int RET_VERIFYDATA = (COMMON_BASE + 7);
        public const int CMM_BLSTARTING = (COMMON_BASE + 8);
        public const int CMM_BLLEAVING = (COMMON_BASE + 9);
        public const int CMM_FWSTARTING = (COMMON_BASE + 10);
        public const int CMM_FWLEAVING = (COMMON_BASE + 11);
        public const int ERR_ERROR = (COMMON_BASE + 13);
        public const int CMD_PING = (COMMON_BASE + 14);
        public const int RET_PING = (COMMON_BASE + 14);
        public const int CMD_ECHO = (COMMON_BASE + 15);
        public const int RET_ECHO = (COMMON_BASE + 15);
        public const int CMD_ENTERBL = (COMMON_BASE + 16);
        public const int CMD_LEAVEBL = (COMMON_BASE + 17);
        public const int CMD_WREEPROM = (COMMON_BASE + 18);
        public const int RET_WREEPROM = (COMMON_BASE + 18);
        public const int CMD_RDEEPROM = (COMMON_BASE + 19);
        public const int RET_RDEEPROM = (COMMON_BASE + 19);
        public const int CMD_PORT_SET = (COMMON_BASE + 23);
        public const int RET_PORT_SET = (COMMON_BASE + 23);
        public const int CMD_PORT_READ = (COMMON_BASE + 24);
        public const int CMD_BLVERSION = (COMMON_BASE + 26);
        public const int RET_BLVERSION = (COMMON_BASE + 26);

        // PC TO BOARD COMMANDS
        public const int CMD_START = (PC_TO_BOARD_BASE + 1);
        public const int CMD_STOP = (PC_TO_BOARD_BASE + 2);
        public const int CMD_PROGRAM = (PC_TO_BOARD_BASE + 3);
        /// <summary>
        /// These two are literal codes 0x34 = 52 and 0x35 = 53, which fall inside the PC-to-board
        /// range just after CMD_PROGRAM (48 + 3 = 51).
        /// </summary>
        public const int TCM_CMD_SET_OUTPUTS = (0x34);
        public const int CMD_SET_INPUT_ALARM = (0x35);
        

        // BOARD TO PC COMMANDS
        public const int CMD_MEASURE_VALUES = (BOARD_TO_PC_BASE + 1);
        public const int CMD_IO_STATE = (BOARD_TO_PC_BASE + 2);
        public const int CMD_PROGRAM_PHASE = (BOARD_TO_PC_BASE + 3);
        public const int CMD_ALL_IN_ONE = (BOARD_TO_PC_BASE + 4);
        public const int CMD_MODULE_VALUES = (BOARD_TO_PC_BASE + 5);

        // ALARMS AND ERRORS
        public const int CMD_INPUT_ALARM = (ALRMS_ERRORS_BASE + 1);
        public const int CMD_VALUE_ALARM = (ALRMS_ERRORS_BASE + 2);
        
        // DEBUG
        public const int CMD_DEBUG = (DEBUG_BASE + 1);//for reading debug messages from board

    }

    public class PCBCommandsFormatter
    {
        /// <summary>
        /// The receiver passes null data when a frame has no payload or fails its checksum.
        /// </summary>
        public delegate void CommandReceivedEventHandler(byte command, byte[] data, int dataSize);
        public delegate void CommandSentEventHandler(byte[] buf, int count);
        /// <summary>
        /// CommandSent is raised only by SendBuf.
        /// </summary>
        public event CommandSentEventHandler CommandSent;
        public event CommandReceivedEventHandler CommandReceived;

        private SerialPort serialPort;

        public PCBCommandsFormatter(SerialPort serialPort)
        {
            this.serialPort = serialPort;
        }


        /// <summary>
        /// iRecIndex counts the bytes held for the frame being assembled; both fields survive
        /// between Connection_OnReceive calls.
        /// </summary>
        byte[] iRecBuf = new byte[512];
        int iRecIndex = 0;


        public void Send(byte cmd)
        {
            // A frame with no payload is four bytes: 0xAA, cmd, 0, checksum.
            Send(cmd, null, 0);
        }
        /// <summary>
        /// Only notifies CommandSent subscribers; nothing is written to the port here.
        /// </summary>
        public void SendBuf(byte[] buf, int count)
        {
            if (CommandSent != null)
                CommandSent(buf, count);
        }
        
        /// <summary>
        /// Writes raw bytes with no header or checksum; the count is cast to byte, so 300 would
        /// send only 300 &amp; 0xFF = 44 bytes.
        /// </summary>
        public void SendData(byte[] data, int datasize)
        {
            byte[] buf = new byte[512];
            if (datasize > 0)
            {
                for (int i = 0; i < datasize; i++)
                    buf[i] = data[i];
            }
            serialPort.Write(buf, 0, (byte)datasize);
        }
          
        /// <summary>
        /// Example: cmd 15 with payload 01 02 gives AA 0F 02 01 02 and checksum 0xAA ^ 0x0F ^ 0x02
        /// ^ 0x01 ^ 0x02 = 0xA4, six bytes in all.
        /// </summary>
        public void Send(byte cmd, byte[] data, int datasize)
        {
            byte[] buf = new byte[512];
            buf[0] = 170;
            buf[1] = cmd;
            buf[2] = (byte)datasize;
            if (datasize > 0)
            {
                for (int i = 0; i < datasize; i++)
                    buf[3 + i] = data[i];
            }

            //CRC
            buf[3 + datasize] = GetCRC(buf, (byte)(3 + datasize));

            // The length goes through a byte cast, so a frame written this way is at most 255
            // bytes, a payload of at most 251.
            serialPort.Write(buf, 0, (byte)(datasize + 4));

        }

        /// <summary>
        /// Same framing, but the payload is copied from data starting at startindex, so a slice of
        /// a larger array can be sent.
        /// </summary>
        public void Send(byte cmd, byte[] data, int datasize, int startindex)
        {
            byte[] buf = new byte[512];
            buf[0] = 170;
            buf[1] = cmd;
            buf[2] = (byte)datasize;
            if (datasize > 0)
            {
                for (int i = 0; i < datasize; i++)
                    buf[3 + i] = data[i + startindex];
            }

            //CRC
            buf[3 + datasize] = GetCRC(buf, (byte)(3 + datasize));

            serialPort.Write(buf, 0, (byte)(datasize + 4));

        }

        /// <summary>
        /// XORs the first bufsize bytes; a size of 0 returns 0, and a byte-typed size limits
        /// coverage to 255 bytes.
        /// </summary>
        public byte GetCRC(byte[] buf, byte bufsize)
        {
            byte crc = 0;
            int i = 0;
            for (; (bufsize--) > 0; i++)
            {
                crc ^= buf[i];
            }
            return crc;
        }

        public void Connection_OnReceive(object sender)
        {
            SerialPort sp = (SerialPort)sender;
            int n = 0;
            byte[] readBuf = new byte[4096];
            int readIndex = 0;
            // n counts down the bytes Read actually returned, and each one is fed through the
            // frame logic below in order.
            for (n = sp.Read(readBuf, 0, sp.BytesToRead); n > 0; n--)
            {
                iRecBuf[iRecIndex++] = readBuf[readIndex++];
                // A byte that lands at position 0 but is not 0xAA is dropped by rewinding to 0, so
                // noise is skipped until a start byte is seen.
                if (iRecBuf[0] != 0XAA)
                {
                    iRecIndex = 0;
                }

                int DATAINDEX = 4;
                // The length byte sits at index 2, and the shortest frame is 4 bytes, so nothing
                // is decided before four bytes are held.
                if (iRecIndex >= (3 + 1))
                {
                    byte cmd = 0;
                    int datalen = iRecBuf[2];
                    int bytestoread = datalen + DATAINDEX;
                    // A frame is datalen + 4 bytes; a length byte above 246 makes it longer than
                    // 250, so it is thrown away and the search for 0xAA starts again.
                    if (bytestoread > 250)
                    {
                        iRecIndex = 0;
                    }
                    else
                    {
                        if (iRecIndex >= bytestoread)
                        {
                            // DATAINDEX is the frame overhead, not the payload offset, hence the
                            // DATAINDEX - 1 = 3 used when copying the payload.
                            cmd = iRecBuf[1];
                            byte[] data = new byte[512];
                            if (datalen == 0)
                                data = null;
                            else
                                for (int i = 0; i < datalen; i++)
                                    data[i] = iRecBuf[DATAINDEX - 1 + i];

                            byte crc = iRecBuf[3 + datalen];
                            // The checksum covers header and payload (datalen + 3 bytes); on a
                            // mismatch the frame is reported as command 255 with no data.
                            if (GetCRC(iRecBuf, (byte)(datalen + 3)) != crc)
                            { 
                                cmd = 255;
                                data = null;
                                datalen = 0;
                            }


                            // Resetting before raising the event means the next byte starts a new
                            // frame; the handler runs on the thread that called this method.
                            iRecIndex = 0;
                            if (CommandReceived != null)
                                CommandReceived(cmd, data, datalen);



                        } //if

                    } //if


                }//if
            }
        }
    }
}
