using System;
using UAManagedCore;

/// <summary>
/// NamespaceUri and Guid must match the Motor node id in ObjectTypes, since both name the same
/// type; changing one alone leaves them pointing at different nodes.
/// </summary>
[MapType(NamespaceUri = "SampleProject", Guid = "299f13a9d47c5b3bf488c3ddfff31b2e")]
public interface Motor : IUAObject
{
    /// <summary>
    /// Speed description
    /// </summary>
    int Speed
    {
        // The value is also reachable through SpeedVariable.
        set;
        get;
    }

    /// <summary>
    /// Gets the mapped variable.
    /// </summary>
    IUAVariable SpeedVariable { get; }


    /// <summary>
    /// Acceleration description
    /// </summary>
    int Acceleration
    {
        set;
        get;
    }

    /// <summary>
    /// Gets the mapped variable.
    /// </summary>
    IUAVariable AccelerationVariable { get; }


    /// <summary>
    /// Manufacture Date description
    /// </summary>
    DateTime ManufactureDate
    {
        set;
        get;
    }

    /// <summary>
    /// Gets the mapped variable.
    /// </summary>
    IUAVariable ManufactureDateVariable { get; }


}
