// Stand-in for the runtime's serial port module: the port's node, over System.IO.Ports on the
// port named by its "PortName" child, opened on first use. Its "CommunicationStatus" child says
// "Open", "Closed", or "Error" when the port cannot be opened.
using System;
using System.Text;
using System.Threading;
using UAManagedCore;

namespace DalteLin.SerialPort
{
    [MapType(NamespaceUri = "urn:DalteLin:SerialPort", Number = 1)]
    public class SerialPort : UAObject
    {
        private System.IO.Ports.SerialPort port;
        private CancellationTokenSource pendingRead;

        public uint Baudrate { get; set; } = 9600;

        /// <summary>
        /// How long a read may wait for all it asks for; zero waits without limit.
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(1);

        public IUAVariable CommunicationStatusVariable => GetVariable("CommunicationStatus");

        public void WriteBytes(byte[] bytes) => Port.Write(bytes, 0, bytes.Length);

        public void WriteChars(char[] chars) => Port.Write(chars, 0, chars.Length);

        public byte[] ReadBytes(uint count)
        {
            var bytes = new byte[count];
            Read(token =>
            {
                for (int read = 0; read < bytes.Length;)
                    read += Port.BaseStream.ReadAsync(bytes, read, bytes.Length - read, token).GetAwaiter().GetResult();
            });
            return bytes;
        }

        /// <summary>
        /// Reads up to text, which is left out of the characters returned.
        /// </summary>
        public char[] ReadCharsUntil(string text)
        {
            var chars = new StringBuilder();
            var one = new byte[1];
            Read(token =>
            {
                while (!chars.ToString().EndsWith(text))
                    if (Port.BaseStream.ReadAsync(one, 0, 1, token).GetAwaiter().GetResult() == 1)
                        chars.Append((char)one[0]);
            });
            return chars.ToString(0, chars.Length - text.Length).ToCharArray();
        }

        /// <summary>
        /// Interrupts the read that is pending, if any, with ReadCanceledException.
        /// </summary>
        public void CancelRead() => pendingRead?.Cancel();

        public void Close()
        {
            port?.Close();
            CommunicationStatusVariable.Value = "Closed";
        }

        private void Read(Action<CancellationToken> read)
        {
            var canceled = new CancellationTokenSource();
            using var limit = CancellationTokenSource.CreateLinkedTokenSource(canceled.Token);
            if (Timeout > TimeSpan.Zero)
                limit.CancelAfter(Timeout);
            pendingRead = canceled;
            try
            {
                read(limit.Token);
            }
            catch (OperationCanceledException)
            {
                throw canceled.IsCancellationRequested ? new ReadCanceledException() : new TimeoutException();
            }
            finally
            {
                Interlocked.CompareExchange(ref pendingRead, null, canceled);
            }
        }

        private System.IO.Ports.SerialPort Port
        {
            get
            {
                if (port == null)
                {
                    var opening = new System.IO.Ports.SerialPort((string)GetVariable("PortName").Value, (int)Baudrate);
                    try
                    {
                        opening.Open();
                    }
                    catch
                    {
                        CommunicationStatusVariable.Value = "Error";
                        throw;
                    }
                    port = opening;
                    CommunicationStatusVariable.Value = "Open";
                }
                return port;
            }
        }
    }

    public class ReadCanceledException : Exception
    {
        public ReadCanceledException() : base("Read canceled") { }
    }
}
