// Stand-in for the runtime's communication driver module: the base classes of a driver's node
// types (driver, station, tag and the types of each) and the outcome of an operation on a tag.
using UAManagedCore;

namespace DalteLin.CommunicationDriver
{
    public class CommunicationDriver : UAObject { }

    public class CommunicationDriverType : UAObjectType { }

    public class CommunicationStation : UAObject { }

    public class CommunicationStationType : UAObjectType { }

    public class Tag : UAVariable { }

    public class TagType : UAVariableType { }

    public enum TagOperationCode
    {
        Success = 0,
    }
}
