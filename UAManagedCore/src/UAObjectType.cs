namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UAObjectType classes.
    /// </summary>
    public class UAObjectType : UANode, IUAObjectType
    {
        protected internal UAObjectType() { }
        IUAObjectType superType;
        IEventArguments eventArguments;
    }
}
