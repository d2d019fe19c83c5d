using System;

namespace IP_Installer.Attribute
{
    /// <summary>
    /// A UI update with no arguments, marshalled to the UI thread.
    /// </summary>
    public delegate void UiUpdateDelegate();

    /// <summary>
    /// The end of an asynchronous port probe, marshalled to the UI thread.
    /// </summary>
    public delegate void PortProbeEndDelegate(IAsyncResult result);
}
