// Stand-in for the runtime's NetLogic module: the base class of the scripts and the type of the
// nodes that hold them. The runtime (examples/Host) makes each script, sets its LogicObject and
// calls Start and Stop.
using System;
using UAManagedCore;

namespace DalteLin.NetLogic
{
    public abstract class BaseNetLogic
    {
        protected IUAObject logicObject;

        /// <summary>
        /// The node of the script in the model.
        /// </summary>
        public IUAObject LogicObject
        {
            get { return logicObject; }
            set { logicObject = value; }
        }

        public IUANode Owner => logicObject.Owner;

        public virtual void Start() { }

        public virtual void Stop() { }
    }

    /// <summary>
    /// Marks the methods of a script that the model's actions call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportMethodAttribute : Attribute { }

    [MapType(NamespaceUri = "urn:DalteLin:NetLogic", Number = 1)]
    public interface NetLogicObject : IUAObject { }
}
