// Stand-in for the native C++ half of the 002 build (ObjectARX, MFC dialogs, BasicExcel, TinyXML,
// STL internals): the members its Module1 calls. The native code is not in this source.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

internal unsafe partial class Module1
{
    // errno: one int of each thread, on the unmanaged heap so that its address stays put.
    [ThreadStatic] private static IntPtr errno;

    /// <summary>
    /// Each thread gets its own int here on its first call. AllocHGlobal does not zero memory, so
    /// the stub's errno starts with whatever the block held, whereas the CRT's errno starts at 0.
    /// </summary>
    internal static int* _errno()
    {
        if (errno == IntPtr.Zero)
        {
            errno = Marshal.AllocHGlobal(sizeof(int));
        }
        return (int*)errno;
    }

    /// <summary>
    /// The stub throws an ArgumentException that callers can catch. In the C runtime this call goes
    /// to the invalid-parameter handler, which by default ends the process.
    /// </summary>
    internal static void _invalid_parameter_noinfo()
    {
        throw new ArgumentException("invalid parameter");
    }

    internal static void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    internal static void AfxThrowOleException(int sc)
    {
        // MFC throws a COleException that carries sc. This stub throws a COMException whose
        // HResult is sc instead.
        throw new COMException("OLE exception", sc);
    }

    internal static void _atexit_m(Action function)
    {
        // ProcessExit handlers run in the order they were added, so the function registered first
        // runs first. The C runtime runs atexit functions in the reverse order of registration.
        AppDomain.CurrentDomain.ProcessExit += (s, e) => function();
    }

    internal static void memmove(void* destination, void* source, ulong size)
    {
        Buffer.MemoryCopy(source, destination, size, size);
    }

    internal static void* fav(ulong size)
    {
        return @new(size);
    }

    internal static void* acHeapAlloc(long heap, ulong size)
    {
        return @new(size);
    }

    internal static void acHeapFree(long heap, void* p)
    {
        delete(p);
    }

    internal static void* OperatorNew(ulong size)
    {
        return @new(size);
    }

    internal static void* AllocateManuallyAligned(ulong size)
    {
        return @new(size);
    }

    internal static void OperatorDelete(void* p, int size)
    {
        delete(p);
    }

