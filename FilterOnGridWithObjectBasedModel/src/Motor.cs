/*
 * Maps a Motor object type to an interface exposing speed, acceleration and manufacture date as
 * values and as variables.
 */
using System;
using UAManagedCore;


#region Motor Interface

/// <summary>
/// This Guid matches ObjectTypes.Motor, linking that type id to this interface.
/// </summary>
[MapType(NamespaceUri = "FilterOnGridWithObjectBasedModel", Guid = "299f13a9d47c5b3bf488c3ddfff31b2e")]
public interface Motor : IUAObject, IUANode
{
	int Speed { get; set; }

	IUAVariable SpeedVariable { get; } 

	int Acceleration { get; set; }

	IUAVariable AccelerationVariable { get; } 

	DateTime ManufactureDate { get; set; }

	IUAVariable ManufactureDateVariable { get; } 
}
#endregion
