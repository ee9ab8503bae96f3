/*
 * Declares a mapped UA object type with two Int32 values, Speed and Acceleration, each readable
 * and writable directly or reachable as an IUAVariable.
 */
using System;
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
namespace Project
{
    /// <summary>
    /// MapType ties this interface to the node type with this namespace and Guid.
    /// </summary>
    [UAManagedCore.MapType(NamespaceUri = "Project", Guid = "1cb680efaff5570d11edeea4329b12fd")]
    public interface Motor:
        UAManagedCore.IUAObject
    {

        System.Int32 Speed
        {
            get;
            set;
        }

        UAManagedCore.IUAVariable SpeedVariable
        { 
            get;
        }

        System.Int32 Acceleration
        {
            get;
            set;
        }

        UAManagedCore.IUAVariable AccelerationVariable
        { 
            get;
        }
    }
}
