using System;
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
using DalteLin.NetLogic;

/// <summary>
/// Defines the <see cref="RuntimeNetlogic1" />
/// </summary>
public class RuntimeNetlogic1 : BaseNetLogic
{
	/// <summary>
	/// Defines the serialPort
	/// </summary>
	private DalteLin.SerialPort.SerialPort serialPort;

	/// <summary>
	/// Defines the periodicTask
	/// </summary>
	private PeriodicTask periodicTask;

	/// <summary>
	/// Defines the tag
	/// </summary>
	private IUAVariable tag;

	/// <summary>
	/// Defines the observer
	/// </summary>
	private IEventObserver observer;

	/// <summary>
	/// Defines the registration
	/// </summary>
	private IEventRegistration registration;

	/// <summary>
	/// Defines the CRCSizeInBytes
	/// </summary>
	private readonly int CRCSizeInBytes = 2;

	/// <summary>
	/// The Start
	/// </summary>
	public override void Start()
	{
		serialPort = (DalteLin.SerialPort.SerialPort)Owner;
		serialPort.Baudrate = 14400;
		tag = serialPort.Get<IUAVariable>("tag1");
		observer = new CallbackVariableChangeObserver(OnCommunicationStatusVariableValueChanged);
		// Only status changes are logged, not every poll.
		registration = serialPort.CommunicationStatusVariable.RegisterEventObserver(observer, EventType.VariableValueChanged, 0);
		periodicTask = new PeriodicTask(Read, 300, Owner);
		periodicTask.Start();
	}

	/// <summary>
	/// The Read
	/// </summary>
	private void Read()
	{
		// Any failure, including a short or missing reply, is swallowed so that the next 300 ms
		// tick still runs; nothing is logged.
		try
		{
			ReadImpl();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// The ReadImpl
	/// </summary>
	private void ReadImpl()
	{
		serialPort.WriteBytes(Serialize());
		byte[] reply = serialPort.ReadBytes(3u);
		// Bit 7 of the second byte marks an exception reply; only the first 3 bytes have been read
		// at this point, so the rest of the frame is read in either case.
		if ((reply[1] & 0x80) == 0)
		{
			// The third byte is the payload byte count; the 2 CRC bytes follow the payload, so one
			// register gives 2 + 2 = 4 more bytes.
			reply = serialPort.ReadBytes((uint)(reply[2] + CRCSizeInBytes));
			tag.Value = Deserialize(reply);
		}
		else
		{
			// The exception reply's CRC is read too, so the next reply starts at its first byte.
			serialPort.ReadBytes((uint)CRCSizeInBytes);
			Log.Error("Failed to read from Modbus");
		}
	}

	/// <summary>
	/// The Serialize
	/// </summary>
	/// <returns>The <see cref="byte[]"/></returns>
	private byte[] Serialize()
	{
		return new byte[]
		{
			1,
			3,
			0,
			0,
			0,
			1,
			132,
			10
		};
	}

	/// <summary>
	/// The Deserialize
	/// </summary>
	/// <param name="buffer">The buffer<see cref="byte[]"/></param>
	/// <returns>The <see cref="ushort"/></returns>
	private ushort Deserialize(byte[] buffer)
	{
		// The buffer starts at the payload, so the value is high byte first: bytes 0x12, 0x34 give
		// 0x1234. Trailing CRC bytes are ignored.
		return (ushort)((buffer[0] << 8) | buffer[1]);
	}

	/// <summary>
	/// The ReadASCIIImpl
	/// </summary>
	private void ReadASCIIImpl()
	{
		serialPort.WriteChars(SerializeASCII());
		char[] reply = serialPort.ReadCharsUntil("\r\n");
		// Bit 7 of the function code, the hex byte at characters 3 and 4, marks an exception reply.
		if ((Convert.ToByte(new string(reply, 3, 2), 16) & 0x80) == 0)
		{
			tag.Value = DeserializeASCII(reply);
		}
		else
		{
			Log.Error("Failed to read from Modbus");
		}
	}

	/// <summary>
	/// The SerializeASCII
	/// </summary>
	/// <returns>The <see cref="char[]"/></returns>
	private char[] SerializeASCII()
	{
		return new char[]
		{
			':',
			'0',
			'1',
			'0',
			'3',
			'0',
			'0',
			'0',
			'0',
			'0',
			'0',
			'0',
			'1',
			'F',
			'B',
			'\r',
			'\n'
		};
	}

	/// <summary>
	/// The DeserializeASCII
	/// </summary>
	/// <param name="buffer">The buffer<see cref="char[]"/></param>
	/// <returns>The <see cref="ushort"/></returns>
	private ushort DeserializeASCII(char[] buffer)
	{
		char[] register = new char[4];
		// Takes the register's 4 hex characters, starting at index 7 of the reply.
		Array.Copy(buffer, 7, register, 0, register.Length);
		return ushort.Parse(new string(register), System.Globalization.NumberStyles.HexNumber);
	}

	/// <summary>
	/// The OnCommunicationStatusVariableValueChanged
	/// </summary>
	/// <param name="variable">The variable<see cref="IUAVariable"/></param>
	/// <param name="newValue">The newValue<see cref="UAValue"/></param>
	/// <param name="oldValue">The oldValue<see cref="UAValue"/></param>
	/// <param name="indexes">The indexes<see cref="uint[]"/></param>
	/// <param name="senderId">The senderId<see cref="ulong"/></param>
	private void OnCommunicationStatusVariableValueChanged(IUAVariable variable, UAValue newValue, UAValue oldValue, uint[] indexes, ulong senderId)
	{
		Log.Info("Communication status changed: " + newValue.Value.ToString());
	}
}
