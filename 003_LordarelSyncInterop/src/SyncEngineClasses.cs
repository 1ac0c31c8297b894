#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Lordarel.Sync.Interop.SyncTransferClass
    /// </summary>
    [ComImport()]
    [Guid("0CB3D56D-6645-47D3-BC21-F1BA0DC5E598")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Lordarel.Sync.Interop.ISyncEvents\0\0")]
    public class SyncTransferClass : ISyncTransfer, SyncTransfer, ISyncEvents_Event {
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.GetTranslators
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTranslators([Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaGUIDs, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaNames, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaPaths, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaConfigurable);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.Transfer
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transfer([In()] int lHWND, [In()] [MarshalAs(UnmanagedType.BStr)] string lpTransGUID, [In()] [MarshalAs(UnmanagedType.BStr)] string lpCSFile, [In()] [MarshalAs(UnmanagedType.BStr)] string lpCSPassword, [In()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr lpsaCardGUIDs);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.ConfigureTranslator
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureTranslator([In()] int lHWND, [In()] [MarshalAs(UnmanagedType.BStr)] string lpTransGUID);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.GetLastError
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLastError([MarshalAs(UnmanagedType.Struct)] out object lpvtCode, [MarshalAs(UnmanagedType.BStr)] out string ppMessage1, [MarshalAs(UnmanagedType.BStr)] out string ppMessage2);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.ConfigureFieldMapping
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureFieldMapping([In()] int lHWND, [In()] [MarshalAs(UnmanagedType.BStr)] string lpTransGUID);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.GetSyncImages
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSyncImages([In()] [MarshalAs(UnmanagedType.BStr)] string lpTransGUID, out bool bSyncImages);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.SetSyncImages
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSyncImages([In()] [MarshalAs(UnmanagedType.BStr)] string lpTransGUID, [In()] bool bSyncImages);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.GetTranslatorsEx
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTranslatorsEx([Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaGUIDs, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaNames, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaPaths, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaConfigurable, [Out()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr ppsaSupportImages);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.add_OnProgress
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgress(ISyncEvents_OnProgressEventHandler handler);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.remove_OnProgress
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgress(ISyncEvents_OnProgressEventHandler handler);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.add_OnProgress2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgress2(ISyncEvents_OnProgress2EventHandler handler);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SyncTransferClass.remove_OnProgress2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgress2(ISyncEvents_OnProgress2EventHandler handler);
    }

    /// <summary>
    /// Lordarel.Sync.Interop.SynchronizerClass
    /// </summary>
    [ComImport()]
    [Guid("66A38135-AAD7-4E07-9EF2-5348B4FE66D9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Lordarel.Sync.Interop.ISyncEvents\0\0")]
    public class SynchronizerClass : ISynchronizer, Synchronizer, ISyncEvents_Event, IReSynchronizer {
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.Initialize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [ComAliasName("Lordarel.Sync.Interop.wireHWND")] System.IntPtr hwndParent, [In()] bool bReconfig);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.Synchronize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In()] ref System.Guid guid, [In()] bool bSilent);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.Cleanup
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.Transfer
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transfer([In()] [MarshalAs(UnmanagedType.BStr)] string lpTransGUID, [In()] [MarshalAs(UnmanagedType.BStr)] string lpCSFile, [In()] [MarshalAs(UnmanagedType.BStr)] string lpCSPassword, [In()] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] System.IntPtr lpsaCardGUIDs);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.GetLastError
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLastError([MarshalAs(UnmanagedType.Struct)] out object lpvtCode, [MarshalAs(UnmanagedType.BStr)] out string ppMessage1, [MarshalAs(UnmanagedType.BStr)] out string ppMessage2);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.ReSynchronize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReSynchronize([In()] ref System.Guid guid, [In()] bool bSilent);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.add_OnProgress
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgress(ISyncEvents_OnProgressEventHandler handler);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.remove_OnProgress
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgress(ISyncEvents_OnProgressEventHandler handler);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.add_OnProgress2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgress2(ISyncEvents_OnProgress2EventHandler handler);
        
        /// <summary>
        /// Lordarel.Sync.Interop.SynchronizerClass.remove_OnProgress2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgress2(ISyncEvents_OnProgress2EventHandler handler);
    }
}
