using System.Security;

namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UAVariableType classes.
    /// </summary>
    public class UAVariableType : UANode, IUAVariableType
    {
        /// <summary>
        /// This stays null until something assigns the supertype.
        /// </summary>
        private IUAVariableType superType = null;  

        /// <summary>
        /// Constructor used by CoreClassFactory to build the type hierarchy.
        /// </summary>          
        protected internal UAVariableType() { }     
    }
}
