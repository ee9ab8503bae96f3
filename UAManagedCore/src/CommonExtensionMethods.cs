using System.Linq;

namespace UAManagedCore
{
    /// <summary>
    /// The optional instance declarations of a node's type: a missing child is made from the
    /// declaration of that name, and read as the declaration's value until it is made.
    /// </summary>
    internal static class CommonExtensionMethods
    {
        public static IUAVariable GetOrCreateVariable(UANode node, string name) => GetOrCreate<IUAVariable>(node, name);

        public static IUAObject GetOrCreateObject(UANode node, string name) => GetOrCreate<IUAObject>(node, name);

        public static UAValue GetOptionalVariableValue(UANode node, string name)
        {
            return (node.GetVariable(name) ?? Declaration(node, name) as IUAVariable)?.Value;
        }

        public static void SetOptionalVariableValue(UANode node, string name, UAValue value)
        {
            GetOrCreateVariable(node, name).Value = value;
        }

        private static UANode Declaration(UANode node, string name)
        {
            return node.TypeDefinition?.ChildNodes.FirstOrDefault(child => child.BrowseName == name);
        }

        private static T GetOrCreate<T>(UANode node, string name) where T : class
        {
            var child = node.Get<T>(name);
            if (child != null || !(Declaration(node, name) is T declaration))
                return child;
            var copy = node.InternalContext.GetNodeFactory().Copy((UANode)(object)declaration);
            node.Add(copy);
            return (T)(object)copy;
        }
    }
}
