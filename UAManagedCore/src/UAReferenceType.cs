using System.Security;

namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UAReferenceType classes.
    /// </summary>
    public class UAReferenceType : UANode, IUAReferenceType
    {
        /// <summary>
        /// This stays null until something assigns the supertype.
        /// </summary>
        private IUAReferenceType superType = null;

        /// <summary>
        /// Constructor used by CoreClassFactory to build the type hierarchy.
        /// </summary>

        protected internal UAReferenceType() { }    
    }
}
