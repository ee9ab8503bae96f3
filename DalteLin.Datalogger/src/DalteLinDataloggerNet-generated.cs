/*
 * Wraps nodes of the "urn:DalteLin:Datalogger" information model in typed C# classes, so callers
 * can read and write a datalogger's child variables by browse name instead of walking references
 * themselves. Every property looks its child up through Refs on each access and caches nothing, so
 * it always reflects the node's current state. The object and type classes are bound through
 * MapType to numbers 3 and 11, and ObjectTypes and VariableTypes build NodeIds with those same
 * numbers. Logging is triggered by Log, which executes the node's method of that name.
 */
namespace DalteLin.Datalogger 
{
    /// <summary>
    /// Binds this class to number 3 of the module's namespace, the number that DataloggerType below
    /// and ObjectTypes.Datalogger also use.
    /// </summary>
    [global::UAManagedCore.MapType(NamespaceUri = "urn:DalteLin:Datalogger", Number = 3)]
    public class Datalogger : global::UAManagedCore.UAObject
    {
        public bool PeriodicSampling
        {
            get
            {
                // Casts the raw Value.Value with no null check, unlike TableName, so the
                // PeriodicSampling child must exist for this getter to work.
                return (bool)this.Refs.GetVariable("PeriodicSampling").Value.Value;
            }
            set
            {
                this.Refs.GetVariable("PeriodicSampling").SetValue(value);
            }
        }

        /// <summary>
        /// Returns the variable node rather than its value, for callers that need the node object
        /// itself.
        /// </summary>
        public global::UAManagedCore.IUAVariable PeriodicSamplingVariable
        {
            get
            {
                return this.Refs.GetVariable("PeriodicSampling");
            }
        }

        public double SamplingPeriod
        {
            get
            {
                // Same lookup-and-cast pattern as PeriodicSampling; the code does not state a unit
                // for the period.
                return (double)this.Refs.GetVariable("SamplingPeriod").Value.Value;
            }
            set
            {
                this.Refs.GetVariable("SamplingPeriod").SetValue(value);
            }
        }

        public global::UAManagedCore.IUAVariable SamplingPeriodVariable
        {
            get
            {
                return this.Refs.GetVariable("SamplingPeriod");
            }
        }

        /// <summary>
        /// Holds the NodeId of another node, not that node itself.
        /// </summary>
        public global::UAManagedCore.NodeId Store
        {
            get
            {
                return (global::UAManagedCore.NodeId)this.Refs.GetVariable("Store").Value.Value;
            }
            set
            {
                this.Refs.GetVariable("Store").SetValue(value);
            }
        }

        public global::DalteLin.Core.NodePointer StoreVariable
        {
            get
            {
                // Casts the same Store child to NodePointer, so the child must be of that class or
                // the cast throws.
                return (global::DalteLin.Core.NodePointer)this.Refs.GetVariable("Store");
            }
        }

        /// <summary>
        /// TableName is an optional child, unlike the required ones above.
        /// </summary>
        public string TableName
        {
            get
            {
                // The null-conditional lookup makes the getter return null when the child is
                // absent.
                return (string)(this.Refs.GetVariable("TableName")?.GetValue());
            }
            set
            {
                // A non-null value reuses the existing child or creates it. A null value deletes
                // the child instead of storing null. For example, setting "Samples" with no child
                // present creates it and sets it; setting null afterwards deletes it, so the
                // getter then returns null.
                if (value != null)
                {
                    (this.Refs.GetVariable("TableName") ?? this.GetOrCreateVariable("TableName")).SetValue(value);
                }
                else
                {
                    this.Refs.GetVariable("TableName")?.Delete();
                }
            }
        }

        public global::UAManagedCore.IUAVariable TableNameVariable
        {
            get
            {
                return this.Refs.GetVariable("TableName");
            }
        }

        public global::UAManagedCore.PlaceholderChildNodeCollection<VariableToLog> VariablesToLog
        {
            get
            {
                // Builds a new collection wrapper over the "VariablesToLog" placeholder children
                // on every get, so callers should not expect the same instance back.
                return new global::UAManagedCore.PlaceholderChildNodeCollection<VariableToLog>(this, "VariablesToLog");
            }
        }

