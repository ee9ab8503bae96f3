using System.Security;

namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UADataType classes.
    /// </summary>
    public class UADataType : UANode, IUADataType
    {
        /// <summary>
        /// This stays null until something assigns the supertype.
        /// </summary>
        private IUADataType superType = null;

        /// <summary>
        /// Constructor used by CoreClassFactory to build the type hierarchy.
        /// </summary>

        protected internal UADataType() { }  
    }
}
