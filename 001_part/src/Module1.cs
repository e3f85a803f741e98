/*
 * Links managed code to native structures held in raw memory. It has an assembly-resolve handler,
 * command entry points that forward to other routines, and many small helpers that read, copy,
 * compare or free pointer-sized fields through casts. Many helpers treat the first 8 bytes of a
 * struct as a pointer: copy helpers move those bytes into a second struct, equality helpers
 * compare them, and iterator initialisers store a node pointer there. Allocators check the element
 * count before multiplying by the element size and call lnk when that check or @new fails. Further
 * groups open Windows structured-storage files, forward spreadsheet record work, and keep a
 * managed form reachable from native memory through a GCHandle stored as a 64-bit value.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

internal partial class Module1 {
/// <summary>
/// Resolves an assembly the runtime failed to find. It first looks for an exact match among the
/// assemblies already loaded in the current domain, then probes for a DLL beside the executing
/// assembly. Returning null lets the runtime report its own load failure.
/// </summary>
internal unsafe static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
{
    Assembly[] assemblies=AppDomain.CurrentDomain.GetAssemblies();
    for(int i=0;i<assemblies.Length;i++)
    {
      // Comparison is ordinal equality on the full display name, so a request whose version or
      // culture text differs in any way falls through to the file probe.
      if(assemblies[i].FullName==args.Name)return assemblies[i];
    }
    // Only the simple name builds the path: for a request whose simple name is Foo, the probe is
    // Foo.dll in the executing assembly's directory, whatever version or key was asked for.
    string assFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),new AssemblyName(args.Name).Name+".dll");
    // LoadFrom is reached only when the file exists; a missing file yields null rather than an
    // exception from this handler.
    if(!File.Exists(assFile))return null;return Assembly.LoadFrom(assFile);
}

internal unsafe static void initMenuN() {
}

/// <summary>
/// Reports eOk whenever SaveProject returns normally; no result from the save is inspected.
/// </summary>
internal unsafe static AcRx.AppRetCode SaveProjectCommand(CTELBETOApp* a, void* pkt) {
  SaveProject();
  return AcRx.AppRetCode.eOk;
}

internal unsafe static void ReleaseApp(CTELBETOApp* a) {
}

/// <summary>
/// These parameterless command wrappers forward straight to their routine and add no checks of
/// their own.
/// </summary>
internal unsafe static void KonekCommand() {
  getKonek();
}

internal unsafe static void ResetState() {
}

internal unsafe static void CalcSelectedShovCommand() {
  calcSelectedShov();
}

internal unsafe static void ToggleLayerCommand() {
  toggleLayer();
}

internal unsafe static void Show3DCommand() {
  show3d();
}

internal unsafe static void DisposeCommand() {
}

/// <summary>
/// Reads the first 8 bytes of a as a GCHandle value, frees that handle, then zeroes the slot so the
/// stored value no longer names the freed handle.
/// </summary>
internal unsafe static void FreeGCHandle(cn *a) {
  GCHandle gCHandle=(GCHandle)(new IntPtr(*(long *)a));
  gCHandle.Free();
  *(long *)a=0L;
}

/// <summary>
/// Frees the pointer held in the first field of a, not the memory of a itself.
/// </summary>
internal unsafe static void DeleteBuffer(NativeLayouts.Blob16_78 *a) {
  delete(*(void **)a);
}

/// <summary>
/// Copies the 8-byte head value of a into b and returns b so the call can sit inside an expression;
/// a is unchanged.
/// </summary>
internal unsafe static NativeLayouts.Record8Slot57 * CopyPointer(NativeLayouts.cm *a, NativeLayouts.Record8Slot57 *b) {
  *(long *)b=*(long *)a;
  return b;
}

/// <summary>
/// Only the node is freed; the container argument a is not read.
/// </summary>
internal unsafe static void DeallocateNode(NativeLayouts.cr *a, NativeLayouts.Record48Slot113 *_Pnode) {
  delete(_Pnode);
}

/// <summary>
/// Equal means the first 8 bytes match, i.e. both hold the same pointer; nothing the pointer
/// targets is compared.
/// </summary>
internal unsafe static bool PointerEquals(NativeLayouts.Record8Slot1 *a, NativeLayouts.Record8Slot1 *_Right) {
  return *(long *)a==*(long *)_Right;
}

/// <summary>
/// Stores the node pointer in the iterator's first field; _Plist is accepted but not recorded.
/// </summary>
internal unsafe static NativeLayouts.de * InitNodeIterator(NativeLayouts.de *a, NativeLayouts.Record48Slot113 *_Pnode, NativeLayouts.da *_Plist) {
  *(void **)a=_Pnode;
  return a;
}

internal unsafe static NativeLayouts.Record176Slot127 * AllocateEntries(ulong _Count, NativeLayouts.Record176Slot127 *__unnamed001) {
  void *p=null;
  // The || short-circuits, so @new runs only after the bound test passes, and p is assigned inside
  // the condition.
  if (_Count!=0UL && (_Count>104811045873349725UL || (p=@new(_Count*176UL))==null)) {
    lnk();
    return null;
  } 
  return (NativeLayouts.Record176Slot127 *)p;
}

/// <summary>
/// Same pattern as InitNodeIterator for 176-byte records: only the node pointer is kept.
/// </summary>
internal unsafe static NativeLayouts.dl * InitIteratorFromList(NativeLayouts.dl *a, NativeLayouts.Record176Slot127 *_Pnode, NativeLayouts.ew *_Plist) {
  *(void **)a=_Pnode;
  return a;
}

internal unsafe static NativeLayouts.Record8Slot71 * CopyIterator(NativeLayouts.cx *a, NativeLayouts.Record8Slot71 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static bool IteratorEquals(NativeLayouts.Record8Slot15 *a, NativeLayouts.Record8Slot15 *_Right) {
  return *(long *)a==*(long *)_Right;
}

/// <summary>
/// Exposes the point's own storage as doubles without copying, so writes through the result change
/// the point.
/// </summary>
internal unsafe static double* asDblArray(AcGePoint3d * pnt)
{ 
	return (double*)pnt; 
}

/// <summary>
/// Null is filtered here so lmk only ever receives a non-null pointer.
/// </summary>
internal unsafe static void FreeIfNotNull(void * p) {
  if (p!=null) {
    lmk(p);
  } 
}

/// <summary>
/// Thin forward to lml; handling of a zero size or a failed allocation is left to lml.
/// </summary>
internal unsafe static void * AllocateRaw(ulong size) {
  return lml(size);
}

/// <summary>
/// Frees pBuf through lmr when it is non-null and ignores a and nCount. The result is true in every
/// case, so callers learn nothing about success from it.
/// </summary>
internal unsafe static bool ReleaseObjectIds(dg *a, AcDbObjectId*pBuf,ulong nCount) {
  if (pBuf!=null) {
    lmr(pBuf);
  }
  return true;
}

/// <summary>
/// Unlike ReleaseObjectIds, the buffer pointer is read from the first field of a, and that field is
/// left as it was after lmr runs.
/// </summary>
internal unsafe static void FreeObjectIds(dg *a) {
  AcDbObjectId *p=*(AcDbObjectId **)a;if(p!=null)lmr(p);
}

internal unsafe static NativeLayouts.Record48Slot114 * AllocateNodeArray(ulong _Count, NativeLayouts.Record48Slot114 *__unnamed001) {
  void *p=null;
  if (_Count!=0UL && (_Count>384307168202282325UL || (p=@new(_Count*48UL))==null)) {
    lnk();
    return null;
  } 
  return (NativeLayouts.Record48Slot114 *)p;
}

internal unsafe static void ReleaseNodeRange(NativeLayouts.fi *a, NativeLayouts.Record48Slot114 **_Ptr) {
}

internal unsafe static NativeLayouts.Record8Slot58 * CopyHeadPointer(NativeLayouts.ff *a, NativeLayouts.Record8Slot58 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static bool NodeEquals(NativeLayouts.Record8Slot2 *a, NativeLayouts.Record8Slot2 *_Right) {
  return *(long *)a==*(long *)_Right;
}

internal unsafe static NativeLayouts.fm * InitNodeList(NativeLayouts.fm *a, NativeLayouts.Record48Slot114 *_Pnode, NativeLayouts.fn *_Plist) {
  *(void **)a=_Pnode;
  return a;
}

/// <summary>
/// Passes the same address reinterpreted as ATL.an, so the string data must sit at the very start
/// of fl.
/// </summary>
internal unsafe static void DestroyAtlString(NativeLayouts.fl *a) {
  lnw((ATL.an *)a);
}

internal unsafe static void DeleteRaw(void * p) {
  delete(p);
}

/// <summary>
/// Every Dbx hook from here to DbxCloseHook returns eOk without reading a or pkt, so loading,
/// unloading, idle and close notifications all succeed with no work done.
/// </summary>
internal unsafe static AcRx.AppRetCode DbxInitializeApp(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxUnloadApp(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxLoadGlobals(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxUnloadGlobals(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxRegisterCommands(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxUnregisterCommands(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxPreEndApp(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxPostInit(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxIdleHook(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

internal unsafe static AcRx.AppRetCode DbxCloseHook(AcRxDbxApp* a, void* pkt)
{
    return AcRx.AppRetCode.eOk;
}

/// <summary>
/// Assigns _Right into a and returns a. The identity check skips both calls when they are the same
/// object, so a self-assignment never runs ftc on the object that fsw would then read from.
/// </summary>
internal unsafe static NativeLayouts.ck * AssignContainer(NativeLayouts.ck *a, NativeLayouts.ck *_Right) {
  if (a != _Right) {
    ftc(a, true, 0UL);
    fsw(a, _Right);
  } 
  return a;
}

/// <summary>
/// Runs the same first step as AssignContainer with identical arguments, without copying anything
/// in.
/// </summary>
internal unsafe static void ClearContainer(NativeLayouts.ck *a) {
  ftc(a, true, 0UL);
}

internal unsafe static void delete(void * A_0, void * A_1) {
}

/// <summary>
/// Zeroes the storage slot, which IsCompoundFileOpen then reports as not open, and returns a for
/// chaining.
/// </summary>
internal unsafe static WinCompFiles.CompoundFile * ClearCompoundFile(WinCompFiles.CompoundFile *a) {
  *(long *)a=0L;
  return a;
}

internal unsafe static bool CreateCompoundFile(WinCompFiles.CompoundFile *a, char *filename) {
  // StgCreateDocfile writes the new IStorage pointer into the first field of a; any non-negative
  // HRESULT counts as success.
  return StgCreateDocfile(filename, 0x1012u, 0u, (IStorage **)a)>=0;
}

internal unsafe static bool OpenCompoundFile(WinCompFiles.CompoundFile *a, char *filename, int mode) {
  // Maps the low two bits of mode to access flags. A value of 3 gives 18; otherwise only bit 1 is
  // kept and 32 is added before halving, so mode 0 or 1 gives 16 and mode 2 gives 17. Higher bits
  // are ignored, so mode 7 acts as 3 and mode 6 as 2.
  int access=(mode&3)==3 ? 18 : (mode&2 | 32)>>1;
  // No priority storage, exclusion list or reserved value is passed. Success again means a
  // non-negative HRESULT, with the IStorage pointer written into a.
  return StgOpenStorage(filename, null, (uint)access, null, 0u, (IStorage **)a)>=0;
}

/// <summary>
/// Open here means only that the slot holds a non-zero pointer.
/// </summary>
internal unsafe static bool IsCompoundFileOpen(WinCompFiles.CompoundFile *a) {
  return *(long *)a!=0L;
}

internal unsafe static void ReleaseSmallString(YExcel.SmallString *a) {
  fui(a);
}

/// <summary>
/// The size and length queries forward to a separate routine for each record type; only the
/// merged-cell pair returns a fixed value.
/// </summary>
internal unsafe static uint GetSmallStringLength(YExcel.SmallString *a) {
  return ful(a);
}

internal unsafe static uint GetLargeStringLength(YExcel.LargeString *a) {
  return fuu(a);
}

internal unsafe static uint GetWorkbookSize(YExcel.Workbook *a) {
  return fvi(a);
}

internal unsafe static void ReleaseCellTable(YExcel.Worksheet.CellTable *a) {
  gmr((NativeLayouts.NativeRecord38 *)a);
}

internal unsafe static void ReleaseMergedCells(YExcel.Worksheet.MergedCells *a) {
  gmu((NativeLayouts.NativeRecord42 *)a);
}

internal unsafe static uint GetWorksheetSize(YExcel.Worksheet *a) {
  return fxm(a);
}

internal unsafe static uint GetRowBlockSize(YExcel.Worksheet.CellTable.RowBlock *a) {
  return gck(a);
}

internal unsafe static uint GetCellTableSize(YExcel.Worksheet.CellTable *a) {
  return gcq(a);
}

/// <summary>
/// A merged cell reports a fixed 8 bytes regardless of its contents, and GetMergedCellStride
/// returns the same value.
/// </summary>
internal unsafe static uint GetMergedCellSize(YExcel.Worksheet.MergedCells.MergedCell *a) {
  return 8U;
}

internal unsafe static uint GetMergedCellStride(YExcel.Worksheet.MergedCells.MergedCell *a) {
  return 8U;
}

/// <summary>
/// Shifts the value left two bits and sets the second-lowest bit, so 5 gives 20 | 2 = 22. Only
/// inputs from -536870912 to 536870911 keep all their bits through the shift; shifting right by two
/// recovers them.
/// </summary>
internal static int EncodeIndex(int value) {
  return value << 2 | 2;
}

/// <summary>
/// True when the third and fourth decimal places hold no digits, since truncating at two decimals
/// and rescaling must equal truncating at four. For example, 1.25 gives 12500 on both sides and
/// passes, while 1.2567 gives 12500 against 12567 and fails. Digits past the fourth place are not
/// examined.
/// </summary>
internal static bool IsWholeHundredth(double value) {
  int intValue = (int)(value*100.0)*100;
  return (int)(value*10000.0)==intValue;
}

/// <summary>
/// Runs gei and then gej on the same book, in that order.
/// </summary>
internal unsafe static void ResetExcelBook(YExcel.BasicExcel *a) {
  gei(a);
  gej(a);
}

/// <summary>
/// Reads the cell's first 4 bytes as an int without checking what kind of value the cell holds.
/// </summary>
internal unsafe static int ReadCellInt(YExcel.BasicExcelCell *a) {
  return *(int *)a;
}

/// <summary>
/// Narrow and wide text take separate routes: gfq takes sbyte strings and WriteCellWideText uses
/// gfr for char strings.
/// </summary>
internal unsafe static void WriteCellText(YExcel.BasicExcelCell *a, sbyte *str) {
  gfq(a, str);
}

internal unsafe static void WriteCellWideText(YExcel.BasicExcelCell *a, char *str) {
  gfr(a, str);
}

/// <summary>
/// Guarded like AssignContainer: gkb runs on a and gjx copies from _Right only when the two differ,
/// and ClearNode runs gkb alone.
/// </summary>
internal unsafe static NativeLayouts.NativeRecord43 * AssignNodeFrom(NativeLayouts.NativeRecord43 *a, NativeLayouts.NativeRecord43 *_Right) {
  if (a != _Right) {
    gkb(a);
    gjx(a, _Right);
  } 
  return a;
}

internal unsafe static void ClearNode(NativeLayouts.NativeRecord43 *a) {
  gkb(a);
}

internal unsafe static NativeLayouts.gc * CopyNodeHead(NativeLayouts.NativeRecord43 *a, NativeLayouts.gc *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void FreeNodeTree(NativeLayouts.NativeRecord48 *a) {
  gkg(a);
}

/// <summary>
/// Guarded the same way, with gkm as the first step and gkh as the copy; ClearMap and
/// ClearRefCountMap both reuse gkm.
/// </summary>
internal unsafe static NativeLayouts.NativeRecord50 * AssignMapFrom(NativeLayouts.NativeRecord50 *a, NativeLayouts.NativeRecord50 *_Right) {
  if (a != _Right) {
    gkm(a);
    gkh(a, _Right);
  } 
  return a;
}

internal unsafe static void ClearMap(NativeLayouts.NativeRecord50 *a) {
  gkm(a);
}

internal unsafe static NativeLayouts.gj * CopyMapHead(NativeLayouts.NativeRecord50 *a, NativeLayouts.gj *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void ClearSet(NativeLayouts.NativeRecord31 *a) {
  gks(a);
}

internal unsafe static void ClearList(NativeLayouts.NativeRecord49 *a) {
  gkw(a);
}

internal unsafe static void ClearTree(NativeLayouts.NativeRecord33 *a) {
  glc(a);
}

internal unsafe static void ClearQueue(NativeLayouts.NativeRecord36 *a) {
  gli(a);
}

internal unsafe static void ClearDeque(NativeLayouts.NativeRecord35 *a) {
  glo(a);
}

internal unsafe static void ClearStack(NativeLayouts.NativeRecord34 *a) {
  glt(a);
}

/// <summary>
/// Forwards to gpt with b as the output slot and returns b, so the result is the iterator gpt
/// filled in.
/// </summary>
internal unsafe static NativeLayouts.gw * InsertBoundSheet(NativeLayouts.NativeRecord32 *a, NativeLayouts.gw *b, NativeLayouts.gd _Where, YExcel.Workbook.BoundSheet *_Val) {
  gpt(a, b, _Where, _Val);
  return b;
}

internal unsafe static void ClearBoundSheets(NativeLayouts.NativeRecord32 *a) {
  gly(a);
}

internal unsafe static NativeLayouts.gw * CopyBoundSheetsHead(NativeLayouts.NativeRecord32 *a, NativeLayouts.gw *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void ClearStringTable(NativeLayouts.NativeRecord39 *a) {
  gmf(a);
}

internal unsafe static void ClearSheetTable(NativeLayouts.NativeRecord40 *a) {
  gmi(a);
}

internal unsafe static void ClearRowTable(NativeLayouts.NativeRecord28 *a) {
  gmn(a);
}

/// <summary>
/// Same output-slot pattern as InsertBoundSheet, through gpu.
/// </summary>
internal unsafe static NativeLayouts.gx * InsertWorksheet(NativeLayouts.NativeRecord37 *a, NativeLayouts.gx *b, NativeLayouts.ge _Where, YExcel.Worksheet *_Val) {
  gpu(a, b, _Where, _Val);
  return b;
}

internal unsafe static void ClearWorksheets(NativeLayouts.NativeRecord37 *a) {
  gmy(a);
}

internal unsafe static NativeLayouts.gx * CopyWorksheetsHead(NativeLayouts.NativeRecord37 *a, NativeLayouts.gx *b) {
  *(long *)b=*(long *)a;
  return b;
}

/// <summary>
/// Same output-slot pattern again, through gpv.
/// </summary>
internal unsafe static NativeLayouts.gy * InsertRefCountItem(NativeLayouts.NativeRecord27 *a, NativeLayouts.gy *b, NativeLayouts.gf _Where, RefCount.ib *_Val) {
  gpv(a, b, _Where, _Val);
  return b;
}

internal unsafe static void ClearRefCountItems(NativeLayouts.NativeRecord27 *a) {
  gnd(a);
}

internal unsafe static NativeLayouts.gy * CopyRefCountItemsHead(NativeLayouts.NativeRecord27 *a, NativeLayouts.gy *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void ClearFormatNodes(NativeLayouts.NativeRecord47 *a) {
  gnf(a);
}

/// <summary>
/// Stores p in the first field of a and, when p is not null, adds one to the int at the start of
/// the object p points to. Whatever a held before is overwritten without any change to its count.
/// </summary>
internal unsafe static RefCount.ib * AssignRefCountedWorksheet(RefCount.ib *a, YExcel.BasicExcelWorksheet *p) {
    *(void **)a=p;
    if(p!=null)*(int *)p=*(int *)p+1;
    return a;
}

internal unsafe static NativeLayouts.Record8Slot109 * CopyIndexHead(NativeLayouts.ih *a, NativeLayouts.Record8Slot109 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static NativeLayouts.Record8Slot110 * CopyFontHead(NativeLayouts.ik *a, NativeLayouts.Record8Slot110 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void ClearIndexTable(NativeLayouts.NativeRecord30 *a) {
  gnp(a);
}

/// <summary>
/// Reuses gkb through a cast, so NativeRecord19 is handled by the NativeRecord43 routine.
/// </summary>
internal unsafe static void ClearCellStrings(NativeLayouts.NativeRecord19 *a) {
  gkb((NativeLayouts.NativeRecord43 *)a);
}

internal unsafe static void DeleteStringPtr(NativeLayouts.Blob16_131 *a) {
  delete(*(void **)a);
}

internal unsafe static void ClearRefCountMap(NativeLayouts.NativeRecord21 *a) {
  gkm((NativeLayouts.NativeRecord50 *)a);
}

internal unsafe static void DeleteNodePtr(NativeLayouts.Blob16_132 *a) {
  delete(*(void **)a);
}

internal unsafe static bool StringIteratorEquals(NativeLayouts.Record8Slot53 *a, NativeLayouts.Record8Slot53 *_Right) {
  return *(long *)a==*(long *)_Right;
}

internal unsafe static bool MapIteratorEquals(NativeLayouts.Record8Slot54 *a, NativeLayouts.Record8Slot54 *_Right) {
  return *(long *)a==*(long *)_Right;
}

internal unsafe static void DeleteListNode(NativeLayouts.Blob16_20 *a, NativeLayouts.lx *_Pnode) {
  delete(_Pnode);
}

internal unsafe static void DeleteMapNode(NativeLayouts.Blob16_21 *a, NativeLayouts.md *_Pnode) {
delete(_Pnode);
}

internal unsafe static NativeLayouts.ma * InitListIterator(NativeLayouts.ma *a, NativeLayouts.lx *_Pnode, NativeLayouts.lz *_Plist) {
    *(void **)a=_Pnode;
	return a;
}

internal unsafe static NativeLayouts.mg * InitMapIterator(NativeLayouts.mg *a, NativeLayouts.md *_Pnode, NativeLayouts.mf *_Plist) {
  *(void **)a=_Pnode;
  return a;
}

/// <summary>
/// These range-destroy helpers do nothing with the elements between _First and _Last.
/// </summary>
internal unsafe static void DestroyUIntRange(uint *_First, uint *_Last, NativeLayouts.ix *_Al) {
}

internal unsafe static void DestroyCharRange(char *_First, char *_Last, NativeLayouts.ja *_Al) {
}

internal unsafe static void DestroyUShortRange(ushort *_First, ushort *_Last, NativeLayouts.ji *_Al) {
}

internal unsafe static void DestroyMergedCellRange(YExcel.Worksheet.MergedCells.MergedCell *_First, YExcel.Worksheet.MergedCells.MergedCell *_Last, NativeLayouts.lg *_Al) {
}

/// <summary>
/// Allocates 64-byte list nodes with the same guard as the other allocators, so 4 nodes request 256
/// bytes; AllocateMapNodes repeats it exactly for map nodes.
/// </summary>
internal unsafe static NativeLayouts.lx * AllocateListNodes(ulong _Count, NativeLayouts.lx *__unnamed001) {
  void *p=null;
  if (_Count!=0UL && (_Count>288230376151711743UL || (p=@new(_Count*64UL))==null)) {
    lnk();
    return null;
  } 
  return (NativeLayouts.lx *)p;
}

internal unsafe static NativeLayouts.md * AllocateMapNodes(ulong _Count, NativeLayouts.md *__unnamed001) {
  void *p=null;
  if (_Count!=0UL && (_Count>288230376151711743UL || (p=@new(_Count*64UL))==null)) {
    lnk();
    return null;
  } 
  return (NativeLayouts.md *)p;
}

/// <summary>
/// Each copy helper forwards the source range, destination and allocator together with a
/// default-constructed tag, and returns whatever the routine returns.
/// </summary>
internal unsafe static YExcel.LargeString * CopyLargeStrings(YExcel.LargeString *_First, YExcel.LargeString *_Last, YExcel.LargeString *_Dest, NativeLayouts.je *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gtl(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Workbook.Font * CopyFonts(YExcel.Workbook.Font *_First, YExcel.Workbook.Font *_Last, YExcel.Workbook.Font *_Dest, NativeLayouts.jn *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gtn(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Workbook.XF * CopyXFs(YExcel.Workbook.XF *_First, YExcel.Workbook.XF *_Last, YExcel.Workbook.XF *_Dest, NativeLayouts.js *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gto(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Workbook.Style * CopyStyles(YExcel.Workbook.Style *_First, YExcel.Workbook.Style *_Last, YExcel.Workbook.Style *_Dest, NativeLayouts.jx *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gtp(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Workbook.Format * CopyFormats(YExcel.Workbook.Format *_First, YExcel.Workbook.Format *_Last, YExcel.Workbook.Format *_Dest, NativeLayouts.kc *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gtr(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Workbook.BoundSheet * CopyBoundSheets(YExcel.Workbook.BoundSheet *_First, YExcel.Workbook.BoundSheet *_Last, YExcel.Workbook.BoundSheet *_Dest, NativeLayouts.kg *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gts(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Worksheet.ColInfo * CopyColInfos(YExcel.Worksheet.ColInfo *_First, YExcel.Worksheet.ColInfo *_Last, YExcel.Worksheet.ColInfo *_Dest, NativeLayouts.kl *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gtt(_First, _Last, _Dest, _Al, tag);
}

/// <summary>
/// Guarded like the other assign helpers: gnp runs on a before gtd copies from _Right, and
/// ClearIndexTable runs only gnp.
/// </summary>
internal unsafe static NativeLayouts.NativeRecord30 * AssignIndexFrom(NativeLayouts.NativeRecord30 *a, NativeLayouts.NativeRecord30 *_Right) {
  if (a != _Right) {
    gnp(a);
    gtd(a, _Right);
  } 
  return a;
}

/// <summary>
/// Calls gvj only when both halves are non-empty. The result is First plus the length of Mid to
/// Last: with First 100, Mid 103 and Last 110 it is 107. When First equals Mid the result is Last,
/// and when Mid equals Last it is First.
/// </summary>
internal unsafe static sbyte *RotateBytes(sbyte *_First, sbyte *_Mid, sbyte *_Last) {
  if (_First != _Mid && _Mid != _Last) {
    gvj(_First, _Mid, _Last, null, null);
  } 
  return (sbyte *)((long)_First-(long)_Mid+(long)_Last);
}

internal unsafe static YExcel.Worksheet.CellTable.RowBlock.Row * CopyRows(YExcel.Worksheet.CellTable.RowBlock.Row *_First, YExcel.Worksheet.CellTable.RowBlock.Row *_Last, YExcel.Worksheet.CellTable.RowBlock.Row *_Dest, NativeLayouts.ku *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gvr(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static RefCount.hx  * CopyRefCountItems(RefCount.hx  *_First, RefCount.hx  *_Last, RefCount.hx  *_Dest, NativeLayouts.ky *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gvs(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Worksheet.CellTable.RowBlock * CopyRowBlocks(YExcel.Worksheet.CellTable.RowBlock *_First, YExcel.Worksheet.CellTable.RowBlock *_Last, YExcel.Worksheet.CellTable.RowBlock *_Dest, NativeLayouts.lc *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gvt(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.Worksheet.MergedCells.MergedCell * CopyMergedCells(YExcel.Worksheet.MergedCells.MergedCell *_First, YExcel.Worksheet.MergedCells.MergedCell *_Last, YExcel.Worksheet.MergedCells.MergedCell *_Dest, NativeLayouts.lg *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gvu(_First, _Last, _Dest, _Al, tag);
}

internal unsafe static YExcel.BasicExcelCell * CopyCells(YExcel.BasicExcelCell *_First, YExcel.BasicExcelCell *_Last, YExcel.BasicExcelCell *_Dest, NativeLayouts.mh *_Al) {
NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();  return gvv(_First, _Last, _Dest, _Al, tag);
}

/// <summary>
/// Stores the char pointer in the first field; _Pvector is not kept.
/// </summary>
internal unsafe static NativeLayouts.gh * InitStringFromChars(NativeLayouts.gh *a, char *_Parg, NativeLayouts._Container_base0 *_Pvector) {
  *(char **)a=_Parg;
  return a;
}

internal unsafe static void ReleaseStreamBuffer(NativeLayouts.oc *a) {
}

/// <summary>
/// Passes true and zero to gxn, the same argument shape ClearContainer gives ftc.
/// </summary>
internal unsafe static void ClearCompound(NativeLayouts.nq *a) {
  gxn(a, true, 0UL);
}

internal unsafe static NativeLayouts.gb * InitSByteString(NativeLayouts.gb *a, sbyte *_Parg, NativeLayouts._Container_base0 *_Pvector) {
  *(sbyte **)a=_Parg;
  return a;
}

internal unsafe static void ReleaseDatabaseReactor(AcDbDatabaseReactor *a) {
}

/// <summary>
/// Unlike the other copy helpers, gyo also receives a null fifth argument ahead of the tag.
/// </summary>
internal unsafe static AcDbObjectId * CopyObjectIds(AcDbObjectId *_First, AcDbObjectId *_Last, AcDbObjectId *_Dest, NativeLayouts.oh *_Al) {
  NativeLayouts._Nonscalar_ptr_iterator_tag tag=new NativeLayouts._Nonscalar_ptr_iterator_tag();
  return gyo(_First, _Last, _Dest, _Al, null, tag);
}

internal unsafe static void DestroyObjectIds(AcDbObjectId *_First, AcDbObjectId *_Last, NativeLayouts.oh *_Al) {
}

internal unsafe static void ReleaseAcRxObject(AcRxObject *a) {
}

internal unsafe static NativeLayouts.Record8Slot75 * CopyOtHead(NativeLayouts.ot *a, NativeLayouts.Record8Slot75 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static NativeLayouts.Record8Slot76 * CopyOvHead(NativeLayouts.ov *a, NativeLayouts.Record8Slot76 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void DeleteSlotPtr(NativeLayouts.Blob16_97 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteBucketPtr(NativeLayouts.Blob16_98 *a) {
  delete(*(void **)a);
}

internal unsafe static bool AllocatorEquals(NativeLayouts.Record8Slot19 *a, NativeLayouts.Record8Slot19 *_Right) {
  return *(long *)a==*(long *)_Right;
}

internal unsafe static bool ComparerEquals(NativeLayouts.Record8Slot20 *a, NativeLayouts.Record8Slot20 *_Right) {
  return *(long *)a==*(long *)_Right;
}

internal unsafe static void ReleaseHashNode(NativeLayouts.pi *a, NativeLayouts.Record344Slot131 *_Pnode) {
  delete(_Pnode);
}

internal unsafe static void ReleaseTreeNode(NativeLayouts.pl *a, NativeLayouts.Record128Slot132 *_Pnode) {
  delete(_Pnode);
}

internal unsafe static NativeLayouts.pn * InitHashIterator(NativeLayouts.pn *a, NativeLayouts.Record344Slot131 *_Pnode, NativeLayouts.pm *_Plist) {
  *(void **)a=_Pnode;
  return a;
}

internal unsafe static NativeLayouts.pp * InitTreeIterator(NativeLayouts.pp *a, NativeLayouts.Record128Slot132 *_Pnode, NativeLayouts.po *_Plist) {
  *(void **)a=_Pnode;
  return a;
}

/// <summary>
/// Handles 344-byte hash nodes, so 2 nodes request 688 bytes; zero, oversize and failure cases
/// behave as in AllocateEntries.
/// </summary>
internal unsafe static NativeLayouts.Record344Slot131 * AllocateHashNodes(ulong _Count, NativeLayouts.Record344Slot131 *__unnamed001) {
  void *p=null;
  if (_Count!=0UL && (_Count>53624256028225440UL || (p=@new(_Count*344UL))==null)) {
    lnk();
    return null;
  } 
  return (NativeLayouts.Record344Slot131 *)p;
}

/// <summary>
/// Handles 128-byte tree nodes under the same guard, so 3 nodes request 384 bytes.
/// </summary>
internal unsafe static NativeLayouts.Record128Slot132 * AllocateTreeNodes(ulong _Count, NativeLayouts.Record128Slot132 *__unnamed001) {
  void *p=null;
  if (_Count!=0UL && (_Count>144115188075855871UL || (p=@new(_Count*128UL))==null)) {
    lnk();
    return null;
  } 
  return (NativeLayouts.Record128Slot132 *)p;
}

/// <summary>
/// Same contract as ReleaseObjectIds for point buffers: null is skipped, a and nCount are ignored,
/// and true is always returned.
/// </summary>
internal unsafe static bool ReleasePointBuffer(pq *a, AcGePoint3d *pBuf,ulong nCount) {
  if (pBuf!=null) {
    lmr(pBuf);
  }
  return true;
}

internal unsafe static void FreePointBuffer(pq *a) {
  AcGePoint3d *p=*(AcGePoint3d **)a;if(p!=null)lmr(p);
}

internal unsafe static void ReleaseEventReactor(AcRxEventReactor *a) {
}

internal unsafe static void ReleaseEditorReactor(AcEditorReactor *a) {
}

/// <summary>
/// Both runtime-class getters in this class return lqp's result, so they report the same class.
/// </summary>
internal unsafe static CRuntimeClass * GetRuntimeClass() {
  return lqp();
}

internal unsafe static AFX_MSGMAP * GetMessageMap(CKISettings *a) {
  return hcl();
}

/// <summary>
/// Runs lqk, hcm and positionDialog in that order on the same dialog and returns 1 whatever they
/// do.
/// </summary>
internal unsafe static int InitSettingsDialog(CKISettings *a) {
  lqk((CDialog *)a);hcm(a);positionDialog((CDialog *)a);return 1;
}

internal unsafe static int InitDialogByTemplate(CDialog *a, uint nIDTemplate, CWnd *pParentWnd) {
  // The template id is narrowed to 16 bits before widening, so 0x10065 is passed as 0x65.
  return hdl(a, (ulong)(ushort)nIDTemplate, pParentWnd);
}

internal unsafe static bool IsSameString(ATL.an *str1, char *psz2) {
  // Equality is decided solely by lnc returning zero.
  return lnc(str1, psz2)==0;
}

internal unsafe static void SerializeObject(CObject *a, CArchive *ar) {
}

internal unsafe static void ReleaseObject(CObject *a) {
}

internal unsafe static void DumpObject(CObject *a, CDumpContext *dc) {
}

internal unsafe static void ExchangeDialogData(CWnd *a, CDataExchange *pDX) {
}

/// <summary>
/// Allocates 24 bytes and constructs the reactor in place through heb. If heb throws, constructed
/// stays false and the finally block frees the raw block before the exception propagates. A null
/// allocation skips heb and returns null.
/// </summary>
internal unsafe static AcRxObject * CreateMenuReactor() {
  CMenuReactor *reactor=(CMenuReactor *)@new(24UL);
  bool constructed=false;
  CMenuReactor *result;
  try {
    result=reactor!=null ? heb(reactor, true) : null;
    constructed=true;
  } finally {
    if (!constructed) {
      delete(reactor);
    }
  }
  return (AcRxObject *)result;
}

internal unsafe static AcApDocManager * GetDocManager(CMenuReactor *a) {
  // Ignores a and returns the global document manager from acDocManagerPtr.
  return acDocManagerPtr();
}

internal unsafe static void ReleaseDocManagerReactor(AcApDocManagerReactor *a) {
}

internal unsafe static CRuntimeClass * GetDialogRuntimeClass() {
  return lqp();
}

internal unsafe static AFX_MSGMAP * GetOffsetMessageMap(COffsetDlg *a) {
  return hes();
}

internal unsafe static void InitOffsetDialog(COffsetDlg *a) {
  lqg((CDialog *)a);
}

/// <summary>
/// Allocates a normal GCHandle with no target and stores its 64-bit value in a. SetFormTarget fills
/// the target later and FreeFormHandle releases it, so the three belong together around the form's
/// lifetime.
/// </summary>
internal unsafe static rg * AllocateGCHandle(rg *a) {
  IntPtr handle=(IntPtr)GCHandle.Alloc(null);
  *(void **)a=handle.ToPointer();
  return a;
}

/// <summary>
/// Frees the handle held in a and zeroes the slot, the same steps FreeGCHandle takes for its
/// layout.
/// </summary>
internal unsafe static void FreeFormHandle(rg *a) {
  GCHandle gCHandle=(GCHandle)(new IntPtr(*(long *)a));
  gCHandle.Free();
  *(long *)a=0L;
}

/// <summary>
/// Replaces the target of the existing handle without allocating a new one, so the value stored in
/// a stays the same.
/// </summary>
internal unsafe static rg * SetFormTarget(rg *a, BriteVel.Forms.MainForm t) {
  GCHandle gCHandle=(GCHandle)(new IntPtr(*(long *)a));
  gCHandle.Target=t;
  return a;
}

internal unsafe static BriteVel.Forms.MainForm GetFormTarget(rg *a) {
  GCHandle gCHandle=(GCHandle)new IntPtr(*(long *)a);
  // The cast yields null when no form has been set, and throws InvalidCastException if the target
  // is some other object.
  return (BriteVel.Forms.MainForm)gCHandle.Target;
}

internal unsafe static void ClearRpBuffer(NativeLayouts.NativeRecord46 *a) {
  hhu(a);
}

internal unsafe static void DestroyAtlStringRs(NativeLayouts.rs *a) {
  lnw((ATL.an *)a);
}

internal unsafe static void DeleteRuPtr(NativeLayouts.Blob16_89 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteRvPtr(NativeLayouts.Blob16_124 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteRwPtr(NativeLayouts.Blob16_122 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteRxPtr(NativeLayouts.Blob16_116 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteRyPtr(NativeLayouts.Blob16_126 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteRzPtr(NativeLayouts.Blob16_120 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteSaPtr(NativeLayouts.Blob16_82 *a) {
  delete(*(void **)a);
}

internal unsafe static void DeleteSbPtr(NativeLayouts.Blob16_86 *a) {
  delete(*(void **)a);
}

/// <summary>
/// These assign helpers return b and never write through a, so the left operand is left unmodified.
/// </summary>
internal unsafe static NativeLayouts.so * AssignSo(NativeLayouts.so *a, NativeLayouts.so *b) {
  return b;
}

internal unsafe static NativeLayouts.su * AssignSu(NativeLayouts.su *a, NativeLayouts.su *b) {
  return b;
}

internal unsafe static NativeLayouts.sx * AssignSx(NativeLayouts.sx *a, NativeLayouts.sx *b) {
  return b;
}

internal unsafe static NativeLayouts.tb * AssignTb(NativeLayouts.tb *a, NativeLayouts.tb *b) {
  return b;
}

internal unsafe static NativeLayouts.te * AssignTe(NativeLayouts.te *a, NativeLayouts.te *b) {
  return b;
}

internal unsafe static NativeLayouts.th * AssignTh(NativeLayouts.th *a, NativeLayouts.th *b) {
  return b;
}

/// <summary>
/// Same head-copy pattern as CopyPointer: 8 bytes from a into b, with b returned.
/// </summary>
internal unsafe static NativeLayouts.Record8Slot67 * CopyTnHead(NativeLayouts.rh *a, NativeLayouts.Record8Slot67 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void DeleteTqNode(NativeLayouts.sn *a, NativeLayouts.Record56Slot123 *_Pnode) {
delete(_Pnode);
}

internal unsafe static NativeLayouts.Record8Slot102 * CopyTrHead(NativeLayouts.ri *a, NativeLayouts.Record8Slot102 *b) {
  *(long *)b=*(long *)a;
  return b;
}

internal unsafe static void DeleteTtNode(NativeLayouts.Blob16_13 *a, NativeLayouts.tt *_Pnode) {
delete(_Pnode);
}

internal unsafe static NativeLayouts.Record8Slot100 * CopyTuHead(NativeLayouts.rj *a, NativeLayouts.Record8Slot100 *b) {
  *(long *)b=*(long *)a;
  return b;
}
}