    // Parses the longest number at the start of a wide C string, 0 when there is none.
    internal static double _wtof(char* text)
    {
        // Only decimal digits with an optional point and exponent are read, and '.' is the point
        // whatever the locale. The CRT's _wtof uses the locale's decimal point and also reads
        // infinity, NaN and hexadecimal forms. For example, "  12.5e2xyz" matches "  12.5e2" and
        // gives 1250, while "abc" gives 0.0.
        Match m = Regex.Match(new string(text), @"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
        return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0.0;
    }

    internal static int _wtol(char* text)
    {
        Match m = Regex.Match(new string(text), @"^\s*[+-]?\d+");
        // The digits are parsed as a long and then cast to int, so out-of-range values wrap
        // instead of clamping to LONG_MAX or LONG_MIN as the CRT's _wtol does. For example,
        // "123456789012" gives -1097262572. More than 19 digits throws OverflowException.
        return m.Success ? (int)long.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
    }

    internal static void SetListColumnWindow(CListCtrlEx* a, int nColumn, long b, long c, CWnd* pWnd)
    {
    }

    internal static void SetListCellWindow(CListCtrlEx* a, int nRow, int nColumn, long b, long c, CWnd* pWnd)
    {
    }

    // Every other member the module calls: a plain body.
    internal static void CAcUiDialog_InitDialog(CAcUiDialog* a) { }
    internal static void CAcUiDialog_OnDestroy(CAcUiDialog* a) { }
    internal static void CAcUiDialog_OnInitDialog(CAcUiDialog* a) { }
    internal static void CAcUiTabMainDialog_onSetActive(CAcUiTabMainDialog* a) { }
    internal static void CAdUiBaseDialog_OnInitDialog(CAdUiBaseDialog* a) { }
    internal static void CAdUiBaseDialog_RestoreModal(CAdUiBaseDialog* a, int b) { }
    internal static void CAdUiBaseDialog_SwitchModal(CAdUiBaseDialog* a) { }
    internal static void CAdUiTabChildDialog_OnDestroy(CAdUiTabChildDialog* a) { }
    internal static CMainDlg* CAdUiTabChildDialog_getMainDlg(CAdUiTabChildDialog* a) { return default; }
    internal static AFX_MSGMAP* CDocDlgModal_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CDocDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CFloatEdit_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CGidroDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CKUDlgModal_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CKUDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CListCtrlEx_GetMessageMap() { return default; }
    internal static void CListCtrlEx_SetItemData(CListCtrlEx* a, int b, ulong c) { }
    internal static ulong CListCtrl_GetItemData(CListCtrl* a, int b) { return default; }
    internal static int CListCtrl_InsertItem(CListCtrl* a, uint b, int c, char* d, uint e, uint f, int g, long h) { return default; }
    internal static AFX_MSGMAP* CMainDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* COSTIDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* COUDlgModal_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* COUDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* COformDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CPlotDlgModal_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CPlotDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CPreviewCalc_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CRoofDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CRulonDlg_GetMessageMap() { return default; }
    internal static AFX_MSGMAP* CShovDlg_GetMessageMap() { return default; }
    internal static void CSingleLock_Unlock(CSingleLock* a) { }
    /// <summary>
    /// The stub returns 0 without handling the message. MFC's CWnd::WindowProc routes it through
    /// the message map and falls back to DefWindowProc.
    /// </summary>
    internal static long CWnd_WindowProc(CWnd* a, uint b, ulong c, long d) { return default; }
    internal static void CleanupUklon(CUklon* a) { }
    internal static void ClearRange(Record24Bytes95* a) { }
    internal static void DestroyHandleATarget(HandleATarget* a) { }
    internal static void DestroyHandleCTarget(HandleCTarget* a) { }
    internal static void DestroyLine(LinePointer* a) { }
    internal static void HandleListEditMessage(CListCtrlEx* a, int b) { }
    internal static void InitSequenceState(SequenceState* a) { }
    internal static int IsListCtrlCreated(CListCtrlEx* a) { return default; }
    internal static int IsListHeaderReady(CListCtrlEx* a) { return default; }
    internal static CRuntimeClass* MainDlgBase_GetThisClass() { return default; }
    internal static CRuntimeClass* MyDoc_GetThisClass() { return default; }
    internal static CRuntimeClass* MyDoc_GetThisClassm() { return default; }
    internal static CRuntimeClass* MyFloatEdit_GetThisClass() { return default; }
    internal static CRuntimeClass* MyListCtrl_GetThisClass() { return default; }
    internal static AFX_MSGMAP* RoofTipeManager_GetMessageMap() { return default; }
    internal static void exm(fc* a) { }
    internal static void exp(fh* a) { }
    internal static void eyg(gw* a) { }
    internal static void eyw(fb* a, int b) { }
    internal static void fce(YExcel.SmallString* a) { }
    internal static uint fch(YExcel.SmallString* a) { return default; }
    internal static uint fcq(YExcel.LargeString* a) { return default; }
    internal static uint fde(YExcel.Workbook* a) { return default; }
    internal static uint ffi(YExcel.Worksheet* a) { return default; }
    internal static uint fkf(YExcel.Worksheet.CellTable.RowBlock* a) { return default; }
    internal static uint fkl(YExcel.Worksheet.CellTable* a) { return default; }
    internal static void fmd(YExcel.BasicExcel* a) { }
    internal static void fme(YExcel.BasicExcel* a) { }
    internal static void fnl(YExcel.BasicExcelCell* a, sbyte* b) { }
    internal static void fnm(YExcel.BasicExcelCell* a, char* b) { }
    internal static void fqt(Record24Bytes97* a) { }
    internal static void fqu(Record24Bytes80* a) { }
    internal static void fqy(Record24Bytes77* a) { }
    internal static void frc(Record24Bytes87* a) { }
    internal static void frg(Record24Bytes92* a) { }
    internal static void frk(Record24Bytes88* a) { }
    internal static void fro(Record24Bytes78* a) { }
    internal static void frr(Record24Bytes90* a) { }
    internal static void frs(Record24Bytes89* a) { }
    internal static void frw(Record24Bytes82* a) { }
    internal static void frx(Record24Bytes84* a) { }
    internal static void frz(Record24Bytes85* a) { }
    internal static void fsb(Record24Bytes86* a) { }
    internal static void fsd(Record24Bytes83* a) { }
    internal static void fsf(Record24Bytes99* a) { }
    internal static void fsj(Record24Bytes81* a) { }
    internal static void fsm(Record24Bytes100* a) { }
    internal static void fsq(Record24Bytes98* a) { }
    internal static void fsv(Record24Bytes93* a) { }
    internal static void fyc(jn* a, jn* b, kw* c) { }
    internal static void fyd(YExcel.Worksheet* a, YExcel.Worksheet* b, ky* c) { }
    internal static void fye(YExcel.LargeString* a, YExcel.LargeString* b, lx* c) { }
    internal static void fyh(Record24Bytes80* a, Record24Bytes80* b, mf* c) { }
    internal static void fyi(jt* a, jt* b, le* c) { }
    internal static void gbr(Record24Bytes100* a, char* b, char* c, forward_iterator_tag d) { }
    internal static void gbu(Record24Bytes93* a, sbyte* b, sbyte* c, forward_iterator_tag d) { }
    internal static void gda(ushort* a, ushort* b, ushort* c, ke* d) { }
    internal static void gdc(uint* a, uint* b, uint* c, kk* d) { }
    internal static sbyte* gdq(sbyte* a, sbyte* b, sbyte* c, el* d) { return default; }
    internal static bool gej(iu a, iu b, iu c, iu d, iv e) { return default; }
    internal static bool gek(hs a, hs b, hs c, hs d, iv e) { return default; }
    internal static YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* gff(YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* a, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* b, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* c, mg* d, _General_ptr_iterator_tag e, _Unused_parameter f) { return default; }
    internal static void gtw(NativeLayouts.rl* a) { }
    internal static void gzr(NativeLayouts.rl* a, NativeLayouts.rl* b, NativeLayouts.rl._Copy_tag c) { }
    internal static void gzw(NativeLayouts.vq* a, long b) { }
    internal static void hpn(NativeLayouts.ci* a, NativeLayouts.ci* b, NativeLayouts.ci._Copy_tag c) { }
    internal static void hqp(NativeLayouts.ci* a) { }
    internal static void ioz(aen* a, int b) { }
    internal static void ipa(aeo* a, int b) { }
    internal static void izo(NativeLayouts.Record24Bytes79* a) { }
    internal static void izp(NativeLayouts.Record24Bytes75* a) { }
    internal static void jag(NativeLayouts.Block16Layout05* a, NativeLayouts.Block16Layout05* b) { }
    internal static void jar(NativeLayouts.rf* a, NativeLayouts.rf* b) { }
    internal static void jau(NativeLayouts.Block16Layout03* a, NativeLayouts.Block16Layout03* b) { }
    internal static void jaw(NativeLayouts.Block16Layout09* a, NativeLayouts.Block16Layout09* b) { }
    internal static void jaz(NativeLayouts.rl* a, NativeLayouts.rl* b) { }
    internal static void jbf(NativeLayouts.Record24Bytes76* a) { }
    internal static void jbo(NativeLayouts.cx* a, NativeLayouts.cx* b) { }
    internal static void jbp(NativeLayouts.Block16Layout06* a, NativeLayouts.Block16Layout06* b) { }
    internal static void jnv(NativeLayouts.amg* a, NativeLayouts.aix* b) { }
    internal static void jnw(NativeLayouts.amh* a, NativeLayouts.ali* b) { }
    internal static void jnx(NativeLayouts.ami* a, NativeLayouts.alk* b) { }
    internal static void jny(NativeLayouts.amk* a, NativeLayouts.ajg* b) { }
    internal static void jnz(NativeLayouts.aml* a, NativeLayouts.aln* b) { }
    internal static void joa(NativeLayouts.amm* a, NativeLayouts.alp* b) { }
    internal static void job(NativeLayouts.amo* a, NativeLayouts.ajp* b) { }
    internal static void joc(NativeLayouts.amp* a, NativeLayouts.alr* b) { }
    internal static void jod(NativeLayouts.amq* a, NativeLayouts.alt* b) { }
    internal static void joe(NativeLayouts.amr* a, NativeLayouts.alv* b) { }
    internal static void jof(NativeLayouts.ams* a, NativeLayouts.alx* b) { }
    internal static void jog(NativeLayouts.amu* a, long b) { }
    internal static void joh(NativeLayouts.amw* a, NativeLayouts.akk* b) { }
    internal static void joi(NativeLayouts.amz* a, NativeLayouts.akq* b) { }
    internal static void joj(NativeLayouts.anb* a, NativeLayouts.akt* b) { }
    internal static void jok(NativeLayouts.anc* a, NativeLayouts.alz* b) { }
    internal static void jol(NativeLayouts.ane* a, NativeLayouts.amb* b) { }
    internal static void jom(NativeLayouts.anf* a, NativeLayouts.amd* b) { }
    internal static void jon(ATL.br* a, ATL.br* b, NativeLayouts.alf* c) { }
    internal static void jqs(fa* a, int b) { }
    internal static void jqt(qj* a, int b) { }
    internal static void jqv(ans* a, int b) { }
    internal static void jqw(ant* a, int b) { }
    internal static void jqy(anu* a, int b) { }
    internal static void jra(anv* a) { }
    internal static void jrb(anw* a) { }
    internal static void jrc(anx* a) { }
    internal static void jrd(any* a) { }
    internal static void jre(anz* a) { }
    internal static void jrf(aoa* a) { }
    internal static void jrg(aob* a) { }
    internal static void jri(aoc* a) { }
    internal static void jrj(aod* a) { }
    internal static void jrk(aoe* a) { }
    internal static void jrl(aof* a) { }
    internal static void jrn(aog* a) { }
    internal static void jro(aoi* a) { }
    internal static void jrp(aoj* a) { }
    internal static void jrq(aok* a) { }
    internal static void jrr(aol* a) { }
    internal static void jrs(aom* a) { }
    internal static void jrt(aon* a) { }
    internal static void jsk(NativeLayouts.agm* a, NativeLayouts.Record16Bytes51* b, int* c) { }
    internal static void kji(CUklon* a) { }
    internal static void kkc(CUklon* a, bool b) { }
    internal static void kki(CUklon* a, int b) { }
    internal static void kzg(ATL.br* a) { }
    internal static void lmn(AcGeEntity2d* a) { }
    internal static void lqw(AcGeEntity3d* a) { }
    internal static void OnMainDlgExit() { }
    internal static void OnShutdown() { }
    internal static void itq() { }
    internal static void its() { }
    internal static void itu() { }
    internal static void itw() { }
}
