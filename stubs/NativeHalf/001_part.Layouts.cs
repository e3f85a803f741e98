// Stand-in for the native types of the 001 build (NativeLayouts, RefCount, ATL, MFC and
// ARX/NRX types): opaque structs with no members, since the native code is not in this source.
// The enums hold the values the module names.

internal unsafe struct AFX_MSGMAP { }
namespace ATL
{
    internal unsafe struct an { }
}
internal unsafe struct AcApDocManager { }
internal unsafe struct AcApDocManagerReactor { }
internal unsafe struct AcDbDatabaseReactor { }
internal unsafe struct AcDbObjectId { }
internal unsafe struct AcEditorReactor { }
/// <summary>
/// Empty in this stub, whereas the ObjectARX AcGePoint3d holds three double coordinates x, y and z.
/// </summary>
internal unsafe struct AcGePoint3d { }
namespace AcRx
{
    internal enum AppRetCode { eOk }
}
internal unsafe struct AcRxDbxApp { }
internal unsafe struct AcRxEventReactor { }
internal unsafe struct AcRxObject { }
internal unsafe struct CArchive { }
internal unsafe struct CDataExchange { }
internal unsafe struct CDialog { }
internal unsafe struct CDumpContext { }
internal unsafe struct CKISettings { }
internal unsafe struct CMenuReactor { }
/// <summary>
/// Empty here, whereas MFC's CObject is a polymorphic class with virtual functions and therefore a
/// vtable pointer.
/// </summary>
internal unsafe struct CObject { }
internal unsafe struct COffsetDlg { }
internal unsafe struct CRuntimeClass { }
internal unsafe struct CTELBETOApp { }
internal unsafe struct CWnd { }
internal unsafe struct IStorage { }
namespace NativeLayouts
{
    internal unsafe struct Blob16_116 { }
    internal unsafe struct Blob16_120 { }
    internal unsafe struct Blob16_122 { }
    internal unsafe struct Blob16_124 { }
    internal unsafe struct Blob16_126 { }
    internal unsafe struct Blob16_13 { }
    internal unsafe struct Blob16_131 { }
    internal unsafe struct Blob16_132 { }
    internal unsafe struct Blob16_20 { }
    internal unsafe struct Blob16_21 { }
    internal unsafe struct Blob16_78 { }
    internal unsafe struct Blob16_82 { }
    internal unsafe struct Blob16_86 { }
    internal unsafe struct Blob16_89 { }
    internal unsafe struct Blob16_97 { }
    internal unsafe struct Blob16_98 { }
    internal unsafe struct NativeRecord19 { }
    internal unsafe struct NativeRecord21 { }
    internal unsafe struct NativeRecord27 { }
    internal unsafe struct NativeRecord28 { }
    internal unsafe struct NativeRecord30 { }
    internal unsafe struct NativeRecord31 { }
    internal unsafe struct NativeRecord32 { }
    internal unsafe struct NativeRecord33 { }
    internal unsafe struct NativeRecord34 { }
    internal unsafe struct NativeRecord35 { }
    internal unsafe struct NativeRecord36 { }
    internal unsafe struct NativeRecord37 { }
    internal unsafe struct NativeRecord38 { }
    internal unsafe struct NativeRecord39 { }
    internal unsafe struct NativeRecord40 { }
    internal unsafe struct NativeRecord42 { }
    internal unsafe struct NativeRecord43 { }
    internal unsafe struct NativeRecord46 { }
    internal unsafe struct NativeRecord47 { }
    internal unsafe struct NativeRecord48 { }
    internal unsafe struct NativeRecord49 { }
    internal unsafe struct NativeRecord50 { }
    internal unsafe struct Record128Slot132 { }
    internal unsafe struct Record176Slot127 { }
    internal unsafe struct Record344Slot131 { }
    internal unsafe struct Record48Slot113 { }
    internal unsafe struct Record48Slot114 { }
    internal unsafe struct Record56Slot123 { }
    internal unsafe struct Record8Slot1 { }
    internal unsafe struct Record8Slot100 { }
    internal unsafe struct Record8Slot102 { }
    internal unsafe struct Record8Slot109 { }
    internal unsafe struct Record8Slot110 { }
    internal unsafe struct Record8Slot15 { }
    internal unsafe struct Record8Slot19 { }
    internal unsafe struct Record8Slot2 { }
    internal unsafe struct Record8Slot20 { }
    internal unsafe struct Record8Slot53 { }
    internal unsafe struct Record8Slot54 { }
    internal unsafe struct Record8Slot57 { }
    internal unsafe struct Record8Slot58 { }
    internal unsafe struct Record8Slot67 { }
    internal unsafe struct Record8Slot71 { }
    internal unsafe struct Record8Slot75 { }
    internal unsafe struct Record8Slot76 { }
    internal unsafe struct _Container_base0 { }
    internal unsafe struct _Nonscalar_ptr_iterator_tag { }
    internal unsafe struct ck { }
    internal unsafe struct cm { }
    internal unsafe struct cr { }
    internal unsafe struct cx { }
    internal unsafe struct da { }
    internal unsafe struct de { }
    internal unsafe struct dl { }
    internal unsafe struct ew { }
    internal unsafe struct ff { }
    internal unsafe struct fi { }
    internal unsafe struct fl { }
    internal unsafe struct fm { }
    internal unsafe struct fn { }
    internal unsafe struct gb { }
    internal unsafe struct gc { }
    internal unsafe struct gd { }
    internal unsafe struct ge { }
    internal unsafe struct gf { }
    internal unsafe struct gh { }
    internal unsafe struct gj { }
    internal unsafe struct gw { }
    internal unsafe struct gx { }
    internal unsafe struct gy { }
    internal unsafe struct ih { }
    internal unsafe struct ik { }
    internal unsafe struct ix { }
    internal unsafe struct ja { }
    internal unsafe struct je { }
    internal unsafe struct ji { }
    internal unsafe struct jn { }
    internal unsafe struct js { }
    internal unsafe struct jx { }
    internal unsafe struct kc { }
    internal unsafe struct kg { }
    internal unsafe struct kl { }
    internal unsafe struct ku { }
    internal unsafe struct ky { }
    internal unsafe struct lc { }
    internal unsafe struct lg { }
    internal unsafe struct lx { }
    internal unsafe struct lz { }
    internal unsafe struct ma { }
    internal unsafe struct md { }
    internal unsafe struct mf { }
    internal unsafe struct mg { }
    internal unsafe struct mh { }
    internal unsafe struct nq { }
    internal unsafe struct oc { }
    internal unsafe struct oh { }
    internal unsafe struct ot { }
    internal unsafe struct ov { }
    internal unsafe struct pi { }
    internal unsafe struct pl { }
    internal unsafe struct pm { }
    internal unsafe struct pn { }
    internal unsafe struct po { }
    internal unsafe struct pp { }
    internal unsafe struct rh { }
    internal unsafe struct ri { }
    internal unsafe struct rj { }
    internal unsafe struct rs { }
    internal unsafe struct sn { }
    internal unsafe struct so { }
    internal unsafe struct su { }
    internal unsafe struct sx { }
    internal unsafe struct tb { }
    internal unsafe struct te { }
    internal unsafe struct th { }
    internal unsafe struct tt { }
}
namespace RefCount
{
    internal unsafe struct hx { }
    internal unsafe struct ib { }
}
namespace WinCompFiles
{
    internal unsafe struct CompoundFile { }
}
internal unsafe struct cn { }
internal unsafe struct dg { }
internal unsafe struct pq { }
internal unsafe struct rg { }