        public void Log()
        {
            // Executes the node method by name and passes no arguments.
            this.ExecuteMethod("Log");
        }

        public global::UAManagedCore.IUAMethod LogMethod
        {
            get
            {
                return this.Refs.GetMethod("Log");
            }
        }
    }
    /// <summary>
    /// Type-side counterpart of Datalogger with the same number 3. Its members repeat the instance
    /// accessors exactly, including optional TableName handling and argument-less Log.
    /// </summary>
    [global::UAManagedCore.MapType(NamespaceUri = "urn:DalteLin:Datalogger", Number = 3)]
    public class DataloggerType : global::UAManagedCore.UAObjectType
    {
        public bool PeriodicSampling
        {
            get
            {
                return (bool)this.Refs.GetVariable("PeriodicSampling").Value.Value;
            }
            set
            {
                this.Refs.GetVariable("PeriodicSampling").SetValue(value);
            }
        }

        public global::UAManagedCore.IUAVariable PeriodicSamplingVariable
        {
            get
            {
                return this.Refs.GetVariable("PeriodicSampling");
            }
        }

        public double SamplingPeriod
        {
            get
            {
                return (double)this.Refs.GetVariable("SamplingPeriod").Value.Value;
            }
            set
            {
                this.Refs.GetVariable("SamplingPeriod").SetValue(value);
            }
        }

        public global::UAManagedCore.IUAVariable SamplingPeriodVariable
        {
            get
            {
                return this.Refs.GetVariable("SamplingPeriod");
            }
        }

        public global::UAManagedCore.NodeId Store
        {
            get
            {
                return (global::UAManagedCore.NodeId)this.Refs.GetVariable("Store").Value.Value;
            }
            set
            {
                this.Refs.GetVariable("Store").SetValue(value);
            }
        }

        public global::DalteLin.Core.NodePointer StoreVariable
        {
            get
            {
                return (global::DalteLin.Core.NodePointer)this.Refs.GetVariable("Store");
            }
        }

        public string TableName
        {
            get
            {
                return (string)(this.Refs.GetVariable("TableName")?.GetValue());
            }
            set
            {
                // As in Datalogger, null deletes the TableName child and non-null creates it when
                // missing.
                if (value != null)
                {
                    (this.Refs.GetVariable("TableName") ?? this.GetOrCreateVariable("TableName")).SetValue(value);
                }
                else
                {
                    this.Refs.GetVariable("TableName")?.Delete();
                }
            }
        }

        public global::UAManagedCore.IUAVariable TableNameVariable
        {
            get
            {
                return this.Refs.GetVariable("TableName");
            }
        }

        public global::UAManagedCore.PlaceholderChildNodeCollection<VariableToLog> VariablesToLog
        {
            get
            {
                return new global::UAManagedCore.PlaceholderChildNodeCollection<VariableToLog>(this, "VariablesToLog");
            }
        }

        public void Log()
        {
            this.ExecuteMethod("Log");
        }

        public global::UAManagedCore.IUAMethod LogMethod
        {
            get
            {
                return this.Refs.GetMethod("Log");
            }
        }
    }
    public static class VariableTypes
    {
        /// <summary>
        /// Resolved once, when the class is first initialised, from the same URI as Module.Uri.
        /// Every NodeId below depends on it.
        /// </summary>
        private static readonly int namespaceIndex = global::UAManagedCore.NamespaceMapProvider.GetNamespaceIndex("urn:DalteLin:Datalogger");



        /// <summary>
        /// Number 11 matches the MapType number on VariableToLog and VariableToLogType.
        /// </summary>
        public static readonly global::UAManagedCore.NodeId VariableToLog = new global::UAManagedCore.NodeId(namespaceIndex, 11);

    }
    public static class ObjectTypes
    {
        private static readonly int namespaceIndex = global::UAManagedCore.NamespaceMapProvider.GetNamespaceIndex("urn:DalteLin:Datalogger");

