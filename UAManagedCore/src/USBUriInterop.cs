/*
 * Declares a public, sealed class with no members; sealed blocks subclassing.
 */
namespace UAManagedCore
{
    public sealed class USBUriInterop
    {
    }
}
