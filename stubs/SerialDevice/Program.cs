// Stand-in for the serial device of demoSerialPort and EventSerialPortDemo, run on the far end of
// a pty pair made with socat, until it is ended:
//   SerialDevice <pty> modbus <register in hex>|exception: answers each Modbus RTU request of 8
//     bytes (read holding registers) with that one register, or with an exception reply, and
//     the CRC;
//   SerialDevice <pty> send <byte in hex> ...: sends the bytes once a second.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace SerialDevice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite);
            if (args[1] == "send")
            {
                var bytes = args.Skip(2).Select(b => Convert.ToByte(b, 16)).ToArray();
                while (true)
                {
                    port.Write(bytes);
                    port.Flush();
                    Thread.Sleep(1000);
                }
            }
            ushort value = args[2] == "exception" ? (ushort)0 : Convert.ToUInt16(args[2], 16);
            var request = new byte[8];
            while (true)
            {
                port.ReadExactly(request);
                port.Write(WithCrc(args[2] == "exception" ? new byte[] { request[0], (byte)(request[1] | 0x80), 2 }
                    : new byte[] { request[0], request[1], 2, (byte)(value >> 8), (byte)value }));
                port.Flush();
            }
        }

        /// <summary>
        /// The frame followed by its CRC-16/Modbus, low byte first.
        /// </summary>
        private static byte[] WithCrc(byte[] frame)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in frame)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return frame.Append((byte)crc).Append((byte)(crc >> 8)).ToArray();
        }
    }
}
