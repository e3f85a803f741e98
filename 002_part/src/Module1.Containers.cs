/*
 * Low-level helpers that Module1 uses to manage native memory laid out as raw structs. Allocators
 * size arrays of fixed-size nodes and choose fav or @new by byte count, and the matching
 * deallocators pass the same per-node size to delete. The many Init, Copy and Get helpers read or
 * write the pointer held in a struct's first eight bytes. Release...IfSet helpers call their
 * release routine only when that pointer is nonzero, and Assign helpers forward to copy routines
 * and return the destination. Alongside sit managed utilities: invariant-culture parsing,
 * half-away-from-zero rounding, gcd, two code-mapping switches and accessors for a
 * CWindCalcProject kept behind a GCHandle.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    /// <summary>
    /// Returns the pointer unchanged; nothing is converted or copied, so the caller's pointer and
    /// the result name the same node.
    /// </summary>
    internal static unsafe TiXmlText* TiXmlTextIdentity(TiXmlText* a) =>
        a;

    /// <summary>
    /// Same as TiXmlTextIdentity: the argument comes back as is.
    /// </summary>
    internal static unsafe TiXmlText* TiXmlTextPassthrough(TiXmlText* a) =>
        a;

    /// <summary>
    /// The TiXmlUnknown counterpart of TiXmlTextIdentity; the pointer is returned untouched.
    /// </summary>
    internal static unsafe TiXmlUnknown* TiXmlUnknownIdentity(TiXmlUnknown* a) =>
        a;

    internal static unsafe TiXmlUnknown* TiXmlUnknownPassthrough(TiXmlUnknown* a) =>
        a;

    /// <summary>
    /// Treats the plane as its 3D entity base and passes it to lqw, the same routine DestroyRay3d
    /// and DestroyLineSeg3d use.
    /// </summary>
    internal static unsafe void DestroyPlane(AcGePlane* a) =>
        lqw((AcGeEntity3d*)a);

    /// <summary>
    /// Reinterprets the CKU as a CUklon and hands it to kji; ReleaseCouObject does the same for
    /// COU.
    /// </summary>
    internal static unsafe void ReleaseCkuObject(CKU* a) =>
        kji((CUklon*)a);

    /// <summary>
    /// Two calls in fixed order on the same object viewed as CUklon: kkc first receives the demo
    /// flag, then kki runs with 0. The demo parameter is declared to marshal as a one-byte value.
    /// </summary>
    internal static unsafe void ReleaseCouWithDemo(COU* a, [MarshalAs(UnmanagedType.U1)] bool demo)
    {
        kkc((CUklon*)a, demo);
        kki((CUklon*)a, 0);
    }

    internal static unsafe void ReleaseCouObject(COU* a) =>
        kji((CUklon*)a);

    /// <summary>
    /// Reads the node pointer stored in the block's first 8 bytes and frees it through
    /// DeallocateListNode, which deletes one 56-byte node. The block itself is passed as the
    /// allocator argument, which that method does not read.
    /// </summary>
    internal static unsafe void FreeListHead(NativeLayouts.Block16Layout45* a) =>
        DeallocateListNode((NativeLayouts.ael*)a, (NativeLayouts.aej*)*(long*)(a));

    /// <summary>
    /// Stores _Pnode in the iterator's first 8 bytes and returns the iterator; _Plist is not read.
    /// The other Init...Iterator helpers below follow this same pattern with their own node types.
    /// </summary>
    internal static unsafe NativeLayouts.Blob8Record02* SetListIteratorNode(NativeLayouts.Blob8Record02* a, NativeLayouts.aej* _Pnode, NativeLayouts.Blob16Record58* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }

    /// <summary>
    /// Allocates room for _Count nodes of 56 bytes each and returns the raw block typed as aej.
    /// Counts above the limit get ulong.MaxValue as the byte count instead of the product of _Count
    /// and 56. The later allocators in this file repeat this scheme with their own element sizes.
    /// </summary>
    internal static unsafe NativeLayouts.aej* AllocateListNodes(NativeLayouts.ael* a, ulong _Count)
    {
        void* ptr;
        // Worked numbers: 10 nodes give 560 bytes, 100 nodes give 5600 bytes.
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        // 4096 bytes is the switch point and 4096 itself already goes to fav. So 560 bytes take
        // @new and 5600 take fav. A zero count returns null without calling either.
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.aej*)ptr;
    }

    /// <summary>
    /// Forwards to ioz with 0 as the second argument; ClearAeo does the same through ipa.
    /// </summary>
    internal static unsafe void ClearAen(aen* a) =>
        ioz(a, 0);

    internal static unsafe void ClearAeo(aeo* a) =>
        ipa(a, 0);

    /// <summary>
    /// The aco holds the polyline pointer in its first 8 bytes and this reads it out as is; a zero
    /// slot yields a null AcDbPolyline*.
    /// </summary>
    internal static unsafe AcDbPolyline* GetPolylineFromHandle(aco* a) =>
        (AcDbPolyline*)*(long*)(a);

    /// <summary>
    /// Frees one node by handing delete the 56-byte size that AllocateListNodes uses per element;
    /// _Al is not read.
    /// </summary>
    internal static unsafe void DeallocateListNode(NativeLayouts.ael* _Al, NativeLayouts.aej* _Ptr)
    {
        delete(_Ptr, 56UL);
    }

    /// <summary>
    /// Same shape as FreeListHead, but the first-slot pointer is a 48-byte map node freed through
    /// DeallocateMapNode.
    /// </summary>
    internal static unsafe void ReleaseAeuMap(NativeLayouts.Block16Layout44* a) =>
        DeallocateMapNode((NativeLayouts.aey*)a, (NativeLayouts.aew*)*(long*)(a));

    internal static unsafe NativeLayouts.Blob8Record01* InitAezIterator(NativeLayouts.Blob8Record01* a, NativeLayouts.aew* _Pnode, NativeLayouts.Blob16Record57* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }

    /// <summary>
    /// Deletes one 48-byte node, the element size AllocateAewNodes uses; _Al is not read.
    /// </summary>
    internal static unsafe void DeallocateMapNode(NativeLayouts.aey* _Al, NativeLayouts.aew* _Ptr)
    {
        delete(_Ptr, 48UL);
    }

    internal static unsafe NativeLayouts.afj* InitAfjIterator(NativeLayouts.afj* a, NativeLayouts.afd* _Pnode, NativeLayouts.Blob16Record36* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }

    internal static unsafe NativeLayouts.Blob8Record12* InitAfkIterator(NativeLayouts.Blob8Record12* a, NativeLayouts.afg* _Pnode, NativeLayouts.Blob16Record68* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }

    /// <summary>
    /// Frees _Pnode through DeallocateAflNode and passes the block as that method's unused
    /// allocator argument. ReleaseAfeNode does the same for 72-byte afg nodes.
    /// </summary>
    internal static unsafe void ReleaseAfbNode(NativeLayouts.Block16Layout23* a, NativeLayouts.afd* _Pnode) =>
        DeallocateAflNode((NativeLayouts.afl*)(a), _Pnode);

    internal static unsafe void ReleaseAfeNode(NativeLayouts.Block16Layout55* a, NativeLayouts.afg* _Pnode) =>
        DeallocateAfmNode((NativeLayouts.afm*)(a), _Pnode);

    internal static unsafe NativeLayouts.afd* AllocateAflNodes(NativeLayouts.afl* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 48UL;
        if (_Count > 384307168202282325UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.afd*)ptr;
    }

    internal static unsafe NativeLayouts.afg* AllocateAfmNodes(NativeLayouts.afm* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 72UL;
        if (_Count > 256204778801521550UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.afg*)ptr;
    }

    /// <summary>
    /// Deletes one 48-byte afd node; matches AllocateAflNodes.
    /// </summary>
    internal static unsafe void DeallocateAflNode(NativeLayouts.afl* _Al, NativeLayouts.afd* _Ptr)
    {
        delete(_Ptr, 48UL);
    }

    /// <summary>
    /// Deletes one 72-byte afg node; matches AllocateAfmNodes.
    /// </summary>
    internal static unsafe void DeallocateAfmNode(NativeLayouts.afm* _Al, NativeLayouts.afg* _Ptr)
    {
        delete(_Ptr, 72UL);
    }

    /// <summary>
    /// Treats the krepez_name as an ATL.br and passes it to kzg.
    /// </summary>
    internal static unsafe void ReleaseKrepezName(krepez_name* a) =>
        kzg((ATL.br*)(a));

    /// <summary>
    /// Registers itq with _atexit_m; the three helpers below do the same for its, itu and itw.
    /// </summary>
    internal static unsafe void RegisterItqExitHandler() =>
        _atexit_m(itq);

    internal static unsafe void RegisterItsExitHandler() =>
        _atexit_m(its);

    internal static unsafe void RegisterItuExitHandler() =>
        _atexit_m(itu);

    internal static unsafe void RegisterItwExitHandler() =>
        _atexit_m(itw);

    /// <summary>
    /// Parses with the invariant culture, so '.' is the decimal separator whatever the user's
    /// regional settings. NumberStyles.Any also admits signs, surrounding spaces, group separators,
    /// a currency symbol and an exponent. On failure, null included, it returns false and TryParse
    /// leaves val at 0. Example: "2.5" gives true and 2.5, "abc" gives false and 0. The result is
    /// marshaled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool getDouble(string str, ref double val) =>
        double.TryParse(str, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val);

    /// <summary>
    /// Maps an index in 1..24 to a code, with 0 for anything else. convertFromEnumToInt undoes it
    /// for every index in that range.
    /// </summary>
    internal static int convertFromIntToEnum(int m_ku_radio)
    {
        // Subtracting 1 makes case 0 stand for input 1. Input 0, negatives and anything above 24
        // reach default and give 0.
        switch (m_ku_radio - 1)
        {
            case 0:
                {
                    return 1;
                }

            case 1:
                {
                    return 2;
                }

            case 2:
                {
                    return 3;
                }

            case 3:
                {
                    // Input 4 maps to 13, not 4; code 4 is never produced by this method.
                    return 13;
                }

            case 4:
                {
                    return 5;
                }

            case 5:
                {
                    return 6;
                }

            case 6:
                {
                    return 7;
                }

            case 7:
                {
                    return 8;
                }

            case 8:
                {
                    // Inputs 9 and 10 go to 14 and 15, so codes 9 to 12 are never produced either.
                    return 14;
                }

            case 9:
                {
                    return 15;
                }

            case 10:
                {
                    // Inputs 11 to 22 map in order to codes 18 to 29.
                    return 18;
                }

            case 11:
                {
                    return 19;
                }

            case 12:
                {
                    return 20;
                }

            case 13:
                {
                    return 21;
                }

            case 14:
                {
                    return 22;
                }

            case 15:
                {
                    return 23;
                }

            case 16:
                {
                    return 24;
                }

            case 17:
                {
                    return 25;
                }

            case 18:
                {
                    return 26;
                }

            case 19:
                {
                    return 27;
                }

            case 20:
                {
                    return 28;
                }

            case 21:
                {
                    return 29;
                }

            case 22:
                {
                    // Inputs 23 and 24 come back down to codes 16 and 17.
                    return 16;
                }

            case 23:
                {
                    return 17;
                }

            default:
                {
                    return 0;
                }
        }
    }

    /// <summary>
    /// Reverse table of convertFromIntToEnum. For each n in 1..24,
    /// convertFromEnumToInt(convertFromIntToEnum(n)) is n, e.g. 4 → 13 → 4 and 23 → 16 → 23. The
    /// cases appear out of numeric order, which does not change the lookup.
    /// </summary>
    internal static int convertFromEnumToInt(int m_ku_radio)
    {
        switch (m_ku_radio - 1)
        {
            case 0:
                {
                    return 1;
                }

            case 1:
                {
                    return 2;
                }

            case 2:
                {
                    return 3;
                }

            case 3:
                {
                    // Code 4 is never produced by convertFromIntToEnum, so it has no index and
                    // returns 0, the same value as unknown input.
                    return 0;
                }

            case 4:
                {
                    return 5;
                }

            case 5:
                {
                    return 6;
                }

            case 6:
                {
                    return 7;
                }

            case 7:
                {
                    return 8;
                }

            case 8:
                {
                    // Codes 9 to 12 likewise have no index and give 0.
                    return 0;
                }

            case 9:
                {
                    return 0;
                }

            case 10:
                {
                    return 0;
                }

            case 11:
                {
                    return 0;
                }

            // Codes 16 and 17 belong to indices 23 and 24.
            case 15:
                {
                    return 23;
                }

            case 16:
                {
                    return 24;
                }

            // Codes 18 to 29 return indices 11 to 22; codes above 29 fall to default and give 0.
            case 17:
                {
                    return 11;
                }

            case 18:
                {
                    return 12;
                }

            case 19:
                {
                    return 13;
                }

            case 20:
                {
                    return 14;
                }

            case 21:
                {
                    return 15;
                }

            case 22:
                {
                    return 16;
                }

            case 23:
                {
                    return 17;
                }

            case 24:
                {
                    return 18;
                }

            case 25:
                {
                    return 19;
                }

            case 26:
                {
                    return 20;
                }

            case 27:
                {
                    return 21;
                }

            case 28:
                {
                    return 22;
                }
            default:
                {
                    return 0;
                }

            // Code 13 comes from index 4, and codes 14 and 15 from indices 9 and 10.
            case 12:
                {
                    return 4;
                }

            case 13:
                {
                    return 9;
                }

            case 14:
                {
                    return 10;
                }
        }
    }


    /// <summary>
    /// Calls jra only when the first 8 bytes are nonzero, so an empty holder is skipped rather than
    /// released. The Release...IfSet helpers below repeat this check, each with its own release
    /// routine and cast.
    /// </summary>
    internal static unsafe void ReleaseAfrIfSet(afr* a)
    {
        if (*(long*)(a) != 0L)
            jra((anv*)(a));
    }

    /// <summary>
    /// Ends in jrb through anw, the same routine that ReleaseAnwIfSet calls.
    /// </summary>
    internal static unsafe void ReleaseAfsIfSet(afs* a)
    {
        if (*(long*)(a) != 0L)
            jrb((anw*)(a));
    }

    internal static unsafe void ReleaseAftIfSet(aft* a)
    {
        if (*(long*)(a) != 0L)
            jrc((anx*)(a));
    }

    internal static unsafe void ReleaseAfuIfSet(afu* a)
    {
        if (*(long*)(a) != 0L)
            jrd((any*)(a));
    }

    internal static unsafe void ReleaseAfvIfSet(afv* a)
    {
        if (*(long*)(a) != 0L)
            jre((anz*)(a));
    }

    /// <summary>
    /// Scales by 10 to the power numDP, rounds with round_my and scales back. For example 3.14159
    /// with 2 gives 314.159, then 314, then 3.14. The scaled value passes through round_my's int,
    /// so it has to fit in int range.
    /// </summary>
    internal static double roundToNDP(double val, int numDP)
    {
        double val1 = Math.Pow(10.0, numDP);
        return round_my(val1 * val) / val1;
    }

    internal static unsafe void ReleaseAfwIfSet(afw* a)
    {
        if (*(long*)(a) != 0L)
            jrf((aoa*)(a));
    }

    /// <summary>
    /// Destroyed through lqw, like DestroyPlane and DestroyLineSeg3d.
    /// </summary>
    internal static unsafe void DestroyRay3d(AcGeRay3d* a) =>
        lqw((AcGeEntity3d*)a);

    internal static unsafe void ReleaseAfyIfSet(afy* a)
    {
        if (*(long*)(a) != 0L)
            jrg((aob*)(a));
    }

    internal static unsafe void ReleaseAfzIfSet(afz* a)
    {
        if (*(long*)(a) != 0L)
            jri((aoc*)(a));
    }

    internal static unsafe void ReleaseAgaIfSet(aga* a)
    {
        if (*(long*)(a) != 0L)
            jrj((aod*)(a));
    }

    internal static unsafe void ReleaseAgbIfSet(agb* a)
    {
        if (*(long*)(a) != 0L)
            jrk((aoe*)(a));
    }

    internal static unsafe void ReleaseAgcIfSet(agc* a)
    {
        if (*(long*)(a) != 0L)
            jrl((aof*)(a));
    }

    internal static unsafe void ReleaseAgdIfSet(agd* a)
    {
        if (*(long*)(a) != 0L)
            jrn((aog*)(a));
    }

    /// <summary>
    /// Euclid's algorithm by recursion, with the remainder shrinking on each call.
    /// </summary>
    internal static int gcd(int a, int b)
    {
        // gcd(0, b) returns b and gcd(a, 0) returns a, so gcd(0, 0) is 0.
        if (a == 0)
            return b;
        else if (b == 0)
            return a;
        else if (a < b)
            return gcd(a, b % a);
        else
            return gcd(b, a % b);
    }

    /// <summary>
    /// Rounds halves away from zero by shifting 0.5 toward the sign and letting the int cast
    /// truncate toward zero. So 2.5 → 3, 2.4 → 2, -2.5 → -3, -2.4 → -2. The result is an int, so
    /// only values inside int range round meaningfully.
    /// </summary>
    internal static int round_my(double val)
    {
        int num;
        if (val >= 0.0)
            num = (int)(val + 0.5);
        else
            num = (int)(val - 0.5);
        return num;
    }

    /// <summary>
    /// 2D entities go through lmn, the 2D counterpart of lqw; DestroyLineSeg2d uses the same call.
    /// </summary>
    internal static unsafe void DestroyCircArc2d(AcGeCircArc2d* a) =>
        lmn((AcGeEntity2d*)a);

    internal static unsafe void DestroyLineSeg2d(AcGeLineSeg2d* a) =>
        lmn((AcGeEntity2d*)a);

    /// <summary>
    /// Same zero check as ReleaseAfrIfSet, ending in jro.
    /// </summary>
    internal static unsafe void ReleaseAgiIfSet(agi* a)
    {
        if (*(long*)(a) != 0L)
            jro((aoi*)(a));
    }

    internal static unsafe void ReleaseAgjIfSet(agj* a)
    {
        if (*(long*)(a) != 0L)
            jrp((aoj*)(a));
    }

    internal static unsafe void DestroyLineSeg3d(AcGeLineSeg3d* a) =>
        lqw((AcGeEntity3d*)a);

    internal static unsafe void ReleaseAgsIfSet(ags* a)
    {
        if (*(long*)(a) != 0L)
            jrq((aok*)(a));
    }

    internal static unsafe void ReleaseAguIfSet(agu* a)
    {
        if (*(long*)(a) != 0L)
            jrr((aol*)(a));
    }

    internal static unsafe void ReleaseAgwIfSet(agw* a)
    {
        if (*(long*)(a) != 0L)
            jrs((aom*)(a));
    }

    internal static unsafe void ReleaseAgzIfSet(agz* a)
    {
        if (*(long*)(a) != 0L)
            jrt((aon*)(a));
    }

    /// <summary>
    /// Forwards to izo; ClearAhgContainer and ClearAfqContainer do the same through izp and jbf.
    /// </summary>
    internal static unsafe void ClearAhfContainer(NativeLayouts.Record24Bytes79* a) =>
        izo(a);

    internal static unsafe void ClearAhgContainer(NativeLayouts.Record24Bytes75* a) =>
        izp(a);

    /// <summary>
    /// Returns the address 32 bytes past the pointer held in the first 8 bytes. GetTmHeadNode,
    /// GetTrHeadNode, GetVmHeadNode, GetUdHeadNode, GetWxHeadNode, GetAjsHeadNode and
    /// GetAduHeadNode use the same 32-byte offset.
    /// </summary>
    internal static unsafe NativeLayouts.Record24Bytes01* GetAhjHeadNode(NativeLayouts.ahj* a) =>
        (NativeLayouts.Record24Bytes01*)(*(long*)(a) + 32L);

    /// <summary>
    /// Copies the 8-byte node pointer from a into b and returns b. The other Copy...Iterator
    /// helpers work the same way, always in the direction from a to b.
    /// </summary>
    internal static unsafe NativeLayouts.ahj* CopyAhlIterator(NativeLayouts.Block16Layout11* a, NativeLayouts.ahj* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    internal static unsafe NativeLayouts.aho* CopyAhqIterator(NativeLayouts.ahq* a, NativeLayouts.aho* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    internal static unsafe NativeLayouts.Block8Layout133* CopyAhyIterator(NativeLayouts.ahy* a, NativeLayouts.Block8Layout133* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    internal static unsafe NativeLayouts.up* GetTmHeadNode(NativeLayouts.tm* a) =>
        (NativeLayouts.up*)(*(long*)(a) + 32L);

    internal static unsafe NativeLayouts.uq* GetTrHeadNode(NativeLayouts.tr* a) =>
        (NativeLayouts.uq*)(*(long*)(a) + 32L);

    internal static unsafe NativeLayouts.wa* GetVmHeadNode(NativeLayouts.vm* a) =>
        (NativeLayouts.wa*)(*(long*)(a) + 32L);

    internal static unsafe NativeLayouts.uu* GetUdHeadNode(NativeLayouts.ud* a) =>
        (NativeLayouts.uu*)(*(long*)(a) + 32L);

    internal static unsafe NativeLayouts.aic* CopyAieIterator(NativeLayouts.aie* a, NativeLayouts.aic* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    /// <summary>
    /// Pointer reinterpretation only; no data is copied.
    /// </summary>
    internal static unsafe NativeLayouts.ain* CastAimToAin(NativeLayouts.Blob24Record110* a) =>
        (NativeLayouts.ain*)a;

    internal static unsafe void ClearAfqContainer(NativeLayouts.Record24Bytes76* a) =>
        jbf(a);

    /// <summary>
    /// Forwards to jaw on the shared layout and returns the destination so calls can be chained.
    /// AssignSf, AssignRz, AssignSc, AssignRx, AssignWm and AssignSd follow the same pattern with
    /// their own routines.
    /// </summary>
    internal static unsafe NativeLayouts.sb* AssignSb(NativeLayouts.sb* a, NativeLayouts.sb* _Right)
    {
        jaw((NativeLayouts.Block16Layout09*)a, (NativeLayouts.Block16Layout09*)_Right);
        return a;
    }

    internal static unsafe NativeLayouts.sf* AssignSf(NativeLayouts.sf* a, NativeLayouts.sf* _Right)
    {
        jar((NativeLayouts.rf*)a, (NativeLayouts.rf*)_Right);
        return a;
    }

    internal static unsafe NativeLayouts.rz* AssignRz(NativeLayouts.rz* a, NativeLayouts.rz* _Right)
    {
        jag((NativeLayouts.Block16Layout05*)a, (NativeLayouts.Block16Layout05*)_Right);
        return a;
    }

    internal static unsafe NativeLayouts.sc* AssignSc(NativeLayouts.sc* a, NativeLayouts.sc* _Right)
    {
        jau((NativeLayouts.Block16Layout03*)a, (NativeLayouts.Block16Layout03*)_Right);
        return a;
    }

    internal static unsafe NativeLayouts.rx* AssignRx(NativeLayouts.rx* a, NativeLayouts.rx* _Right)
    {
        jaz((NativeLayouts.rl*)a, (NativeLayouts.rl*)_Right);
        return a;
    }

    /// <summary>
    /// Returns the CWindCalcProject that a GCHandle stored in native memory points to.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe CWindCalcProject GetProjectFromHandle(xg* a)
    {
        // The 8-byte slot holds the handle in its IntPtr form; the explicit conversion rebuilds
        // the GCHandle without allocating a new one, so the slot must hold a live handle.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)a);
        // The cast throws InvalidCastException if the target is another type; a null target comes
        // back as null.
        return (CWindCalcProject)gcHandle.Target;
    }

    /// <summary>
    /// Points the existing handle at a new project and returns the same slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe xg* SetProjectHandleTarget(xg* a, CWindCalcProject t)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)a);
        // Only Target changes; the handle value in the slot stays the same, so native code holding
        // it reaches the new project.
        gcHandle.Target = t;
        return a;
    }

    internal static unsafe NativeLayouts.ww* GetWxHeadNode(NativeLayouts.wx* a) =>
        (NativeLayouts.ww*)(*(long*)(a) + 32L);

    internal static unsafe NativeLayouts.wm* AssignWm(NativeLayouts.wm* a, NativeLayouts.wm* _Right)
    {
        jbp((NativeLayouts.Block16Layout06*)a, (NativeLayouts.Block16Layout06*)_Right);
        return a;
    }

    internal static unsafe NativeLayouts.sd* AssignSd(NativeLayouts.sd* a, NativeLayouts.sd* _Right)
    {
        jbo((NativeLayouts.cx*)a, (NativeLayouts.cx*)_Right);
        return a;
    }

    internal static unsafe NativeLayouts.acx* CopyPcIterator(NativeLayouts.SequenceState* a, NativeLayouts.acx* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    /// <summary>
    /// Reads the buffer pointer from the block's first 8 bytes and passes it to FreeAiuBuffer,
    /// which deletes 56 bytes; the block doubles as the allocator argument. The other Free...Buffer
    /// helpers follow the same shape with their own routine.
    /// </summary>
    internal static unsafe void FreeAiwBuffer(NativeLayouts.Block16Layout61* a) =>
        FreeAiuBuffer((NativeLayouts.alg*)a, (NativeLayouts.aiu*)*(long*)(a));

    internal static unsafe void FreeAizBuffer(NativeLayouts.Block16Layout41* a) =>
        jnv((NativeLayouts.amg*)a, (NativeLayouts.aix*)*(long*)(a));

    internal static unsafe void FreeAjeBuffer(NativeLayouts.Block16Layout39* a) =>
        jnw((NativeLayouts.amh*)a, (NativeLayouts.ali*)*(long*)(a));

    internal static unsafe void FreeAjfBuffer(NativeLayouts.Block16Layout50* a) =>
        jnx((NativeLayouts.ami*)a, (NativeLayouts.alk*)*(long*)(a));

    internal static unsafe void FreeAjiBuffer(NativeLayouts.Block16Layout68* a) =>
        jny((NativeLayouts.amk*)a, (NativeLayouts.ajg*)*(long*)(a));

    internal static unsafe void FreeAjlBuffer(NativeLayouts.Block16Layout67* a) =>
        jnz((NativeLayouts.aml*)a, (NativeLayouts.aln*)*(long*)(a));

    internal static unsafe void FreeAjoBuffer(NativeLayouts.Block16Layout27* a) =>
        joa((NativeLayouts.amm*)a, (NativeLayouts.alp*)*(long*)(a));

    internal static unsafe void FreeAjrBuffer(NativeLayouts.Block16Layout28* a) =>
        job((NativeLayouts.amo*)a, (NativeLayouts.ajp*)*(long*)(a));

    internal static unsafe NativeLayouts.ajt* GetAjsHeadNode(NativeLayouts.ajs* a) =>
        (NativeLayouts.ajt*)(*(long*)(a) + 32L);

    internal static unsafe void FreeAjuBuffer(NativeLayouts.Block16Layout65* a) =>
        joc((NativeLayouts.amp*)a, (NativeLayouts.alr*)*(long*)(a));

    internal static unsafe void FreeAjxBuffer(NativeLayouts.Block16Layout25* a) =>
        jod((NativeLayouts.amq*)a, (NativeLayouts.alt*)*(long*)(a));

    internal static unsafe void FreeAkaBuffer(NativeLayouts.Block16Layout34* a) =>
        joe((NativeLayouts.amr*)a, (NativeLayouts.alv*)*(long*)(a));

    internal static unsafe void FreeAkdBuffer(NativeLayouts.Block16Layout58* a) =>
        jof((NativeLayouts.ams*)a, (NativeLayouts.alx*)*(long*)(a));

    /// <summary>
    /// Here the stored value goes on as a raw long rather than a typed pointer; FreeAkjBuffer does
    /// the same with gzw.
    /// </summary>
    internal static unsafe void FreeAkiBuffer(NativeLayouts.Block16Layout54* a) =>
        jog((NativeLayouts.amu*)a, *(long*)(a));

    internal static unsafe void FreeAkjBuffer(NativeLayouts.Block16Layout20* a) =>
        gzw((NativeLayouts.vq*)a, *(long*)(a));

    internal static unsafe void FreeAkmBuffer(NativeLayouts.Block16Layout59* a) =>
        joh((NativeLayouts.amw*)a, (NativeLayouts.akk*)*(long*)(a));

    /// <summary>
    /// Copies _Right into a and returns a.
    /// </summary>
    internal static unsafe NativeLayouts.rl* AssignRl(NativeLayouts.rl* a, NativeLayouts.rl* _Right)
    {
        // gtw runs on the destination before gzr copies from _Right. If both were the same object,
        // that first step would also act on the source, so the guard skips both calls.
        if ((long)a != (long)_Right)
        {
            gtw(a);
            gzr(a, _Right, default(NativeLayouts.rl._Copy_tag));
        }
        return a;
    }

    internal static unsafe void FreeAksBuffer(NativeLayouts.Block16Layout46* a) =>
        joi((NativeLayouts.amz*)a, (NativeLayouts.akq*)*(long*)(a));

    internal static unsafe void FreeAkvBuffer(NativeLayouts.Block16Layout40* a) =>
        joj((NativeLayouts.anb*)a, (NativeLayouts.akt*)*(long*)(a));

    internal static unsafe void FreeAkyBuffer(NativeLayouts.Block16Layout49* a) =>
        jok((NativeLayouts.anc*)a, (NativeLayouts.alz*)*(long*)(a));

    internal static unsafe void FreeAlbBuffer(NativeLayouts.Block16Layout53* a) =>
        jol((NativeLayouts.ane*)a, (NativeLayouts.amb*)*(long*)(a));

    internal static unsafe void FreeAleBuffer(NativeLayouts.Block16Layout32* a) =>
        jom((NativeLayouts.anf*)a, (NativeLayouts.amd*)*(long*)(a));

    /// <summary>
    /// Frees through FreeNodes56B; FreeAacBuffer uses FreeNodes56A and FreeHdBuffer uses
    /// DeallocateNode48Direct.
    /// </summary>
    internal static unsafe void FreeAamBuffer(NativeLayouts.Block16Layout30* a) =>
        FreeNodes56B((NativeLayouts.Allocator56B*)a, (NativeLayouts.Node56B*)*(long*)(a));

    /// <summary>
    /// Same work as ReleaseAfbNode, except the node pointer comes from the block's first 8 bytes
    /// instead of a parameter.
    /// </summary>
    internal static unsafe void FreeAfbBuffer(NativeLayouts.Block16Layout23* a) =>
        DeallocateAflNode((NativeLayouts.afl*)a, (NativeLayouts.afd*)*(long*)(a));

    internal static unsafe void FreeAfeBuffer(NativeLayouts.Block16Layout55* a) =>
        DeallocateAfmNode((NativeLayouts.afm*)a, (NativeLayouts.afg*)*(long*)(a));

    internal static unsafe void FreeAacBuffer(NativeLayouts.Block16Layout24* a) =>
        FreeNodes56A((NativeLayouts.Allocator56A*)a, (NativeLayouts.Node56A*)*(long*)(a));

    internal static unsafe void FreeHdBuffer(NativeLayouts.Block16Layout19* a) =>
        DeallocateNode48Direct((NativeLayouts.hg*)a, (NativeLayouts.hf*)*(long*)(a));

    /// <summary>
    /// Same self-assignment guard as AssignRl, with hqp run on the destination before hpn copies.
    /// </summary>
    internal static unsafe NativeLayouts.ci* AssignCi(NativeLayouts.ci* a, NativeLayouts.ci* _Right)
    {
        if ((long)a != (long)_Right)
        {
            hqp(a);
            hpn(a, _Right, default(NativeLayouts.ci._Copy_tag));
        }
        return a;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.akx* IdentityAkx(NativeLayouts.akx* _Val) =>
        _Val;
    
    /// <summary>
    /// Empty body with both arguments ignored; the other NoOp helpers below likewise do nothing
    /// with their range or allocator.
    /// </summary>
    internal static unsafe void NoOpDeallocateAiw(NativeLayouts.Block16Layout61* a, NativeLayouts.alg* _Al)
    {
    }
    internal static unsafe void NoOpDestroySplitLines(NativeLayouts.Record24Bytes79* a, SplitLines* _First, SplitLines* _Last)
    {
    }
    internal static unsafe void NoOpDestroyClsVertData(NativeLayouts.Record24Bytes75* a, ClsVertData* _First, ClsVertData* _Last)
    {
    }
    internal static unsafe void NoOpDestroyMonitorInfo(NativeLayouts.Record24Bytes76* a, MonitorInfo* _First, MonitorInfo* _Last)
    {
    }
    internal static unsafe MonitorInfo* AllocateMonitorInfos(NativeLayouts.ain* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 24UL;
        if (_Count > 768614336404564650UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (MonitorInfo*)ptr;
    }
    /// <summary>
    /// Passes _First, _Last and the container reinterpreted as alf to jon.
    /// </summary>
    internal static unsafe void DestroyBrRange(NativeLayouts.Record24Bytes73* a, ATL.br* _First, ATL.br* _Last)
    {
        jon(_First, _Last, (NativeLayouts.alf*)(a));
    }
    internal static unsafe void NoOpDeallocateVd(NativeLayouts.Block16Layout52* a, NativeLayouts.vt* _Al)
    {
    }
    /// <summary>
    /// Stores the AcDbObjectId pointer itself as the iterator position; _Pvector is not read.
    /// </summary>
    internal static unsafe NativeLayouts.Blob8Record129* InitAcyIterator(NativeLayouts.Blob8Record129* a, AcDbObjectId* _Parg, NativeLayouts._Container_base0* _Pvector)
    {
        *(long*)(a) = (long)_Parg;
        return a;
    }
    internal static unsafe NativeLayouts.Blob8Record18* InitAmeIterator(NativeLayouts.Blob8Record18* a, NativeLayouts.aiu* _Pnode, NativeLayouts.Blob16Record74* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.amf* InitAmfIterator(NativeLayouts.amf* a, NativeLayouts.aix* _Pnode, NativeLayouts.Blob16Record54* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.Blob8Record25* InitAmjIterator(NativeLayouts.Blob8Record25* a, NativeLayouts.ajg* _Pnode, NativeLayouts.Blob16Record81* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.amn* InitAmnIterator(NativeLayouts.amn* a, NativeLayouts.ajp* _Pnode, NativeLayouts.Blob16Record41* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.Blob8Record11* InitAmtIterator(NativeLayouts.Blob8Record11* a, NativeLayouts.akg* _Pnode, NativeLayouts.Blob16Record67* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.Blob8Record16* InitAmvIterator(NativeLayouts.Blob8Record16* a, NativeLayouts.akk* _Pnode, NativeLayouts.Blob16Record72* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.Blob8Record04* InitAmxIterator(NativeLayouts.Blob8Record04* a, NativeLayouts.akn* _Pnode, NativeLayouts.Blob16Record60* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.Blob8Record03* InitAmyIterator(NativeLayouts.Blob8Record03* a, NativeLayouts.akq* _Pnode, NativeLayouts.Blob16Record59* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.ana* InitAnaIterator(NativeLayouts.ana* a, NativeLayouts.akt* _Pnode, NativeLayouts.Blob16Record53* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.akx* GetAduHeadNode(NativeLayouts.Block8Layout105* a) =>
        (NativeLayouts.akx*)(*(long*)(a) + 32L);
    internal static unsafe NativeLayouts.aiu* AllocateAiuNodes(NativeLayouts.alg* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.aiu*)ptr;
    }
    internal static unsafe NativeLayouts.aix* AllocateAixNodes(NativeLayouts.amg* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 64UL;
        if (_Count > 288230376151711743UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.aix*)ptr;
    }
    internal static unsafe NativeLayouts.anh* InitAnhIterator(NativeLayouts.anh* a, NativeLayouts.ali* _Pnode, NativeLayouts.Blob16Record52* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 48-byte ali nodes, same split as AllocateAflNodes.
    /// </summary>
    internal static unsafe NativeLayouts.ali* AllocateAliNodes(NativeLayouts.amh* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 48UL;
        if (_Count > 384307168202282325UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.ali*)ptr;
    }
    /// <summary>
    /// 56-byte alk nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.alk* AllocateAlkNodes(NativeLayouts.ami* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alk*)ptr;
    }
    /// <summary>
    /// 56-byte ajg nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.ajg* AllocateAjgNodes(NativeLayouts.amk* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.ajg*)ptr;
    }
    internal static unsafe NativeLayouts.Blob8Record24* InitAnjIterator(NativeLayouts.Blob8Record24* a, NativeLayouts.aln* _Pnode, NativeLayouts.Blob16Record80* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 56-byte aln nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.aln* AllocateAlnNodes(NativeLayouts.aml* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.aln*)ptr;
    }
    internal static unsafe NativeLayouts.ank* InitAnkIterator(NativeLayouts.ank* a, NativeLayouts.alp* _Pnode, NativeLayouts.Blob16Record40* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 56-byte alp nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.alp* AllocateAlpNodes(NativeLayouts.amm* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alp*)ptr;
    }
    /// <summary>
    /// 56-byte ajp nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.ajp* AllocateAjpNodes(NativeLayouts.amo* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.ajp*)ptr;
    }
    internal static unsafe NativeLayouts.Blob8Record22* InitAnlIterator(NativeLayouts.Blob8Record22* a, NativeLayouts.alr* _Pnode, NativeLayouts.Blob16Record78* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 56-byte alr nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.alr* AllocateAlrNodes(NativeLayouts.amp* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alr*)ptr;
    }
    internal static unsafe NativeLayouts.anm* InitAnmIterator(NativeLayouts.anm* a, NativeLayouts.alt* _Pnode, NativeLayouts.Blob16Record38* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 56-byte alt nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.alt* AllocateAltNodes(NativeLayouts.amq* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alt*)ptr;
    }
    internal static unsafe NativeLayouts.ann* InitAnnIterator(NativeLayouts.ann* a, NativeLayouts.alv* _Pnode, NativeLayouts.Blob16Record47* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 48-byte alv nodes; 85 fit under 4096 bytes and 86 go to fav.
    /// </summary>
    internal static unsafe NativeLayouts.alv* AllocateAlvNodes(NativeLayouts.amr* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 48UL;
        if (_Count > 384307168202282325UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alv*)ptr;
    }
    internal static unsafe NativeLayouts.Blob8Record15* InitAnoIterator(NativeLayouts.Blob8Record15* a, NativeLayouts.alx* _Pnode, NativeLayouts.Blob16Record71* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 56-byte alx nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.alx* AllocateAlxNodes(NativeLayouts.ams* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alx*)ptr;
    }
    /// <summary>
    /// 56-byte akk nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.akk* AllocateAkkNodes(NativeLayouts.amw* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.akk*)ptr;
    }
    /// <summary>
    /// 56-byte akq nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.akq* AllocateAkqNodes(NativeLayouts.amz* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.akq*)ptr;
    }
    /// <summary>
    /// 48-byte akt nodes; same split as AllocateAlvNodes.
    /// </summary>
    internal static unsafe NativeLayouts.akt* AllocateAktNodes(NativeLayouts.anb* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 48UL;
        if (_Count > 384307168202282325UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.akt*)ptr;
    }
    internal static unsafe NativeLayouts.Blob8Record06* InitAnpIterator(NativeLayouts.Blob8Record06* a, NativeLayouts.alz* _Pnode, NativeLayouts.Blob16Record62* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 56-byte alz nodes; same thresholds as AllocateAiuNodes.
    /// </summary>
    internal static unsafe NativeLayouts.alz* AllocateAlzNodes(NativeLayouts.anc* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 56UL;
        if (_Count > 329406144173384850UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.alz*)ptr;
    }
    internal static unsafe NativeLayouts.Blob8Record10* InitAnqIterator(NativeLayouts.Blob8Record10* a, NativeLayouts.amb* _Pnode, NativeLayouts.Blob16Record66* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    internal static unsafe NativeLayouts.amb* AllocateAmbNodes(NativeLayouts.ane* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 88UL;
        if (_Count > 209622091746699450UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.amb*)ptr;
    }
    internal static unsafe NativeLayouts.anr* InitAnrIterator(NativeLayouts.anr* a, NativeLayouts.amd* _Pnode, NativeLayouts.Blob16Record45* _Plist)
    {
        *(long*)(a) = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// 64-byte amd nodes; same split as AllocateAixNodes.
    /// </summary>
    internal static unsafe NativeLayouts.amd* AllocateAmdNodes(NativeLayouts.anf* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 64UL;
        if (_Count > 288230376151711743UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.amd*)ptr;
    }
    /// <summary>
    /// 48-byte aew nodes, paired with DeallocateMapNode.
    /// </summary>
    internal static unsafe NativeLayouts.aew* AllocateAewNodes(NativeLayouts.aey* a, ulong _Count)
    {
        void* ptr;
        ulong num = _Count * 48UL;
        if (_Count > 384307168202282325UL)
            num = ulong.MaxValue;
        if (num >= 4096UL)
            ptr = fav(num);
        else if (num != 0)
            ptr = @new(num);
        else
            ptr = null;
        return (NativeLayouts.aew*)ptr;
    }
    /// <summary>
    /// Each Clear...State helper forwards to its own routine with 0 as the second argument.
    /// </summary>
    internal static unsafe void ClearFaState(fa* a) =>
        jqs(a, 0);
    internal static unsafe void ClearQjState(qj* a) =>
        jqt(a, 0);
    internal static unsafe void ClearAnsState(ans* a) =>
        jqv(a, 0);
    internal static unsafe void ClearAntState(ant* a) =>
        jqw(a, 0);
    internal static unsafe void ClearAnuState(anu* a) =>
        jqy(a, 0);
    /// <summary>
    /// Same zero check and the same jrb call that ReleaseAfsIfSet reaches.
    /// </summary>
    internal static unsafe void ReleaseAnwIfSet(anw* a)
    {
        if (*(long*)(a) != 0L)
            jrb(a);
    }
    /// <summary>
    /// Same zero check and the same jrc call that ReleaseAftIfSet reaches.
    /// </summary>
    internal static unsafe void ReleaseAnxIfSet(anx* a)
    {
        if (*(long*)(a) != 0L)
            jrc(a);
    }
    /// <summary>
    /// Passes a, b and the key pointer to jsk and returns b, so the result can be used directly.
    /// </summary>
    internal static unsafe NativeLayouts.Record16Bytes51* CopyAgmByKey(NativeLayouts.agm* a, NativeLayouts.Record16Bytes51* b, int* _Keyval)
    {
        jsk(a, b, _Keyval);
        return b;
    }
    /// <summary>
    /// Deletes one 56-byte node, the size AllocateAiuNodes uses per element; _Al is not read.
    /// </summary>
    internal static unsafe void FreeAiuBuffer(NativeLayouts.alg* _Al, NativeLayouts.aiu* _Ptr)
    {
        delete(_Ptr, 56UL);
    }
}
