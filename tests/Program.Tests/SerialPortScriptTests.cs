/*
 * Tests the serial-port scripts against a socat pty pair. Each test gets a new instance, so each
 * has its own pair: the part opens the "port" end, and the test reads and writes the "device" end
 * to play the device. The Modbus test answers each 8-byte request with whatever reply array is
 * current at that moment and swaps the array while the part polls. The other tests write single
 * bytes with a pause after each write so the part sees them as separate arrivals.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using static Program.Tests.HostedPart;

namespace Program.Tests
{
    /// <summary>
    /// The serial-port scripts on a pty pair made with socat, the test playing the device on
    /// the far end.
    /// </summary>
    public class SerialPortScriptTests : IDisposable
    {
        private readonly string directory = Directory.CreateTempSubdirectory().FullName;
        private readonly Process socat;
        private readonly FileStream device;

        public SerialPortScriptTests()
        {
            // Both ends are raw with echo off, so bytes pass unchanged and nothing written is read
            // back on the same end.
            socat = Process.Start("socat", $"pty,raw,echo=0,link={directory}/port pty,raw,echo=0,link={directory}/device");
            // socat makes the links asynchronously; waits up to 100 × 50 ms = 5 s for both.
            for (int i = 0; i < 100 && !(File.Exists($"{directory}/port") && File.Exists($"{directory}/device")); i++)
                Thread.Sleep(50);
            // A buffer size of 0 makes the stream unbuffered, so each Write reaches the pty at
            // once.
            device = new FileStream($"{directory}/device", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 0);
        }

        public void Dispose()
        {
            device.Dispose();
            // Killing socat closes both ptys for the next test.
            socat.Kill();
        }

        [Fact]
        public void ModbusPollPutsTheRegisterIntoTag1AndLogsExceptionRepliesAndStatusChanges()
        {
            var runtime = Load("demoSerialPort");
            runtime.Execute($"set SerialPort1.PortName {directory}/port");
            // Slave 1, function 3, 2 data bytes 0x12 0x34 (4660), then two CRC bytes; the lambda
            // reads this field on each request, so reassigning it changes the next answer.
            byte[] reply = { 1, 3, 2, 0x12, 0x34, 0xB5, 0x33 };
            Task.Run(() =>
            {
                var request = new byte[8];
                while (true)
                {
                    device.ReadExactly(request);
                    // The part must ask slave 1 for one holding register starting at address 0,
                    // followed by its CRC.
                    Assert.Equal(new byte[] { 1, 3, 0, 0, 0, 1, 0x84, 0x0A }, request);
                    device.Write(reply);
                }
            });
            string first = null;
            string log = Logged(() =>
            {
                runtime.Start();
                // Polls for up to 50 × 100 ms = 5 s until tag1 shows 0x1234 = 4660.
                for (int i = 0; i < 50 && (first = runtime.Execute("get SerialPort1/tag1")) != "4660"; i++)
                    Thread.Sleep(100);
                // An exception reply: function 3 with its high bit set (0x83) and exception code
                // 2; the part must log an error for it.
                reply = new byte[] { 1, 0x83, 2, 0xC0, 0xF1 };
                Thread.Sleep(1000);
                // A normal reply again with 0x5678 = 22136, which must reach tag1 after the
                // exception.
                reply = new byte[] { 1, 3, 2, 0x56, 0x78, 0x87, 0xC6 };
                Thread.Sleep(1000);
                // Closing inside Logged so the Closed status message is captured.
                runtime.Execute("call SerialPort1.Close");
            });
            Assert.Equal("4660", first);
            Assert.Equal("22136", runtime.Execute("get SerialPort1/tag1"));
            Assert.Contains("Info: Communication status changed: Open", log);
            Assert.Contains("Error: Failed to read from Modbus", log);
            Assert.Contains("Info: Communication status changed: Closed", log);
        }

        [Fact]
        public void ReaderLogsEachByteOnClickStartsANewReaderAndStopEndsIt()
        {
            var runtime = Load("EventSerialPortDemo");
            runtime.Execute($"set SerialPort1.PortName {directory}/port");
            string log = Logged(() =>
            {
                runtime.Start();
                Send(1);
                Send(2, 3);
                runtime.Execute("call SerialPort1/RuntimeNetlogic1.OnClick");
                Send(4, 5, 0xAB);
                runtime.Stop();
                Thread.Sleep(100);
            });
            // Bytes are logged as lowercase hex; OnClick cancels the running read and starts a new
            // reader, which picks up the later bytes.
            Assert.StartsWith("Info: 0x01\nInfo: 0x02\nInfo: 0x03\nInfo: Read canceled\nInfo: 0x04\nInfo: 0x05\nInfo: 0xab\n", log);
            // After Stop, nothing more is logged, so no reader is left running.
            Assert.Equal("", Logged(() => Thread.Sleep(300)));
        }

        [Fact]
        public void ReadBytesWaitsForTheWholeCountWithinTheTimeout()
        {
            var port = (DalteLin.SerialPort.SerialPort)Load("EventSerialPortDemo").Resolve("SerialPort1");
            port.GetVariable("PortName").Value = $"{directory}/port";
            port.Timeout = TimeSpan.FromMilliseconds(500);
            // Sends 1 and 2, then 3 about 300 ms later, within the 500 ms timeout set above.
            Task.Run(() => { Send(1, 2); Send(3); });
            // ReadBytes keeps reading until all 3 bytes arrive, across the two writes.
            Assert.Equal(new byte[] { 1, 2, 3 }, port.ReadBytes(3));
            // With nothing more sent, a single-byte read throws TimeoutException.
            Assert.Throws<TimeoutException>(() => port.ReadBytes(1));
        }

        private void Send(params byte[] bytes)
        {
            device.Write(bytes);
            // The pause lets the part read and log each group before the next one arrives.
            Thread.Sleep(300);
        }
    }
}
