/// <summary>
/// Exposes one static hashtable field, left uninitialised here, shared assembly-wide.
/// </summary>
internal class ResourceCache {
    internal static System.Collections.Hashtable Table;
}
