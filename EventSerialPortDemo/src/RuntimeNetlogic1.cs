/*
 * Runs a background loop that reads the owning serial port and logs each received byte in hex.
 * OnClick restarts that loop, and Stop closes the port and cancels it; both rely on Start having
 * set the shared fields.
 */
using System;
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
using DalteLin.SerialPort;
using EventSerialPortDemo;


public class RuntimeNetlogic1 : DalteLin.NetLogic.BaseNetLogic
{
    private SerialPort serialPort;
    private LongRunningTask task;

    public override void Start()
    {
        serialPort = (SerialPort)base.Owner;
        serialPort.Timeout = TimeSpan.FromMilliseconds(0);
        task = new LongRunningTask(Run, this.Owner);
        task.Start();
    }

    [DalteLin.NetLogic.ExportMethod]
    public void OnClick()
    {
        // Aborting the pending read makes ReadBytes throw ReadCanceledException, which ends the
        // old loop before a fresh task replaces it.
        serialPort.CancelRead();
        task.Cancel();
        task = new LongRunningTask(Run, this.Owner);
        task.Start();
    }

    private void Run()
    {
        while (task.IsCancellationRequested == false) {
            try {
                var bytes = serialPort.ReadBytes(3);
                foreach (var b in bytes) {
                    // Each byte prints as two lowercase hex digits, e.g. 10 becomes "0x0a".
                    Log.Info($"0x{b:x2}");
                }
            }
            catch (ReadCanceledException cancelException) {
                Log.Info(cancelException.Message);
                break;
            }
            catch (Exception e) {
                // Other read errors are only logged, and the loop keeps reading.
                Log.Error(e.Message);
            }
        }
    }

    public override void Stop()
    {
        serialPort.Close();
        task.Cancel();
    }
}
