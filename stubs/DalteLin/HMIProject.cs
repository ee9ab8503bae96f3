// Stand-in for the runtime's project module: the project node of the model.
using System.Linq;
using UAManagedCore;

namespace DalteLin.HMIProject
{
    [MapType(NamespaceUri = "urn:DalteLin:HMIProject", Number = 1)]
    public interface Project : IUAObject
    {
        /// <summary>
        /// The project node of the model that the runtime runs: the first one in the objects folder.
        /// </summary>
        static Project Current => ManagedContextStore.Context.GetObject(UAManagedCore.OpcUa.Objects.ObjectsFolder).Children.OfType<Project>().FirstOrDefault();

        string ApplicationDirectory { get; }

        CategoryFolder DataStores { get; }
    }

    [MapType(NamespaceUri = "urn:DalteLin:HMIProject", Number = 2)]
    public interface CategoryFolder : IUAObject { }
}
