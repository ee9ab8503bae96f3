/*
 * Exposes lookups over a node's references: each public Get method passes its arguments unchanged
 * to the Find method of the same shape in this partial class and returns that result. The node and
 * direction given to the internal constructor are held for those lookups, and Context reaches the
 * node's InternalContext. Every Get method is virtual, so a subclass can replace one lookup
 * without changing the rest.
 */
using System.Collections.Generic;

namespace UAManagedCore
{
    public partial class UAReferences : IUAReferences
    {
        /// <summary>
        /// Owning node; it must be non-null, because Context dereferences it with no check.
        /// </summary>
        UANode node;

        /// <summary>
        /// Reference direction fixed at construction; only the constructor assigns it.
        /// </summary>
        ReferenceDirection referenceDirection;

        /// <summary>
        /// Single-result overloads come in three shapes: browse name with reference type and
        /// subtype flag, reference type and flag alone, or browse name alone; the name may be a
        /// QualifiedName or a string.
        /// </summary>
        public virtual IUAObject GetObject(QualifiedName browseName, NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindObject(browseName, referenceTypeId, pickSubtypes);
        }

        public virtual IUAObject GetObject(string browseName, NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindObject(browseName, referenceTypeId, pickSubtypes);
        }

        public virtual IUAObject GetObject(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindObject(referenceTypeId, pickSubtypes);
        }

        public virtual IUAObject GetObject(QualifiedName browseName)
        {
            return FindObject(browseName);
        }

        public virtual IUAObject GetObject(string browseName)
        {
            return FindObject(browseName);
        }

        public virtual IUAVariable GetVariable(QualifiedName browseName, NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindVariable(browseName, referenceTypeId, pickSubtypes);
        }

        public virtual IUAVariable GetVariable(string browseName, NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindVariable(browseName, referenceTypeId, pickSubtypes);
        }

        public virtual IUAVariable GetVariable(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindVariable(referenceTypeId, pickSubtypes);
        }

        public virtual IUAVariable GetVariable(QualifiedName browseName)
        {
            return FindVariable(browseName);
        }

        public virtual IUAVariable GetVariable(string browseName)
        {
            return FindVariable(browseName);
        }

        /// <summary>
        /// Methods are looked up by browse name only; there is no reference-type overload for them
        /// here.
        /// </summary>
        public virtual IUAMethod GetMethod(QualifiedName browseName)
        {
            return FindMethod(browseName);
        }

        public virtual IUAMethod GetMethod(string browseName)
        {
            return FindMethod(browseName);
        }

        public virtual IUAObjectType GetObjectType(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindObjectType(referenceTypeId, pickSubtypes);
        }

        public virtual IUAVariableType GetVariableType(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindVariableType(referenceTypeId, pickSubtypes);
        }

        /// <summary>
        /// Plural forms return the Find method's list typed as IReadOnlyList, so callers get no
        /// mutating API through this signature.
        /// </summary>
        public virtual IReadOnlyList<IUAObject> GetObjects(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindObjects(referenceTypeId, pickSubtypes);
        }

        public virtual IReadOnlyList<IUAVariable> GetVariables(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindVariables(referenceTypeId, pickSubtypes);
        }

        public virtual IReadOnlyList<IUAMethod> GetMethods(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindMethods(referenceTypeId, pickSubtypes);
        }

        public virtual IReadOnlyList<IUAObjectType> GetObjectTypes(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindObjectTypes(referenceTypeId, pickSubtypes);
        }

        public virtual IReadOnlyList<IUAVariableType> GetVariableTypes(NodeId referenceTypeId, bool pickSubtypes)
        {
            return FindVariableTypes(referenceTypeId, pickSubtypes);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates these reference views; both arguments
        /// are stored without validation.
        /// </summary>
        internal UAReferences(ReferenceDirection referenceDirection, UANode node)
        {
            this.node = node;
            this.referenceDirection = referenceDirection;
        }

        /// <summary>
        /// Read on each access rather than cached, so it always follows the node's current
        /// InternalContext.
        /// </summary>
        protected UACoreContext Context
        {
            get
            {
                return this.node.InternalContext;
            }
        }
    }
}
