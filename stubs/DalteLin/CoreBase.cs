// Stand-in for the runtime's core commands: ChangeUser checks a user name and password against
// the users of the model (the "Users" object of the objects folder, each user's "Password"
// variable) and makes that user the session's User.
using UAManagedCore;

namespace DalteLin.CoreBase
{
    public static class Objects
    {
        public static readonly NodeId CoreCommands = new NodeId(NamespaceMapProvider.GetNamespaceIndex("urn:DalteLin:CoreBase"), 1);
    }

    public static class ObjectTypes
    {
        public static readonly NodeId CoreCommands = new NodeId(NamespaceMapProvider.GetNamespaceIndex("urn:DalteLin:CoreBase"), 2);
    }

    [MapType(NamespaceUri = "urn:DalteLin:CoreBase", Number = 3)]
    public interface MethodInvocation : IUAObject { }

    internal static class CoreCommands
    {
        /// <summary>
        /// Inputs: user name, password. Output: whether the user was changed.
        /// </summary>
        public static object[] ChangeUser(IUANode owner, object[] inputArguments)
        {
            var objects = owner.Context.GetObject(UAManagedCore.OpcUa.Objects.ObjectsFolder);
            var user = objects.GetObject("Users/" + (string)inputArguments[0]);
            bool changed = user != null && (string)user.GetVariable("Password").Value == (string)inputArguments[1];
            if (changed)
                owner.Context.Sessions.CurrentSessionInfo.SessionObject.GetVariable("User").Value = new UAValue(user.NodeId);
            return new object[] { changed };
        }
    }
}
