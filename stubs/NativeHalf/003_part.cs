// Stand-in for the native C++ half of the 003 build (NRX, MFC, BasicExcel, TinyXML, STL
// internals): the members its Module1 calls. The native code is not in this source.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void* gap(ulong size)
    {
        return @new(size);
    }

    // The length error of an allocation that is too large.
    internal static void gao()
    {
        throw new OutOfMemoryException("gao: allocation too large");
    }

    internal static void* nrxGCalloc(ulong size)
    {
        return @new(size);
    }

    internal static void nrxGCfree(void* p)
    {
        delete(p);
    }

    // An object here starts with its class descriptor; an arc then holds its start and end angles.
    private static readonly IntPtr arcClass = Marshal.AllocHGlobal(8);

    internal static void* lsw()
    {
        return (void*)arcClass;
    }

    internal static bool mcu(NcRxObject* obj, void* cls)
    {
        return *(void**)obj == cls;
    }

    internal static NcDbArc* lqn(NcRxObject* obj)
    {
        return mcu(obj, lsw()) ? (NcDbArc*)obj : null;
    }

    internal static double lsy(NcDbArc* arc)
    {
        return ((double*)arc)[1];
    }

    internal static double lsz(NcDbArc* arc)
    {
        return ((double*)arc)[2];
    }

    // Frees an object whose construction failed, with the function given.
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> free, void* p)
    {
        free(p);
    }

    // Every other member the module calls: a plain body.
    internal static void fxe(dy* a, void* b, NcDbObjectId* c) { }
    internal static NcDbObjectId* fxj(dy* a) { return default; }
    internal static void* fxk(dy* a) { return default; }
    internal static void fxn(NativeLayouts.Block16Item054* a, NativeLayouts.dx* b) { }
    internal static void fxu(NativeLayouts.eh* a) { }
    internal static void fyr(long a) { }
    internal static void fyz(NativeLayouts.hi* a) { }
    internal static void gbx(YExcel.SmallString* a) { }
    internal static uint gca(YExcel.SmallString* a) { return default; }
    internal static uint gck(YExcel.LargeString* a) { return default; }
    internal static uint gcy(YExcel.Workbook* a) { return default; }
    internal static uint gfe(YExcel.Worksheet* a) { return default; }
    internal static uint gkb(YExcel.Worksheet.CellTable.RowBlock* a) { return default; }
    internal static uint gkh(YExcel.Worksheet.CellTable* a) { return default; }
    internal static void glz(YExcel.BasicExcel* a) { }
    internal static void gma(YExcel.BasicExcel* a) { }
    internal static void gng(YExcel.BasicExcelCell* a, sbyte* b) { }
    internal static void gnh(YExcel.BasicExcelCell* a, char* b) { }
    internal static void gqd(NativeLayouts.LayoutBlock24_96* a) { }
    internal static void gqd(ulong a) { }
    internal static void gql(NativeLayouts.LayoutBlock24_113* a) { }
    internal static void gqo(NativeLayouts.LayoutBlock24_93* a) { }
    internal static void gqs(NativeLayouts.LayoutBlock24_103* a) { }
    internal static void gqw(NativeLayouts.LayoutBlock24_108* a) { }
    internal static void gqw(ulong a) { }
    internal static void gra(NativeLayouts.LayoutBlock24_104* a) { }
    internal static void gra(ulong a) { }
    internal static void gre(NativeLayouts.LayoutBlock24_94* a) { }
    internal static void gre(ulong a) { }
    internal static void grg(NativeLayouts.LayoutBlock24_106* a) { }
    internal static void grg(ulong a) { }
    internal static void grh(NativeLayouts.LayoutBlock24_105* a) { }
    internal static void grj(ulong a) { }
    internal static void grl(NativeLayouts.LayoutBlock24_98* a) { }
    internal static void grm(NativeLayouts.LayoutBlock24_100* a) { }
    internal static void gro(NativeLayouts.LayoutBlock24_101* a) { }
    internal static void grq(NativeLayouts.LayoutBlock24_102* a) { }
    internal static void grs(NativeLayouts.LayoutBlock24_99* a) { }
    internal static void gru(NativeLayouts.LayoutBlock24_115* a) { }
    internal static void gru(ulong a) { }
    internal static void grx(NativeLayouts.LayoutBlock24_97* a) { }
    internal static void gsa(NativeLayouts.LayoutBlock24_116* a) { }
    internal static void gsa(ulong a) { }
    internal static void gsf(NativeLayouts.LayoutBlock24_114* a) { }
    internal static void gsf(ulong a) { }
    internal static void gsj(NativeLayouts.LayoutBlock24_109* a) { }
    internal static void gsj(ulong a) { }
    internal static void gux(NativeLayouts.Block16Item107* a, NativeLayouts.kg* b) { }
    internal static void gva(NativeLayouts.Block16Item106* a, NativeLayouts.kj* b) { }
    internal static void gzy(NativeLayouts.mg* a) { }
    internal static void gzz(NativeLayouts.mi* a) { }
    internal static void hbt(NativeLayouts.LayoutBlock24_109* a, sbyte* b, sbyte* c, NativeLayouts.forward_iterator_tag d) { }
    internal static sbyte* hff(sbyte* a, sbyte* b, sbyte* c, NativeLayouts.dz* d) { return default; }
    internal static void hhz(NativeLayouts.oz* a, NcDbObjectId* b) { }
    internal static NcDbObjectId* hih(NcDbObjectId* a, NcDbObjectId* b, NcDbObjectId* c, NativeLayouts.pa* d) { return default; }
    internal static void hjn(NativeLayouts.Block16Item073* a, NativeLayouts.pv* b) { }
    internal static void hjp(NativeLayouts.Block16Item072* a, NativeLayouts.px* b) { }
    internal static void hka(NativeLayouts.qb* a) { }
    internal static void hkb(NativeLayouts.qd* a) { }
    internal static AFX_MSGMAP* hle() { return default; }
    internal static void hlf(CKISettings* a) { }
    internal static int hme(CDialog* a, ulong b, CWnd* c) { return default; }
    internal static CMenuReactor* hmt(CMenuReactor* a, bool b) { return default; }
    internal static AFX_MSGMAP* hnj() { return default; }
    internal static void hqw(NativeLayouts.Block16Item101* a, NativeLayouts.sd* b) { }
    internal static void hqy(NativeLayouts.Block16Item091* a, NativeLayouts.sf* b) { }
    internal static void hra(NativeLayouts.Block16Item097* a, NativeLayouts.sh* b) { }
    internal static void hrc(NativeLayouts.Block16Item099* a, NativeLayouts.sj* b) { }
    internal static void hre(NativeLayouts.Block16Item064* a, NativeLayouts.sl* b) { }
    internal static void hth(NativeLayouts.rc* a, NativeLayouts.rc* b, NativeLayouts.rc._Copy_tag c) { }
    internal static void hvb(NativeLayouts.Block16Item056* a, NativeLayouts.ui* b) { }
    internal static void hvs(NativeLayouts.ut* a) { }
    internal static void hvt(NativeLayouts.uu* a) { }
    internal static void hvu(NativeLayouts.uv* a) { }
    internal static void hvv(NativeLayouts.uw* a) { }
    internal static void hvw(NativeLayouts.ux* a) { }
    internal static void hvx(NativeLayouts.uy* a) { }
    internal static void hvy(NativeLayouts.uz* a) { }
    internal static void hvz(NativeLayouts.va* a) { }
    internal static long hws(NativeLayouts.uo* a) { return default; }
    internal static void hxo(NativeLayouts.vp* a) { }
    internal static void hxp(NativeLayouts.vq* a) { }
    internal static void hxq(NativeLayouts.vr* a) { }
    internal static void hxr(NativeLayouts.vs* a) { }
    internal static void hyb(NativeLayouts.vu* a) { }
    internal static void hyg(NativeLayouts.wa* a) { }
    internal static void hyq(NativeLayouts.wf* a) { }
    internal static void iau(ulong a) { }
    internal static void igp(NativeLayouts.yy* a) { }
    internal static void igt(NativeLayouts.bu* a, NativeLayouts.bu* b, NativeLayouts.bu._Copy_tag c) { }
    internal static void jcc(NativeLayouts.Block16Item080* a, NativeLayouts.aeo* b) { }
    internal static void jcn(NativeLayouts.aet* a) { }
    internal static void jco(NativeLayouts.aew* a) { }
    internal static void jdi(NativeLayouts.Block16Item079* a, NativeLayouts.afo* b) { }
    internal static void jlt(NativeLayouts.rh* a) { }
    internal static void** jmc(dl* a) { return default; }
    internal static void* jmd(dl* a) { return default; }
    internal static void jnq(long a) { }
    internal static void jnr(long a) { }
    internal static void jns(long a) { }
    internal static void joc(NativeLayouts.LayoutBlock24_95* a) { }
    internal static void jod(NativeLayouts.LayoutBlock24_90* a) { }
    internal static void jqg(NativeLayouts.LayoutBlock24_91* a) { }
    internal static void jqz(NativeLayouts.ahm* a, NativeLayouts.ahm* b) { }
    internal static void jsq(NativeLayouts.rh* a, NativeLayouts.rh* b) { }
    internal static void jsv(dl* a, void* b, void** c) { }
    internal static void jsz(NativeLayouts.ahm* a) { }
    internal static void jtc(NativeLayouts.rc* a) { }
    internal static void jtd(NativeLayouts.bu* a) { }
    internal static void jtn(NativeLayouts.Block16Item096* a, NativeLayouts.ali* b) { }
    internal static void jtp(NativeLayouts.Block16Item077* a, NativeLayouts.alj* b) { }
    internal static void jtu(NativeLayouts.Block16Item074* a, NativeLayouts.alp* b) { }
    internal static void jtv(NativeLayouts.Block16Item085* a, NativeLayouts.als* b) { }
    internal static void jtx(NativeLayouts.Block16Item103* a, NativeLayouts.alu* b) { }
    internal static void jua(NativeLayouts.Block16Item102* a, NativeLayouts.alw* b) { }
    internal static void juc(NativeLayouts.Block16Item062* a, NativeLayouts.alz* b) { }
    internal static void jue(NativeLayouts.Block16Item063* a, NativeLayouts.ama* b) { }
    internal static void juh(NativeLayouts.Block16Item100* a, NativeLayouts.amc* b) { }
    internal static void jup(NativeLayouts.Block16Item060* a, NativeLayouts.amh* b) { }
    internal static void jur(NativeLayouts.Block16Item069* a, NativeLayouts.amj* b) { }
    internal static void jut(NativeLayouts.Block16Item093* a, NativeLayouts.aml* b) { }
    internal static void jux(NativeLayouts.Block16Item089* a, NativeLayouts.amo* b) { }
    internal static void jvd(NativeLayouts.Block16Item094* a, NativeLayouts.amu* b) { }
    internal static void jvo(NativeLayouts.Block16Item081* a, NativeLayouts.ane* b) { }
    internal static void jvq(NativeLayouts.Block16Item076* a, NativeLayouts.anh* b) { }
    internal static void jwp(NativeLayouts.Block16Item055* a, NativeLayouts.hh* b) { }
    internal static long jwz(NativeLayouts.alj* a) { return default; }
    internal static void kdo(NativeLayouts.apr* a) { }
    internal static void kdp(NativeLayouts.apv* a) { }
    internal static void kdq(NativeLayouts.apx* a) { }
    internal static void kdr(NativeLayouts.apz* a) { }
    internal static void kds(NativeLayouts.aqb* a) { }
    internal static void kdt(NativeLayouts.aqd* a) { }
    internal static void kdu(NativeLayouts.aqf* a) { }
    internal static void kdv(NativeLayouts.aqh* a) { }
    internal static void kdw(NativeLayouts.aqp* a) { }
    internal static void kdx(NativeLayouts.aqt* a) { }
    internal static void kdy(NativeLayouts.aqw* a) { }
    internal static void kdz(NativeLayouts.aqz* a) { }
    internal static void kea(NativeLayouts.arb* a) { }
    internal static void keb(NativeLayouts.ard* a) { }
    internal static void kec(NativeLayouts.ari* a) { }
    internal static void ked(NativeLayouts.ark* a) { }
    internal static void kee(NativeLayouts.arm* a) { }
    internal static void kef(NativeLayouts.aro* a) { }
    internal static void keg(NativeLayouts.arq* a) { }
    internal static void keh(NativeLayouts.ars* a) { }
    internal static void kei(NativeLayouts.aru* a) { }
    internal static void kej(NativeLayouts.arw* a) { }
    internal static void kqd(NativeLayouts.Block16Item053* a, NativeLayouts.arz* b) { }
    internal static void ksd(CUklon* a) { }
    internal static void ksx(CUklon* a, bool b) { }
    internal static void ktd(CUklon* a, int b) { }
    internal static void ktm(NativeLayouts.LayoutBlock24_92* a) { }
    internal static void lhi(long a) { }
    internal static void liq(ATL.bd* a) { }
    internal static void lkp(NcRxObject* a) { }
    internal static NcEditor* llh() { return default; }
    internal static void lll(CDialog* a) { }
    internal static void llp(CDialog* a) { }
    internal static CRuntimeClass* llu() { return default; }
    internal static void llv(NcApDocManagerReactor* a, NcApDocument* b, NcAp.DocLockMode c, NcAp.DocLockMode d, NcAp.DocLockMode e, char* f) { }
    internal static void luu(NcGeEntity2d* a) { }
    internal static void lwt(NcGeEntity3d* a) { }
    /// <summary>
    /// The stub returns null, whereas the NRX ncDocManagerPtr returns the host's document manager.
    /// </summary>
    internal static NcApDocManager* ncDocManagerPtr() { return default; }
    internal static void jgm() { }
    internal static void jgo() { }
    internal static void jgq() { }
    internal static void jgs() { }
}
