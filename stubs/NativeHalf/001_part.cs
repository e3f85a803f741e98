// Stand-in for the native C++ half of the 001 build (ObjectARX, MFC, BasicExcel, STL internals):
// the members its Module1 calls. The native code is not in this source.
using System;

internal unsafe partial class Module1
{
    internal static void* lml(ulong size)
    {
        return @new(size);
    }

    internal static void lmk(void* p)
    {
        delete(p);
    }

    internal static void lmr(void* p)
    {
        delete(p);
    }

    // The length error of an allocation that is too large.
    internal static void lnk()
    {
        throw new OutOfMemoryException("lnk: allocation too large");
    }

    // Every other member the module calls: a plain body.
    internal static AcApDocManager* acDocManagerPtr() { return default; }
    internal static void fsw(NativeLayouts.ck* a, NativeLayouts.ck* b) { }
    internal static void ftc(NativeLayouts.ck* a, bool b, ulong c) { }
    internal static void fui(YExcel.SmallString* a) { }
    internal static uint ful(YExcel.SmallString* a) { return default; }
    internal static uint fuu(YExcel.LargeString* a) { return default; }
    internal static uint fvi(YExcel.Workbook* a) { return default; }
    internal static uint fxm(YExcel.Worksheet* a) { return default; }
    internal static uint gck(YExcel.Worksheet.CellTable.RowBlock* a) { return default; }
    internal static uint gcq(YExcel.Worksheet.CellTable* a) { return default; }
    internal static void gei(YExcel.BasicExcel* a) { }
    internal static void gej(YExcel.BasicExcel* a) { }
    internal static void gfq(YExcel.BasicExcelCell* a, sbyte* b) { }
    internal static void gfr(YExcel.BasicExcelCell* a, char* b) { }
    internal static void gjx(NativeLayouts.NativeRecord43* a, NativeLayouts.NativeRecord43* b) { }
    internal static void gkb(NativeLayouts.NativeRecord43* a) { }
    internal static void gkg(NativeLayouts.NativeRecord48* a) { }
    internal static void gkh(NativeLayouts.NativeRecord50* a, NativeLayouts.NativeRecord50* b) { }
    internal static void gkm(NativeLayouts.NativeRecord50* a) { }
    internal static void gks(NativeLayouts.NativeRecord31* a) { }
    internal static void gkw(NativeLayouts.NativeRecord49* a) { }
    internal static void glc(NativeLayouts.NativeRecord33* a) { }
    internal static void gli(NativeLayouts.NativeRecord36* a) { }
    internal static void glo(NativeLayouts.NativeRecord35* a) { }
    internal static void glt(NativeLayouts.NativeRecord34* a) { }
    internal static void gly(NativeLayouts.NativeRecord32* a) { }
    internal static void gmf(NativeLayouts.NativeRecord39* a) { }
    internal static void gmi(NativeLayouts.NativeRecord40* a) { }
    internal static void gmn(NativeLayouts.NativeRecord28* a) { }
    internal static void gmr(NativeLayouts.NativeRecord38* a) { }
    internal static void gmu(NativeLayouts.NativeRecord42* a) { }
    internal static void gmy(NativeLayouts.NativeRecord37* a) { }
    internal static void gnd(NativeLayouts.NativeRecord27* a) { }
    internal static void gnf(NativeLayouts.NativeRecord47* a) { }
    internal static void gnp(NativeLayouts.NativeRecord30* a) { }
    internal static void gpt(NativeLayouts.NativeRecord32* a, NativeLayouts.gw* b, NativeLayouts.gd c, YExcel.Workbook.BoundSheet* d) { }
    internal static void gpu(NativeLayouts.NativeRecord37* a, NativeLayouts.gx* b, NativeLayouts.ge c, YExcel.Worksheet* d) { }
    internal static void gpv(NativeLayouts.NativeRecord27* a, NativeLayouts.gy* b, NativeLayouts.gf c, RefCount.ib* d) { }
    internal static void gtd(NativeLayouts.NativeRecord30* a, NativeLayouts.NativeRecord30* b) { }
    internal static YExcel.LargeString* gtl(YExcel.LargeString* a, YExcel.LargeString* b, YExcel.LargeString* c, NativeLayouts.je* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Workbook.Font* gtn(YExcel.Workbook.Font* a, YExcel.Workbook.Font* b, YExcel.Workbook.Font* c, NativeLayouts.jn* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Workbook.XF* gto(YExcel.Workbook.XF* a, YExcel.Workbook.XF* b, YExcel.Workbook.XF* c, NativeLayouts.js* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Workbook.Style* gtp(YExcel.Workbook.Style* a, YExcel.Workbook.Style* b, YExcel.Workbook.Style* c, NativeLayouts.jx* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Workbook.Format* gtr(YExcel.Workbook.Format* a, YExcel.Workbook.Format* b, YExcel.Workbook.Format* c, NativeLayouts.kc* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Workbook.BoundSheet* gts(YExcel.Workbook.BoundSheet* a, YExcel.Workbook.BoundSheet* b, YExcel.Workbook.BoundSheet* c, NativeLayouts.kg* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Worksheet.ColInfo* gtt(YExcel.Worksheet.ColInfo* a, YExcel.Worksheet.ColInfo* b, YExcel.Worksheet.ColInfo* c, NativeLayouts.kl* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static void gvj(sbyte* a, sbyte* b, sbyte* c, void* d, void* e) { }
    internal static YExcel.Worksheet.CellTable.RowBlock.Row* gvr(YExcel.Worksheet.CellTable.RowBlock.Row* a, YExcel.Worksheet.CellTable.RowBlock.Row* b, YExcel.Worksheet.CellTable.RowBlock.Row* c, NativeLayouts.ku* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static RefCount.hx * gvs(RefCount.hx* a, RefCount.hx* b, RefCount.hx* c, NativeLayouts.ky* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Worksheet.CellTable.RowBlock* gvt(YExcel.Worksheet.CellTable.RowBlock* a, YExcel.Worksheet.CellTable.RowBlock* b, YExcel.Worksheet.CellTable.RowBlock* c, NativeLayouts.lc* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.Worksheet.MergedCells.MergedCell* gvu(YExcel.Worksheet.MergedCells.MergedCell* a, YExcel.Worksheet.MergedCells.MergedCell* b, YExcel.Worksheet.MergedCells.MergedCell* c, NativeLayouts.lg* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static YExcel.BasicExcelCell* gvv(YExcel.BasicExcelCell* a, YExcel.BasicExcelCell* b, YExcel.BasicExcelCell* c, NativeLayouts.mh* d, NativeLayouts._Nonscalar_ptr_iterator_tag e) { return default; }
    internal static void gxn(NativeLayouts.nq* a, bool b, ulong c) { }
    internal static AcDbObjectId* gyo(AcDbObjectId* a, AcDbObjectId* b, AcDbObjectId* c, NativeLayouts.oh* d, void* e, NativeLayouts._Nonscalar_ptr_iterator_tag f) { return default; }
    internal static AFX_MSGMAP* hcl() { return default; }
    internal static void hcm(CKISettings* a) { }
    internal static int hdl(CDialog* a, ulong b, CWnd* c) { return default; }
    internal static CMenuReactor* heb(CMenuReactor* a, bool b) { return default; }
    internal static AFX_MSGMAP* hes() { return default; }
    internal static void hhu(NativeLayouts.NativeRecord46* a) { }
    internal static int lnc(ATL.an* a, char* b) { return default; }
    internal static void lnw(ATL.an* a) { }
    internal static void lqg(CDialog* a) { }
    internal static void lqk(CDialog* a) { }
    internal static CRuntimeClass* lqp() { return default; }
}