        /// <summary>
        /// Number 3 matches the MapType number on Datalogger and DataloggerType.
        /// </summary>
        public static readonly global::UAManagedCore.NodeId Datalogger = new global::UAManagedCore.NodeId(namespaceIndex, 3);
    }
    /// <summary>
    /// Each logged variable exposes read-only details about its last sample. None of these
    /// properties has a setter.
    /// </summary>
    [global::UAManagedCore.MapType(NamespaceUri = "urn:DalteLin:Datalogger", Number = 11)]
    public class VariableToLog : global::UAManagedCore.UAVariable
    {
        public object LastValue
        {
            get
            {
                // Returned uncast as object; its runtime type depends on what was stored in
                // LastValue.
                return this.Refs.GetVariable("LastValue").Value.Value;
            }
        }

        public global::UAManagedCore.IUAVariable LastValueVariable
        {
            get
            {
                return this.Refs.GetVariable("LastValue");
            }
        }

        public global::System.DateTime Timestamp
        {
            get
            {
                // Casts Value.Value to DateTime with no null check, so the Timestamp child must
                // exist.
                return (global::System.DateTime)this.Refs.GetVariable("Timestamp").Value.Value;
            }
        }

        public global::UAManagedCore.IUAVariable TimestampVariable
        {
            get
            {
                return this.Refs.GetVariable("Timestamp");
            }
        }

        public global::DalteLin.CommunicationDriver.TagOperationCode LastOperationCode
        {
            get
            {
                // Unlike the other getters, this casts Value rather than Value.Value, first to int
                // and then to the enum. C# enum casts do no range check, so an int with no named
                // member still yields a value.
                return (global::DalteLin.CommunicationDriver.TagOperationCode)(int)this.Refs.GetVariable("LastOperationCode").Value;
            }
        }

        public global::UAManagedCore.IUAVariable LastOperationCodeVariable
        {
            get
            {
                return this.Refs.GetVariable("LastOperationCode");
            }
        }
    }
    /// <summary>
    /// Type-side counterpart of VariableToLog with the same number 11. It mirrors the read-only
    /// accessors and adds Instances.
    /// </summary>
    [global::UAManagedCore.MapType(NamespaceUri = "urn:DalteLin:Datalogger", Number = 11)]
    public class VariableToLogType : global::UAManagedCore.UAVariableType
    {
        public object LastValue
        {
            get
            {
                return this.Refs.GetVariable("LastValue").Value.Value;
            }
        }

        public global::UAManagedCore.IUAVariable LastValueVariable
        {
            get
            {
                return this.Refs.GetVariable("LastValue");
            }
        }

        public global::System.DateTime Timestamp
        {
            get
            {
                return (global::System.DateTime)this.Refs.GetVariable("Timestamp").Value.Value;
            }
        }

        public global::UAManagedCore.IUAVariable TimestampVariable
        {
            get
            {
                return this.Refs.GetVariable("Timestamp");
            }
        }

        public global::DalteLin.CommunicationDriver.TagOperationCode LastOperationCode
        {
            get
            {
                // Same Value-to-int-to-enum conversion as in VariableToLog, with no range check.
                return (global::DalteLin.CommunicationDriver.TagOperationCode)(int)this.Refs.GetVariable("LastOperationCode").Value;
            }
        }

        public global::UAManagedCore.IUAVariable LastOperationCodeVariable
        {
            get
            {
                return this.Refs.GetVariable("LastOperationCode");
            }
        }

        public global::UAManagedCore.InstanceNodeCollection<VariableToLog> Instances
        {
            get
            {
                // Creates a new collection of this type's VariableToLog instances on each get.
                return new global::UAManagedCore.InstanceNodeCollection<VariableToLog>(this);
            }
        }
    }
    /// <summary>
    /// Uri is the same string used in every MapType attribute and in both namespace index lookups,
    /// so changing one means changing all.
    /// </summary>
    public static class Module
    {
        public const string Name = "DalteLin.Datalogger";
        public const string Uri = "urn:DalteLin:Datalogger";
    }
}
