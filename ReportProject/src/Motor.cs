/*
 * Maps the Motor object type to C#, with integer Speed, Acceleration and Torque each also exposed
 * as its node variable.
 */
using System;
using UAManagedCore;
using ReportProject;

/// <summary>
/// This Guid matches ObjectTypes.Motor, which ties the interface to that NodeId.
/// </summary>
[MapType(NamespaceUri = "ReportProject", Guid = "a100fbf74025b85171d86ecceb261f72")]
public interface Motor : IUAObject
{
	int Speed
	{
	    get;
		set;
	}
	
	IUAVariable SpeedVariable
	{
	    get;
	}
	
	int Acceleration
	{
	    get;
		set;
	}
	
	IUAVariable AccelerationVariable
	{
	    get;
	}
	
	int Torque
	{
	    get;
		set;
	}
	
	IUAVariable TorqueVariable
	{
	    get;
	}

}
