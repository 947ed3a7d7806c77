/*
 * Declares two event-handler delegates, each taking a sender and its own argument type.
 */
#pragma warning disable 1591


namespace ProtoBuf.Meta
{
    public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
    public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}
