// Stand-in for the runtime modules' start: gives the methods of their types an implementation.
using UAManagedCore;

namespace DalteLin
{
    public class ModuleInitializer : IModuleInitializer
    {
        public void Init(IContext context)
        {
            context.RegisterMethodHandler(CoreBase.ObjectTypes.CoreCommands, "ChangeUser", CoreBase.CoreCommands.ChangeUser);
            context.RegisterMethodHandler(Datalogger.DataloggerModule.ObjectType, "Log", Datalogger.DataloggerModule.Log);
        }
    }
}
