internal partial class Module
{
    /// <summary>
    /// Every extern in this class is declared with MethodImplOptions.Unmanaged and PreserveSig. The
    /// call therefore goes straight to native code, and its native return value is left as is.
    /// SuppressUnmanagedCodeSecurity removes the runtime's permission stack walk on each call. A
    /// native failure shows up as whatever the native side does, not as a managed exception from
    /// the interop layer. Pointer arguments must point at memory that will not move during the
    /// call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int _DllMainCRTStartup(void* p0, uint p1, void* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void Sleep(uint p0);
    /// <summary>
    /// The int* target is passed as a raw address, so it must be native memory, or a pinned or
    /// stack location, for the whole call. A field of a movable managed object cannot be passed
    /// without fixing it first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int InterlockedExchange(int* p0, int p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetCurrentThreadId();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DestroyStackObject(StackObject* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DestroyString(CString* p0);
    /// <summary>
    /// Returns an untyped pointer. StringGetData below asks it for 8 bytes and treats a null result
    /// as failure instead of assuming success.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* AllocateMemory(uint p0);
    /// <summary>
    /// Unlike delete, this call and FreeBlock and FreeObject take a byte count next to the pointer.
    /// A caller freeing a block therefore has to carry its size along with it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FreeMemory(void* p0, uint p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void delete(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ORegDestroy(HINSTANCE__* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void FWTermDLL();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void ReleaseGlobals();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FreeBlock(void* p0, uint p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void FWInitDLL(int p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FileDescriptor* FileGetModulePath(FileDescriptor* p0);
    /// <summary>
    /// The Construct declarations take the storage to fill as their first argument and return a
    /// pointer of the same type. ConstructSize and ConstructRect at the end of the class have the
    /// same shape: they write into the given storage and return that same address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FileDescriptor* ConstructFileDescriptor(FileDescriptor* p0, CString* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void SetAlternateLibPath(FileDescriptor* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int FindCardScan(FileDescriptor* p0, int p1);
    /// <summary>
    /// The parameter types after the target match, in order, the short, int and embedded string
    /// that FileIsEmpty tests at offsets 4, 8 and 12 of a FileDescriptor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FileDescriptor* ConstructFileDescriptor(FileDescriptor* p0, short p1, int p2, CString* p3);
    /// <summary>
    /// Takes the text as an sbyte pointer, a byte string, the same form ThrowError reads its
    /// message from.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CString* ConstructString(CString* p0, sbyte* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void SetInstance(HINSTANCE__* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* GetGlobals(int p0);
    /// <summary>
    /// ArrayGetAt and HistogramGetAt both go through this declaration, and neither adds its own
    /// handling of the index.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* GetArrayElement(CArray* p0, int p1);
    /// <summary>
    /// Takes a CSize pointer after the image and returns a CSize pointer, like ImageGetResolution.
    /// ImageCropDarkBorders puts its result pointer before the image instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CSize* ImageGetSize(CImage* p0, CSize* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CSize* ImageGetResolution(CImage* p0, CSize* p1);
    /// <summary>
    /// The size is passed by value, so the callee gets a copy of the two ints, not an address into
    /// the caller's storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageSetResolution(CImage* p0, CSize p1);
    /// <summary>
    /// Takes the native Exception type that ConstructException fills and GetException reads from a
    /// handler. ThrowError below raises a managed System.Exception and does not go through this
    /// call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ThrowException(ExceptContext* p0, Exception* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Exception* ConstructException(Exception* p0, int p1, uint p2, sbyte* p3, int p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* AllocateArray(uint p0);
    /// <summary>
    /// Takes a char pointer, so the path is passed as 16-bit characters. ConstructString and
    /// ThrowError take sbyte byte strings instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageLoad(CImage* p0, char* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageSave(CImage* p0, char* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageSetDIB(CImage* p0, void* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* ImageGetDIB(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* ImageRelinquishDIB(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* ImageCloneDIB(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ImageGetWidth(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ImageGetHeight(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ImageGetXResolution(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ImageGetYResolution(CImage* p0);
    /// <summary>
    /// The last two arguments are pointers to pointer slots, so the caller supplies two void*
    /// locations the call can write through.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageSeparateCardFromForm(CImage* p0, int p1, int p2, void** p3, void** p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageConvertToGray(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageConvertToBlackAndWhite(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageConvertToBlackAndWhite(CImage* p0, int p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageCrop(CImage* p0, int p1, int p2, int p3, int p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* ImageCloneRect(CImage* p0, int p1, int p2, int p3, int p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageEraseBlackBorders(CImage* p0);
    /// <summary>
    /// Passes the rectangle by value, as a copy of the four ints that ConstructRect lays out as
    /// left, top, right, bottom.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ImageContainsRect(CImage* p0, CRect p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageFillRect(CImage* p0, CRect p1, int p2, bool p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageCopyImage(CImage* p0, void* p1, int p2, int p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageResize(CImage* p0, int p1, int p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageGetHistogram(CImage* p0, Histogram* p1, CRect p2);
    /// <summary>
    /// Returns a double, the only floating-point result among these declarations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe double ImageDeskewFormImage(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ImageGetRegMarkX(CImage* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ImageOffset(CImage* p0, int p1, int p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CImage* ConstructImage(CImage* p0, void* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* AllocateObject(uint p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe StackObject* ConstructStackObject(StackObject* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FreeObject(void* p0, uint p1);
    /// <summary>
    /// The rectangle pointer comes first and the image second, the reverse of ImageGetSize and
    /// ImageGetResolution. Ordering the arguments by analogy with those calls would pass an image
    /// where a rectangle is expected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CRect* ImageCropDarkBorders(CRect* p0, CImage* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CArray* ConstructArray(CArray* p0, int p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void StreamableObjectWrite(StreamableObject* p0, Stream* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DestroyArray(CArray* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void StreamableObjectRead(StreamableObject* p0, Stream* p1);
    /// <summary>
    /// Takes two int indices. HistogramGetAt below takes one index and goes through GetArrayElement
    /// instead of this call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int* HistogramGetBin(Histogram* p0, int p1, int p2);

