/*
 * Static routines that bridge managed code and native memory layouts. They include an
 * AssemblyResolve handler, command and app callbacks that forward to project routines or just
 * report kRetOK, and helpers for native containers, compound files, spreadsheet cells, dialogs and
 * a document-manager reactor. Every array allocator uses the same scheme: a count whose byte size
 * would not fit in a ulong goes to gao, sizes of 4096 bytes or more go to gap, smaller nonzero
 * sizes go to @new, and zero yields null. Many helpers treat the first 8 bytes of a native object
 * as its one pointer or handle slot, as the compound-file, iterator, buffer-release and GC-handle
 * helpers do. Cast helpers reinterpret one address as another layout without copying, and several
 * routines pass the same object under two layout views at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// The AssemblyResolve event handler.
	///             This event is raised when the resolution of an assembly fails.
	/// </summary>
	/// <param name="sender">
	/// Sender of the event.
	/// </param>
	/// <param name="args">
	/// Event arguments.
	/// </param>
	/// <returns>
	/// The resolved assembly reference or null.
	/// </returns>
	internal static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
	{
		// Look among the assemblies already loaded in this AppDomain
		Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
		// The match is on the exact FullName string, so a loaded assembly with the same simple
		// name but another version, culture or key token is not returned here and falls through to
		// the file probe.
		for (int i = 0; i < assemblies.Length; i++)
		{
			if (assemblies[i].FullName == args.Name)
			{
				return assemblies[i];
			}
		}
		
		// Try to load it from the directory of the current executing assembly
		string assemblyPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), new AssemblyName(args.Name).Name + ".dll");
		if (!File.Exists(assemblyPath))
		{
			// File does not exist, unable to resolve it
			return null;
		}
		
		// The assembly loaded from that path is returned as is; its identity is not compared with
		// args.Name again.
		return Assembly.LoadFrom(assemblyPath);
	}

	internal static void initMenuN()
	{
	}

	/// <summary>
	/// Command callback that ignores self and packet, runs SaveProject and reports kRetOK whenever
	/// SaveProject returns; an exception from it propagates unchanged.
	/// </summary>
	internal static unsafe NcRx.AppRetCode SaveProjectCommand(CTELBETOApp* self, void* packet)
	{
		SaveProject();
		return NcRx.AppRetCode.kRetOK;
	}

	/// <summary>
	/// Idle callback with an empty body, so idle notifications have no effect here.
	/// </summary>
	internal static unsafe void HandleAppIdle(CTELBETOApp* self)
	{
	}

	/// <summary>
	/// This and the parameterless command entries below forward straight to one routine each, with
	/// no try block, so any exception reaches the caller.
	/// </summary>
	internal static void KonekCommand()
	{
		getKonek();
	}

	/// <summary>
	/// Reserved entry with an empty body, as is ReservedCommandX below.
	/// </summary>
	internal static void ReservedCommandF()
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

	internal static void ReservedCommandX()
	{
	}

	/// <summary>
	/// The same address is passed twice under two layout types, so fxn sees one object through both
	/// views; no offset is applied.
	/// </summary>
	internal static unsafe void DispatchDg(NativeLayouts.dg* self)
	{
		fxn((NativeLayouts.Block16Item054*)self, (NativeLayouts.dx*)self);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGcHandle(dj* self)
	{
		// The first 8 bytes of self hold the handle's IntPtr, and converting it back needs a live,
		// nonzero handle because the GCHandle conversion throws on a zero value.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		// After Free the slot is zeroed so it no longer carries the released handle; a second call
		// on the same slot then meets the zero case and throws in the conversion above.
		gCHandle.Free();
		*(long*)self = 0L;
	}

	internal static unsafe NativeLayouts.dx* CastToDx(NativeLayouts.dk* self)
	{
		return (NativeLayouts.dx*)self;
	}

	internal static unsafe void ReleaseWithId(dy* self)
	{
		// fxj is called before fxk, and both results then go to fxe with self as the first
		// argument.
		NcDbObjectId* value = fxj(self);
		fxe(self, fxk(self), value);
	}

	internal static unsafe void ForwardEiToEh(NativeLayouts.ei* self)
	{
		fxu((NativeLayouts.eh*)self);
	}

	/// <summary>
	/// The count limit is floor((2^64−1)/160) = 115292150460684697, the largest count whose byte
	/// size still fits in a ulong, so larger counts are routed to gao before the multiply.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock160_01* AllocateEbArray(NativeLayouts.ed* self, ulong count)
	{
		if (count > 115292150460684697uL)
		{
			gao();
		}
		ulong num = count * 160;
		void* ptr;
		// With 160-byte elements, count 25 gives 4000 bytes and goes to @new, while count 26 gives
		// 4160 and goes to gap; count 0 returns null without calling either.
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.NativeBlock160_01*)ptr;
	}

	/// <summary>
	/// Placement-form delete with an empty body, so nothing is released for placement-constructed
	/// storage.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, x.__clr_placement_new_t placement)
	{
	}

	[SpecialName]
	internal static unsafe dm* CopySharedHandle(dm* self, dm* source)
	{
		// self receives the same 64-bit value as source, then lhi gets the address 16 bytes below
		// it; ReleaseHandle hands fyr the same offset, so copy and release both address one
		// location.
		long num = *(long*)source;
		*(long*)self = num;
		lhi(num - 16);
		return self;
	}

	internal static unsafe void ReleaseHandle(dm* self)
	{
		fyr(*(long*)self - 16);
	}

	internal static unsafe NativeLayouts.NativeBlock48_03* AllocateHfArray(NativeLayouts.hh* self, ulong count)
	{
		if (count > 384307168202282325uL)
		{
			gao();
		}
		ulong num = count * 48;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.NativeBlock48_03*)ptr;
	}

	internal static unsafe void DestroyHj(NativeLayouts.hj* self)
	{
		fyz((NativeLayouts.hi*)self);
	}

	/// <summary>
	/// GcFree and GcAlloc wrap the nrxGC allocator pair; CreateMenuReactor hands GcFree to the
	/// unwind helper for memory it took from nrxGCalloc.
	/// </summary>
	internal static unsafe void GcFree(void* pointer)
	{
		nrxGCfree(pointer);
	}

	internal static unsafe void* GcAlloc(ulong size)
	{
		return nrxGCalloc(size);
	}

	/// <summary>
	/// ReservedAppCommand01 through ReservedAppCommand10 ignore both arguments and return kRetOK,
	/// so the host sees success for each of them.
	/// </summary>
	internal static unsafe NcRx.AppRetCode ReservedAppCommand01(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand02(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand03(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand04(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand05(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand06(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand07(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand08(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand09(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	internal static unsafe NcRx.AppRetCode ReservedAppCommand10(NrxDbApp* self, void* packet)
	{
		return NcRx.AppRetCode.kRetOK;
	}

	/// <summary>
	/// Handlers with empty bodies, here and below, accept their layout pointer and do nothing with
	/// it.
	/// </summary>
	internal static unsafe void NoOpGjBxtyHandler(NativeLayouts.gj._Bxty* self)
	{
	}

	internal static unsafe void NoOpGmHandler(NativeLayouts.gm* self)
	{
	}

	/// <summary>
	/// Returns long.MaxValue (2^63−1) as a ulong, a fixed bound that does not depend on self.
	/// </summary>
	internal static unsafe ulong GetMaxSize(NativeLayouts.dn* self)
	{
		return 9223372036854775807uL;
	}

	/// <summary>
	/// Zeroes the storage slot in the first 8 bytes, which IsCompoundFileOpen reports as not open;
	/// run it before Create or Open so that check starts from false.
	/// </summary>
	internal static unsafe WinCompFiles.CompoundFile* ResetCompoundFile(WinCompFiles.CompoundFile* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CreateCompoundFile(WinCompFiles.CompoundFile* self, char* fileName)
	{
		// StgCreateDocfile writes the new IStorage pointer into the first 8 bytes of self; any
		// nonnegative HRESULT counts as success.
		return 0 <= StgCreateDocfile(fileName, 4114u, 0u, (IStorage**)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OpenCompoundFile(WinCompFiles.CompoundFile* self, char* fileName, int mode)
	{
		int num;
		// Only the low two bits of mode matter: 3 maps to 18, and otherwise bit 1 is kept, ORed
		// with 32 and halved, so 0 and 1 give 16 and 2 gives 17.
		if ((mode & 3) == 3)
		{
			num = 18;
		}
		else
		{
			num = (mode & 2 | 32) >> 1;
		}
		// The computed flags go to StgOpenStorage with a zero priority storage, exclusion list and
		// reserved value; as with create, a nonnegative HRESULT is success and the storage pointer
		// lands in self.
		return 0 <= StgOpenStorage(fileName, 0L, (uint)num, 0L, 0u, (IStorage**)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCompoundFileOpen(WinCompFiles.CompoundFile* self)
	{
		// True exactly when the first 8 bytes are nonzero, which holds after a Create or Open call
		// has stored a pointer there.
		return *(long*)self != 0;
	}

	internal static unsafe void ReleaseSmallString(YExcel.SmallString* self)
	{
		gbx(self);
	}

	/// <summary>
	/// The size and length getters below forward to one routine each and return its uint result
	/// unchanged.
	/// </summary>
	internal static unsafe uint GetSmallStringLength(YExcel.SmallString* self)
	{
		return gca(self);
	}

	internal static unsafe uint GetLargeStringLength(YExcel.LargeString* self)
	{
		return gck(self);
	}

	internal static unsafe uint GetWorkbookSize(YExcel.Workbook* self)
	{
		return gcy(self);
	}

	/// <summary>
	/// ClearCellTable and ClearMergedCells reinterpret the object as its 24-byte layout before
	/// handing it to gra or gqw.
	/// </summary>
	internal static unsafe void ClearCellTable(YExcel.Worksheet.CellTable* self)
	{
		gra((NativeLayouts.LayoutBlock24_104*)self);
	}

	internal static unsafe void ClearMergedCells(YExcel.Worksheet.MergedCells* self)
	{
		gqw((NativeLayouts.LayoutBlock24_108*)self);
	}

	internal static unsafe uint GetWorksheetSize(YExcel.Worksheet* self)
	{
		return gfe(self);
	}

	internal static unsafe uint GetRowBlockSize(YExcel.Worksheet.CellTable.RowBlock* self)
	{
		return gkb(self);
	}

	internal static unsafe uint GetCellTableSize(YExcel.Worksheet.CellTable* self)
	{
		return gkh(self);
	}

	/// <summary>
	/// Both merged-cell sizes are the constant 8, whatever the record holds.
	/// </summary>
	internal static unsafe uint GetMergedCellRecordSize(YExcel.Worksheet.MergedCells.MergedCell* self)
	{
		return 8u;
	}

	internal static unsafe uint GetMergedCellAreaSize(YExcel.Worksheet.MergedCells.MergedCell* self)
	{
		return 8u;
	}

	/// <summary>
	/// Shifts value left by two and adds 2, so the low two bits become binary 10 and the value sits
	/// in the upper 30 bits: 5 becomes 22 and −1 becomes −2. Bits 30 and 31 of value are shifted
	/// out.
	/// </summary>
	internal static int EncodeIntRk(int value)
	{
		return (value << 2) + 2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsIntegralRkValue(double value)
	{
		int result;
		// True when value has no digits past the hundredths: 2.5 gives 250*100 = 25000 against
		// 25000 and passes, while 0.125 gives 12*100 = 1200 against 1250 and fails. Both int casts
		// truncate toward zero.
		if ((int)(value * 100.0) * 100 == (int)(value * 10000.0))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal static unsafe void ResetBasicExcel(YExcel.BasicExcel* self)
	{
		// glz runs first and gma second, both on the same object.
		glz(self);
		gma(self);
	}

	/// <summary>
	/// Both destroy helpers pass one address under two layout types to their routine.
	/// </summary>
	internal static unsafe void DestroyIjContainer(NativeLayouts.ij* self)
	{
		gva((NativeLayouts.Block16Item106*)self, (NativeLayouts.kj*)self);
	}

	internal static unsafe void DestroyIlContainer(NativeLayouts.il* self)
	{
		gux((NativeLayouts.Block16Item107*)self, (NativeLayouts.kg*)self);
	}

	internal static unsafe int GetCellType(YExcel.BasicExcelCell* self)
	{
		// The type code is read straight from the first int of the cell layout, with no range
		// check.
		return *(int*)self;
	}

	internal static unsafe void SetCellText(YExcel.BasicExcelCell* self, sbyte* text)
	{
		// Overloads for narrow (sbyte) and wide (char) text forward to gng and gnh.
		gng(self, text);
	}

	internal static unsafe void SetCellText(YExcel.BasicExcelCell* self, char* text)
	{
		gnh(self, text);
	}

	/// <summary>
	/// Each DestroyXxRange passes its 24-byte layout to a routine of its own; the helpers differ
	/// only in layout type and target routine.
	/// </summary>
	internal static unsafe void DestroyIqRange(NativeLayouts.LayoutBlock24_96* self)
	{
		gqd(self);
	}

	internal static unsafe void DestroyJhRange(NativeLayouts.LayoutBlock24_113* self)
	{
		gql(self);
	}

	/// <summary>
	/// Copies the 8-byte position from self into target and returns target.
	/// </summary>
	internal static unsafe NativeLayouts.ja* CopyJiIterator(NativeLayouts.LayoutBlock24_93* self, NativeLayouts.ja* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal static unsafe void DestroyJiRange(NativeLayouts.LayoutBlock24_93* self)
	{
		gqo(self);
	}

	internal static unsafe void DestroyJjRange(NativeLayouts.LayoutBlock24_103* self)
	{
		gqs(self);
	}

	internal static unsafe void DestroyJlRange(NativeLayouts.LayoutBlock24_94* self)
	{
		gre(self);
	}

	internal static unsafe void DestroyJmRange(NativeLayouts.LayoutBlock24_106* self)
	{
		grg(self);
	}

	internal static unsafe void DestroyJnRange(NativeLayouts.LayoutBlock24_105* self)
	{
		grh(self);
	}

	internal static unsafe void DestroyJpRange(NativeLayouts.LayoutBlock24_98* self)
	{
		grl(self);
	}

	internal static unsafe void DestroyJqRange(NativeLayouts.LayoutBlock24_100* self)
	{
		grm(self);
	}

	internal static unsafe void DestroyJrRange(NativeLayouts.LayoutBlock24_101* self)
	{
		gro(self);
	}

	internal static unsafe void DestroyJsRange(NativeLayouts.LayoutBlock24_102* self)
	{
		grq(self);
	}

	internal static unsafe void DestroyJtRange(NativeLayouts.LayoutBlock24_99* self)
	{
		grs(self);
	}

	internal static unsafe void DestroyJuRange(NativeLayouts.LayoutBlock24_115* self)
	{
		gru(self);
	}

	internal static unsafe void DestroyJwRange(NativeLayouts.LayoutBlock24_97* self)
	{
		grx(self);
	}

	internal static unsafe void DestroyIvRange(NativeLayouts.LayoutBlock24_116* self)
	{
		gsa(self);
	}

	internal static unsafe void DestroyJyRange(NativeLayouts.LayoutBlock24_114* self)
	{
		gsf(self);
	}

	internal static unsafe void DestroyIiRange(NativeLayouts.LayoutBlock24_109* self)
	{
		gsj(self);
	}

	internal static unsafe void FreeKeBuffer(NativeLayouts.ke* self)
	{
		// The buffer pointer is read from the first 8 bytes and released only when nonzero, so an
		// empty slot makes this and the Free*Buffer helpers below no-ops.
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gsj(num);
		}
	}

	internal static unsafe void FreeKfBuffer(NativeLayouts.kf* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gsa(num);
		}
	}

	/// <summary>
	/// Stores only node in the iterator's single 8-byte slot; the list argument is not kept.
	/// </summary>
	internal static unsafe NativeLayouts.Block08Item050* InitIuIterator(NativeLayouts.Block08Item050* self, NativeLayouts.ka* node, NativeLayouts.Block16Item107* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item049* InitIyIterator(NativeLayouts.Block08Item049* self, NativeLayouts.kc* node, NativeLayouts.Block16Item106* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item133* InitIcIterator(NativeLayouts.Block08Item133* self, RefCount.jb* item, NativeLayouts._Container_base0* container)
	{
		*(long*)self = (long)item;
		return self;
	}

	internal static unsafe NativeLayouts.ib* InitIbIterator(NativeLayouts.ib* self, YExcel.Worksheet* item, NativeLayouts._Container_base0* container)
	{
		*(long*)self = (long)item;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item134* InitIaIterator(NativeLayouts.Block08Item134* self, YExcel.Workbook.BoundSheet* item, NativeLayouts._Container_base0* container)
	{
		*(long*)self = (long)item;
		return self;
	}

	/// <summary>
	/// Cast helpers like this one reinterpret the same address as another layout type; nothing is
	/// copied and no offset is applied.
	/// </summary>
	internal static unsafe NativeLayouts.km* CastJiToKm(NativeLayouts.LayoutBlock24_93* self)
	{
		return (NativeLayouts.km*)self;
	}

	internal static unsafe NativeLayouts.kn* CastJjToKn(NativeLayouts.LayoutBlock24_103* self)
	{
		return (NativeLayouts.kn*)self;
	}

	internal static unsafe NativeLayouts.ko* CastJkToKo(NativeLayouts.LayoutBlock24_108* self)
	{
		return (NativeLayouts.ko*)self;
	}

	internal static unsafe NativeLayouts.kp* CastIpToKp(NativeLayouts.LayoutBlock24_104* self)
	{
		return (NativeLayouts.kp*)self;
	}

	internal static unsafe NativeLayouts.kq* CastJlToKq(NativeLayouts.LayoutBlock24_94* self)
	{
		return (NativeLayouts.kq*)self;
	}

	/// <summary>
	/// Range hooks with empty bodies, here and for several element types below, take first and last
	/// and do nothing with them.
	/// </summary>
	internal static unsafe void NoOpJnXfrkRange(NativeLayouts.LayoutBlock24_105* self, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* first, YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* last)
	{
	}

	internal static unsafe NativeLayouts.kt* CastJpToKt(NativeLayouts.LayoutBlock24_98* self)
	{
		return (NativeLayouts.kt*)self;
	}

	internal static unsafe NativeLayouts.kv* CastJrToKv(NativeLayouts.LayoutBlock24_101* self)
	{
		return (NativeLayouts.kv*)self;
	}

	internal static unsafe NativeLayouts.kw* CastJsToKw(NativeLayouts.LayoutBlock24_102* self)
	{
		return (NativeLayouts.kw*)self;
	}

	internal static unsafe NativeLayouts.kx* CastJtToKx(NativeLayouts.LayoutBlock24_99* self)
	{
		return (NativeLayouts.kx*)self;
	}

	internal static unsafe NativeLayouts.jv* CastJuToJv(NativeLayouts.LayoutBlock24_115* self)
	{
		return (NativeLayouts.jv*)self;
	}

	internal static unsafe void NoOpJuRange(NativeLayouts.LayoutBlock24_115* self, ushort* first, ushort* last)
	{
	}

	internal static unsafe NativeLayouts.ky* CastJwToKy(NativeLayouts.LayoutBlock24_97* self)
	{
		return (NativeLayouts.ky*)self;
	}

	internal static unsafe NativeLayouts.jx* CastIvToJx(NativeLayouts.LayoutBlock24_116* self)
	{
		return (NativeLayouts.jx*)self;
	}

	internal static unsafe void NoOpIvCharRange(NativeLayouts.LayoutBlock24_116* self, char* first, char* last)
	{
	}

	internal static unsafe NativeLayouts.jz* CastJyToJz(NativeLayouts.LayoutBlock24_114* self)
	{
		return (NativeLayouts.jz*)self;
	}

	internal static unsafe void NoOpJyUintRange(NativeLayouts.LayoutBlock24_114* self, uint* first, uint* last)
	{
	}

	internal static unsafe NativeLayouts.dz* CastIiToDz(NativeLayouts.LayoutBlock24_109* self)
	{
		return (NativeLayouts.dz*)self;
	}

	internal static unsafe void NoOpIiByteRange(NativeLayouts.LayoutBlock24_109* self, sbyte* first, sbyte* last)
	{
	}

	internal static unsafe void NoOpIiByteRangeCopy(NativeLayouts.LayoutBlock24_109* self, sbyte* first, sbyte* last)
	{
	}

	internal static unsafe NativeLayouts.ir* CastIqToIr(NativeLayouts.LayoutBlock24_96* self)
	{
		return (NativeLayouts.ir*)self;
	}

	internal static unsafe NativeLayouts.la* CastJhToLa(NativeLayouts.LayoutBlock24_113* self)
	{
		return (NativeLayouts.la*)self;
	}

	internal static unsafe RefCount.jb* AllocateJbArray(NativeLayouts.km* self, ulong count)
	{
		if (count > 2305843009213693951uL)
		{
			gao();
		}
		ulong num = count * 8;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (RefCount.jb*)ptr;
	}

	internal static unsafe void NoOpJkMergedRange(NativeLayouts.LayoutBlock24_108* self, YExcel.Worksheet.MergedCells.MergedCell* first, YExcel.Worksheet.MergedCells.MergedCell* last)
	{
	}

	internal static unsafe YExcel.Worksheet.MergedCells.MergedCell* AllocateMergedCellArray(NativeLayouts.ko* self, ulong count)
	{
		if (count > 1152921504606846975uL)
		{
			gao();
		}
		ulong num = count * 16;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Worksheet.MergedCells.MergedCell*)ptr;
	}

	internal static unsafe YExcel.Worksheet.CellTable.RowBlock* AllocateRowBlockArray(NativeLayouts.kp* self, ulong count)
	{
		if (count > 121360158379668102uL)
		{
			gao();
		}
		ulong num = count * 152;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Worksheet.CellTable.RowBlock*)ptr;
	}

	/// <summary>
	/// Same 8-byte scheme and limit as AllocateJbArray.
	/// </summary>
	internal static unsafe RefCount.je* AllocateJeArray(NativeLayouts.kq* self, ulong count)
	{
		if (count > 2305843009213693951uL)
		{
			gao();
		}
		ulong num = count * 8;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (RefCount.je*)ptr;
	}

	internal static unsafe NativeLayouts.lb* CastJnToLb(NativeLayouts.LayoutBlock24_105* self)
	{
		return (NativeLayouts.lb*)self;
	}

	internal static unsafe void AssignIiRangeForward(NativeLayouts.LayoutBlock24_109* self, sbyte* first, sbyte* last)
	{
		// The default tag carries no data; it only selects the forward-iterator overload of hbt.
		NativeLayouts.forward_iterator_tag tag = default(NativeLayouts.forward_iterator_tag);
		hbt(self, first, last, tag);
	}

	internal static unsafe void NoOpLxHandler(NativeLayouts.Block24Item126* self)
	{
	}

	internal static unsafe void NoOpLzHandler(NativeLayouts.lz* self)
	{
	}

	internal static unsafe void FreeMaBuffer(NativeLayouts.ma* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gsf(num);
		}
	}

	internal static unsafe void FreeMbBuffer(NativeLayouts.mb* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gru(num);
		}
	}

	internal static unsafe void FreeMjBuffer(NativeLayouts.mj* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gqd(num);
		}
	}

	internal static unsafe NativeLayouts.ka* AllocateKaArray(NativeLayouts.kg* self, ulong count)
	{
		if (count > 288230376151711743uL)
		{
			gao();
		}
		ulong num = count * 64;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.ka*)ptr;
	}

	internal static unsafe NativeLayouts.kc* AllocateKcArray(NativeLayouts.kj* self, ulong count)
	{
		if (count > 288230376151711743uL)
		{
			gao();
		}
		ulong num = count * 64;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.kc*)ptr;
	}

	internal static unsafe YExcel.Worksheet* AllocateWorksheetArray(NativeLayouts.kn* self, ulong count)
	{
		if (count > 29946013106671350uL)
		{
			gao();
		}
		ulong num = count * 616;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Worksheet*)ptr;
	}

	internal static unsafe YExcel.Worksheet.CellTable.RowBlock.Row* AllocateRowArray(NativeLayouts.kr* self, ulong count)
	{
		if (count > 209622091746699450uL)
		{
			gao();
		}
		ulong num = count * 88;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Worksheet.CellTable.RowBlock.Row*)ptr;
	}

	internal static unsafe YExcel.Worksheet.ColInfo* AllocateColInfoArray(NativeLayouts.ks* self, ulong count)
	{
		if (count > 209622091746699450uL)
		{
			gao();
		}
		ulong num = count * 88;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Worksheet.ColInfo*)ptr;
	}

	internal static unsafe YExcel.Workbook.BoundSheet* AllocateBoundSheetArray(NativeLayouts.kt* self, ulong count)
	{
		if (count > 177372539170284150uL)
		{
			gao();
		}
		ulong num = count * 104;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Workbook.BoundSheet*)ptr;
	}

	internal static unsafe YExcel.Workbook.Format* AllocateFormatArray(NativeLayouts.ku* self, ulong count)
	{
		if (count > 135637824071393761uL)
		{
			gao();
		}
		ulong num = count * 136;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Workbook.Format*)ptr;
	}

	internal static unsafe YExcel.Workbook.Style* AllocateStyleArray(NativeLayouts.kv* self, ulong count)
	{
		if (count > 135637824071393761uL)
		{
			gao();
		}
		ulong num = count * 136;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Workbook.Style*)ptr;
	}

	internal static unsafe YExcel.Workbook.XF* AllocateXfArray(NativeLayouts.kw* self, ulong count)
	{
		if (count > 192153584101141162uL)
		{
			gao();
		}
		ulong num = count * 96;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Workbook.XF*)ptr;
	}

	internal static unsafe YExcel.Workbook.Font* AllocateFontArray(NativeLayouts.kx* self, ulong count)
	{
		if (count > 164703072086692425uL)
		{
			gao();
		}
		ulong num = count * 112;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Workbook.Font*)ptr;
	}

	internal static unsafe ushort* AllocateUshortArray(NativeLayouts.jv* self, ulong count)
	{
		if (count > 9223372036854775807uL)
		{
			gao();
		}
		ulong num = count * 2;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (ushort*)ptr;
	}

	internal static unsafe YExcel.LargeString* AllocateLargeStringArray(NativeLayouts.ky* self, ulong count)
	{
		if (count > 329406144173384850uL)
		{
			gao();
		}
		ulong num = count * 56;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.LargeString*)ptr;
	}

	internal static unsafe uint* AllocateUintArray(NativeLayouts.jz* self, ulong count)
	{
		if (count > 4611686018427387903uL)
		{
			gao();
		}
		ulong num = count * 4;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (uint*)ptr;
	}

	internal static unsafe void DestroyMsContainer(NativeLayouts.Block16Item011* self)
	{
		gzy((NativeLayouts.mg*)self);
	}

	internal static unsafe void DestroyMtContainer(NativeLayouts.Block16Item012* self)
	{
		gzz((NativeLayouts.mi*)self);
	}

	internal static unsafe void FreeMuBuffer(NativeLayouts.mu* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			grg(num);
		}
	}

	internal static unsafe void FreeMvBuffer(NativeLayouts.mv* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gre(num);
		}
	}

	internal static unsafe YExcel.BasicExcelCell* AllocateBasicExcelCellArray(NativeLayouts.ir* self, ulong count)
	{
		if (count > 230584300921369395uL)
		{
			gao();
		}
		ulong num = count * 80;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.BasicExcelCell*)ptr;
	}

	internal static unsafe void NoOpNhHandler(NativeLayouts.Block24Item122* self)
	{
	}

	internal static unsafe void NoOpNnHandler(NativeLayouts.Block24Item130* self)
	{
	}

	internal static unsafe NativeLayouts.LayoutBlock24_96* AllocateIqArray(NativeLayouts.la* self, ulong count)
	{
		if (count > 768614336404564650uL)
		{
			gao();
		}
		ulong num = count * 24;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.LayoutBlock24_96*)ptr;
	}

	internal static unsafe YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK* AllocateXfrkArray(NativeLayouts.lb* self, ulong count)
	{
		if (count > 2305843009213693951uL)
		{
			gao();
		}
		ulong num = count * 8;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (YExcel.Worksheet.CellTable.RowBlock.CellBlock.MulRK.XFRK*)ptr;
	}

	internal static unsafe sbyte* CopyIiBytes(NativeLayouts.LayoutBlock24_109* self, sbyte* first, sbyte* last, sbyte* destination)
	{
		// hff receives the range, the destination and self viewed as dz, and its result is
		// returned unchanged.
		return hff(first, last, destination, (NativeLayouts.dz*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSignedByteValue(sbyte** unused, sbyte* value)
	{
		// Dereferences value, so it must point to a readable byte; the result comes from comparing
		// that byte with sbyte.MinValue and sbyte.MaxValue.
		return sbyte.MinValue <= *value && *value <= sbyte.MaxValue;
	}

	internal static unsafe void FreeNoBuffer(NativeLayouts.no* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			grj(num);
		}
	}

	internal static unsafe void FreeNpBuffer(NativeLayouts.np* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gra(num);
		}
	}

	internal static unsafe void FreeNqBuffer(NativeLayouts.nq* self)
	{
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			gqw(num);
		}
	}

	internal static unsafe NativeLayouts.ol* InitOlIterator(NativeLayouts.ol* self, char* item, NativeLayouts._Container_base0* container)
	{
		*(long*)self = (long)item;
		return self;
	}

	internal static unsafe YExcel.EXCEPTION_YEOF* InitEofException(YExcel.EXCEPTION_YEOF* self, uint bytesRead)
	{
		*(int*)self = (int)bytesRead;
		return self;
	}

	internal static unsafe ulong GetMaxSizeMinusOne(NativeLayouts.oj* self)
	{
		// One less than the bound from GetMaxSize.
		return 9223372036854775806uL;
	}

	/// <summary>
	/// Same 2-byte scheme and limit as AllocateUshortArray.
	/// </summary>
	internal static unsafe char* AllocateCharArray(NativeLayouts.jx* self, ulong count)
	{
		if (count > 9223372036854775807uL)
		{
			gao();
		}
		ulong num = count * 2;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (char*)ptr;
	}

	internal static unsafe void NoOpOwHandler(NativeLayouts.ow._Bxty* self)
	{
	}

	internal static unsafe void NoOpOpHandler(NativeLayouts.op* self)
	{
	}

	internal static unsafe NativeLayouts.hy* InitHyIterator(NativeLayouts.hy* self, sbyte* item, NativeLayouts._Container_base0* container)
	{
		*(long*)self = (long)item;
		return self;
	}

	internal static unsafe void AssignOzObjectId(NativeLayouts.oz* self, NcDbObjectId* value)
	{
		hhz(self, value);
	}

	internal static unsafe void NoOpOzObjectIdRange(NativeLayouts.oz* self, NcDbObjectId* first, NcDbObjectId* last)
	{
	}

	internal static unsafe NcDbObjectId* CopyOzObjectIds(NativeLayouts.oz* self, NcDbObjectId* first, NcDbObjectId* last, NcDbObjectId* destination)
	{
		// hih receives the id range, the destination and self viewed as pa, and its result is
		// returned.
		return hih(first, last, destination, (NativeLayouts.pa*)self);
	}

	internal static unsafe NcDbObjectId* AllocateNcDbObjectIdArray(NativeLayouts.pa* self, ulong count)
	{
		if (count > 2305843009213693951uL)
		{
			gao();
		}
		ulong num = count * 8;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NcDbObjectId*)ptr;
	}

	internal static unsafe void NoOpPbHandler(NativeLayouts.Block24Item111* self)
	{
	}

	internal static unsafe void NoOpOzObjectIdDestroy(NativeLayouts.oz* self, NcDbObjectId* first, NcDbObjectId* last)
	{
	}

	internal static unsafe NativeLayouts.pa* CastOzToPa(NativeLayouts.oz* self)
	{
		return (NativeLayouts.pa*)self;
	}

	internal static unsafe NcEditor* GetEditor(CEdReactor* self)
	{
		// Ignores self and returns whatever llh returns.
		return llh();
	}

	internal static unsafe void RelocatePgRange(NativeLayouts.pg* self)
	{
		hjp((NativeLayouts.Block16Item072*)self, (NativeLayouts.px*)self);
	}

	internal static unsafe void RelocatePhRange(NativeLayouts.ph* self)
	{
		hjn((NativeLayouts.Block16Item073*)self, (NativeLayouts.pv*)self);
	}

	internal static unsafe void ReleaseIdMapping(NcDbIdMapping* self)
	{
		// Both release helpers upcast to NcRxObject and hand the pointer to lkp.
		lkp((NcRxObject*)self);
	}

	internal static unsafe void ReleaseIdMappingIter(NcDbIdMappingIter* self)
	{
		lkp((NcRxObject*)self);
	}

	/// <summary>
	/// 112-byte elements, with the same limit and split as AllocateFontArray.
	/// </summary>
	internal static unsafe NativeLayouts.po* AllocatePoArray(NativeLayouts.pv* self, ulong count)
	{
		if (count > 164703072086692425uL)
		{
			gao();
		}
		ulong num = count * 112;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.po*)ptr;
	}

	internal static unsafe NativeLayouts.pq* AllocatePqArray(NativeLayouts.px* self, ulong count)
	{
		if (count > 65881228834676970uL)
		{
			gao();
		}
		ulong num = count * 280;
		void* ptr;
		if (num >= 4096)
		{
			ptr = gap(num);
		}
		else if (num != 0)
		{
			ptr = @new(num);
		}
		else
		{
			ptr = null;
		}
		return (NativeLayouts.pq*)ptr;
	}

	internal static unsafe void DestroyQeContainer(NativeLayouts.qe* self)
	{
		hka((NativeLayouts.qb*)self);
	}

	internal static unsafe void DestroyQfContainer(NativeLayouts.qf* self)
	{
		hkb((NativeLayouts.qd*)self);
	}

	/// <summary>
	/// GetRuntimeClass and GetMenuRuntimeClass both return llu().
	/// </summary>
	internal static unsafe CRuntimeClass* GetRuntimeClass()
	{
		return llu();
	}

	internal static unsafe AFX_MSGMAP* GetKiSettingsMessageMap(CKISettings* self)
	{
		return hle();
	}

	internal static unsafe int InitKiSettingsDialog(CKISettings* self)
	{
		// Dialog base initialization through llp runs first, then hlf on self, then
		// positionDialog; the method returns 1 whatever those calls do.
		llp((CDialog*)self);
		hlf(self);
		positionDialog((CDialog*)self);
		return 1;
	}

	internal static unsafe int RunDialogTemplate(CDialog* self, uint templateId, CWnd* parentWindow)
	{
		// templateId is narrowed to 16 bits before widening, so 0x10065 is passed as 0x65.
		return hme(self, (ulong)(uint)(ushort)templateId, parentWindow);
	}

	internal static unsafe void DeleteRaw(void* pointer)
	{
		delete(pointer);
	}

	/// <summary>
	/// The CObject and CWnd overrides here have empty bodies.
	/// </summary>
	internal static unsafe void SerializeObject(CObject* self, CArchive* archive)
	{
	}

	internal static unsafe void DisposeObject(CObject* self)
	{
	}

	internal static unsafe void DumpObject(CObject* self, CDumpContext* context)
	{
	}

	internal static unsafe void DoDataExchange(CWnd* self, CDataExchange* exchange)
	{
	}

	internal static unsafe NcRxObject* CreateMenuReactor()
	{
		// 24 bytes come from nrxGCalloc, and hmt builds the reactor in that block with true as its
		// second argument.
		CMenuReactor* ptr = (CMenuReactor*)nrxGCalloc(24uL);
		// flag records that construction finished. If hmt throws, flag is still false in the
		// finally block and the block is handed back through GcFree by the unwind helper.
		bool flag = false;
		CMenuReactor* result;
		try
		{
			// A null allocation skips construction and returns null, with flag set so the finally
			// block frees nothing.
			if (ptr != null)
			{
				result = hmt(ptr, true);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&GcFree), ptr);
			}
		}
		return (NcRxObject*)result;
	}

	internal static unsafe NcApDocManager* GetDocManager(CMenuReactor* self)
	{
		return ncDocManagerPtr();
	}

	internal static unsafe void OnDocLockModeChanged(CMenuReactor* self, NcApDocument* document, NcAp.DocLockMode previousMode, NcAp.DocLockMode myCurrentMode, NcAp.DocLockMode currentMode, char* globalCommandName)
	{
		// Forwards every argument unchanged to llv, with self viewed as NcApDocManagerReactor.
		llv((NcApDocManagerReactor*)self, document, previousMode, myCurrentMode, currentMode, globalCommandName);
	}

	internal static unsafe CRuntimeClass* GetMenuRuntimeClass()
	{
		return llu();
	}

	internal static unsafe AFX_MSGMAP* GetOffsetDlgMessageMap(COffsetDlg* self)
	{
		return hnj();
	}

	internal static unsafe void InitOffsetDialog(COffsetDlg* self)
	{
		// Runs lll on the dialog base of self and nothing else.
		lll((CDialog*)self);
	}

	internal static unsafe void ForwardRj(NativeLayouts.rj* self)
	{
		// Each ForwardRx helper passes one address under two layout types to a routine of its own.
		hre((NativeLayouts.Block16Item064*)self, (NativeLayouts.sl*)self);
	}

	internal static unsafe void ForwardRk(NativeLayouts.rk* self)
	{
		hrc((NativeLayouts.Block16Item099*)self, (NativeLayouts.sj*)self);
	}

	internal static unsafe void ForwardRl(NativeLayouts.rl* self)
	{
		hra((NativeLayouts.Block16Item097*)self, (NativeLayouts.sh*)self);
	}

	internal static unsafe void ForwardRm(NativeLayouts.rm* self)
	{
		hqy((NativeLayouts.Block16Item091*)self, (NativeLayouts.sf*)self);
	}

	internal static unsafe void ForwardRn(NativeLayouts.rn* self)
	{
		hqw((NativeLayouts.Block16Item101*)self, (NativeLayouts.sd*)self);
	}
}
