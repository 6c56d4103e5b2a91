#pragma warning disable CS0108

namespace NorroRia
{
    /// <summary>
    /// Outgoing event interface that COM reaches only through IDispatch::Invoke, because
    /// InterfaceIsIDispatch gives it no vtable methods of its own. It declares no members, and the
    /// FHidden flag marks it as not meant to be browsed or used directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("9DA66CCD-947B-4AD0-A891-AC77A2DC84EC")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IUPSHelpManagerEvents
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface with the provider type, so the runtime knows
    /// which class performs event hookup for objects that expose this interface. The interface
    /// declares no events of its own.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::NorroRia._IUPSHelpManagerEvents), typeof(global::NorroRia._IUPSHelpManagerEvents_EventProvider))]
    public interface _IUPSHelpManagerEvents_Event
    {
    }

    /// <summary>
    /// Sink object for the event interface. With ClassInterfaceType.None, COM sees only the
    /// _IUPSHelpManagerEvents interface it implements and no generated class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IUPSHelpManagerEvents_SinkHelper : global::NorroRia._IUPSHelpManagerEvents
    {
        /// <summary>
        /// Holds the cookie that IConnectionPoint.Advise returns for this sink, which
        /// IConnectionPoint.Unadvise needs later. It starts at 0 before any advise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sink helpers.
        /// </summary>
        internal _IUPSHelpManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Links managed code to the COM object's connection point. The constructor only stores the
    /// container. Init must run afterwards to look up the connection point and create the sink
    /// list, and both fields stay null until it does. Dispose only suppresses finalization.
    /// </summary>
    internal sealed class _IUPSHelpManagerEvents_EventProvider : global::NorroRia._IUPSHelpManagerEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The COM object viewed as a connection-point container, set once by the constructor.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers created for this provider; null until Init runs.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface, filled by the out parameter of
        /// FindConnectionPoint in Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // The Guid(byte[]) constructor requires exactly 16 bytes and reads the first three
            // GUID fields in little-endian order.
            global::System.Guid g_IID_IUPSHelpManagerEvents = new global::System.Guid(new byte[] { 0xCD, 0x6C, 0xA6, 0x9D, 0x7B, 0x94, 0xD0, 0x4A, 0xA8, 0x91, 0xAC, 0x77, 0xA2, 0xDC, 0x84, 0xEC });
            // The IID is passed by ref because the COM signature takes a pointer to it. A failing
            // HRESULT, such as when the object has no point for this IID, surfaces as an exception
            // before the next line runs.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IUPSHelpManagerEvents, out this.m_ConnectionPoint);
            // The list is created only after the lookup succeeds, so a failed lookup leaves it
            // null.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        public _IUPSHelpManagerEvents_EventProvider(object pContainer)
        {
            // The cast performs a QueryInterface and throws InvalidCastException if the object
            // does not support IConnectionPointContainer. A null argument is stored as null.
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// FDual lets callers use either vtable or IDispatch calls. Because a ComImport interface is
    /// dual by default, the declaration order below sets the vtable slots. Reordering or inserting
    /// methods would make calls land on the wrong native method. FNonExtensible means the object
    /// adds no dispatch members beyond these at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("BB1C8D0E-0C36-4D43-AFFC-B134AA7BA54F")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUPSHelpManager
    {

        /// <summary>
        /// The component value is marshaled as a 32-bit int. ComAliasName only records the
        /// type-library name of the parameter type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("NorroRia.UPSHELP_COMPONENT_NAME")] global::NorroRia.UPSHELP_COMPONENT_NAME eComponentName);

        /// <summary>
        /// hParent carries a window handle as a 32-bit int under the OLE_HANDLE alias. uCommand and
        /// dwData pass through unchanged as unsigned 32-bit values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowWebHelp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hParent, [global::System.Runtime.InteropServices.InAttribute()] uint uCommand, [global::System.Runtime.InteropServices.InAttribute()] uint dwData);

        /// <summary>
        /// The help file path is marshaled as a BSTR, and a null string passes a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowLocalHelp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string a_pszHelpFile, [global::System.Runtime.InteropServices.InAttribute()] uint uCommand, [global::System.Runtime.InteropServices.InAttribute()] uint dwData);

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GoToHelpURL([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string a_pszHelpURL);

        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetVersion([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sVersion);

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();

        /// <summary>
        /// The file name travels as a BSTR, like the other string parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdatePhoneList([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReInit();
    }
    /// <summary>
    /// Component identifiers are consecutive int values from 1000 through 1005, so a value outside
    /// that range is still accepted by the enum type.
    /// </summary>
    public enum UPSHELP_COMPONENT_NAME : int
    {
        UPSHELP_COMP_WORLDSHIP = 1000,
        UPSHELP_COMP_RECONCILER = 1001,
        UPSHELP_COMP_CCC = 1002,
        UPSHELP_COMP_FOSS = 1003,
        UPSHELP_COMP_UPSICC = 1004,
        UPSHELP_COMP_SIWizard = 1005,
    }

    /// <summary>
    /// Has the same GUID as IUPSHelpManager, so it is the same COM interface. Because of CoClass,
    /// new DALSALORHelpManager() creates DALSALORHelpManagerClass and returns it cast to this
    /// interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("BB1C8D0E-0C36-4D43-AFFC-B134AA7BA54F")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::NorroRia.DALSALORHelpManagerClass))]
    public interface DALSALORHelpManager : global::NorroRia.IUPSHelpManager, global::NorroRia._IUPSHelpManagerEvents_Event
    {
    }

    /// <summary>
    /// The GUID here is the class ID used to create the COM object, and FCanCreate marks the class
    /// as creatable. The methods are extern and have no managed body: the runtime forwards each
    /// call to the COM object. The ComSourceInterfaces string lists the event interface names
    /// separated by null characters and ends with a double null.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("02AC1386-180B-42A4-9819-8E6B9AA4E3A4")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorroRia._IUPSHelpManagerEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class DALSALORHelpManagerClass : global::NorroRia.IUPSHelpManager, global::NorroRia.DALSALORHelpManager, global::NorroRia._IUPSHelpManagerEvents_Event
    {

        /// <summary>
        /// Each method keeps the same DispId and signature as its IUPSHelpManager counterpart, so
        /// calls through the class or through either interface reach the same COM member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("NorroRia.UPSHELP_COMPONENT_NAME")] global::NorroRia.UPSHELP_COMPONENT_NAME eComponentName);

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowWebHelp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hParent, [global::System.Runtime.InteropServices.InAttribute()] uint uCommand, [global::System.Runtime.InteropServices.InAttribute()] uint dwData);

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowLocalHelp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string a_pszHelpFile, [global::System.Runtime.InteropServices.InAttribute()] uint uCommand, [global::System.Runtime.InteropServices.InAttribute()] uint dwData);

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GoToHelpURL([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string a_pszHelpURL);

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sVersion);

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePhoneList([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReInit();
    }

    /// <summary>
    /// Repeats the names and values of UPSHELP_COMPONENT_NAME, so a cast between the two enums
    /// keeps the number, for example 1003 stays 1003.
    /// </summary>
    public enum __MIDL___MIDL_itf_DALSALORHelp_0000_0000_0001 : int
    {
        UPSHELP_COMP_WORLDSHIP = 1000,
        UPSHELP_COMP_RECONCILER = 1001,
        UPSHELP_COMP_CCC = 1002,
        UPSHELP_COMP_FOSS = 1003,
        UPSHELP_COMP_UPSICC = 1004,
        UPSHELP_COMP_SIWizard = 1005,
    }
}

#pragma warning restore CS0108
