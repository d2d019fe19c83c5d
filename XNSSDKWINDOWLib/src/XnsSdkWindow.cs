namespace XNSSDKWINDOWLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface the type library importer emits for XnsSdkWindowClass: the default
    /// dispatch interface together with the event interface. Its GUID is that of _DXnsSdkWindow.
    /// </summary>
    [ComImport, Guid("E0DC9923-47F5-4873-81B3-D508FFC7F8D2"), CoClass(typeof(XnsSdkWindowClass))]
    public interface XnsSdkWindow : _DXnsSdkWindow, _DXnsSdkWindowEvents_Event {
    }

    /// <summary>
    /// The event interface of the window control. XnsSdkWindowClass declares no events, so it carries
    /// no members; _DXnsSdkWindowEvents_EventProvider hooks the handlers up through its add and
    /// remove methods.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DXnsSdkWindowEvents), typeof(_DXnsSdkWindowEvents_EventProvider))]
    public interface _DXnsSdkWindowEvents_Event {
    }
}
