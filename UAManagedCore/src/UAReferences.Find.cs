/*
 * Answers the Find lookups by filtering the node's own reference list. It first keeps forward
 * references for a forward view and inverse ones otherwise. It then matches the reference type,
 * either exactly or with subtypes through ReferenceTypes.IsSubtypeOf, and may also match the
 * target's browse name. The single-result methods return the first match of the wanted node class
 * in the order the references were added, or null. The list methods copy every match into a new
 * list, which is empty when nothing matches. The QualifiedName overloads match only the name and
 * ignore the namespace index.
 */
using System.Collections.Generic;
using System.Linq;
using UAManagedCore.OpcUa;

namespace UAManagedCore
{
    /// <summary>
    /// The lookups behind the Get methods. A lookup without a reference type follows the
    /// hierarchical references and their subtypes; a missing node gives null or an empty list.
    /// </summary>
    public partial class UAReferences
    {
        /// <summary>
        /// With pickSubtypes, a HasComponent reference matches a HierarchicalReferences query,
        /// because its chain HasComponent, Aggregates, HasChild reaches HierarchicalReferences.
        /// Without pickSubtypes, only the exact id matches. The filter runs when the result is
        /// enumerated, not when this is called.
        /// </summary>
        internal IEnumerable<UANode> Targets(NodeId referenceTypeId, bool pickSubtypes)
        {
            return node.references
                .Where(r => r.IsForward == (referenceDirection == ReferenceDirection.Forward))
                .Where(r => pickSubtypes ? ReferenceTypes.IsSubtypeOf(r.ReferenceTypeId, referenceTypeId) : r.ReferenceTypeId == referenceTypeId)
                .Select(r => r.Target);
        }

        private IEnumerable<UANode> Targets(string browseName, NodeId referenceTypeId, bool pickSubtypes)
        {
            // Browse names are compared as plain strings, with case counted.
            return Targets(referenceTypeId, pickSubtypes).Where(target => target.BrowseName == browseName);
        }

        /// <summary>
        /// This is the default for the name-only lookups: children through any hierarchical
        /// reference, HasComponent included.
        /// </summary>
        private IEnumerable<UANode> Targets(string browseName)
        {
            return Targets(browseName, ReferenceTypes.HierarchicalReferences, true);
        }

        public IUAObject FindObject(QualifiedName browseName, NodeId referenceTypeId, bool pickSubtypes) => FindObject(browseName.Name, referenceTypeId, pickSubtypes);
        public IUAObject FindObject(string browseName, NodeId referenceTypeId, bool pickSubtypes) => Targets(browseName, referenceTypeId, pickSubtypes).OfType<IUAObject>().FirstOrDefault();
        public IUAObject FindObject(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAObject>().FirstOrDefault();
        public IUAObject FindObject(QualifiedName browseName) => FindObject(browseName.Name);
        /// <summary>
        /// Returns the first child of that name that is an object. A variable of the same name that
        /// comes first is skipped, not returned.
        /// </summary>
        public IUAObject FindObject(string browseName) => Targets(browseName).OfType<IUAObject>().FirstOrDefault();

        public IUAVariable FindVariable(QualifiedName browseName, NodeId referenceTypeId, bool pickSubtypes) => FindVariable(browseName.Name, referenceTypeId, pickSubtypes);
        public IUAVariable FindVariable(string browseName, NodeId referenceTypeId, bool pickSubtypes) => Targets(browseName, referenceTypeId, pickSubtypes).OfType<IUAVariable>().FirstOrDefault();
        /// <summary>
        /// Without a name, this gives the first variable reached through a matching reference, in
        /// the order the references were added.
        /// </summary>
        public IUAVariable FindVariable(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAVariable>().FirstOrDefault();
        public IUAVariable FindVariable(QualifiedName browseName) => FindVariable(browseName.Name);
        public IUAVariable FindVariable(string browseName) => Targets(browseName).OfType<IUAVariable>().FirstOrDefault();

        public IUAMethod FindMethod(QualifiedName browseName) => FindMethod(browseName.Name);
        public IUAMethod FindMethod(string browseName) => Targets(browseName).OfType<IUAMethod>().FirstOrDefault();

        /// <summary>
        /// With HasTypeDefinition and pickSubtypes false, a forward view gives the node's type
        /// definition when it is an object type, and null otherwise.
        /// </summary>
        public IUAObjectType FindObjectType(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAObjectType>().FirstOrDefault();
        public IUAVariableType FindVariableType(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAVariableType>().FirstOrDefault();

        /// <summary>
        /// ToList runs the query now, so the returned list does not follow later reference changes.
        /// No match gives an empty list, not null.
        /// </summary>
        public IReadOnlyList<IUAObject> FindObjects(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAObject>().ToList();
        public IReadOnlyList<IUAVariable> FindVariables(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAVariable>().ToList();
        public IReadOnlyList<IUAMethod> FindMethods(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAMethod>().ToList();
        public IReadOnlyList<IUAObjectType> FindObjectTypes(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAObjectType>().ToList();
        public IReadOnlyList<IUAVariableType> FindVariableTypes(NodeId referenceTypeId, bool pickSubtypes) => Targets(referenceTypeId, pickSubtypes).OfType<IUAVariableType>().ToList();
    }
}
