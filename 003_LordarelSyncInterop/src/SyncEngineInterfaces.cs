/*
 * Declares managed views of unmanaged COM interfaces so .NET code can call a native
 * synchronization component and receive its progress callbacks. None of the types has a body: the
 * runtime routes every call to the COM object behind the interface. ISyncTransfer and
 * ISynchronizer run transfers keyed by GUID strings or Guid values, ITrManager enumerates
 * translators and maps, and ISyncEvents is the callback interface whose two methods the two
 * delegates mirror. Failing calls surface as exceptions, and both ISyncTransfer and ISynchronizer
 * offer GetLastError to fetch a code and two messages for a failure. The assembly version set here
 * is part of the identity callers bind to.
 */
[assembly: System.Reflection.AssemblyVersion("8.0.4.25")]

namespace Lordarel.Sync.Interop {
    
    
    /// <summary>
    /// In an IUnknown-based ComImport interface the member order must match the native vtable slot
    /// order, so inserting, removing or reordering members makes calls land on the wrong native
    /// method. The native side calls this interface to report progress, as either a progress value
    /// or a text label, each paired with a percentage as a double.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("3BA026E4-EAE9-498E-94C4-2C74D3AED6E1")]
    public interface ISyncEvents {
        
        /// <summary>
        /// With no body and InternalCall, the runtime marshals the arguments and forwards the call
        /// to the COM object. Because PreserveSig is absent, a failing HRESULT is raised as an
        /// exception rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress([System.Runtime.InteropServices.In] _SyncProgress progress, [System.Runtime.InteropServices.In] double fPercent);
        
        /// <summary>
        /// Carries the same percentage as OnProgress, but with a label marshaled as a BSTR, which
        /// the runtime converts to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string progressLabel, [System.Runtime.InteropServices.In] double fPercent);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees. Its parameters match
    /// ISyncEvents.OnProgress one for one, so a handler can take that callback's arguments
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ISyncEvents_OnProgressEventHandler([System.Runtime.InteropServices.In] _SyncProgress progress, [System.Runtime.InteropServices.In] double fPercent);
    
    /// <summary>
    /// Mirrors ISyncEvents.OnProgress2 for managed subscribers, as the delegate above mirrors
    /// OnProgress.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ISyncEvents_OnProgress2EventHandler([System.Runtime.InteropServices.In] string progressLabel, [System.Runtime.InteropServices.In] double fPercent);
    
    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual, reachable both
    /// through the vtable and through IDispatch, which matches the FDispatchable flag.
    /// ComConversionLoss marks that some native parameter types could not be expressed exactly,
    /// which is why SAFEARRAY arguments appear as raw IntPtr values tagged by ComAliasName.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.GuidAttribute("130922A2-21A0-4F41-A609-56A2D2677709")]
    public interface ISyncTransfer {
        
        /// <summary>
        /// Each of the four array arguments is a bare pointer that ComAliasName tags as a wire
        /// SAFEARRAY. The runtime does no array marshaling for them, so any reading of elements
        /// happens in caller code through the raw pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTranslators([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaGUIDs, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaNames, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaPaths, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaConfigurable);
        
        /// <summary>
        /// The window handle travels as an int here, whereas ISynchronizer.Initialize takes a
        /// pointer-sized handle. The three strings are marshaled as BSTRs, and the list of card
        /// GUIDs is passed as a raw SAFEARRAY pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Transfer([System.Runtime.InteropServices.In] int lHWND, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpTransGUID, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpCSFile, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpCSPassword, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr lpsaCardGUIDs);
        
        /// <summary>
        /// Takes the same handle and translator GUID string as Transfer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigureTranslator([System.Runtime.InteropServices.In] int lHWND, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpTransGUID);
        
        /// <summary>
        /// UnmanagedType.Struct on an object out-parameter means the native side returns a VARIANT.
        /// The runtime converts that VARIANT to a boxed managed value of whatever type it holds,
        /// and it converts both BSTR messages to strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastError([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object lpvtCode, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppMessage1, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppMessage2);
        
        /// <summary>
        /// Has the same shape as ConfigureTranslator: an int window handle and a BSTR translator
        /// GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigureFieldMapping([System.Runtime.InteropServices.In] int lHWND, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpTransGUID);
        
        /// <summary>
        /// Pairs with SetSyncImages, which takes the same GUID string and passes the bool in the
        /// opposite direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSyncImages([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpTransGUID, [System.Runtime.InteropServices.Out] out bool bSyncImages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSyncImages([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpTransGUID, [System.Runtime.InteropServices.In] bool bSyncImages);
        
        /// <summary>
        /// Takes the same four raw array pointers as GetTranslators plus a fifth,
        /// ppsaSupportImages, which is handled the same raw way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTranslatorsEx([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaGUIDs, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaNames, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaPaths, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaConfigurable, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaSupportImages);
    }
    
    /// <summary>
    /// This interface is IUnknown-based, so as with ISyncEvents only the member order fixes which
    /// native method each call reaches.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("8D5E19E4-CA71-450C-B541-8C43888A6FF8")]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public interface ISynchronizer {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wireHWND")] System.IntPtr hwndParent, [System.Runtime.InteropServices.In] bool bReconfig);
        
        /// <summary>
        /// A ref Guid gives the native method a pointer to the caller's Guid, which is the managed
        /// form of a REFGUID argument. The caller must therefore pass a variable, not a literal or
        /// a property value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Synchronize([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] bool bSilent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cleanup();
        
        /// <summary>
        /// Has the same arguments as ISyncTransfer.Transfer, minus the window handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Transfer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpTransGUID, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpCSFile, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpCSPassword, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr lpsaCardGUIDs);
        
        /// <summary>
        /// Has the same signature and marshaling as ISyncTransfer.GetLastError.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastError([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object lpvtCode, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppMessage1, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppMessage2);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.GuidAttribute("CEA0305B-FDE8-4CDA-8EF5-F2B82E15CB38")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITrManager {
        
        /// <summary>
        /// The count comes back through an out uint, while the identifiers come back only through
        /// the raw pointer argument. Any walk over the native data therefore has to be bounded by
        /// that count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumerateTranslators([System.Runtime.InteropServices.Out] out uint pCount, [System.Runtime.InteropServices.Out] System.IntPtr ppIds);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumerateMaps([System.Runtime.InteropServices.Out] out uint pCount, [System.Runtime.InteropServices.Out] System.IntPtr ppGuids);
        
        /// <summary>
        /// Takes a single Guid by reference, as ISynchronizer.Synchronize does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteMap([System.Runtime.InteropServices.In] ref System.Guid guid);
        
        /// <summary>
        /// Has exactly the same signature as EnumerateTranslators; only the vtable slot differs.
        /// Calling the wrong one of the two still compiles but reaches a different native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumerateTranslatorsEx([System.Runtime.InteropServices.Out] out uint pCount, [System.Runtime.InteropServices.Out] System.IntPtr ppIds);
        
        /// <summary>
        /// Mirrors EnumerateMaps in the same way that EnumerateTranslatorsEx mirrors
        /// EnumerateTranslators: it has an identical signature and a separate slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumerateMapsEx([System.Runtime.InteropServices.Out] out uint pCount, [System.Runtime.InteropServices.Out] System.IntPtr ppGuids);
    }
}
