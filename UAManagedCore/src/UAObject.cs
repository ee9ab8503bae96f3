namespace UAManagedCore
{
    /// <summary>
    /// Implementation of generic functionalities shared between all UAObject classes.
    /// </summary>
    public class UAObject : UANode, IUAObject
    {
        protected internal UAObject() { }
    }
}
