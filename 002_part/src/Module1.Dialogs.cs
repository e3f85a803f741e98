/*
 * Gathers small native-side helpers behind a set of MFC tab dialogs and the node-based containers
 * they use. The fixed-size node allocators send totals under 4096 bytes to OperatorNew and larger
 * ones to AllocateManuallyAligned, after guarding count times node size against overflow. The
 * ReleaseMapHead and InitIteratorNode helpers read or write the first eight bytes of a block as a
 * node pointer. Each dialog class gets a runtime-class accessor, a message-map accessor and a
 * command check that returns 1, and the four tab dialogs share the static last_tab, which their
 * activation handlers write. The rest wrap bounds-checked memmove copies, GCHandle slots that tie
 * native memory to managed objects, list-control insertion and text comparison, and TinyXML node
 * casts that return null.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using NativeLayouts;


internal unsafe partial class Module1
{
    // The tab shown last (0 ОУ, 1 КУ, 2 Документы, 3 Печать), kept by the module for the next opening.
    internal static int last_tab;

    /// <summary>
    /// Reads the first eight bytes of the block as the head node pointer and frees that single node
    /// through FreeNodes64. The block pointer is cast to the allocator type for that call. Only the
    /// head node is released here, and the block's own memory is left alone.
    /// </summary>
    internal static void ReleaseMapHead64(Block16Layout35* a)
    {

        FreeNodes64((Allocator64*)a, (Node64*)(*(long*)a));

    }

    /// <summary>
    /// Same pattern as ReleaseMapHead64, for 160-byte nodes: the pointer held in the block's first
    /// eight bytes goes to FreeNodes160.
    /// </summary>
    internal static void ReleaseMapHead160(Block16Layout36* a)
    {

        FreeNodes160((Allocator160*)a, (Node160*)(*(long*)a));

    }

    /// <summary>
    /// Hands the pointer stored in the block's first eight bytes to DeallocateNode176, with the
    /// block cast to TreeRoot as the owning root.
    /// </summary>
    internal static void ReleaseTreeHead(Block16Layout33* a)
    {

        DeallocateNode176((TreeRoot*)a, (TreeNode176*)(*(long*)a));

    }

    /// <summary>
    /// Returns storage for _Count 64-byte nodes in one of two tiers. Totals under 4096 bytes come
    /// from OperatorNew. Totals of 4096 or more, and the overflow case, come from
    /// AllocateManuallyAligned. A count of 0 returns null without allocating.
    /// </summary>
    internal static Node64* AllocateNodes64(Allocator64* a, ulong _Count)
    {

        // For huge counts this product can wrap around, so the test below checks the count itself
        // rather than num.
        ulong num = _Count * 64;
        Node64* result;
        // 288230376151711743 is 2^64 / 64 − 1, the largest count whose byte total fits in a ulong.
        // Above it the size is pinned to ulong.MaxValue and the small-block branch is skipped.
        // AllocateManuallyAligned then receives that maximum size instead of a wrapped, too-small
        // total.
        if (_Count > 288230376151711743L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            // Only totals under 4096 bytes reach here. Example: 10 nodes make 640 bytes and use
            // OperatorNew, while 100 nodes make 6400 bytes and go to the aligned path below. A
            // total of 0 falls to the null result.
            if (num != 0)
            {

                result = (Node64*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        // Reached for totals of 4096 bytes or more and for the pinned overflow size.
        result = (Node64*)AllocateManuallyAligned(num);

        return result;

    }

    /// <summary>
    /// Same two-tier scheme as AllocateNodes64, for 160-byte nodes. The count limit
    /// 115292150460684697 is floor(2^64 / 160). Example: 25 nodes make 4000 bytes and use
    /// OperatorNew, while 26 nodes make 4160 bytes and use AllocateManuallyAligned.
    /// </summary>
    internal static Node160* AllocateNodes160(Allocator160* a, ulong _Count)
    {

        ulong num = _Count * 160;
        Node160* result;
        if (_Count > 115292150460684697L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node160*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node160*)AllocateManuallyAligned(num);

        return result;

    }

    /// <summary>
    /// Releases the pointer through OperatorDelete, giving it the 64-byte node size.
    /// </summary>
    internal static void FreeNodes64(Allocator64* _Al, Node64* _Ptr)
    {

        OperatorDelete(_Ptr, 64);

    }

    /// <summary>
    /// Releases the pointer through OperatorDelete with the 160-byte node size.
    /// </summary>
    internal static void FreeNodes160(Allocator160* _Al, Node160* _Ptr)
    {

        OperatorDelete(_Ptr, 160);

    }

    internal static void InitRange(Record24Bytes95* a, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Resetting is done entirely by ClearRange on the same record.
    /// </summary>
    internal static void ResetRange(Record24Bytes95* a)
    {

        ClearRange(a);

    }

    /// <summary>
    /// Bounds-checked copy that returns 0 on success or an errno code on failure. A zero source
    /// size returns 0 before any pointer check, so null pointers are accepted when nothing is to be
    /// copied. Otherwise the destination is tested for null first, then the source. Each failure
    /// sets errno, calls _invalid_parameter_noinfo, and returns without copying.
    /// </summary>
    internal static int CopyMemoryChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            // A null destination yields 22, the C EINVAL code, both in errno and as the return
            // value.
            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            // Example: a destination size of 8 and a source size of 16 return 34, the C ERANGE
            // code, and copy nothing. Equal sizes pass.
            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            // memmove, not memcpy, so overlapping source and destination ranges still copy
            // correctly. Exactly _SourceSize bytes move, and the rest of the destination is left
            // as it was.
            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    /// <summary>
    /// Resetting reuses InitSequenceState on the same state object.
    /// </summary>
    internal static void ResetSequenceState(SequenceState* a)
    {

        InitSequenceState(a);

    }

    /// <summary>
    /// Returns the runtime class from MyDoc_GetThisClass. The modal dialog variants further down
    /// use MyDoc_GetThisClassm instead.
    /// </summary>
    internal static CRuntimeClass* GetDocDlgRuntimeClass()
    {

        return MyDoc_GetThisClass();

    }

    internal static AFX_MSGMAP* GetDocDlgMessageMap(CDocDlg* a)
    {

        return CDocDlg_GetMessageMap();

    }

    /// <summary>
    /// Returns 1 whatever command id and argument are passed.
    /// </summary>
    internal static long CanHandleDocDlgCommand(CDocDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    internal static void OnDocDlgCreate(CDocDlg* a)
    {
    }

    internal static void OnDocDlgDestroy(CDocDlg* a)
    {
    }

    internal static void OnDocDlgUpdate(CDocDlg* a)
    {
    }

    /// <summary>
    /// A nonzero bActivate sets last_tab to 2. When bActivate is 0, last_tab is assigned its own
    /// value, so deactivating never changes it. The other tabs write 0, 1 and 3 on activation, so
    /// last_tab always names the most recently activated tab.
    /// </summary>
    internal static void ActivateDocDlgTab(CDocDlg* a, int bActivate)
    {

        int num;
        if (bActivate == 0)
        {

            num = last_tab;

        }
        else
        {

            num = 2;

        }
        last_tab = num;

    }

    /// <summary>
    /// Same contract as CopyMemoryChecked: 0 for success or zero size, 22 for a null pointer, 34
    /// when the destination is smaller than the source.
    /// </summary>
    internal static int CopyMemoryCheckedSecond(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    /// <summary>
    /// The modal document dialog takes its runtime class from MyDoc_GetThisClassm.
    /// </summary>
    internal static CRuntimeClass* GetDocDlgModalRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetDocDlgModalMessageMap(CDocDlgModal* a)
    {

        return CDocDlgModal_GetMessageMap();

    }

    /// <summary>
    /// Accepts every command, returning 1 for any arguments.
    /// </summary>
    internal static long CanHandleDocDlgModalCommand(CDocDlgModal* a, ulong A_0, long A_1)
    {

        return 1;

    }

    internal static void OnDocDlgModalCreate(CDocDlgModal* a)
    {
    }

    internal static void OnDocDlgModalDestroy(CDocDlgModal* a)
    {
    }

    internal static void OnDocDlgModalUpdate(CDocDlgModal* a)
    {
    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked, with the destination tested before the
    /// source.
    /// </summary>
    internal static int CopyMemoryCheckedThird(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    /// <summary>
    /// Frees the head node whose pointer sits in the first eight bytes of the block, using the
    /// 72-byte free.
    /// </summary>
    internal static void ReleaseMapHead72A(Block16Layout70* a)
    {

        FreeNodes72A((Allocator72A*)a, (Node72A*)(*(long*)a));

    }

    /// <summary>
    /// Counterpart of ReleaseMapHead72A for the Node72B container layout.
    /// </summary>
    internal static void ReleaseMapHead72B(Block16Layout57* a)
    {

        FreeNodes72B((Allocator72B*)a, (Node72B*)(*(long*)a));

    }

    /// <summary>
    /// Writes the node pointer into the iterator's first eight bytes and returns the same iterator
    /// so the call can be chained. The list pointer is not stored.
    /// </summary>
    internal static Blob8Record14* InitIteratorNode72A(Blob8Record14* a, Node72B* _Pnode, Blob16Record70* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    /// <summary>
    /// Same as InitIteratorNode72A: only the node pointer is written, and the iterator itself is
    /// returned.
    /// </summary>
    internal static Blob8Record27* InitIteratorNode72B(Blob8Record27* a, Node72A* _Pnode, Blob16Record83* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    /// <summary>
    /// Two-tier allocation for 72-byte nodes. The limit 256204778801521550 is floor(2^64 / 72).
    /// Example: 56 nodes make 4032 bytes and use OperatorNew, while 57 nodes make 4104 bytes and
    /// use AllocateManuallyAligned. A count of 0 gives null.
    /// </summary>
    internal static Node72A* AllocateNodes72A(Allocator72A* a, ulong _Count)
    {

        ulong num = _Count * 72;
        Node72A* result;
        if (_Count > 256204778801521550L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node72A*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node72A*)AllocateManuallyAligned(num);

        return result;

    }

    /// <summary>
    /// Identical sizing rules to AllocateNodes72A, applied to Node72B.
    /// </summary>
    internal static Node72B* AllocateNodes72B(Allocator72B* a, ulong _Count)
    {

        ulong num = _Count * 72;
        Node72B* result;
        if (_Count > 256204778801521550L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node72B*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node72B*)AllocateManuallyAligned(num);

        return result;

    }

    /// <summary>
    /// OperatorDelete receives the pointer with the 72-byte node size.
    /// </summary>
    internal static void FreeNodes72A(Allocator72A* _Al, Node72A* _Ptr)
    {

        OperatorDelete(_Ptr, 72);

    }

    internal static void FreeNodes72B(Allocator72B* _Al, Node72B* _Ptr)
    {

        OperatorDelete(_Ptr, 72);

    }

    /// <summary>
    /// Frees a single node by casting the container block to its allocator type and calling
    /// FreeNodes72A.
    /// </summary>
    internal static void FreeNode72A(Block16Layout70* a, Node72A* _Pnode)
    {

        FreeNodes72A((Allocator72A*)a, _Pnode);

    }

    /// <summary>
    /// Single-node free for the Node72B container, routed through FreeNodes72B.
    /// </summary>
    internal static void FreeNode72B(Block16Layout57* a, Node72B* _Pnode)
    {

        FreeNodes72B((Allocator72B*)a, _Pnode);

    }

    /// <summary>
    /// Runtime class for the float edit control comes from MyFloatEdit_GetThisClass.
    /// </summary>
    internal static CRuntimeClass* GetFloatEditRuntimeClass()
    {

        return MyFloatEdit_GetThisClass();

    }

    internal static AFX_MSGMAP* GetFloatEditMessageMap(CFloatEdit* a)
    {

        return CFloatEdit_GetMessageMap();

    }

    /// <summary>
    /// Returns the same runtime class as the other modal dialogs, from MyDoc_GetThisClassm.
    /// </summary>
    internal static CRuntimeClass* GetGidroDlgModalRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetGidroDlgMessageMap(CGidroDlg* a)
    {

        return CGidroDlg_GetMessageMap();

    }

    internal static long CanHandleGidroDlgCommand(CGidroDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Calls DestroyLine only when the first eight bytes are nonzero, so an empty slot is skipped.
    /// The slot itself is not cleared here.
    /// </summary>
    internal static void ReleaseHandleIfSet(LineOwner* a)
    {

        if (*(long*)a != 0)
        {

            DestroyLine((LinePointer*)a);

        }

    }

    internal static void OnGidroDlgUpdate(CGidroDlg* a)
    {
    }

    /// <summary>
    /// The first eight bytes hold a GCHandle stored as an IntPtr. Converting back and reading
    /// Target returns the managed project. A zero slot makes the GCHandle conversion throw
    /// InvalidOperationException. A target of another type makes the cast throw
    /// InvalidCastException, while a null target returns null.
    /// </summary>
    [SecuritySafeCritical]
    internal static CWindCalcProject GetWindCalcProjectFromHandle(WindCalcProjectRoot* a)
    {

        GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
        return (CWindCalcProject)gchandle.Target;

    }

    /// <summary>
    /// Same handle-to-object lookup as GetWindCalcProjectFromHandle, cast to CRoofType. It returns
    /// null while the handle still has the null target that AllocateRoofTypeHandle gave it.
    /// </summary>
    [SecuritySafeCritical]
    internal static CRoofType GetRoofTypeFromHandle(RoofTypeRoot* a)
    {

        GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
        return (CRoofType)gchandle.Target;

    }

    /// <summary>
    /// Retargets the existing handle in place. The slot value does not change, so every holder of
    /// the same slot sees t on its next GetRoofTypeFromHandle. AllocateRoofTypeHandle must have
    /// filled the slot first, or the conversion from a zero IntPtr throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static RoofTypeRoot* SetRoofTypeHandleTarget(RoofTypeRoot* a, CRoofType t)
    {

        GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
        gchandle.Target = t;
        return a;

    }

    /// <summary>
    /// Allocates a Normal GCHandle with a null target and stores its IntPtr in the slot's first
    /// eight bytes. A Normal handle keeps its target alive until GCHandle.Free is called on it.
    /// Every call creates a new handle and overwrites whatever the slot held.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static RoofTypeRoot* AllocateRoofTypeHandle(RoofTypeRoot* a)
    {

        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)handle.ToPointer();
        return a;

    }

    /// <summary>
    /// The slot's first eight bytes are read directly as the line pointer. No handle or null check
    /// happens here.
    /// </summary>
    internal static AcDbLine* GetLineFromHandle(LinePointer* a)
    {

        return (AcDbLine*)(*(long*)a);

    }

    /// <summary>
    /// Frees one 48-byte node through FreeNodes48A, casting the block to its allocator type.
    /// </summary>
    internal static void ReleaseNode48A(Block16Layout43* a, Node48A* _Pnode)
    {

        FreeNodes48A((Allocator48A*)a, _Pnode);

    }

    /// <summary>
    /// Two-tier allocation for 56-byte nodes, with limit 329406144173384850 = floor(2^64 / 56).
    /// Example: 73 nodes make 4088 bytes and use OperatorNew, while 74 nodes make 4144 bytes and
    /// use AllocateManuallyAligned.
    /// </summary>
    internal static Node56A* AllocateNodes56A(Allocator56A* a, ulong _Count)
    {

        ulong num = _Count * 56;
        Node56A* result;
        if (_Count > 329406144173384850L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node56A*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node56A*)AllocateManuallyAligned(num);

        return result;

    }

    /// <summary>
    /// Two-tier allocation for 48-byte nodes, with limit 384307168202282325 = floor(2^64 / 48).
    /// Example: 85 nodes make 4080 bytes and use OperatorNew, while 86 nodes make 4128 bytes and go
    /// to the aligned path.
    /// </summary>
    internal static Node48A* AllocateNodes48A(Allocator48A* a, ulong _Count)
    {

        ulong num = _Count * 48;
        Node48A* result;
        if (_Count > 384307168202282325L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node48A*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node48A*)AllocateManuallyAligned(num);

        return result;

    }

    internal static void FreeNode56A(Block16Layout24* a, Node56A* _Pnode)
    {

        FreeNodes56A((Allocator56A*)a, _Pnode);

    }

    /// <summary>
    /// Stores the node pointer as the iterator's only state and returns the iterator. _Plist is not
    /// recorded.
    /// </summary>
    internal static IteratorNode56A* InitIteratorNode56A(IteratorNode56A* a, Node56A* _Pnode, Blob16Record37* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    /// <summary>
    /// OperatorDelete receives the pointer with the 56-byte node size.
    /// </summary>
    internal static void FreeNodes56A(Allocator56A* _Al, Node56A* _Ptr)
    {

        OperatorDelete(_Ptr, 56);

    }

    /// <summary>
    /// Frees the head node named by the block's first eight bytes, using the 48-byte free.
    /// </summary>
    internal static void ReleaseMapHead48A(Block16Layout43* a)
    {

        FreeNodes48A((Allocator48A*)a, (Node48A*)(*(long*)a));

    }

    internal static void FreeNodes48A(Allocator48A* _Al, Node48A* _Ptr)
    {

        OperatorDelete(_Ptr, 48);

    }

    internal static IteratorNode48A* InitIteratorNode48A(IteratorNode48A* a, Node48A* _Pnode, Blob16Record56* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    /// <summary>
    /// Same 56-byte sizing and limit as AllocateNodes56A, applied to Node56B.
    /// </summary>
    internal static Node56B* AllocateNodes56B(Allocator56B* a, ulong _Count)
    {

        ulong num = _Count * 56;
        Node56B* result;
        if (_Count > 329406144173384850L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node56B*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node56B*)AllocateManuallyAligned(num);

        return result;

    }

    internal static void FreeNode56B(Block16Layout30* a, Node56B* _Pnode)
    {

        FreeNodes56B((Allocator56B*)a, _Pnode);

    }

    /// <summary>
    /// Frees the head node named by the block's first eight bytes through the 144-byte free.
    /// </summary>
    internal static void ReleaseMapHead144(Block16Layout42* a)
    {

        FreeNodes144((Allocator144*)a, (Node144*)(*(long*)a));

    }

    internal static void FreeNodes56B(Allocator56B* _Al, Node56B* _Ptr)
    {

        OperatorDelete(_Ptr, 56);

    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static ValuePointer* ReturnValuePointer(ValuePointer* _Val)
    {

        return _Val;

    }

    /// <summary>
    /// Two-tier allocation for 144-byte nodes, with limit 128102389400760775 = floor(2^64 / 144).
    /// Example: 28 nodes make 4032 bytes and use OperatorNew, while 29 nodes make 4176 bytes and
    /// use AllocateManuallyAligned.
    /// </summary>
    internal static Node144* AllocateNodes144(Allocator144* a, ulong _Count)
    {

        ulong num = _Count * 144;
        Node144* result;
        if (_Count > 128102389400760775L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node144*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node144*)AllocateManuallyAligned(num);

        return result;

    }

    internal static void FreeNode144(Block16Layout42* a, Node144* _Pnode)
    {

        FreeNodes144((Allocator144*)a, _Pnode);

    }

    internal static IteratorNode144* InitIteratorNode144(IteratorNode144* a, Node144* _Pnode, Blob16Record55* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    internal static void FreeNodes144(Allocator144* _Al, Node144* _Ptr)
    {

        OperatorDelete(_Ptr, 144);

    }

    /// <summary>
    /// Same errno contract as CopyMemoryChecked: 22 for a null pointer, 34 for a short destination,
    /// 0 otherwise.
    /// </summary>
    internal static int CopyMemoryCheckedFourth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static IteratorNode56B* InitIteratorNode56B(IteratorNode56B* a, Node56B* _Pnode, Blob16Record43* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    internal static CRuntimeClass* GetKUDlgBaseRuntimeClass()
    {

        return MyDoc_GetThisClass();

    }

    internal static AFX_MSGMAP* GetKUDlgMessageMap(CKUDlg* a)
    {

        return CKUDlg_GetMessageMap();

    }

    internal static long CanHandleKUDlgCommand(CKUDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// A nonzero bActivate records 1 in last_tab, while deactivation leaves it as it is. This
    /// follows the same rule as ActivateDocDlgTab.
    /// </summary>
    internal static void ActivateKUDlgTab(CKUDlg* a, int bActivate)
    {

        int num;
        if (bActivate == 0)
        {

            num = last_tab;

        }
        else
        {

            num = 1;

        }
        last_tab = num;

    }

    /// <summary>
    /// The main dialog is switched out of its modal state before getUchastok runs and restored
    /// afterwards. The parent dialog is looked up again for the restore call. Reordering these
    /// calls would run getUchastok with the main dialog still in its modal state.
    /// </summary>
    internal static void RefreshKUDlgUchastok(CKUDlg* a)
    {

        InitMainDlgBase((CMainDlg*)CAdUiTabChildDialog_getMainDlg((CAdUiTabChildDialog*)a));

        getUchastok();

        FinishMainDlgBase((CMainDlg*)CAdUiTabChildDialog_getMainDlg((CAdUiTabChildDialog*)a));

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedFifth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetKUDlgModalRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetKUDlgModalMessageMap(CKUDlgModal* a)
    {

        return CKUDlgModal_GetMessageMap();

    }

    internal static long CanHandleKUDlgModalCommand(CKUDlgModal* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedSixth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    /// <summary>
    /// Runtime class for the extended list control comes from MyListCtrl_GetThisClass.
    /// </summary>
    internal static CRuntimeClass* GetListCtrlRuntimeClass()
    {

        return MyListCtrl_GetThisClass();

    }

    internal static AFX_MSGMAP* GetListCtrlExMessageMap(CListCtrlEx* a)
    {

        return CListCtrlEx_GetMessageMap();

    }

    /// <summary>
    /// Reads the item data of row nItem through the base CListCtrl.
    /// </summary>
    internal static ulong GetListItemData(CListCtrlEx* a, int nItem)
    {

        return CListCtrl_GetItemData((CListCtrl*)a, nItem);

    }

    /// <summary>
    /// Inserts with mask 1 (LVIF_TEXT), so only the text is set. The item data of the row index
    /// returned by CListCtrl_InsertItem is then reset to 0. That row index is returned, and it can
    /// differ from nItem.
    /// </summary>
    internal static int InsertListItem(CListCtrlEx* a, int nItem, char* lpszItem)
    {

        int num = CListCtrl_InsertItem((CListCtrl*)a, 1U, nItem, lpszItem, 0U, 0U, 0, 0L);

        CListCtrlEx_SetItemData(a, num, 0UL);

        return num;

    }

    /// <summary>
    /// Mask 3 is LVIF_TEXT | LVIF_IMAGE, so nImage is applied together with the text. The item data
    /// is then zeroed as in InsertListItem.
    /// </summary>
    internal static int InsertListItemWithImage(CListCtrlEx* a, int nItem, char* lpszItem, int nImage)
    {

        int num = CListCtrl_InsertItem((CListCtrl*)a, 3U, nItem, lpszItem, 0U, 0U, nImage, 0L);

        CListCtrlEx_SetItemData(a, num, 0UL);

        return num;

    }

    /// <summary>
    /// Attaches pWnd to a whole column by calling the five-argument overload with both extra
    /// arguments set to 0.
    /// </summary>
    internal static void SetListColumnWindow(CListCtrlEx* a, int nColumn, CWnd* pWnd)
    {

        SetListColumnWindow(a, nColumn, 0L, 0L, pWnd);

    }

    /// <summary>
    /// Message 1034 is WM_USER + 10. For it, wParam is narrowed to int and handed to
    /// HandleListEditMessage first. Every message, including 1034, then goes on to CWnd_WindowProc,
    /// and its result is what is returned.
    /// </summary>
    internal static long HandleListCtrlMessage(CListCtrlEx* a, uint message, ulong wParam, long lParam)
    {

        if (message == 1034U)
        {

            HandleListEditMessage(a, (int)wParam);

        }

        return CWnd_WindowProc((CWnd*)a, message, wParam, lParam);

    }

    /// <summary>
    /// Per-cell form of SetListColumnWindow: passes the row and column with both extra arguments
    /// set to 0.
    /// </summary>
    internal static void SetListCellWindow(CListCtrlEx* a, int nRow, int nColumn, CWnd* pWnd)
    {

        SetListCellWindow(a, nRow, nColumn, 0L, 0L, pWnd);

    }

    internal static int IsListCtrlReady(CListCtrlEx* a)
    {

        int result;
        // Because && short-circuits, the header check runs only once the control reports that it
        // is created. The result is 1 only when both checks return nonzero.
        if (IsListCtrlCreated(a) != 0 && IsListHeaderReady(a) != 0)
        {

            result = 1;

        }
        else
        {

            result = 0;

        }
        return result;

    }

    /// <summary>
    /// Compares two texts numerically by subtracting their _wtol values. Example: "12" against "5"
    /// gives 7, which is positive, so the left text orders after the right one. Text that does not
    /// start with a number parses as 0.
    /// </summary>
    internal static int CompareIntTexts(char* pLeftText, char* pRightText)
    {

        return _wtol(pLeftText) - _wtol(pRightText);

    }

    internal static int CompareFloatTexts(char* pLeftText, char* pRightText)
    {

        // Only the sign of the difference is returned, because the difference of two doubles may
        // be fractional. Example: "2.5" against "10" gives −7.5 and returns −1, while 0.3 against
        // 0.1 returns 1 rather than a truncated 0. A NaN difference fails both tests and returns
        // 0.
        double difference = _wtof(pLeftText) - _wtof(pRightText);
        return difference < 0 ? -1 : (difference > 0 ? 1 : 0);

    }

    /// <summary>
    /// Returns 0 for any list.
    /// </summary>
    internal static int GetListSortFlags(CListCtrlEx* a)
    {

        return 0;

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedSeventh(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    /// <summary>
    /// Releasing the lock is done entirely by CSingleLock_Unlock.
    /// </summary>
    internal static void ReleaseSingleLock(CSingleLock* a)
    {

        CSingleLock_Unlock(a);

    }

    /// <summary>
    /// Returns 1 without reading either argument or writing through A_1.
    /// </summary>
    internal static int TryLockSyncObject(CSyncObject* a, int A_0, int* A_1)
    {

        return 1;

    }

    /// <summary>
    /// Every path ends in an MFC throw, so callers must invoke this only after detecting a failed
    /// HRESULT. −2147024882 is 0x8007000E, E_OUTOFMEMORY, which becomes a memory exception. Any
    /// other code, zero included, becomes an OLE exception carrying hr.
    /// </summary>
    internal static void ThrowIfComFailed(int hr)
    {

        if (hr == -2147024882)
        {

            AfxThrowMemoryException();

        }

        AfxThrowOleException(hr);

    }

    internal static void DisposeCObject(CObject* a)
    {
    }

    internal static CRuntimeClass* GetMainDlgRuntimeClass()
    {

        return MainDlgBase_GetThisClass();

    }

    internal static AFX_MSGMAP* GetMainDlgMessageMap(CMainDlg* a)
    {

        return CMainDlg_GetMessageMap();

    }

    internal static long CanHandleMainDlgCommand(CMainDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Calls CAdUiBaseDialog_SwitchModal on the main dialog. It pairs with FinishMainDlgBase, which
    /// must follow it.
    /// </summary>
    internal static void InitMainDlgBase(CMainDlg* a)
    {

        CAdUiBaseDialog_SwitchModal((CAdUiBaseDialog*)a);

    }

    /// <summary>
    /// Restores the modal state set aside by InitMainDlgBase, passing 1 to
    /// CAdUiBaseDialog_RestoreModal.
    /// </summary>
    internal static void FinishMainDlgBase(CMainDlg* a)
    {

        CAdUiBaseDialog_RestoreModal((CAdUiBaseDialog*)a, 1);

    }

    /// <summary>
    /// Forwards to CAcUiTabMainDialog_onSetActive on the main dialog.
    /// </summary>
    internal static void DestroyMainDlgTabs(CMainDlg* a)
    {

        CAcUiTabMainDialog_onSetActive((CAcUiTabMainDialog*)a);

    }

    /// <summary>
    /// Registers OnMainDlgExit with _atexit_m so it runs at exit. Each call adds another
    /// registration.
    /// </summary>
    internal static void RegisterMainDlgAtExit()
    {
        _atexit_m((delegate*<void>)(&OnMainDlgExit));
    }

    internal static CRuntimeClass* GetOformDlgRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetOformDlgMessageMap(COformDlg* a)
    {

        return COformDlg_GetMessageMap();

    }

    internal static long CanHandleOformDlgCommand(COformDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Calls DestroyHandleATarget only when the first eight bytes are nonzero. The slot is left
    /// unchanged.
    /// </summary>
    internal static void ReleaseHandleA(HandleA* a)
    {

        if (*(long*)a != 0)
        {

            DestroyHandleATarget((HandleATarget*)a);

        }

    }

    internal static void ReleaseMapHead48B(Block16Layout16* a)
    {

        FreeNodes48B((Allocator48B*)a, (Node48B*)(*(long*)a));

    }

    internal static IteratorNode48B* InitIteratorNode48B(IteratorNode48B* a, Node48B* _Pnode, Blob16Record30* _Plist)
    {

        *(long*)a = (long)_Pnode;
        return a;

    }

    /// <summary>
    /// Same 48-byte sizing and limit as AllocateNodes48A, applied to Node48B.
    /// </summary>
    internal static Node48B* AllocateNodes48B(Allocator48B* a, ulong _Count)
    {

        ulong num = _Count * 48;
        Node48B* result;
        if (_Count > 384307168202282325L)
        {

            num = ulong.MaxValue;

        }
        else if (num < 4096)
        {

            if (num != 0)
            {

                result = (Node48B*)OperatorNew(num);

            }
            else
            {

                result = null;

            }
            return result;

        }

        result = (Node48B*)AllocateManuallyAligned(num);

        return result;

    }

    internal static void FreeNodes48B(Allocator48B* _Al, Node48B* _Ptr)
    {

        OperatorDelete(_Ptr, 48);

    }

    /// <summary>
    /// Frees one 48-byte node through FreeNodes48B, casting the block to its allocator type.
    /// </summary>
    internal static void FreeNode48B(Block16Layout16* a, Node48B* _Pnode)
    {

        FreeNodes48B((Allocator48B*)a, _Pnode);

    }

    internal static CRuntimeClass* GetCOSTIDlgRuntimeClass()
    {

        return MyDoc_GetThisClass();

    }

    internal static AFX_MSGMAP* GetCOSTIDlgMessageMap(COSTIDlg* a)
    {

        return COSTIDlg_GetMessageMap();

    }

    internal static long CanHandleCOSTIDlgCommand(COSTIDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Cleans up by treating the object as a CUklon and calling CleanupUklon. This relies on COSTI
    /// starting with the CUklon layout.
    /// </summary>
    internal static void CleanupCOSTI(COSTI* a)
    {

        CleanupUklon((CUklon*)a);

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedEighth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetCOUDlgRuntimeClass()
    {

        return MyDoc_GetThisClass();

    }

    internal static AFX_MSGMAP* GetCOUDlgMessageMap(COUDlg* a)
    {

        return COUDlg_GetMessageMap();

    }

    internal static long CanHandleCOUDlgCommand(COUDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Same bracketing as RefreshKUDlgUchastok: SwitchModal on the main dialog, then getUchastok,
    /// then RestoreModal.
    /// </summary>
    internal static void RefreshCOUDlgUchastok(COUDlg* a)
    {

        InitMainDlgBase((CMainDlg*)CAdUiTabChildDialog_getMainDlg((CAdUiTabChildDialog*)a));

        getUchastok();

        FinishMainDlgBase((CMainDlg*)CAdUiTabChildDialog_getMainDlg((CAdUiTabChildDialog*)a));

    }

    /// <summary>
    /// A nonzero bActivate records 0 in last_tab, while deactivation leaves the current value in
    /// place.
    /// </summary>
    internal static void ActivateCOUDlgTab(COUDlg* a, int bActivate)
    {

        int num;
        if (bActivate == 0)
        {

            num = last_tab;

        }
        else
        {

            num = 0;

        }
        last_tab = num;

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedNinth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetCOUDlgModalRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetCOUDlgModalMessageMap(COUDlgModal* a)
    {

        return COUDlgModal_GetMessageMap();

    }

    internal static long CanHandleCOUDlgModalCommand(COUDlgModal* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedTenth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetPlotDlgRuntimeClass()
    {

        return MyDoc_GetThisClass();

    }

    internal static AFX_MSGMAP* GetPlotDlgMessageMap(CPlotDlg* a)
    {

        return CPlotDlg_GetMessageMap();

    }

    internal static long CanHandlePlotDlgCommand(CPlotDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Runs the base CAdUiBaseDialog initialisation and discards its result. Returning 1 tells MFC
    /// to give focus to the first control itself.
    /// </summary>
    internal static int OnPlotDlgCreate(CPlotDlg* a)
    {

        CAdUiBaseDialog_OnInitDialog((CAdUiBaseDialog*)a);

        return 1;

    }

    /// <summary>
    /// Tear-down goes through CAdUiTabChildDialog_OnDestroy.
    /// </summary>
    internal static void OnPlotDlgDestroy(CPlotDlg* a)
    {

        CAdUiTabChildDialog_OnDestroy((CAdUiTabChildDialog*)a);

    }

    /// <summary>
    /// A nonzero bActivate records 3 in last_tab, while deactivation leaves it unchanged.
    /// </summary>
    internal static void ActivatePlotDlgTab(CPlotDlg* a, int bActivate)
    {

        int num;
        if (bActivate == 0)
        {

            num = last_tab;

        }
        else
        {

            num = 3;

        }
        last_tab = num;

    }

    /// <summary>
    /// Leaves both the block and the allocator untouched.
    /// </summary>
    internal static void ResetBuffer(Block16Layout18* a, BufferAllocator* _Al)
    {
    }

    internal static CRuntimeClass* GetPlotDlgModalRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetPlotDlgModalMessageMap(CPlotDlgModal* a)
    {

        return CPlotDlgModal_GetMessageMap();

    }

    internal static long CanHandlePlotDlgModalCommand(CPlotDlgModal* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Base CAcUiDialog initialisation runs before positionDialog, so the dialog is placed after
    /// its controls exist. Returns 1 so MFC sets the default focus.
    /// </summary>
    internal static int OnPlotDlgModalCreate(CPlotDlgModal* a)
    {

        CAcUiDialog_OnInitDialog((CAcUiDialog*)a);

        positionDialog((CDialog*)a);

        return 1;

    }

    /// <summary>
    /// Tear-down goes through CAcUiDialog_OnDestroy.
    /// </summary>
    internal static void OnPlotDlgModalDestroy(CPlotDlgModal* a)
    {

        CAcUiDialog_OnDestroy((CAcUiDialog*)a);

    }

    internal static CRuntimeClass* GetPreviewCalcRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetPreviewCalcMessageMap(CPreviewCalc* a)
    {

        return CPreviewCalc_GetMessageMap();

    }

    internal static long CanHandlePreviewCalcCommand(CPreviewCalc* a, ulong A_0, long A_1)
    {

        return 1;

    }

    internal static CRuntimeClass* GetRoofDlgRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetRoofDlgMessageMap(CRoofDlg* a)
    {

        return CRoofDlg_GetMessageMap();

    }

    internal static long CanHandleRoofDlgCommand(CRoofDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Shares the CUklon cleanup by casting, in the same way as CleanupCOSTI.
    /// </summary>
    internal static void CleanupRoof(CRoof* a)
    {

        CleanupUklon((CUklon*)a);

    }

    /// <summary>
    /// Calls DestroyHandleCTarget only for a nonzero slot, so a zeroed slot is skipped.
    /// </summary>
    internal static void ReleaseHandleC(HandleC* a)
    {

        if (*(long*)a != 0)
        {

            DestroyHandleCTarget((HandleCTarget*)a);

        }

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedEleventh(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetRoofTipeManagerRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetRoofTipeManagerMessageMap(RoofTipeManager* a)
    {

        return RoofTipeManager_GetMessageMap();

    }

    internal static long CanHandleRoofTipeManagerCommand(RoofTipeManager* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Tear-down goes through CAcUiDialog_OnDestroy.
    /// </summary>
    internal static void DestroyRoofTipeManagerDialog(RoofTipeManager* a)
    {

        CAcUiDialog_OnDestroy((CAcUiDialog*)a);

    }

    /// <summary>
    /// Initialisation goes through CAcUiDialog_InitDialog.
    /// </summary>
    internal static void InitRoofTipeManagerDialog(RoofTipeManager* a)
    {

        CAcUiDialog_InitDialog((CAcUiDialog*)a);

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedTwelfth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetRulonDlgRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetRulonDlgMessageMap(CRulonDlg* a)
    {

        return CRulonDlg_GetMessageMap();

    }

    internal static long CanHandleRulonDlgCommand(CRulonDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedThirteenth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    internal static CRuntimeClass* GetShovDlgRuntimeClass()
    {

        return MyDoc_GetThisClassm();

    }

    internal static AFX_MSGMAP* GetShovDlgMessageMap(CShovDlg* a)
    {

        return CShovDlg_GetMessageMap();

    }

    internal static long CanHandleShovDlgCommand(CShovDlg* a, ulong A_0, long A_1)
    {

        return 1;

    }

    /// <summary>
    /// Same checks and return codes as CopyMemoryChecked.
    /// </summary>
    internal static int CopyMemoryCheckedFourteenth(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int result;
        if (_SourceSize == 0)
        {

            result = 0;

        }
        else
        {

            if (_Destination == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_Source == null)
            {

                *_errno() = 22;
                _invalid_parameter_noinfo();
                return 22;

            }

            if (_DestinationSize < _SourceSize)
            {

                *_errno() = 34;
                _invalid_parameter_noinfo();
                return 34;

            }

            memmove(_Destination, _Source, _SourceSize);
            result = 0;
        }

        return result;

    }

    /// <summary>
    /// Registers OnShutdown with _atexit_m so it runs at exit. Calling this twice registers it
    /// twice.
    /// </summary>
    internal static void RegisterShutdownHandler()
    {

        _atexit_m((delegate*<void>)(&OnShutdown));

    }

    /// <summary>
    /// Base-node conversion: returns null whatever node is passed, so callers must test the result
    /// before use. The same holds for each As... conversion below.
    /// </summary>
    internal static TiXmlDocument* AsXmlDocument(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlElement* AsXmlElement(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlComment* AsXmlComment(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlUnknown* AsXmlUnknown(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlText* AsXmlText(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlDeclaration* AsXmlDeclaration(TiXmlNode* a)
    {

        return null;

    }

    /// <summary>
    /// The OrNull variants behave exactly like the conversions above and return null for any node.
    /// </summary>
    internal static TiXmlDocument* AsXmlDocumentOrNull(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlElement* AsXmlElementOrNull(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlComment* AsXmlCommentOrNull(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlUnknown* AsXmlUnknownOrNull(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlText* AsXmlTextOrNull(TiXmlNode* a)
    {

        return null;

    }

    internal static TiXmlDeclaration* AsXmlDeclarationOrNull(TiXmlNode* a)
    {

        return null;

    }
}