    /// <summary>
    /// Returns 1 for empty and 0 otherwise, as an int rather than a bool. A string is empty when it
    /// has no data block, or when the first int of its block is zero. StringGetData writes 0 there
    /// when it creates a block, so a newly created block still reads as empty.
    /// </summary>
    public static unsafe int StringIsEmpty(CString* text)
    {
        int isEmpty = 1;
        // Offset 12 holds the string's data pointer; a zero pointer counts as empty without
        // touching the data block, so isEmpty stays 1.
        if (0 != *(int*)((nint)text + 12))
        {
            // The offset-12 field is already known to be nonzero here. StringGetData therefore
            // takes its read-only path and never allocates just to answer an emptiness test.
            CString.Data* data = StringGetData(text);
            // Example: a block holding 0 then 1, as StringGetData creates it, gives 1 (empty). A
            // block whose first int is 5 gives 0.
            if (0 != *(int*)data)
            {
                isEmpty = 0;
            }
        }
        return isEmpty;
    }

    /// <summary>
    /// Returns the string's data block, creating it on first use. When the pointer field at offset
    /// 12 is zero, it allocates an 8-byte block, initialises it and stores its address there. Later
    /// calls find the field nonzero and return the same block without allocating again.
    /// </summary>
    public static unsafe CString.Data* StringGetData(CString* text)
    {
        if (*(int*)((nint)text + 12) == 0)
        {
            // The eight bytes hold two ints: the first is the one StringIsEmpty tests, and the
            // second starts at 1.
            CString.Data* created = (CString.Data*)AllocateMemory(8u);
            CString.Data* data;
            if (created != null)
            {
                *(int*)created = 0;
                *(int*)((nint)created + 4) = 1;
                data = created;
            }
            else
            {
                // On allocation failure the field is written back as zero. This call returns null,
                // and the next call tries to allocate again, so callers must be ready for a null
                // block.
                data = null;
            }
            *(int*)((nint)text + 12) = (int)data;
        }
        // Reads back from the field instead of returning data, so both the new-block path and the
        // existing-block path share one return.
        return (CString.Data*)*(int*)((nint)text + 12);
    }

