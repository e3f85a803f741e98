// Stand-in for the native types of the 002 build (NativeLayouts, YExcel, RefCount, ATL, MFC and
// ARX/NRX types): opaque structs with no members, since the native code is not in this source.
// The enums hold the values the module names.

internal unsafe struct AFX_MSGMAP { }
namespace ATL
{
    internal unsafe struct br { }
}
internal unsafe struct AcDbLine { }
internal unsafe struct AcDbObjectId { }
internal unsafe struct AcDbPolyline { }
internal unsafe struct AcGeCircArc2d { }
internal unsafe struct AcGeEntity2d { }
internal unsafe struct AcGeEntity3d { }
internal unsafe struct AcGeLineSeg2d { }
internal unsafe struct AcGeLineSeg3d { }
internal unsafe struct AcGePlane { }
internal unsafe struct AcGeRay3d { }
namespace AcRx
{
    internal enum AppRetCode { eOk }
}
internal unsafe struct AcRxDbxApp { }
internal unsafe struct Allocator144 { }
internal unsafe struct Allocator160 { }
internal unsafe struct Allocator48A { }
internal unsafe struct Allocator48B { }
internal unsafe struct Allocator64 { }
internal unsafe struct Allocator72A { }
internal unsafe struct Allocator72B { }
internal unsafe struct Blob16Record30 { }
internal unsafe struct Blob16Record32 { }
internal unsafe struct Blob16Record33 { }
internal unsafe struct Blob16Record37 { }
internal unsafe struct Blob16Record43 { }
internal unsafe struct Blob16Record46 { }
internal unsafe struct Blob16Record55 { }
internal unsafe struct Blob16Record56 { }
internal unsafe struct Blob16Record70 { }
internal unsafe struct Blob16Record83 { }
internal unsafe struct Blob16Record84 { }
internal unsafe struct Blob16Record85 { }
internal unsafe struct Blob24Record102 { }
internal unsafe struct Blob24Record105 { }
internal unsafe struct Blob24Record108 { }
internal unsafe struct Blob24Record111 { }
internal unsafe struct Blob24Record112 { }
internal unsafe struct Blob24Record113 { }
internal unsafe struct Blob24Record114 { }
internal unsafe struct Blob24Record115 { }
internal unsafe struct Blob24Record116 { }
internal unsafe struct Blob24Record117 { }
internal unsafe struct Blob24Record118 { }
internal unsafe struct Blob24Record119 { }
internal unsafe struct Blob24Record120 { }
internal unsafe struct Blob24Record121 { }
internal unsafe struct Blob24Record122 { }
internal unsafe struct Blob24Record123 { }
internal unsafe struct Blob24Record124 { }
internal unsafe struct Blob24Record125 { }
internal unsafe struct Blob24Record126 { }
internal unsafe struct Blob24Record127 { }
internal unsafe struct Blob8Record131 { }
internal unsafe struct Blob8Record134 { }
internal unsafe struct Blob8Record14 { }
internal unsafe struct Blob8Record27 { }
internal unsafe struct Blob8Record28 { }
internal unsafe struct Blob8Record29 { }
internal unsafe struct Block16Layout15 { }
internal unsafe struct Block16Layout16 { }
internal unsafe struct Block16Layout18 { }
internal unsafe struct Block16Layout19 { }
internal unsafe struct Block16Layout24 { }
internal unsafe struct Block16Layout30 { }
internal unsafe struct Block16Layout33 { }
internal unsafe struct Block16Layout35 { }
internal unsafe struct Block16Layout36 { }
internal unsafe struct Block16Layout42 { }
internal unsafe struct Block16Layout43 { }
internal unsafe struct Block16Layout57 { }
internal unsafe struct Block16Layout70 { }
internal unsafe struct Block16Layout71 { }
internal unsafe struct Block16Layout72 { }
internal unsafe struct BufferAllocator { }
internal unsafe struct CAcUiDialog { }
internal unsafe struct CAcUiTabMainDialog { }
internal unsafe struct CAdUiBaseDialog { }
internal unsafe struct CAdUiTabChildDialog { }
internal unsafe struct CDialog { }
internal unsafe struct CDocDlg { }
internal unsafe struct CDocDlgModal { }
internal unsafe struct CFloatEdit { }
internal unsafe struct CGidroDlg { }
internal unsafe struct CKU { }
internal unsafe struct CKUDlg { }
internal unsafe struct CKUDlgModal { }
internal unsafe struct CListCtrl { }
internal unsafe struct CListCtrlEx { }
internal unsafe struct CMainDlg { }
internal unsafe struct COSTI { }
internal unsafe struct COSTIDlg { }
internal unsafe struct COU { }
internal unsafe struct COUDlg { }
internal unsafe struct COUDlgModal { }
internal unsafe struct CObject { }
internal unsafe struct COformDlg { }
internal unsafe struct CPlotDlg { }
internal unsafe struct CPlotDlgModal { }
internal unsafe struct CPreviewCalc { }
internal unsafe struct CRoof { }
internal unsafe struct CRoofDlg { }
internal unsafe struct CRulonDlg { }
internal unsafe struct CRuntimeClass { }
internal unsafe struct CShovDlg { }
internal unsafe struct CSingleLock { }
internal unsafe struct CSyncObject { }
internal unsafe struct CTELBETOApp { }
internal unsafe struct CUklon { }
internal unsafe struct CWnd { }
internal unsafe struct ClsVertData { }
internal unsafe struct CompoundFile { }
internal unsafe struct HandleA { }
internal unsafe struct HandleATarget { }
internal unsafe struct HandleC { }
internal unsafe struct HandleCTarget { }
internal unsafe struct IStorage { }
internal unsafe struct IteratorNode144 { }
internal unsafe struct IteratorNode48A { }
internal unsafe struct IteratorNode48B { }
internal unsafe struct IteratorNode56A { }
internal unsafe struct IteratorNode56B { }
internal unsafe struct LineOwner { }
internal unsafe struct LinePointer { }
internal unsafe struct MonitorInfo { }
namespace NativeLayouts
{
    internal unsafe struct Allocator56A { }
    internal unsafe struct Allocator56B { }
    internal unsafe struct Blob16Record36 { }
    internal unsafe struct Blob16Record38 { }
    internal unsafe struct Blob16Record40 { }
    internal unsafe struct Blob16Record41 { }
    internal unsafe struct Blob16Record45 { }
    internal unsafe struct Blob16Record47 { }
    internal unsafe struct Blob16Record52 { }
    internal unsafe struct Blob16Record53 { }
    internal unsafe struct Blob16Record54 { }
    internal unsafe struct Blob16Record57 { }
    internal unsafe struct Blob16Record58 { }
    internal unsafe struct Blob16Record59 { }
    internal unsafe struct Blob16Record60 { }
    internal unsafe struct Blob16Record62 { }
    internal unsafe struct Blob16Record66 { }
    internal unsafe struct Blob16Record67 { }
    internal unsafe struct Blob16Record68 { }
    internal unsafe struct Blob16Record71 { }
    internal unsafe struct Blob16Record72 { }
    internal unsafe struct Blob16Record74 { }
    internal unsafe struct Blob16Record78 { }
    internal unsafe struct Blob16Record80 { }
    internal unsafe struct Blob16Record81 { }
    internal unsafe struct Blob24Record110 { }
    internal unsafe struct Blob8Record01 { }
    internal unsafe struct Blob8Record02 { }
    internal unsafe struct Blob8Record03 { }
    internal unsafe struct Blob8Record04 { }
    internal unsafe struct Blob8Record06 { }
    internal unsafe struct Blob8Record10 { }
    internal unsafe struct Blob8Record11 { }
    internal unsafe struct Blob8Record12 { }
    internal unsafe struct Blob8Record129 { }
    internal unsafe struct Blob8Record15 { }
    internal unsafe struct Blob8Record16 { }
    internal unsafe struct Blob8Record18 { }
    internal unsafe struct Blob8Record22 { }
    internal unsafe struct Blob8Record24 { }
    internal unsafe struct Blob8Record25 { }
    internal unsafe struct Block16Layout03 { }
    internal unsafe struct Block16Layout05 { }
    internal unsafe struct Block16Layout06 { }
    internal unsafe struct Block16Layout09 { }
    internal unsafe struct Block16Layout11 { }
    internal unsafe struct Block16Layout19 { }
    internal unsafe struct Block16Layout20 { }
    internal unsafe struct Block16Layout23 { }
    internal unsafe struct Block16Layout24 { }
    internal unsafe struct Block16Layout25 { }
    internal unsafe struct Block16Layout27 { }
    internal unsafe struct Block16Layout28 { }
    internal unsafe struct Block16Layout30 { }
    internal unsafe struct Block16Layout32 { }
    internal unsafe struct Block16Layout34 { }
    internal unsafe struct Block16Layout39 { }
    internal unsafe struct Block16Layout40 { }
    internal unsafe struct Block16Layout41 { }
    internal unsafe struct Block16Layout44 { }
    internal unsafe struct Block16Layout45 { }
    internal unsafe struct Block16Layout46 { }
    internal unsafe struct Block16Layout49 { }
    internal unsafe struct Block16Layout50 { }
    internal unsafe struct Block16Layout52 { }
    internal unsafe struct Block16Layout53 { }
    internal unsafe struct Block16Layout54 { }
    internal unsafe struct Block16Layout55 { }
    internal unsafe struct Block16Layout58 { }
    internal unsafe struct Block16Layout59 { }
    internal unsafe struct Block16Layout61 { }
    internal unsafe struct Block16Layout65 { }
    internal unsafe struct Block16Layout67 { }
    internal unsafe struct Block16Layout68 { }
    internal unsafe struct Block8Layout105 { }
    internal unsafe struct Block8Layout133 { }
    internal unsafe struct Record16Bytes51 { }
    internal unsafe struct Record24Bytes01 { }
    internal unsafe struct Record24Bytes73 { }
    internal unsafe struct Record24Bytes75 { }
    internal unsafe struct Record24Bytes76 { }
    internal unsafe struct Record24Bytes79 { }
    internal unsafe struct SequenceState { }
    internal unsafe struct _Container_base0 { }
    internal unsafe struct aae { }
    internal unsafe struct aao { }
    internal unsafe struct acx { }
    internal unsafe struct aej { }
    internal unsafe struct ael { }
    internal unsafe struct aew { }
    internal unsafe struct aey { }
    internal unsafe struct afd { }
    internal unsafe struct afg { }
    internal unsafe struct afj { }
    internal unsafe struct afl { }
    internal unsafe struct afm { }
    internal unsafe struct agm { }
    internal unsafe struct ahj { }
    internal unsafe struct aho { }
    internal unsafe struct ahq { }
    internal unsafe struct ahy { }
    internal unsafe struct aic { }
    internal unsafe struct aie { }
    internal unsafe struct ain { }
    internal unsafe struct aiu { }
    internal unsafe struct aix { }
    internal unsafe struct ajg { }
    internal unsafe struct ajp { }
    internal unsafe struct ajs { }
    internal unsafe struct ajt { }
    internal unsafe struct akg { }
    internal unsafe struct akk { }
    internal unsafe struct akn { }
    internal unsafe struct akq { }
    internal unsafe struct akt { }
    internal unsafe struct akx { }
    internal unsafe struct alf { }
    internal unsafe struct alg { }
    internal unsafe struct ali { }
    internal unsafe struct alk { }
    internal unsafe struct aln { }
    internal unsafe struct alp { }
    internal unsafe struct alr { }
    internal unsafe struct alt { }
    internal unsafe struct alv { }
    internal unsafe struct alx { }
    internal unsafe struct alz { }
    internal unsafe struct amb { }
    internal unsafe struct amd { }
    internal unsafe struct amf { }
    internal unsafe struct amg { }
    internal unsafe struct amh { }
    internal unsafe struct ami { }
    internal unsafe struct amk { }
    internal unsafe struct aml { }
    internal unsafe struct amm { }
    internal unsafe struct amn { }
    internal unsafe struct amo { }
    internal unsafe struct amp { }
    internal unsafe struct amq { }
    internal unsafe struct amr { }
    internal unsafe struct ams { }
    internal unsafe struct amu { }
    internal unsafe struct amw { }
    internal unsafe struct amz { }
    internal unsafe struct ana { }
    internal unsafe struct anb { }
    internal unsafe struct anc { }
    internal unsafe struct ane { }
    internal unsafe struct anf { }
    internal unsafe struct anh { }
    internal unsafe struct ank { }
    internal unsafe struct anm { }
    internal unsafe struct ann { }
    internal unsafe struct anr { }
    internal unsafe struct ci
    {
        internal unsafe struct _Copy_tag { }
    }
    internal unsafe struct cx { }
    internal unsafe struct hf { }
    internal unsafe struct hg { }
    internal unsafe struct rf { }
    internal unsafe struct rl
    {
        internal unsafe struct _Copy_tag { }
    }
    internal unsafe struct rx { }
    internal unsafe struct rz { }
    internal unsafe struct sb { }
    internal unsafe struct sc { }
    internal unsafe struct sd { }
    internal unsafe struct sf { }
    internal unsafe struct tm { }
    internal unsafe struct tr { }
    internal unsafe struct ud { }
    internal unsafe struct up { }
    internal unsafe struct uq { }
    internal unsafe struct uu { }
    internal unsafe struct vm { }
    internal unsafe struct vq { }
    internal unsafe struct vt { }
    internal unsafe struct wa { }
    internal unsafe struct wm { }
    internal unsafe struct ww { }
    internal unsafe struct wx { }
}
internal unsafe struct Node144 { }
internal unsafe struct Node160 { }
internal unsafe struct Node48A { }
internal unsafe struct Node48B { }
internal unsafe struct Node64 { }
internal unsafe struct Node72A { }
internal unsafe struct Node72B { }
internal unsafe struct Record24Bytes100 { }
internal unsafe struct Record24Bytes77 { }
internal unsafe struct Record24Bytes78 { }
internal unsafe struct Record24Bytes80 { }
internal unsafe struct Record24Bytes81 { }
internal unsafe struct Record24Bytes82 { }
internal unsafe struct Record24Bytes83 { }
internal unsafe struct Record24Bytes84 { }
internal unsafe struct Record24Bytes85 { }
internal unsafe struct Record24Bytes86 { }
internal unsafe struct Record24Bytes87 { }
internal unsafe struct Record24Bytes88 { }
internal unsafe struct Record24Bytes89 { }
internal unsafe struct Record24Bytes90 { }
internal unsafe struct Record24Bytes91 { }
internal unsafe struct Record24Bytes92 { }
internal unsafe struct Record24Bytes93 { }
internal unsafe struct Record24Bytes95 { }
internal unsafe struct Record24Bytes97 { }
internal unsafe struct Record24Bytes98 { }
internal unsafe struct Record24Bytes99 { }
namespace RefCount
{
}
internal unsafe struct RoofTipeManager { }
internal unsafe struct RoofTypeRoot { }
internal unsafe struct SequenceState { }
internal unsafe struct SplitLines { }
internal unsafe struct TiXmlComment { }
internal unsafe struct TiXmlDeclaration { }
internal unsafe struct TiXmlDocument { }
internal unsafe struct TiXmlElement { }
internal unsafe struct TiXmlNode { }
internal unsafe struct TiXmlText { }
internal unsafe struct TiXmlUnknown { }
internal unsafe struct TreeRoot { }
internal unsafe struct ValuePointer { }
namespace WinCompFiles
{
}
internal unsafe struct WindCalcProjectRoot { }
namespace YExcel
{
    internal unsafe struct BasicExcel { }
    internal unsafe struct BasicExcelCell { }
    internal unsafe struct EXCEPTION_YEOF { }
    internal unsafe struct LargeString { }
    internal unsafe struct SmallString { }
    internal unsafe struct Workbook
    {
        internal unsafe struct BoundSheet { }
        internal unsafe struct Font { }
        internal unsafe struct Format { }
        internal unsafe struct Style { }
        internal unsafe struct XF { }
    }
    internal unsafe struct Worksheet
    {
        internal unsafe struct CellTable
        {
            internal unsafe struct RowBlock
            {
                internal unsafe struct CellBlock
                {
                    internal unsafe struct MulRK
                    {
                        internal unsafe struct XFRK { }
                    }
                }
                internal unsafe struct Row { }
            }
        }
        internal unsafe struct ColInfo { }
        internal unsafe struct MergedCells
        {
            internal unsafe struct MergedCell { }
        }
    }
}
internal unsafe struct _Container_base0 { }
internal unsafe struct _General_ptr_iterator_tag { }
internal unsafe struct _Unused_parameter { }
internal unsafe struct aco { }
internal unsafe struct aen { }
internal unsafe struct aeo { }
internal unsafe struct afr { }
internal unsafe struct afs { }
internal unsafe struct aft { }
internal unsafe struct afu { }
internal unsafe struct afv { }
internal unsafe struct afw { }
internal unsafe struct afy { }
internal unsafe struct afz { }
internal unsafe struct aga { }
internal unsafe struct agb { }
internal unsafe struct agc { }
internal unsafe struct agd { }
internal unsafe struct agi { }
internal unsafe struct agj { }
internal unsafe struct ags { }
internal unsafe struct agu { }
internal unsafe struct agw { }
internal unsafe struct agz { }
internal unsafe struct ans { }
internal unsafe struct ant { }
internal unsafe struct anu { }
internal unsafe struct anv { }
internal unsafe struct anw { }
internal unsafe struct anx { }
internal unsafe struct any { }
internal unsafe struct anz { }
internal unsafe struct aoa { }
internal unsafe struct aob { }
internal unsafe struct aoc { }
internal unsafe struct aod { }
internal unsafe struct aoe { }
internal unsafe struct aof { }
internal unsafe struct aog { }
internal unsafe struct aoi { }
internal unsafe struct aoj { }
internal unsafe struct aok { }
internal unsafe struct aol { }
internal unsafe struct aom { }
internal unsafe struct aon { }
internal unsafe struct eb { }
internal unsafe struct ee { }
internal unsafe struct eh { }
internal unsafe struct el { }
internal unsafe struct er { }
internal unsafe struct et { }
internal unsafe struct ew
{
    internal unsafe struct _Bxty { }
}
internal unsafe struct ey { }
internal unsafe struct ez { }
internal unsafe struct fa { }
internal unsafe struct fb { }
internal unsafe struct fc { }
internal unsafe struct ff { }
internal unsafe struct fh { }
internal unsafe struct forward_iterator_tag { }
internal unsafe struct gt { }
internal unsafe struct gv { }
internal unsafe struct gw { }
internal unsafe struct hi { }
internal unsafe struct hs { }
internal unsafe struct iu { }
internal unsafe struct iv { }
internal unsafe struct jb { }
internal unsafe struct jl { }
internal unsafe struct jm { }
internal unsafe struct jn { }
internal unsafe struct jt { }
internal unsafe struct ke { }
internal unsafe struct kg { }
internal unsafe struct kh { }
internal unsafe struct kk { }
internal unsafe struct km { }
internal unsafe struct kq { }
internal unsafe struct krepez_name { }
internal unsafe struct kw { }
internal unsafe struct ky { }
internal unsafe struct la { }
internal unsafe struct lc { }
internal unsafe struct le { }
internal unsafe struct lf { }
internal unsafe struct lh { }
internal unsafe struct lk { }
internal unsafe struct ll { }
internal unsafe struct ln { }
internal unsafe struct lp { }
internal unsafe struct lu { }
internal unsafe struct lx { }
internal unsafe struct mf { }
internal unsafe struct mg { }
internal unsafe struct mh { }
internal unsafe struct mi { }
internal unsafe struct oj { }
internal unsafe struct qj { }
internal unsafe struct xg { }
