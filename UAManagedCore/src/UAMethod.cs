using System.Security;

namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UAMethod classes.
    /// </summary>
    public class UAMethod : UANode, IUAMethod
    {
        /// <summary>
        /// Constructor used by CoreClassFactory to build the type hierarchy.
        /// </summary>     
        protected internal UAMethod() { }     
    }
    
}