    /// <summary>
    /// Returns 1 only when all three parts of the descriptor are blank: the short at offset 4, the
    /// int at offset 8 and the string embedded at offset 12.
    /// </summary>
    public static unsafe int FileIsEmpty(FileDescriptor* file)
    {
        int isEmpty;
        // The string is embedded, so its address is the descriptor plus 12 and its own data
        // pointer sits at the descriptor plus 24. The && chain stops early: with the short at 0
        // and the int at 7, the result is 0 without the string being examined. StringIsEmpty never
        // allocates, so this test leaves the descriptor unchanged.
        if (*(short*)((nint)file + 4) == 0 && *(int*)((nint)file + 8) == 0 && StringIsEmpty((CString*)((nint)file + 12)) != 0)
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
    /// A negative size throws OverflowException from the array allocation, and zero gives an empty
    /// array. The elements start at zero from the allocation itself.
    /// </summary>
    public static int[] CreateNewIntArray(int size)
    {
        int[] array = new int[size];
        array.Initialize();
        return array;
    }

    /// <summary>
    /// Marks the handler by storing 1 in the int at offset 80. GetException reads a different field
    /// of the same layout, offset 68, so the two calls do not affect each other's result.
    /// </summary>
    public static unsafe void SetHandled(ExceptHandler* handler)
    {
        *(int*)((nint)handler + 80) = 1;
    }

    public static unsafe Exception* GetException(ExceptHandler* handler)
    {
        // Reads the 32-bit value at offset 68 and reinterprets it as a native Exception pointer. A
        // zero there comes back as null.
        return (Exception*)*(int*)((nint)handler + 68);
    }

    /// <summary>
    /// Writes the width into the first int and the height into the second, then returns the same
    /// address so the call can be used inside an expression. Example: ConstructSize(&amp;s, 640,
    /// 480) leaves 640 in bytes 0 to 3 of s and 480 in bytes 4 to 7.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CSize* ConstructSize(CSize* size, int w, int h)
    {
        *(int*)size = w;
        *(int*)((nint)size + 4) = h;
        return size;
    }

    /// <summary>
    /// Zeroes all four ints of the rectangle. The order of the stores has no effect on the result.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CRect* ConstructRect(CRect* rect)
    {
        *(int*)((nint)rect + 12) = 0;
        *(int*)((nint)rect + 4) = 0;
        *(int*)((nint)rect + 8) = 0;
        *(int*)rect = 0;
        return rect;
    }

    /// <summary>
    /// Stores the four values exactly as given, with no swapping. Left 50 and right 10 stay left 50
    /// and right 10, so a caller who needs left not greater than right must order the values first.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CRect* ConstructRect(CRect* rect, int left, int top, int right, int bottom)
    {
        *(int*)rect = left;
        *(int*)((nint)rect + 4) = top;
        *(int*)((nint)rect + 8) = right;
        *(int*)((nint)rect + 12) = bottom;
        return rect;
    }

    public static unsafe void* ArrayGetAt(CArray* array, int index)
    {
        // Forwards to GetArrayElement unchanged and returns the element address exactly as that
        // call gives it.
        return GetArrayElement(array, index);
    }

    /// <summary>
    /// The histogram's bin array sits at offset 12. The element found there is itself read as
    /// a 32-bit pointer to the int counts, so this dereferences twice.
    /// </summary>
    public static unsafe int* HistogramGetAt(Histogram* histogram, int index)
    {
        // The histogram's array is embedded, so its address is computed as the histogram plus 12
        // rather than loaded from that offset. HistogramGetBin offers a two-index lookup that does
        // not pass through this array.
        return (int*)*(int*)GetArrayElement((CArray*)((nint)histogram + 12), index);
    }

    /// <summary>
    /// Never returns normally. The message bytes are read up to the first zero byte into a managed
    /// string and thrown as a System.Exception, which managed callers can catch. It does not use
    /// the native ThrowException path.
    /// </summary>
    public static unsafe void ThrowError(sbyte* msg)
    {
        // System.Exception is written out in full because an unqualified Exception in this class
        // means the native type that ConstructException and GetException use as Exception*.
        throw new System.Exception(new string(msg));
    }
}
