/*
 * Static helpers for an AutoCAD plug-in. They cover an assembly-resolve handler that finds missing
 * assemblies beside the running one, command entry points that forward to project routines, and
 * many pointer-level routines for native memory, containers, compound files and workbook
 * structures. Every Allocate* helper multiplies a count by a fixed element size and saturates the
 * byte count on overflow. It then sends requests of 4096 bytes or more to fav, smaller non-zero
 * ones to new, and returns null for zero. The sized Deallocate* helpers free with the same element
 * sizes. Disposal helpers test the first eight bytes of an object for zero before releasing it.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.Runtime;

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

using NativeLayouts;


partial class Module1
{
	/// <summary>
	/// Handler for AppDomain.AssemblyResolve. It first returns an assembly already loaded under the
	/// exact requested full name, then tries a DLL named after the simple name in the executing
	/// assembly's folder, and otherwise returns null.
	/// </summary>
	internal static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
	{
		//Let's scan the current list of assemblies loaded and see if they are already
		Assembly[] currentAssemblies = AppDomain.CurrentDomain.GetAssemblies();
		// Reusing an assembly already in the domain avoids loading a second copy. The test is
		// exact string equality, so a request that differs in version, culture or key token does
		// not match here.
		for (int i = 0; i < currentAssemblies.Length; i++)
		{
			if (currentAssemblies[i].FullName == args.Name) {
				return currentAssemblies[i];
			}
		}


		string DirectoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		string fileName = new AssemblyName(args.Name).Name + ".dll";

		string FullPath = Path.Combine(DirectoryName, fileName);

		if (File.Exists(FullPath))
			return Assembly.LoadFrom(FullPath);


		// Null means this handler could not resolve the name, so the load fails unless something
		// else supplies the assembly.
		return null;
	}

	internal static void initMenuN()
	{
	}

	/// <summary>
	/// Runs SaveProject and reports eOk once it returns; neither self nor pkt is read.
	/// </summary>
	internal static unsafe AcRx.AppRetCode OnSaveProject(CTELBETOApp* self, void* pkt)
	{
		SaveProject();
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe void ReleaseApp(CTELBETOApp* self)
	{
	}

	/// <summary>
	/// Command entry point that forwards to getKonek with no arguments; the commands below follow
	/// the same pattern with their own routines.
	/// </summary>
	internal static void KonekCommand()
	{
		getKonek();
	}

	internal static void DoNothingCommandA()
	{
	}

	internal static void CalcSelectedShovCommand()
	{
		calcSelectedShov();
	}

	internal static void ToggleLayerCommand()
	{
		toggleLayer();
	}

	internal static void Show3DCommand()
	{
		show3d();
	}

	internal static void DoNothingCommandB()
	{
	}

	/// <summary>
	/// Reads the first eight bytes of the object as a handle or pointer and calls exm only when
	/// that value is non-zero, so an object whose slot is already zero is left untouched.
	/// </summary>
	internal static unsafe void DisposeNativeObject(eb* self)
	{
		if (*(long*)self != 0L)
		{
			exm((fc*)self);
		}
	}

	/// <summary>
	/// Rebuilds a GCHandle from the pointer-sized value stored at self and frees it. It then zeroes
	/// the slot so the stored value no longer refers to a released handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGcHandle(ee* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Frees the 48-byte node whose address sits in the first eight bytes of self, passing self
	/// reinterpreted as the allocator.
	/// </summary>
	internal static unsafe void FreeListNode(Block16Layout18* self)
	{
		DeallocateNode48((BufferAllocator*)self, (er*)*(long*)self);
	}

	/// <summary>
	/// Stores only the node pointer in the iterator's first eight bytes and returns the same
	/// iterator. The list argument is ignored, so the iterator keeps no link to its container; the
	/// other Init*Iterator helpers work the same way.
	/// </summary>
	internal static unsafe ey* InitListIterator(ey* self, TreeNode176* _Pnode, Blob16Record46* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe ez* InitTreeIterator(ez* self, er* _Pnode, Blob16Record32* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe void DisposeNativeHandle(fc* self)
	{
		if (*(long*)self != 0L)
		{
			exm(self);
		}
	}

	/// <summary>
	/// Frees with size 48, the element size AllocateNodes48 uses. The allocator argument is not
	/// read.
	/// </summary>
	internal static unsafe void DeallocateNode48(BufferAllocator* _Al, er* _Ptr)
	{
		delete(_Ptr, 48uL);
	}

	/// <summary>
	/// Size 176 matches AllocateNodes176, so nodes obtained there are returned with the same size.
	/// </summary>
	internal static unsafe void DeallocateNode176(TreeRoot* _Al, TreeNode176* _Ptr)
	{
		delete(_Ptr, 176uL);
	}

	/// <summary>
	/// Same zero test as DisposeNativeObject, but the release goes through exp with self viewed as
	/// fh*.
	/// </summary>
	internal static unsafe void DisposeNativeRef(ff* self)
	{
		if (*(long*)self != 0L)
		{
			exp((fh*)self);
		}
	}

	internal static unsafe void DisposeNativeRefH(fh* self)
	{
		if (*(long*)self != 0L)
		{
			exp(self);
		}
	}

	/// <summary>
	/// Forwards to DeallocateNode176 with self reinterpreted as the allocator.
	/// </summary>
	internal static unsafe void DeallocateNodeVia(Block16Layout33* self, TreeNode176* _Pnode)
	{
		DeallocateNode176((TreeRoot*)self, _Pnode);
	}

	/// <summary>
	/// bytes = count × 176. A count above ulong.MaxValue / 176 = 104811045873349725 would wrap the
	/// product, so the byte count is pinned at ulong.MaxValue instead of becoming a small wrapped
	/// size.
	/// </summary>
	internal static unsafe TreeNode176* AllocateNodes176(TreeRoot* self, ulong _Count)
	{
		ulong num = _Count * 176;
		if (104811045873349725uL < _Count)
		{
			num = ulong.MaxValue;
		}
		// Example: 23 nodes (4048 bytes) go to new and 24 nodes (4224 bytes) go to fav. A zero
		// count returns null without calling either.
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (TreeNode176*)ptr;
	}

	internal static unsafe void DisposeGv(gv* self)
	{
		if (*(long*)self != 0L)
		{
			eyg((gw*)self);
		}
	}

	/// <summary>
	/// A null block is skipped, so freeing a pointer that was never allocated does nothing.
	/// </summary>
	internal static unsafe void HeapFreeBlock(void* p)
	{
		if (p != null)
		{
			acHeapFree(0L, p);
		}
	}

	/// <summary>
	/// Passes 0 as the first argument, as HeapFreeBlock does, so blocks from here pair with
	/// HeapFreeBlock.
	/// </summary>
	internal static unsafe void* HeapAllocBlock(ulong size)
	{
		return acHeapAlloc(0L, size);
	}

	internal static unsafe void ClearFb(fb* self)
	{
		eyw(self, 0);
	}

	/// <summary>
	/// Uses the same saturating pattern with 48-byte elements; 384307168202282325 is ulong.MaxValue
	/// / 48. Example: 85 nodes (4080 bytes) use new and 86 nodes (4128 bytes) use fav.
	/// </summary>
	internal static unsafe hf* AllocateNodes48(hg* self, ulong _Count)
	{
		ulong num = _Count * 48;
		if (384307168202282325uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (hf*)ptr;
	}

	internal static unsafe void DeallocateHfNode(Block16Layout19* self, hf* _Pnode)
	{
		DeallocateNode48Direct((hg*)self, _Pnode);
	}

	internal static unsafe hi* InitHfIterator(hi* self, hf* _Pnode, Blob16Record33* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe void DeallocateNode48Direct(hg* _Al, hf* _Ptr)
	{
		delete(_Ptr, 48uL);
	}

	/// <summary>
	/// Calls delete without a size, unlike the sized Deallocate* helpers above.
	/// </summary>
	internal static unsafe void DeleteBlock(void* p)
	{
		delete(p);
	}

	/// <summary>
	/// This handler and the nine that follow ignore their arguments and return eOk.
	/// </summary>
	internal static unsafe AcRx.AppRetCode HandleDbxCommand1(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand2(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand3(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand4(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand5(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand6(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand7(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand8(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand9(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	internal static unsafe AcRx.AppRetCode HandleDbxCommand10(AcRxDbxApp* self, void* pkt)
	{
		return AcRx.AppRetCode.eOk;
	}

	/// <summary>
	/// Empty body; the object is left unchanged, as with ResetGt.
	/// </summary>
	internal static unsafe void ResetBxty(ew._Bxty* self)
	{
	}

	internal static unsafe void ResetGt(gt* self)
	{
	}

	/// <summary>
	/// 9223372036854775807 is long.MaxValue, reported as the largest element count.
	/// </summary>
	internal static unsafe ulong GetMaxSizeEh(eh* self)
	{
		return 9223372036854775807uL;
	}

	/// <summary>
	/// Returns 0 on success or an errno-style code. A null destination or source gives 22, and a
	/// destination smaller than the source gives 34. Each failure also stores the code in errno and
	/// calls the CRT invalid-parameter handler before returning.
	/// </summary>
	internal static unsafe int SafeMemoryCopy(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		// This check comes first, so a zero-byte copy succeeds even when either pointer is null.
		if (_SourceSize == 0L)
		{
			return 0;
		}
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
		// Example: copying 16 bytes into an 8-byte destination returns 34 and copies nothing,
		// while 16 into 16 proceeds.
		if (_DestinationSize < _SourceSize)
		{
			*_errno() = 34;
			_invalid_parameter_noinfo();
			return 34;
		}
		// memmove copies overlapping source and destination ranges correctly.
		memmove(_Destination, _Source, _SourceSize);
		return 0;
	}

	/// <summary>
	/// Zeroes the stored interface pointer, which IsCompoundFileOpen then reports as not open.
	/// </summary>
	internal static unsafe CompoundFile* ClearCompoundFile(CompoundFile* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// The created IStorage pointer is written into self. Any non-negative HRESULT counts as
	/// success, not only zero.
	/// </summary>
	internal static unsafe bool CreateStorageFile(CompoundFile* self, char* filename)
	{
		return StgCreateDocfile(filename, 4114u, 0u, (IStorage**)self) >= 0;
	}

	internal static unsafe bool OpenStorageFile(CompoundFile* self, char* filename, int mode)
	{
		// Only the low two bits of mode matter. Mode 3 gives 18; otherwise bit 1 is kept, 0x20 is
		// added and the sum is halved. So mode 0 or 1 gives 16, mode 2 gives 17, and mode 7 still
		// gives 18.
		int num = (((mode & 3) != 3) ? (((mode & 2) | 0x20) >> 1) : 18);
		// The opened IStorage pointer lands in self, where IsCompoundFileOpen looks for it. The
		// remaining parameters get null or zero.
		return StgOpenStorage(filename, 0L, (uint)num, 0L, 0u, (IStorage**)self) >= 0;
	}

	/// <summary>
	/// The file counts as open when the eight bytes holding the IStorage pointer are non-zero.
	/// </summary>
	internal static unsafe bool IsCompoundFileOpen(CompoundFile* self)
	{
		return *(long*)self != 0;
	}

	internal static unsafe void ReleaseSmallString(YExcel.SmallString* self)
	{
		fce(self);
	}

	/// <summary>
	/// These length and size getters pass straight through to single routines and return their
	/// values unchanged.
	/// </summary>
	internal static unsafe uint GetSmallStringLength(YExcel.SmallString* self)
	{
		return fch(self);
	}

	internal static unsafe uint GetLargeStringLength(YExcel.LargeString* self)
	{
		return fcq(self);
	}

	internal static unsafe uint GetWorkbookSize(YExcel.Workbook* self)
	{
		return fde(self);
	}

	internal static unsafe void ClearCellTable(YExcel.Worksheet.CellTable* self)
	{
		frk((Record24Bytes88*)self);
	}

	internal static unsafe void ClearMergedCells(YExcel.Worksheet.MergedCells* self)
	{
		frg((Record24Bytes92*)self);
	}

	internal static unsafe uint GetWorksheetSize(YExcel.Worksheet* self)
	{
		return ffi(self);
	}

	internal static unsafe uint GetRowBlockSize(YExcel.Worksheet.CellTable.RowBlock* self)
	{
		return fkf(self);
	}

	internal static unsafe uint GetCellTableSize(YExcel.Worksheet.CellTable* self)
	{
		return fkl(self);
	}

	/// <summary>
	/// Reports a fixed 8 for any merged cell; GetMergedCellStride does the same.
	/// </summary>
	internal static unsafe uint GetMergedCellSize(YExcel.Worksheet.MergedCells.MergedCell* self)
	{
		return 8u;
	}

	internal static unsafe uint GetMergedCellStride(YExcel.Worksheet.MergedCells.MergedCell* self)
	{
		return 8u;
	}

	/// <summary>
	/// Shifts the value left two bits and sets bit 1, so 5 becomes 22 and -1 becomes -2. The top
	/// two bits are lost, so only values from -2^29 to 2^29-1 come back intact from a right shift
	/// by two.
	/// </summary>
	internal static int EncodeIntValue(int value)
	{
		return (value << 2) | 2;
	}

	/// <summary>
	/// Truncates to hundredths and to ten-thousandths and compares them. Example: 1.25 gives 12500
	/// on both sides and returns true; 1.2345 gives 12300 against about 12345 and returns false.
	/// Casts truncate toward zero.
	/// </summary>
	internal static bool IsRoundedToCent(double value)
	{
		return (int)(value * 100.0) * 100 == (int)(value * 10000.0);
	}

	/// <summary>
	/// Runs fmd and then fme on the same object, in that order.
	/// </summary>
	internal static unsafe void ResetBasicExcel(YExcel.BasicExcel* self)
	{
		fmd(self);
		fme(self);
	}

	/// <summary>
	/// Reads the first four bytes of the cell as an int.
	/// </summary>
	internal static unsafe int GetCellInt(YExcel.BasicExcelCell* self)
	{
		return *(int*)self;
	}

	/// <summary>
	/// Narrow-string overload that forwards to fnl; the wide-string overload below uses fnm.
	/// </summary>
	internal static unsafe void SetCellString(YExcel.BasicExcelCell* self, sbyte* str)
	{
		fnl(self, str);
	}

	internal static unsafe void SetCellString(YExcel.BasicExcelCell* self, char* str)
	{
		fnm(self, str);
	}

	/// <summary>
	/// Copies only the first eight bytes of self into target and returns target.
	/// </summary>
	internal static unsafe jb* CopyJdToJb(Block16Layout15* self, jb* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal static unsafe void ClearJj(Record24Bytes97* self)
	{
		fqt(self);
	}

	internal static unsafe void ClearJk(Record24Bytes80* self)
	{
		fqu(self);
	}

	internal static unsafe jm* CopyJoToJm(Record24Bytes77* self, jm* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal static unsafe void ClearJo(Record24Bytes77* self)
	{
		fqy(self);
	}

	internal static unsafe void ClearJq(Record24Bytes87* self)
	{
		frc(self);
	}

	internal static unsafe void ClearJs(Record24Bytes78* self)
	{
		fro(self);
	}

	internal static unsafe void ClearJu(Record24Bytes90* self)
	{
		frr(self);
	}

	internal static unsafe void ClearJv(Record24Bytes89* self)
	{
		frs(self);
	}

	internal static unsafe void ClearJy(Record24Bytes82* self)
	{
		frw(self);
	}

	internal static unsafe void ClearJz(Record24Bytes84* self)
	{
		frx(self);
	}

	internal static unsafe void ClearKa(Record24Bytes85* self)
	{
		frz(self);
	}

	internal static unsafe void ClearKb(Record24Bytes86* self)
	{
		fsb(self);
	}

	internal static unsafe void ClearKc(Record24Bytes83* self)
	{
		fsd(self);
	}

	internal static unsafe void ClearKd(Record24Bytes99* self)
	{
		fsf(self);
	}

	internal static unsafe void ClearKf(Record24Bytes81* self)
	{
		fsj(self);
	}

	internal static unsafe kg* CopyJeToKg(Record24Bytes100* self, kg* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal static unsafe void ClearJe(Record24Bytes100* self)
	{
		fsm(self);
	}

	internal static unsafe void ClearKj(Record24Bytes98* self)
	{
		fsq(self);
	}

	internal static unsafe void ClearIw(Record24Bytes93* self)
	{
		fsv(self);
	}

	/// <summary>
	/// Frees the 64-byte node whose address sits in the first eight bytes of self; ReleaseKsNodes
	/// does the same for kq nodes.
	/// </summary>
	internal static unsafe void ReleaseKoNodes(Block16Layout72* self)
	{
		DeallocateKmNode((mh*)self, (km*)*(long*)self);
	}

	internal static unsafe void ReleaseKsNodes(Block16Layout71* self)
	{
		DeallocateKqNode((mi*)self, (kq*)*(long*)self);
	}

	/// <summary>
	/// Reinterprets the pointer only: the result aliases self, and no data is read or changed. The
	/// other Cast* helpers behave the same.
	/// </summary>
	internal static unsafe kw* CastKvToKw(Blob24Record111* self)
	{
		return (kw*)self;
	}

	/// <summary>
	/// Hands the range from _First to _Last to fyc, with self reinterpreted as kw*.
	/// </summary>
	internal static unsafe void DestroyJnRange(Record24Bytes77* self, jn* _First, jn* _Last)
	{
		fyc(_First, _Last, (kw*)self);
	}

	internal static unsafe ky* CastKxToKy(Blob24Record119* self)
	{
		return (ky*)self;
	}

	internal static unsafe void DestroyWorksheetRange(Record24Bytes87* self, YExcel.Worksheet* _First, YExcel.Worksheet* _Last)
	{
		fyd(_First, _Last, (ky*)self);
	}

	internal static unsafe la* CastKzToLa(Blob24Record122* self)
	{
		return (la*)self;
	}

	internal static unsafe lc* CastLbToLc(Blob24Record120* self)
	{
		return (lc*)self;
	}

	internal static unsafe le* CastLdToLe(Blob24Record112* self)
	{
		return (le*)self;
	}

	/// <summary>
	/// 2305843009213693951 is ulong.MaxValue / 8, the same limit the 8-byte allocators use.
	/// </summary>
	internal static unsafe ulong GetJsMaxSize(Record24Bytes78* self)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Leaves the range untouched. The ushort, char, uint, sbyte and merged-cell range helpers are
	/// empty in the same way.
	/// </summary>
	internal static unsafe void DestroyXfrkRange(Record24Bytes89* self, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* _First, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* _Last)
	{
	}

	internal static unsafe lk* CastLjToLk(Blob24Record115* self)
	{
		return (lk*)self;
	}

	internal static unsafe ln* CastLmToLn(Blob24Record117* self)
	{
		return (ln*)self;
	}

	internal static unsafe lp* CastLoToLp(Blob24Record118* self)
	{
		return (lp*)self;
	}

	internal static unsafe lu* CastLqToLu(Blob24Record116* self)
	{
		return (lu*)self;
	}

	internal static unsafe ke* CastLvToKe(Blob24Record126* self)
	{
		return (ke*)self;
	}

	internal static unsafe void DestroyUshortRange(Record24Bytes99* self, ushort* _First, ushort* _Last)
	{
	}

	internal static unsafe lx* CastLwToLx(Blob24Record114* self)
	{
		return (lx*)self;
	}

	internal static unsafe void DestroyLargeStringRange(Record24Bytes81* self, YExcel.LargeString* _First, YExcel.LargeString* _Last)
	{
		fye(_First, _Last, (lx*)self);
	}

	internal static unsafe kh* CastLyToKh(Blob24Record127* self)
	{
		return (kh*)self;
	}

	internal static unsafe void DestroyCharRange(Record24Bytes100* self, char* _First, char* _Last)
	{
	}

	internal static unsafe kk* CastLzToKk(Blob24Record125* self)
	{
		return (kk*)self;
	}

	internal static unsafe void DestroyUintRange(Record24Bytes98* self, uint* _First, uint* _Last)
	{
	}

	internal static unsafe el* CastMaToEl(Blob24Record123* self)
	{
		return (el*)self;
	}

	internal static unsafe void DestroySbyteRange(Record24Bytes93* self, sbyte* _First, sbyte* _Last)
	{
	}

	internal static unsafe jl* CastKlToJl(Blob24Record113* self)
	{
		return (jl*)self;
	}

	internal static unsafe mf* CastKuToMf(Blob24Record124* self)
	{
		return (mf*)self;
	}

	internal static unsafe void DestroyJkRange(Record24Bytes97* self, Record24Bytes80* _First, Record24Bytes80* _Last)
	{
		fyh(_First, _Last, (mf*)self);
	}

	/// <summary>
	/// Uses 80-byte elements; 230584300921369395 is ulong.MaxValue / 80. Example: 51 cells (4080
	/// bytes) use new and 52 cells (4160 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.BasicExcelCell* AllocateCellBlocks(jl* self, ulong _Count)
	{
		ulong num = _Count * 80;
		if (230584300921369395uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.BasicExcelCell*)ptr;
	}

	/// <summary>
	/// Uses 8-byte elements. Counts up to 511 stay below 4096 bytes and use new; 512 elements give
	/// exactly 4096 and go to fav, because the test is &gt;=.
	/// </summary>
	internal static unsafe jn* AllocateJnBlocks(kw* self, ulong _Count)
	{
		ulong num = _Count * 8;
		if (2305843009213693951uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (jn*)ptr;
	}

	internal static unsafe Blob8Record134* InitWorksheetIterator(Blob8Record134* self, YExcel.Worksheet* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	internal static unsafe void DestroyMergedCellRange(Record24Bytes92* self, YExcel.Worksheet.MergedCells.MergedCell* _First, YExcel.Worksheet.MergedCells.MergedCell* _Last)
	{
	}

	/// <summary>
	/// Uses 16-byte elements: 255 of them (4080 bytes) use new and 256 (4096 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Worksheet.MergedCells.MergedCell* AllocateMergedCells(la* self, ulong _Count)
	{
		ulong num = _Count * 16;
		if (1152921504606846975uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Worksheet.MergedCells.MergedCell*)ptr;
	}

	/// <summary>
	/// Uses 152-byte row blocks: 26 of them (3952 bytes) use new and 27 (4104 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Worksheet.CellTable.RowBlock* AllocateRowBlocks(lc* self, ulong _Count)
	{
		ulong num = _Count * 152;
		if (121360158379668102uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Worksheet.CellTable.RowBlock*)ptr;
	}

	internal static unsafe void DestroyJtRange(Record24Bytes78* self, jt* _First, jt* _Last)
	{
		fyi(_First, _Last, (le*)self);
	}

	internal static unsafe jt* AllocateJtBlocks(le* self, ulong _Count)
	{
		ulong num = _Count * 8;
		if (2305843009213693951uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (jt*)ptr;
	}

	internal static unsafe mg* CastLgToMg(Blob24Record121* self)
	{
		return (mg*)self;
	}

	internal static unsafe Blob8Record131* InitBoundSheetIterator(Blob8Record131* self, YExcel.Workbook.BoundSheet* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Uses 2-byte elements with limit long.MaxValue. Any count up to that limit yields at most
	/// 18446744073709551614 bytes, which fits in a ulong.
	/// </summary>
	internal static unsafe ushort* AllocateUshortBlocks(ke* self, ulong _Count)
	{
		ulong num = _Count * 2;
		if (9223372036854775807uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (ushort*)ptr;
	}

	internal static unsafe ulong GetJeMaxSize(Record24Bytes100* self)
	{
		return 9223372036854775807uL;
	}

	/// <summary>
	/// 4611686018427387903 is ulong.MaxValue / 4, matching the limit in AllocateUintBlocks.
	/// </summary>
	internal static unsafe ulong GetKjMaxSize(Record24Bytes98* self)
	{
		return 4611686018427387903uL;
	}

	internal static unsafe uint* AllocateUintBlocks(kk* self, ulong _Count)
	{
		ulong num = _Count * 4;
		if (4611686018427387903uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (uint*)ptr;
	}

	internal static unsafe ulong GetIwMaxSize(Record24Bytes93* self)
	{
		return 9223372036854775807uL;
	}

	internal static unsafe Blob8Record29* InitKmIterator(Blob8Record29* self, km* _Pnode, Blob16Record85* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe Blob8Record28* InitKqIterator(Blob8Record28* self, kq* _Pnode, Blob16Record84* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Uses 64-byte nodes, matching the size DeallocateKmNode frees. 63 nodes (4032 bytes) use new
	/// and 64 nodes (4096 bytes) use fav.
	/// </summary>
	internal static unsafe km* AllocateKmNodes(mh* self, ulong _Count)
	{
		ulong num = _Count * 64;
		if (288230376151711743uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (km*)ptr;
	}

	internal static unsafe kq* AllocateKqNodes(mi* self, ulong _Count)
	{
		ulong num = _Count * 64;
		if (288230376151711743uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (kq*)ptr;
	}

	/// <summary>
	/// Passes a default forward_iterator_tag as the tag argument to gbr; the tag carries no data.
	/// </summary>
	internal static unsafe void AppendCharRange(Record24Bytes100* self, char* _First, char* _Last)
	{
		forward_iterator_tag _Unused = default(forward_iterator_tag);
		gbr(self, _First, _Last, _Unused);
	}

	internal static unsafe void AppendSbyteRange(Record24Bytes93* self, sbyte* _First, sbyte* _Last)
	{
		forward_iterator_tag _Unused = default(forward_iterator_tag);
		gbu(self, _First, _Last, _Unused);
	}

	/// <summary>
	/// Size 64 matches AllocateKmNodes and AllocateKqNodes.
	/// </summary>
	internal static unsafe void DeallocateKmNode(mh* _Al, km* _Ptr)
	{
		delete(_Ptr, 64uL);
	}

	internal static unsafe void DeallocateKqNode(mi* _Al, kq* _Ptr)
	{
		delete(_Ptr, 64uL);
	}

	/// <summary>
	/// Uses 24-byte elements: 170 of them (4080 bytes) use new and 171 (4104 bytes) use fav.
	/// </summary>
	internal static unsafe Record24Bytes80* AllocateJkBlocks(mf* self, ulong _Count)
	{
		ulong num = _Count * 24;
		if (768614336404564650uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (Record24Bytes80*)ptr;
	}

	/// <summary>
	/// Uses 616-byte worksheets; 29946013106671350 is ulong.MaxValue / 616. Six fit under 4096
	/// bytes (3696), and seven (4312) go to fav.
	/// </summary>
	internal static unsafe YExcel.Worksheet* AllocateWorksheets(ky* self, ulong _Count)
	{
		ulong num = _Count * 616;
		if (29946013106671350uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Worksheet*)ptr;
	}

	/// <summary>
	/// Uses 88-byte rows: 46 of them (4048 bytes) use new and 47 (4136 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Worksheet.CellTable.RowBlock.Row* AllocateRows(lf* self, ulong _Count)
	{
		ulong num = _Count * 88;
		if (209622091746699450uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Worksheet.CellTable.RowBlock.Row*)ptr;
	}

	internal static unsafe YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* AllocateXfrkBlocks(mg* self, ulong _Count)
	{
		ulong num = _Count * 8;
		if (2305843009213693951uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK*)ptr;
	}

	/// <summary>
	/// 209622091746699450 is ulong.MaxValue / 88, the same limit AllocateRows and AllocateColInfos
	/// use.
	/// </summary>
	internal static unsafe ulong GetJwMaxSize(Record24Bytes91* self)
	{
		return 209622091746699450uL;
	}

	internal static unsafe YExcel.Worksheet.ColInfo* AllocateColInfos(lh* self, ulong _Count)
	{
		ulong num = _Count * 88;
		if (209622091746699450uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Worksheet.ColInfo*)ptr;
	}

	/// <summary>
	/// Uses 104-byte entries: 39 of them (4056 bytes) use new and 40 (4160 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Workbook.BoundSheet* AllocateBoundSheets(lk* self, ulong _Count)
	{
		ulong num = _Count * 104;
		if (177372539170284150uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Workbook.BoundSheet*)ptr;
	}

	/// <summary>
	/// Uses 136-byte entries, as AllocateStyles does: 30 of them (4080 bytes) use new and 31 (4216
	/// bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Workbook.Format* AllocateFormats(ll* self, ulong _Count)
	{
		ulong num = _Count * 136;
		if (135637824071393761uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Workbook.Format*)ptr;
	}

	internal static unsafe YExcel.Workbook.Style* AllocateStyles(ln* self, ulong _Count)
	{
		ulong num = _Count * 136;
		if (135637824071393761uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Workbook.Style*)ptr;
	}

	/// <summary>
	/// Uses 96-byte entries: 42 of them (4032 bytes) use new and 43 (4128 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Workbook.XF* AllocateXfs(lp* self, ulong _Count)
	{
		ulong num = _Count * 96;
		if (192153584101141162uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Workbook.XF*)ptr;
	}

	/// <summary>
	/// Uses 112-byte entries: 36 of them (4032 bytes) use new and 37 (4144 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.Workbook.Font* AllocateFonts(lu* self, ulong _Count)
	{
		ulong num = _Count * 112;
		if (164703072086692425uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.Workbook.Font*)ptr;
	}

	/// <summary>
	/// Forwards the source range and destination to gda, with self reinterpreted as ke*.
	/// </summary>
	internal static unsafe void CopyUshortRange(Record24Bytes99* self, ushort* _First, ushort* _Last, ushort* _Dest)
	{
		gda(_First, _Last, _Dest, (ke*)self);
	}

	/// <summary>
	/// Uses 56-byte strings: 73 of them (4088 bytes) use new and 74 (4144 bytes) use fav.
	/// </summary>
	internal static unsafe YExcel.LargeString* AllocateLargeStrings(lx* self, ulong _Count)
	{
		ulong num = _Count * 56;
		if (329406144173384850uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* ptr = (num >= 4096) ? fav(num) : ((num != 0) ? @new(num) : null);

		return (YExcel.LargeString*)ptr;
	}

	internal static unsafe void CopyUintRange(Record24Bytes98* self, uint* _First, uint* _Last, uint* _Dest)
	{
		gdc(_First, _Last, _Dest, (kk*)self);
	}

	internal static unsafe void NoOpSbyteRange(Record24Bytes93* self, sbyte* first, sbyte* last)
	{
	}

	internal static unsafe void CopySbyteRange(Record24Bytes93* self, sbyte* _First, sbyte* _Last, sbyte* _Dest)
	{
		gdq(_First, _Last, _Dest, (el*)self);
	}

	/// <summary>
	/// A default iv value fills the tag parameter, and gej's result is returned unchanged.
	/// </summary>
	internal static bool RangesEqualIu(iu _First1, iu _Last1, iu _First2, iu _Last2)
	{
		iv _Unused = default(iv);
		return gej(_First1, _Last1, _First2, _Last2, _Unused);
	}

	internal static bool RangesEqualHs(hs _First1, hs _Last1, hs _First2, hs _Last2)
	{
		iv _Unused = default(iv);
		return gek(_First1, _Last1, _First2, _Last2, _Unused);
	}

	/// <summary>
	/// Default tag values fill the last two parameters of gff, and its result is passed through.
	/// </summary>
	internal static unsafe YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* CopyXfrkRange(YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* _First, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* _Last, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* _Dest, mg* _Al)
	{
		_Unused_parameter _Unused = default(_Unused_parameter);
		_General_ptr_iterator_tag _Unused2 = default(_General_ptr_iterator_tag);
		return gff(_First, _Last, _Dest, _Al, _Unused2, _Unused);
	}

	/// <summary>
	/// Empty body, so the object is left as it is; ClearMq and ClearMw are the same.
	/// </summary>
	internal static unsafe void ClearMo(Blob24Record105* self)
	{
	}

	internal static unsafe void ClearMq(Blob24Record108* self)
	{
	}

	internal static unsafe void ClearMw(Blob24Record102* self)
	{
	}

	/// <summary>
	/// Works like CopySbyteRange but returns gdq's result.
	/// </summary>
	internal static unsafe sbyte* CopySbyteRangeFromIw(Record24Bytes93* self, sbyte* _First, sbyte* _Last, sbyte* _Dest)
	{
		return gdq(_First, _Last, _Dest, (el*)self);
	}

	/// <summary>
	/// Every sbyte lies between -128 and 127, so this returns true for any readable _Val; the first
	/// parameter is not used.
	/// </summary>
	internal static unsafe bool IsSbyteInRange(sbyte* unused, sbyte* _Val)
	{
		sbyte b = *_Val;
		return b >= -128 && b <= 127;
	}

	/// <summary>
	/// Frees _Pnode with 64 bytes through DeallocateKmNode, with self as the allocator.
	/// </summary>
	internal static unsafe void ReleaseKmNode(Block16Layout72* self, km* _Pnode)
	{
		DeallocateKmNode((mh*)self, _Pnode);
	}

	internal static unsafe void ReleaseKqNode(Block16Layout71* self, kq* _Pnode)
	{
		DeallocateKqNode((mi*)self, _Pnode);
	}

	internal static unsafe iu* InitIuIterator(iu* self, char* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Stores bytesRead in the first four bytes with its bits unchanged. A value above int.MaxValue
	/// therefore reads back negative through an int view.
	/// </summary>
	internal static unsafe YExcel.EXCEPTION_YEOF* SetYeofBytesRead(YExcel.EXCEPTION_YEOF* self, uint bytesRead)
	{
		*(int*)self = (int)bytesRead;
		return self;
	}

	/// <summary>
	/// 9223372036854775806 is long.MaxValue - 1.
	/// </summary>
	internal static unsafe ulong GetOjMaxSize(oj* self)
	{
		return 9223372036854775806uL;
	}
}
