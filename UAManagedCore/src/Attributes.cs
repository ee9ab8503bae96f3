using System;

namespace UAManagedCore
{
    /// <summary>
    /// A node id given by namespace URI (or the assembly's default namespace) and a Guid or a
    /// number.
    /// </summary>
    public abstract class ExpandedNodeIdAttribute : Attribute
    {
        public string NamespaceUri { get; set; }
        public string Alias { get; set; }
        public string Guid { get; set; }
        public uint Number { get; set; }

        public object Id => Guid != null ? new Guid(Guid) : (object)Number;
    }

    /// <summary>
    /// Makes a class or interface the class of the nodes of a type, or of the type node itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class MapTypeAttribute : ExpandedNodeIdAttribute { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public class TemplatedVariableMapTypeAttribute : ExpandedNodeIdAttribute
    {
        public Type NetDataType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    public class MapDataTypeAttribute : ExpandedNodeIdAttribute { }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ModuleDefaultNamespaceAttribute : Attribute
    {
        public string NamespaceUri { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BehaviourAttribute : Attribute
    {
        public BehaviourAttribute(string behaviourGuid)
        {
            BehaviourGuid = new Guid(behaviourGuid);
        }

        public Guid BehaviourGuid { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TemplatedBehaviourAttribute : Attribute
    {
        public TemplatedBehaviourAttribute(string behaviourGuid, Type netType)
        {
            BehaviourGuid = new Guid(behaviourGuid);
            NetType = netType;
        }

        public Guid BehaviourGuid { get; }
        public Type NetType { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BehaviourFactoryAttribute : Attribute
    {
        public string BehaviourGuid { get; set; }
    }
}
