// Stand-in for the native types of the 003 build (NativeLayouts, YExcel, RefCount, ATL, MFC and
// ARX/NRX types): opaque structs with no members, since the native code is not in this source.
// The enums hold the values the module names.

internal unsafe struct AFX_MSGMAP { }
namespace ATL
{
    internal unsafe struct bd { }
}
internal unsafe struct CArchive { }
internal unsafe struct CDataExchange { }
internal unsafe struct CDialog { }
internal unsafe struct CDumpContext { }
internal unsafe struct CEdReactor { }
internal unsafe struct CKISettings { }
internal unsafe struct CKU { }
internal unsafe struct CMenuReactor { }
internal unsafe struct COSTI { }
internal unsafe struct COU { }
internal unsafe struct CObject { }
internal unsafe struct COffsetDlg { }
internal unsafe struct CRoof { }
internal unsafe struct CRuntimeClass { }
internal unsafe struct CTELBETOApp { }
internal unsafe struct CUklon { }
internal unsafe struct CWnd { }
internal unsafe struct ClsVertData { }
internal unsafe struct DrawableRegionToken { }
internal unsafe struct IStorage { }
internal unsafe struct LayerFilterKey { }
internal unsafe struct MonitorInfo { }
namespace NativeLayouts
{
    internal unsafe struct Block08Item015 { }
    internal unsafe struct Block08Item016 { }
    internal unsafe struct Block08Item018 { }
    internal unsafe struct Block08Item019 { }
    internal unsafe struct Block08Item020 { }
    internal unsafe struct Block08Item022 { }
    internal unsafe struct Block08Item031 { }
    internal unsafe struct Block08Item032 { }
    internal unsafe struct Block08Item033 { }
    internal unsafe struct Block08Item034 { }
    internal unsafe struct Block08Item035 { }
    internal unsafe struct Block08Item036 { }
    internal unsafe struct Block08Item041 { }
    internal unsafe struct Block08Item042 { }
    internal unsafe struct Block08Item043 { }
    internal unsafe struct Block08Item044 { }
    internal unsafe struct Block08Item046 { }
    internal unsafe struct Block08Item047 { }
    internal unsafe struct Block08Item048 { }
    internal unsafe struct Block08Item049 { }
    internal unsafe struct Block08Item050 { }
    internal unsafe struct Block08Item132 { }
    internal unsafe struct Block08Item133 { }
    internal unsafe struct Block08Item134 { }
    internal unsafe struct Block16Item001 { }
    internal unsafe struct Block16Item002 { }
    internal unsafe struct Block16Item003 { }
    internal unsafe struct Block16Item004 { }
    internal unsafe struct Block16Item005 { }
    internal unsafe struct Block16Item006 { }
    internal unsafe struct Block16Item007 { }
    internal unsafe struct Block16Item008 { }
    internal unsafe struct Block16Item009 { }
    internal unsafe struct Block16Item011 { }
    internal unsafe struct Block16Item012 { }
    internal unsafe struct Block16Item053 { }
    internal unsafe struct Block16Item054 { }
    internal unsafe struct Block16Item055 { }
    internal unsafe struct Block16Item056 { }
    internal unsafe struct Block16Item060 { }
    internal unsafe struct Block16Item061 { }
    internal unsafe struct Block16Item062 { }
    internal unsafe struct Block16Item063 { }
    internal unsafe struct Block16Item064 { }
    internal unsafe struct Block16Item066 { }
    internal unsafe struct Block16Item069 { }
    internal unsafe struct Block16Item072 { }
    internal unsafe struct Block16Item073 { }
    internal unsafe struct Block16Item074 { }
    internal unsafe struct Block16Item076 { }
    internal unsafe struct Block16Item077 { }
    internal unsafe struct Block16Item079 { }
    internal unsafe struct Block16Item080 { }
    internal unsafe struct Block16Item081 { }
    internal unsafe struct Block16Item082 { }
    internal unsafe struct Block16Item083 { }
    internal unsafe struct Block16Item085 { }
    internal unsafe struct Block16Item086 { }
    internal unsafe struct Block16Item087 { }
    internal unsafe struct Block16Item089 { }
    internal unsafe struct Block16Item091 { }
    internal unsafe struct Block16Item093 { }
    internal unsafe struct Block16Item094 { }
    internal unsafe struct Block16Item095 { }
    internal unsafe struct Block16Item096 { }
    internal unsafe struct Block16Item097 { }
    internal unsafe struct Block16Item098 { }
    internal unsafe struct Block16Item099 { }
    internal unsafe struct Block16Item100 { }
    internal unsafe struct Block16Item101 { }
    internal unsafe struct Block16Item102 { }
    internal unsafe struct Block16Item103 { }
    internal unsafe struct Block16Item104 { }
    internal unsafe struct Block16Item106 { }
    internal unsafe struct Block16Item107 { }
    internal unsafe struct Block24Item109 { }
    internal unsafe struct Block24Item110 { }
    internal unsafe struct Block24Item111 { }
    internal unsafe struct Block24Item114 { }
    internal unsafe struct Block24Item122 { }
    internal unsafe struct Block24Item126 { }
    internal unsafe struct Block24Item130 { }
    internal unsafe struct LayoutBlock24_100 { }
    internal unsafe struct LayoutBlock24_101 { }
    internal unsafe struct LayoutBlock24_102 { }
    internal unsafe struct LayoutBlock24_103 { }
    internal unsafe struct LayoutBlock24_104 { }
    internal unsafe struct LayoutBlock24_105 { }
    internal unsafe struct LayoutBlock24_106 { }
    internal unsafe struct LayoutBlock24_108 { }
    internal unsafe struct LayoutBlock24_109 { }
    internal unsafe struct LayoutBlock24_113 { }
    internal unsafe struct LayoutBlock24_114 { }
    internal unsafe struct LayoutBlock24_115 { }
    internal unsafe struct LayoutBlock24_116 { }
    internal unsafe struct LayoutBlock24_90 { }
    internal unsafe struct LayoutBlock24_91 { }
    internal unsafe struct LayoutBlock24_92 { }
    internal unsafe struct LayoutBlock24_93 { }
    internal unsafe struct LayoutBlock24_94 { }
    internal unsafe struct LayoutBlock24_95 { }
    internal unsafe struct LayoutBlock24_96 { }
    internal unsafe struct LayoutBlock24_97 { }
    internal unsafe struct LayoutBlock24_98 { }
    internal unsafe struct LayoutBlock24_99 { }
    internal unsafe struct NativeBlock160_01 { }
    internal unsafe struct NativeBlock168_01 { }
    internal unsafe struct NativeBlock48_03 { }
    internal unsafe struct NativeBlock48_04 { }
    internal unsafe struct NativeBlock48_05 { }
    internal unsafe struct NativeBlock56_02 { }
    internal unsafe struct NativeBlock56_03 { }
    internal unsafe struct NativeBlock56_04 { }
    internal unsafe struct NativeBlock56_05 { }
    internal unsafe struct NativeBlock56_06 { }
    internal unsafe struct NativeBlock64_01 { }
    internal unsafe struct NativeBlock72_01 { }
    internal unsafe struct _Container_base0 { }
    internal unsafe struct acl { }
    internal unsafe struct aeg { }
    internal unsafe struct aeo { }
    internal unsafe struct aer { }
    internal unsafe struct aet { }
    internal unsafe struct aeu { }
    internal unsafe struct aew { }
    internal unsafe struct afa { }
    internal unsafe struct afd { }
    internal unsafe struct afe { }
    internal unsafe struct aff { }
    internal unsafe struct afl { }
    internal unsafe struct afo { }
    internal unsafe struct afp { }
    internal unsafe struct agb { }
    internal unsafe struct agi { }
    internal unsafe struct agj { }
    internal unsafe struct agk { }
    internal unsafe struct agl { }
    internal unsafe struct agq { }
    internal unsafe struct agr { }
    internal unsafe struct ags { }
    internal unsafe struct agt { }
    internal unsafe struct agu { }
    internal unsafe struct agv { }
    internal unsafe struct agw { }
    internal unsafe struct agx { }
    internal unsafe struct aha { }
    internal unsafe struct ahc { }
    internal unsafe struct ahf { }
    internal unsafe struct ahg { }
    internal unsafe struct ahm { }
    internal unsafe struct aho { }
    internal unsafe struct aip { }
    internal unsafe struct aki { }
    internal unsafe struct akn { }
    internal unsafe struct akp { }
    internal unsafe struct akr { }
    internal unsafe struct akv { }
    internal unsafe struct akx { }
    internal unsafe struct akz { }
    internal unsafe struct alb { }
    internal unsafe struct ald { }
    internal unsafe struct alf { }
    internal unsafe struct ali { }
    internal unsafe struct alj { }
    internal unsafe struct alk { }
    internal unsafe struct all { }
    internal unsafe struct alp { }
    internal unsafe struct als { }
    internal unsafe struct alu { }
    internal unsafe struct alw { }
    internal unsafe struct alz { }
    internal unsafe struct ama { }
    internal unsafe struct amc { }
    internal unsafe struct amh { }
    internal unsafe struct amj { }
    internal unsafe struct aml { }
    internal unsafe struct amo { }
    internal unsafe struct amu { }
    internal unsafe struct ane { }
    internal unsafe struct anh { }
    internal unsafe struct anj { }
    internal unsafe struct anl { }
    internal unsafe struct ann { }
    internal unsafe struct ano { }
    internal unsafe struct apc { }
    internal unsafe struct apd { }
    internal unsafe struct ape { }
    internal unsafe struct apg { }
    internal unsafe struct api { }
    internal unsafe struct apj { }
    internal unsafe struct apk { }
    internal unsafe struct apl { }
    internal unsafe struct apo { }
    internal unsafe struct app { }
    internal unsafe struct apr { }
    internal unsafe struct apt { }
    internal unsafe struct apu { }
    internal unsafe struct apv { }
    internal unsafe struct apx { }
    internal unsafe struct apz { }
    internal unsafe struct aqb { }
    internal unsafe struct aqc { }
    internal unsafe struct aqd { }
    internal unsafe struct aqf { }
    internal unsafe struct aqh { }
    internal unsafe struct aqp { }
    internal unsafe struct aqt { }
    internal unsafe struct aqw { }
    internal unsafe struct aqz { }
    internal unsafe struct ara { }
    internal unsafe struct arb { }
    internal unsafe struct ard { }
    internal unsafe struct arg { }
    internal unsafe struct ari { }
    internal unsafe struct ark { }
    internal unsafe struct arm { }
    internal unsafe struct aro { }
    internal unsafe struct arq { }
    internal unsafe struct ars { }
    internal unsafe struct art { }
    internal unsafe struct aru { }
    internal unsafe struct arw { }
    internal unsafe struct ary { }
    internal unsafe struct arz { }
    internal unsafe struct asa { }
    internal unsafe struct asb { }
    internal unsafe struct asc { }
    internal unsafe struct asd { }
    internal unsafe struct asf { }
    internal unsafe struct asg { }
    internal unsafe struct ash { }
    internal unsafe struct asi { }
    internal unsafe struct asj { }
    internal unsafe struct ask { }
    internal unsafe struct asl { }
    internal unsafe struct asm { }
    internal unsafe struct asn { }
    internal unsafe struct aso { }
    internal unsafe struct asp { }
    internal unsafe struct ass { }
    internal unsafe struct ast { }
    internal unsafe struct asu { }
    internal unsafe struct asv { }
    internal unsafe struct asw { }
    internal unsafe struct asx { }
    internal unsafe struct asy { }
    internal unsafe struct asz { }
    internal unsafe struct ata { }
    internal unsafe struct atb { }
    internal unsafe struct atd { }
    internal unsafe struct atg { }
    internal unsafe struct ath { }
    internal unsafe struct atk { }
    internal unsafe struct atl { }
    internal unsafe struct bu
    {
        internal unsafe struct _Copy_tag { }
    }
    internal unsafe struct dg { }
    internal unsafe struct dk { }
    internal unsafe struct dn { }
    internal unsafe struct dx { }
    internal unsafe struct dz { }
    internal unsafe struct ed { }
    internal unsafe struct eh { }
    internal unsafe struct ei { }
    internal unsafe struct forward_iterator_tag { }
    internal unsafe struct gj
    {
        internal unsafe struct _Bxty { }
    }
    internal unsafe struct gm { }
    internal unsafe struct gz { }
    internal unsafe struct hh { }
    internal unsafe struct hi { }
    internal unsafe struct hj { }
    internal unsafe struct hy { }
    internal unsafe struct ib { }
    internal unsafe struct ij { }
    internal unsafe struct il { }
    internal unsafe struct ir { }
    internal unsafe struct ja { }
    internal unsafe struct jv { }
    internal unsafe struct jx { }
    internal unsafe struct jz { }
    internal unsafe struct ka { }
    internal unsafe struct kc { }
    internal unsafe struct ke { }
    internal unsafe struct kf { }
    internal unsafe struct kg { }
    internal unsafe struct kj { }
    internal unsafe struct km { }
    internal unsafe struct kn { }
    internal unsafe struct ko { }
    internal unsafe struct kp { }
    internal unsafe struct kq { }
    internal unsafe struct kr { }
    internal unsafe struct ks { }
    internal unsafe struct kt { }
    internal unsafe struct ku { }
    internal unsafe struct kv { }
    internal unsafe struct kw { }
    internal unsafe struct kx { }
    internal unsafe struct ky { }
    internal unsafe struct la { }
    internal unsafe struct lb { }
    internal unsafe struct lz { }
    internal unsafe struct ma { }
    internal unsafe struct mb { }
    internal unsafe struct mg { }
    internal unsafe struct mi { }
    internal unsafe struct mj { }
    internal unsafe struct mu { }
    internal unsafe struct mv { }
    internal unsafe struct no { }
    internal unsafe struct np { }
    internal unsafe struct nq { }
    internal unsafe struct oj { }
    internal unsafe struct ol { }
    internal unsafe struct op { }
    internal unsafe struct ow
    {
        internal unsafe struct _Bxty { }
    }
    internal unsafe struct oz { }
    internal unsafe struct pa { }
    internal unsafe struct pg { }
    internal unsafe struct ph { }
    internal unsafe struct po { }
    internal unsafe struct pq { }
    internal unsafe struct pv { }
    internal unsafe struct px { }
    internal unsafe struct qb { }
    internal unsafe struct qd { }
    internal unsafe struct qe { }
    internal unsafe struct qf { }
    internal unsafe struct rc
    {
        internal unsafe struct _Copy_tag { }
    }
    internal unsafe struct rh { }
    internal unsafe struct rj { }
    internal unsafe struct rk { }
    internal unsafe struct rl { }
    internal unsafe struct rm { }
    internal unsafe struct rn { }
    internal unsafe struct sd { }
    internal unsafe struct sf { }
    internal unsafe struct sh { }
    internal unsafe struct sj { }
    internal unsafe struct sl { }
    internal unsafe struct sx { }
    internal unsafe struct sy { }
    internal unsafe struct tb { }
    internal unsafe struct te { }
    internal unsafe struct ui { }
    internal unsafe struct uo { }
    internal unsafe struct uq { }
    internal unsafe struct us { }
    internal unsafe struct ut { }
    internal unsafe struct uu { }
    internal unsafe struct uv { }
    internal unsafe struct uw { }
    internal unsafe struct ux { }
    internal unsafe struct uy { }
    internal unsafe struct uz { }
    internal unsafe struct va { }
    internal unsafe struct vn { }
    internal unsafe struct vp { }
    internal unsafe struct vq { }
    internal unsafe struct vr { }
    internal unsafe struct vs { }
    internal unsafe struct vu { }
    internal unsafe struct vy { }
    internal unsafe struct wa { }
    internal unsafe struct wf { }
    internal unsafe struct ws { }
    internal unsafe struct yy { }
}
namespace NcAp
{
    internal enum DocLockMode {  }
}
internal unsafe struct NcApDocManager { }
internal unsafe struct NcApDocManagerReactor { }
internal unsafe struct NcApDocument { }
internal unsafe struct NcDbArc { }
internal unsafe struct NcDbCurve { }
internal unsafe struct NcDbIdMapping { }
internal unsafe struct NcDbIdMappingIter { }
internal unsafe struct NcDbObjectId { }
internal unsafe struct NcEditor { }
internal unsafe struct NcGeCircArc2d { }
internal unsafe struct NcGeEntity2d { }
internal unsafe struct NcGeEntity3d { }
internal unsafe struct NcGeLineSeg2d { }
internal unsafe struct NcGeRay3d { }
namespace NcRx
{
    internal enum AppRetCode { kRetOK }
}
internal unsafe struct NcRxObject { }
internal unsafe struct NrxDbApp { }
namespace RefCount
{
    internal unsafe struct jb { }
    internal unsafe struct je { }
}
internal unsafe struct SplitLines { }
internal unsafe struct TextRunCache { }
internal unsafe struct TiXmlComment { }
internal unsafe struct TiXmlDeclaration { }
internal unsafe struct TiXmlDocument { }
internal unsafe struct TiXmlElement { }
internal unsafe struct TiXmlNode { }
internal unsafe struct TiXmlText { }
internal unsafe struct TiXmlUnknown { }
namespace WinCompFiles
{
    internal unsafe struct CompoundFile { }
}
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
internal unsafe struct dj { }
internal unsafe struct dl { }
internal unsafe struct dm { }
internal unsafe struct dy { }
internal unsafe struct krepez_name { }
internal unsafe struct wj { }
internal unsafe struct x
{
    internal unsafe struct __clr_placement_new_t { }
}
