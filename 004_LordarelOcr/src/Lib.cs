/*
 * Declares unmanaged entry points for OCR engine calls, strings, file descriptors and library
 * startup and teardown, and adds helpers that read native objects through raw int and short
 * offsets. The string helpers treat a CString's int slot 3 as a pointer to a small data block, and
 * the first int of that block decides whether the string is empty. IsFileEmpty builds on this by
 * checking two scalar fields and then a CString embedded in the file descriptor. The
 * exception-handler helpers read and write fixed int slots in a handler record, and ThrowException
 * turns a native byte string into a managed exception. DllAccess.Terminate runs three native
 * teardown calls in a fixed order, and Engine.__dtor runs finalization right away.
 */
using System;

internal partial class Module
{
    /// <summary>
    /// Each of these is declared extern with no body and an unmanaged implementation. PreserveSig
    /// keeps the native return value as the managed one, with no HRESULT-to-exception translation,
    /// and SuppressUnmanagedCodeSecurity drops the per-call security demand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int _DllMainCRTStartup(void* instance, uint reason, void* reserved);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void Sleep(uint milliseconds);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int InterlockedExchange(int* target, int value);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetCurrentThreadId();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DestroyStackObject(StackObject* stackObject);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DestroyString(CString* text);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* Allocate(uint size);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void Free(void* block, uint size);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void delete(void* block);

    /// <summary>
    /// Only this one, FWTermDLL and __crt_dll_terminate name a native library through DllImport.
    /// The other declarations rely on the Unmanaged implementation flag alone.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("LordarelOcrNative")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ORegDestroy(HINSTANCE__* instance);

    [System.Runtime.InteropServices.DllImport("LordarelOcrNative")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void FWTermDLL();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FreeArray(void* block, uint size);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void FWInitDLL(int flags);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FileDescriptor* FileGetModulePath(FileDescriptor* result);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FileDescriptor* CreateFileDescriptor(FileDescriptor* file, CString* path);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void SetAlternateLibPath(FileDescriptor* path);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int FindCardScan(FileDescriptor* path, int flags);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FileDescriptor* InitFileDescriptor(FileDescriptor* file, short volume, int folder, CString* name);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CString* InitString(CString* text, sbyte* chars);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void SetInstance(HINSTANCE__* instance);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void OcrEngineReset(OCREngine* engine);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void OcrEngineRecognize(OCREngine* engine, void* image, CString* parameters, CString* result);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* GetChars(CString* text);

    [System.Runtime.InteropServices.DllImport("LordarelOcrNative")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void __crt_dll_terminate();

    /// <summary>
    /// Returns 1 for empty and 0 otherwise, starting from 1 and switching to 0 only when a data
    /// block exists and its first int is nonzero.
    /// </summary>
    public static unsafe int IsStringEmpty(CString* text)
    {
        int isEmpty = 1;
        // Checking slot 3 first means EnsureStringData is reached only with a pointer already
        // stored, so this test never allocates. A string with no data block counts as empty.
        if (0 != ((int*)text)[3])
        {
            CString.Data* data = EnsureStringData(text);
            // For example, a block just written by EnsureStringData holds {0, 1}, so its string
            // still reports 1 (empty).
            if (0 != ((int*)data)[0])
            {
                isEmpty = 0;
            }
        }
        return isEmpty;
    }

    /// <summary>
    /// Attaches an 8-byte data block to the CString through int slot 3 (byte offset 12) on first
    /// use and returns it. Later calls find the stored pointer and return the same block.
    /// </summary>
    public static unsafe CString.Data* EnsureStringData(CString* text)
    {
        if (((int*)text)[3] == 0)
        {
            // The 8 bytes hold two ints: the first starts at 0 and is the value IsStringEmpty
            // reads, and the second starts at 1.
            CString.Data* created = (CString.Data*)Allocate(8u);
            CString.Data* data;
            // If Allocate returns null, null is stored, which leaves slot 3 at zero. The caller
            // then gets null, and the next call tries to allocate again.
            if (created != null)
            {
                ((int*)created)[0] = 0;
                ((int*)created)[1] = 1;
                data = created;
            }
            else
            {
                data = null;
            }
            ((int*)text)[3] = (int)data;
        }
        // Re-reads slot 3 rather than returning data, so the fresh path and the existing path both
        // come back through the same slot.
        return (CString.Data*)((int*)text)[3];
    }

    /// <summary>
    /// Returns 1 only when the short at byte offset 4 and the int at byte offset 8 are both zero
    /// and the CString embedded at byte offset 12 is empty; otherwise it returns 0.
    /// </summary>
    public static unsafe int IsFileEmpty(FileDescriptor* file)
    {
        int isEmpty;
        // The && operator short-circuits, so IsStringEmpty runs only after both scalar fields are
        // zero. For example, a short of 0 with an int of 5 returns 0 without reading the string.
        if (((short*)file)[2] == 0 && ((int*)file)[2] == 0 && IsStringEmpty((CString*)((int*)file + 3)) != 0)
        {
            isEmpty = 1;
        }
        else
        {
            isEmpty = 0;
        }
        return isEmpty;
    }

    /// <summary>
    /// Writes 1 into int slot 20 (byte offset 80) of the handler record. Nothing in this class
    /// reads that slot back.
    /// </summary>
    public static unsafe void SetHandled(ExceptHandler* handler)
    {
        ((int*)handler)[20] = 1;
    }

    /// <summary>
    /// Reads int slot 17 (byte offset 68) and reinterprets it as a pointer to the unmanaged
    /// Exception struct, with no null check.
    /// </summary>
    public static unsafe Exception* GetException(ExceptHandler* handler)
    {
        return (Exception*)((int*)handler)[17];
    }

    /// <summary>
    /// Exception in this class names a pointer-usable unmanaged type, so the managed type is
    /// written in full as System.Exception. The message is read from msg up to its first zero byte,
    /// so msg must be zero-terminated.
    /// </summary>
    public static unsafe void ThrowException(sbyte* msg)
    {
        throw new System.Exception(new string(msg));
    }
}

namespace Lordarel.Ocr
{
    public class DllAccess
    {
        /// <summary>
        /// Calls the three native teardown functions in this order, with the CRT dll termination
        /// last. ORegDestroy is passed null rather than an instance handle.
        /// </summary>
        public static unsafe void Terminate()
        {
            Module.FWTermDLL();
            Module.ORegDestroy(null);
            Module.__crt_dll_terminate();
        }
    }

    public partial class Engine
    {
        /// <summary>
        /// Suppressing finalization before calling Finalize means the cleanup runs once, here, on
        /// the caller's thread. The garbage collector will then not queue this object's finalizer a
        /// second time.
        /// </summary>
        public void __dtor()
        {
            GC.SuppressFinalize(this);
            Finalize();
        }
    }
}
