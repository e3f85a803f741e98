/*
 * Static helpers that work on raw native memory passed in by pointer, plus a few plain managed
 * utilities. The allocators turn an item count into a byte count behind an overflow guard and pick
 * gap, @new or null by size. The Reset, Release and Dispose wrappers reinterpret the pointer and
 * forward it, and the Init and handle helpers read or write the object's first 8 bytes. A GCHandle
 * kept in those bytes links a native object to a managed CWindCalcProject. Nothing here keeps
 * state between calls; every method works only on its arguments.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;


internal unsafe partial class Module1
{
	/// <summary>
	/// Ignores node and returns null for any input. This helper and the eight As/To ...OrNull
	/// helpers after it all behave the same way, so no caller gets a typed node back from them.
	/// </summary>
	internal static unsafe TiXmlUnknown* AsUnknownNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlText* AsTextNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlDeclaration* AsDeclarationNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlDocument* ToDocumentNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlElement* ToElementNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlComment* ToCommentNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlUnknown* ToUnknownNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlText* ToTextNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	internal static unsafe TiXmlDeclaration* ToDeclarationNodeOrNull(TiXmlNode* node)
	{
		return null;
	}

	/// <summary>
	/// Returns the pointer it was given, unchanged. The Alias variant and the two unknown-node
	/// versions below do the same, so each one only changes the static type seen by the caller.
	/// </summary>
	internal static unsafe TiXmlText* KeepTextNode(TiXmlText* node)
	{
		return node;
	}

	internal static unsafe TiXmlText* KeepTextNodeAlias(TiXmlText* node)
	{
		return node;
	}

	internal static unsafe TiXmlUnknown* KeepUnknownNode(TiXmlUnknown* node)
	{
		return node;
	}

	internal static unsafe TiXmlUnknown* KeepUnknownNodeAlias(TiXmlUnknown* node)
	{
		return node;
	}

	/// <summary>
	/// Passes one address twice, viewed as two layout types, so jcc sees a single object through
	/// both views. Several later Reset...Container helpers follow this two-view pattern, and the
	/// others forward a single cast.
	/// </summary>
	internal static unsafe void ResetAegContainer(NativeLayouts.aeg* self)
	{
		jcc((NativeLayouts.Block16Item080*)(self), (NativeLayouts.aeo*)(self));
	}

	/// <summary>
	/// Views the object as CUklon and forwards it to ksd. DisposeCouState does exactly the same, so
	/// both types go through one teardown call.
	/// </summary>
	internal static unsafe void DisposeKuState(CKU* self)
	{
		ksd((CUklon*)(self));
	}

	/// <summary>
	/// Calls ksx with the demo flag, then ktd with 0, on the same CUklon view. InitializeCostiDemo
	/// further down stops after the ksx call.
	/// </summary>
	internal static unsafe void InitializeCouDemo(COU* self, bool demo)
	{
		ksx((CUklon*)(self), demo);
		ktd((CUklon*)(self), 0);
	}

	internal static unsafe void DisposeCouState(COU* self)
	{
		ksd((CUklon*)(self));
	}

	internal static unsafe NativeLayouts.aer* AllocateAerArray(NativeLayouts.aeo* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.aer*)(result);
	}

	internal static unsafe void ResetAfeContainer(NativeLayouts.afe* self)
	{
		jcn((NativeLayouts.aet*)(self));
	}

	internal static unsafe void ResetAffContainer(NativeLayouts.aff* self)
	{
		jco((NativeLayouts.aew*)(self));
	}

	internal static unsafe void ReleaseKrepezName(krepez_name* self)
	{
		liq((ATL.bd*)(self));
	}

	internal static unsafe NativeLayouts.NativeBlock48_05* AllocateAexArray(NativeLayouts.afa* self, ulong _Count)
	{
		if (_Count > 384307168202282325ul)
		{
			gao();
		}

		ulong byteCount = _Count * 48ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.NativeBlock48_05*)(result);
	}

	internal static unsafe NativeLayouts.aeu* AllocateAeuArray(NativeLayouts.afd* self, ulong _Count)
	{
		if (_Count > 256204778801521550ul)
		{
			gao();
		}

		ulong byteCount = _Count * 72ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.aeu*)(result);
	}

	internal static unsafe void ResetAflContainer(NativeLayouts.afl* self)
	{
		jdi((NativeLayouts.Block16Item079*)(self), (NativeLayouts.afo*)(self));
	}

	internal static unsafe void ResetGzContainer(NativeLayouts.gz* self)
	{
		jwp((NativeLayouts.Block16Item055*)(self), (NativeLayouts.hh*)(self));
	}

	/// <summary>
	/// Each of the four RegisterExitCleanup helpers passes a different function address (jgm, jgo,
	/// jgq, jgs) to _atexit_m.
	/// </summary>
	internal static unsafe void RegisterExitCleanupA()
	{
		_atexit_m(&jgm);
	}

	internal static unsafe void RegisterExitCleanupB()
	{
		_atexit_m(&jgo);
	}

	internal static unsafe void RegisterExitCleanupC()
	{
		_atexit_m(&jgq);
	}

	internal static unsafe void RegisterExitCleanupD()
	{
		_atexit_m(&jgs);
	}

	/// <summary>
	/// Parses with NumberStyles.Any and the invariant culture. So '.' is the decimal point and ','
	/// is a group separator: "1.5" gives 1.5, but "1,5" gives 15, and "(2)" gives -2. On failure,
	/// including null, val is set to 0 and false is returned. CCalcSp.getW0 turns that false into a
	/// pressure of 0.
	/// </summary>
	internal static bool getDouble(string str, ref double val)
	{
		return double.TryParse(str, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val);
	}

	/// <summary>
	/// Maps a one-based radio index to a code. 1 to 3 and 5 to 8 keep their value; 4 becomes 13; 9
	/// and 10 become 14 and 15; 11 to 22 become 18 to 29; 23 and 24 become 16 and 17. Any other
	/// input, 0 included, gives 0. convertFromEnumToInt is the inverse on these 24 indexes, so a
	/// round trip returns the index, e.g. 11 becomes 18 and then 11 again.
	/// </summary>
	internal static int convertFromIntToEnum(int m_ku_radio)
	{
		int result;
		switch (m_ku_radio)
		{
		case 1:
			result = 1;
			break;
		case 2:
			result = 2;
			break;
		case 3:
			result = 3;
			break;
		case 4:
			result = 13;
			break;
		case 5:
			result = 5;
			break;
		case 6:
			result = 6;
			break;
		case 7:
			result = 7;
			break;
		case 8:
			result = 8;
			break;
		case 9:
			result = 14;
			break;
		case 10:
			result = 15;
			break;
		case 11:
			result = 18;
			break;
		case 12:
			result = 19;
			break;
		case 13:
			result = 20;
			break;
		case 14:
			result = 21;
			break;
		case 15:
			result = 22;
			break;
		case 16:
			result = 23;
			break;
		case 17:
			result = 24;
			break;
		case 18:
			result = 25;
			break;
		case 19:
			result = 26;
			break;
		case 20:
			result = 27;
			break;
		case 21:
			result = 28;
			break;
		case 22:
			result = 29;
			break;
		case 23:
			result = 16;
			break;
		case 24:
			result = 17;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	/// <summary>
	/// Reverses the mapping above. Codes 13, 14 and 15 go back to 4, 9 and 10; 16 and 17 go back to
	/// 23 and 24; 18 to 29 go back to 11 to 22. Codes the forward mapping never produces, such as 4
	/// or 9 to 12, fall to the default of 0, as unknown input does.
	/// </summary>
	internal static int convertFromEnumToInt(int m_ku_radio)
	{
		int result;
		switch (m_ku_radio)
		{
		case 1:
			result = 1;
			break;
		case 2:
			result = 2;
			break;
		case 3:
			result = 3;
			break;
		case 5:
			result = 5;
			break;
		case 6:
			result = 6;
			break;
		case 7:
			result = 7;
			break;
		case 8:
			result = 8;
			break;
		case 13:
			result = 4;
			break;
		case 14:
			result = 9;
			break;
		case 15:
			result = 10;
			break;
		case 16:
			result = 23;
			break;
		case 17:
			result = 24;
			break;
		case 18:
			result = 11;
			break;
		case 19:
			result = 12;
			break;
		case 20:
			result = 13;
			break;
		case 21:
			result = 14;
			break;
		case 22:
			result = 15;
			break;
		case 23:
			result = 16;
			break;
		case 24:
			result = 17;
			break;
		case 25:
			result = 18;
			break;
		case 26:
			result = 19;
			break;
		case 27:
			result = 20;
			break;
		case 28:
			result = 21;
			break;
		case 29:
			result = 22;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	/// <summary>
	/// Rounds to numDP decimal places, half away from zero. It scales by 10^numDP, shifts by 0.5
	/// toward the value's sign, truncates with the int cast and scales back. For example, 1.25 with
	/// 1 place gives 12.5 + 0.5 = 13, so 1.3, and -1.25 gives -13, so -1.3.
	/// </summary>
	internal static double roundToNDP(double val, int numDP)
	{
		double scale = Math.Pow(10.0, numDP);
		double scaled = scale * val;
		int rounded;
		// Truncation moves toward zero, so negative values need the 0.5 subtracted to get the same
		// half-away rounding as positive ones.
		if (scaled < 0.0)
		{
			rounded = (int)(scaled - 0.5);
		}
		else
		{
			rounded = (int)(scaled + 0.5);
		}
		// Dividing by scale restores the original units, so the result is a multiple of 10^-numDP
		// up to floating-point error.
		return rounded / scale;
	}

	internal static unsafe void ResetAgbContainer(NativeLayouts.agb* self)
	{
		jvq((NativeLayouts.Block16Item076*)(self), (NativeLayouts.anh*)(self));
	}

	internal static unsafe void ReleaseRay3d(NcGeRay3d* self)
	{
		lwt((NcGeEntity3d*)(self));
	}

	internal static unsafe void ResetAgiContainer(NativeLayouts.agi* self)
	{
		jvo((NativeLayouts.Block16Item081*)(self), (NativeLayouts.ane*)(self));
	}

	/// <summary>
	/// Euclid's algorithm, recursing on the smaller value and the remainder of the larger one. For
	/// gcd(12, 18): 12 &lt; 18 gives gcd(12, 6); then gcd(6, 0) hits b == 0 and returns 6. A zero
	/// argument returns the other one, so gcd(0, 0) is 0.
	/// </summary>
	internal static int gcd(int a, int b)
	{
		if (a == 0)
		{
			return b;
		}
		else if (b == 0)
		{
			return a;
		}
		else if (a < b)
		{
			return gcd(a, b % a);
		}
		else
		{
			return gcd(b, a % b);
		}
	}

	internal static unsafe void ResetAgjContainer(NativeLayouts.agj* self)
	{
		jvd((NativeLayouts.Block16Item094*)(self), (NativeLayouts.amu*)(self));
	}

	internal static unsafe void ResetAgkContainer(NativeLayouts.agk* self)
	{
		hvb((NativeLayouts.Block16Item056*)(self), (NativeLayouts.ui*)(self));
	}

	internal static unsafe void ResetAglContainer(NativeLayouts.agl* self)
	{
		jux((NativeLayouts.Block16Item089*)(self), (NativeLayouts.amo*)(self));
	}

	/// <summary>
	/// Makes the same jux call as ResetAglContainer with the same two views of krepez, and returns
	/// true whatever that call does.
	/// </summary>
	internal static unsafe bool addZonaToExcel(NativeLayouts.agl* krepez)
	{
		jux((NativeLayouts.Block16Item089*)(krepez), (NativeLayouts.amo*)(krepez));
		return true;
	}

	/// <summary>
	/// Rounds to the nearest int, half away from zero, like roundToNDP with no decimal places: 2.5
	/// gives 3, -2.5 gives -3, 0.49 gives 0. CCalcSp.getShag passes 0.5 here for N = 4 and b = 500,
	/// so it reports 1.
	/// </summary>
	internal static int round_my(double val)
	{
		int result;
		if (val < 0.0)
		{
			result = (int)(val - 0.5);
		}
		else
		{
			result = (int)(val + 0.5);
		}
		return result;
	}

	/// <summary>
	/// Hands jnq the value stored in the object's first 8 bytes minus 16, not the object's own
	/// address. DisposeAgnObject and DisposeAgzObject do the same with jnr and jns.
	/// </summary>
	internal static unsafe void DisposeAgmObject(LayerFilterKey* self)
	{
		jnq(*(long*)(self) - 16L);
	}

	/// <summary>
	/// The arc here and the line segment below both go to luu through their shared NcGeEntity2d
	/// view.
	/// </summary>
	internal static unsafe void ReleaseCircArc2d(NcGeCircArc2d* self)
	{
		luu((NcGeEntity2d*)(self));
	}

	internal static unsafe void DisposeAgnObject(DrawableRegionToken* self)
	{
		jnr(*(long*)(self) - 16L);
	}

	internal static unsafe void ReleaseLineSeg2d(NcGeLineSeg2d* self)
	{
		luu((NcGeEntity2d*)(self));
	}

	internal static unsafe void ResetAgqContainer(NativeLayouts.agq* self)
	{
		jut((NativeLayouts.Block16Item093*)(self), (NativeLayouts.aml*)(self));
	}

	internal static unsafe void ResetAgrContainer(NativeLayouts.agr* self)
	{
		jur((NativeLayouts.Block16Item069*)(self), (NativeLayouts.amj*)(self));
	}

	internal static unsafe void ResetAgsContainer(NativeLayouts.ags* self)
	{
		juh((NativeLayouts.Block16Item100*)(self), (NativeLayouts.amc*)(self));
	}

	internal static unsafe void ResetAgtContainer(NativeLayouts.agt* self)
	{
		jue((NativeLayouts.Block16Item063*)(self), (NativeLayouts.ama*)(self));
	}

	internal static unsafe void ResetAguContainer(NativeLayouts.agu* self)
	{
		juc((NativeLayouts.Block16Item062*)(self), (NativeLayouts.alz*)(self));
	}

	internal static unsafe void ResetAgvContainer(NativeLayouts.agv* self)
	{
		jup((NativeLayouts.Block16Item060*)(self), (NativeLayouts.amh*)(self));
	}

	internal static unsafe void ResetAgwContainer(NativeLayouts.agw* self)
	{
		jua((NativeLayouts.Block16Item102*)(self), (NativeLayouts.alw*)(self));
	}

	internal static unsafe void ResetAgxContainer(NativeLayouts.agx* self)
	{
		jtx((NativeLayouts.Block16Item103*)(self), (NativeLayouts.alu*)(self));
	}

	internal static unsafe void DisposeAgzObject(TextRunCache* self)
	{
		jns(*(long*)(self) - 16L);
	}

	internal static unsafe void ResetAhaContainer(NativeLayouts.aha* self)
	{
		jtv((NativeLayouts.Block16Item085*)(self), (NativeLayouts.als*)(self));
	}

	/// <summary>
	/// Computes a polyline bulge from a curve. The result is 0 unless the mcu check against lsw
	/// succeeds and lqn returns an arc. For an arc, lsy supplies the start angle and lsz the end
	/// angle, and the bulge is the tangent of a quarter of the sweep between them. The clockwise
	/// flag negates the result.
	/// </summary>
	internal static unsafe double bulgeFromCurve(NcDbCurve* cv, bool clockwise)
	{
		NcDbArc* arc = null;
		double bulge = 0.0;
		bool isArc = mcu((NcRxObject*)(cv), lsw());
		if (isArc)
		{
			arc = lqn((NcRxObject*)(cv));
			// A failed arc lookup gives a zero bulge, the same as a curve that is not an arc.
			if (arc == null)
			{
				return 0.0;
			}
			double startAngle;
			// When the start angle is larger than the end angle, the start is moved back a full
			// turn so the sweep comes out positive. Angles 3π/2 and π/2 give a start of −π/2 and a
			// sweep of π.
			if (lsy(arc) > lsz(arc))
			{
				startAngle = lsy(arc) - 2 * Math.PI;
			}
			else
			{
				startAngle = lsy(arc);
			}
			double sweep = lsz(arc) - startAngle;
			// A half circle gives tan(π/4) = 1, and a quarter circle gives tan(π/8), about 0.414.
			bulge = Math.Tan(sweep * 0.25);
			// Direction only flips the sign, so the size of the bulge depends on the sweep alone.
			if (clockwise)
			{
				bulge = -bulge;
			}
		}
		return bulge;
	}

	internal static unsafe void ResetAhcContainer(NativeLayouts.ahc* self)
	{
		jtu((NativeLayouts.Block16Item074*)(self), (NativeLayouts.alp*)(self));
	}

	internal static unsafe void ResetAhfContainer(NativeLayouts.ahf* self)
	{
		jtp((NativeLayouts.Block16Item077*)(self), (NativeLayouts.alj*)(self));
	}

	internal static unsafe void ResetAhgContainer(NativeLayouts.ahg* self)
	{
		jtn((NativeLayouts.Block16Item096*)(self), (NativeLayouts.ali*)(self));
	}

	internal static unsafe void DisposeAhqState(NativeLayouts.LayoutBlock24_95* self)
	{
		joc(self);
	}

	internal static unsafe void DisposeAhrState(NativeLayouts.LayoutBlock24_90* self)
	{
		jod(self);
	}

	/// <summary>
	/// Reinterprets the pointer without moving or copying anything. CastAryToArz further down works
	/// the same way.
	/// </summary>
	internal static unsafe NativeLayouts.aki* CastAfuToAki(NativeLayouts.LayoutBlock24_91* self)
	{
		return (NativeLayouts.aki*)(self);
	}

	internal static unsafe void ReleaseAfuState(NativeLayouts.LayoutBlock24_91* self)
	{
		jqg(self);
	}

	/// <summary>
	/// The first 8 bytes of the wj hold a GCHandle value. It is rebuilt through IntPtr, and its
	/// Target is cast to CWindCalcProject. A stored zero makes the GCHandle conversion throw. A
	/// target of another type makes the cast throw, and a null target returns null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CWindCalcProject ResolveCalcProjectHandle(wj* self)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)(self));
		return (CWindCalcProject)(gcHandle.Target);
	}

	/// <summary>
	/// Changes which managed object the stored handle refers to, leaving the handle value in the wj
	/// untouched, and returns the same pointer. A later ResolveCalcProjectHandle on this wj then
	/// returns t.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe wj* SetProjectHandleTarget(wj* self, CWindCalcProject t)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)(self));
		gcHandle.Target = t;
		return self;
	}

	/// <summary>
	/// Copies the first 8 bytes of self into b and returns b, so both objects end up holding the
	/// same stored value.
	/// </summary>
	internal static unsafe NativeLayouts.acl* CopyPointerValue(NativeLayouts.oz* self, NativeLayouts.acl* b)
	{
		*(long*)(b) = *(long*)(self);
		return b;
	}

	/// <summary>
	/// Reads the first 8 bytes as an address and calls iau only when that address is non-zero, so a
	/// zero value is skipped.
	/// </summary>
	internal static unsafe void FreeAlfBuffer(NativeLayouts.alf* self)
	{
		ulong buffer = (ulong)(*(long*)(self));
		if (buffer != 0ul)
		{
			iau(buffer);
		}
	}

	/// <summary>
	/// Writes the node address into the first 8 bytes and returns self. Every Init...Node helper
	/// here has this shape and differs only in its pointer types.
	/// </summary>
	internal static unsafe NativeLayouts.Block08Item031* InitAlgNode(NativeLayouts.Block08Item031* self, NativeLayouts.afp* _Pnode, NativeLayouts.Block16Item079* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item042* InitAlhNode(NativeLayouts.Block08Item042* self, NativeLayouts.akn* _Pnode, NativeLayouts.Block16Item096* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Both calls are skipped when self and _Right are the same object. So jsz never runs on the
	/// object that jqz is about to copy from.
	/// </summary>
	internal static unsafe NativeLayouts.ahm* AssignAhmFrom(NativeLayouts.ahm* self, NativeLayouts.ahm* _Right)
	{
		if (self != _Right)
		{
			jsz(self);
			jqz(self, _Right);
		}
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item035* InitAlmNode(NativeLayouts.Block08Item035* self, NativeLayouts.te* _Pnode, NativeLayouts.Block16Item086* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item044* InitAlnNode(NativeLayouts.Block08Item044* self, NativeLayouts.vy* _Pnode, NativeLayouts.Block16Item098* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item047* InitAltNode(NativeLayouts.Block08Item047* self, NativeLayouts.akr* _Pnode, NativeLayouts.Block16Item103* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item019* InitAlxNode(NativeLayouts.Block08Item019* self, NativeLayouts.NativeBlock56_05* _Pnode, NativeLayouts.Block16Item063* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item048* InitAmdNode(NativeLayouts.Block08Item048* self, NativeLayouts.vn* _Pnode, NativeLayouts.Block16Item104* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item034* InitAmeNode(NativeLayouts.Block08Item034* self, NativeLayouts.uq* _Pnode, NativeLayouts.Block16Item083* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item043* InitAmfNode(NativeLayouts.Block08Item043* self, NativeLayouts.tb* _Pnode, NativeLayouts.Block16Item097* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item016* InitAmqNode(NativeLayouts.Block08Item016* self, NativeLayouts.NativeBlock48_04* _Pnode, NativeLayouts.Block16Item056* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item018* InitAmrNode(NativeLayouts.Block08Item018* self, NativeLayouts.NativeBlock56_03* _Pnode, NativeLayouts.Block16Item061* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item041* InitAmtNode(NativeLayouts.Block08Item041* self, NativeLayouts.sx* _Pnode, NativeLayouts.Block16Item095* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item046* InitAmvNode(NativeLayouts.Block08Item046* self, NativeLayouts.sy* _Pnode, NativeLayouts.Block16Item101* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item022* InitAmxNode(NativeLayouts.Block08Item022* self, NativeLayouts.NativeBlock72_01* _Pnode, NativeLayouts.Block16Item066* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item020* InitAmyNode(NativeLayouts.Block08Item020* self, NativeLayouts.NativeBlock56_06* _Pnode, NativeLayouts.Block16Item064* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Uses the same guard as AssignAhmFrom: jtc and then hth with a copy tag run only when the two
	/// pointers differ.
	/// </summary>
	internal static unsafe NativeLayouts.rc* AssignRcFrom(NativeLayouts.rc* self, NativeLayouts.rc* _Right)
	{
		if (self != _Right)
		{
			jtc(self);
			NativeLayouts.rc._Copy_tag _Tag;
			hth(self, _Right, _Tag);
		}
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item036* InitAnaNode(NativeLayouts.Block08Item036* self, NativeLayouts.us* _Pnode, NativeLayouts.Block16Item087* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item033* InitAnbNode(NativeLayouts.Block08Item033* self, NativeLayouts.akz* _Pnode, NativeLayouts.Block16Item082* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.Block08Item032* InitAncNode(NativeLayouts.Block08Item032* self, NativeLayouts.alb* _Pnode, NativeLayouts.Block16Item081* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Stores the address of the object id, not the id's value, in the first 8 bytes.
	/// </summary>
	internal static unsafe NativeLayouts.Block08Item132* InitAcmFromObjectId(NativeLayouts.Block08Item132* self, NcDbObjectId* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(long*)(self) = (long)_Parg;
		return self;
	}

	/// <summary>
	/// The same self-check pattern, with jtd followed by igt.
	/// </summary>
	internal static unsafe NativeLayouts.bu* AssignBuFrom(NativeLayouts.bu* self, NativeLayouts.bu* _Right)
	{
		if (self != _Right)
		{
			jtd(self);
			NativeLayouts.bu._Copy_tag _Tag;
			igt(self, _Right, _Tag);
		}
		return self;
	}

	/// <summary>
	/// The same self-check pattern, with jlt followed by jsq.
	/// </summary>
	internal static unsafe NativeLayouts.rh* AssignRhFrom(NativeLayouts.rh* self, NativeLayouts.rh* _Right)
	{
		if (self != _Right)
		{
			jlt(self);
			jsq(self, _Right);
		}
		return self;
	}

	/// <summary>
	/// jmc is evaluated first, and its result goes to jsv as the last argument, together with jmd's
	/// result for the same container.
	/// </summary>
	internal static unsafe void ClearDlContainer(dl* self)
	{
		void** array = jmc(self);
		jsv(self, jmd(self), array);
	}

	/// <summary>
	/// The first 8 bytes receive jwz's result, computed from the same object viewed as alj.
	/// </summary>
	internal static unsafe void InitAhoHandle(NativeLayouts.aho* self)
	{
		*(long*)(self) = jwz((NativeLayouts.alj*)(self));
	}

	/// <summary>
	/// Empty body: the range pointers are accepted and nothing is touched. The same holds for every
	/// NoOp helper in this class.
	/// </summary>
	internal static unsafe void NoOpSplitLinesRange(NativeLayouts.LayoutBlock24_95* self, SplitLines* _First, SplitLines* _Last)
	{
	}

	internal static unsafe void NoOpClsVertRange(NativeLayouts.LayoutBlock24_90* self, ClsVertData* _First, ClsVertData* _Last)
	{
	}

	internal static unsafe void NoOpMonitorInfoRange(NativeLayouts.LayoutBlock24_91* self, MonitorInfo* _First, MonitorInfo* _Last)
	{
	}

	internal static unsafe MonitorInfo* AllocateMonitorInfoArray(NativeLayouts.aki* self, ulong _Count)
	{
		if (_Count > 768614336404564650ul)
		{
			gao();
		}

		ulong byteCount = _Count * 24ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (MonitorInfo*)(result);
	}

	/// <summary>
	/// Like InitAhoHandle, this fills the first 8 bytes from a call (hws) made on the same object
	/// under another view.
	/// </summary>
	internal static unsafe void InitRhFromHws(NativeLayouts.rh* self)
	{
		*(long*)(self) = hws((NativeLayouts.uo*)(self));
	}

	internal static unsafe void NoOpApn(NativeLayouts.Block24Item110* self)
	{
	}

	/// <summary>
	/// ResetAsbContainer below calls the same hxo. Other pairs share a target in the same way: app
	/// and asc with igp, apt and asf with hyq, apu and asg with kdp, aqc and ask with kdt, ara and
	/// ata with kea, arg and ate with hyb, art and atl with kei.
	/// </summary>
	internal static unsafe void ResetApoContainer(NativeLayouts.apo* self)
	{
		hxo((NativeLayouts.vp*)(self));
	}

	internal static unsafe void ResetAppContainer(NativeLayouts.app* self)
	{
		igp((NativeLayouts.yy*)(self));
	}

	internal static unsafe void ResetAptContainer(NativeLayouts.apt* self)
	{
		hyq((NativeLayouts.wf*)(self));
	}

	internal static unsafe void ResetApuContainer(NativeLayouts.apu* self)
	{
		kdp((NativeLayouts.apv*)(self));
	}

	internal static unsafe void ResetAqcContainer(NativeLayouts.aqc* self)
	{
		kdt((NativeLayouts.aqd*)(self));
	}

	internal static unsafe void ResetAraContainer(NativeLayouts.ara* self)
	{
		kea((NativeLayouts.arb*)(self));
	}

	internal static unsafe void ResetArgContainer(NativeLayouts.arg* self)
	{
		hyb((NativeLayouts.vu*)(self));
	}

	internal static unsafe void ResetArtContainer(NativeLayouts.art* self)
	{
		kei((NativeLayouts.aru*)(self));
	}

	internal static unsafe NativeLayouts.akn* AllocateAknArray(NativeLayouts.ali* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.akn*)(result);
	}

	/// <summary>
	/// For 64-byte items the limit is 2^58 − 1, because 2^58 items would need exactly 2^64 bytes.
	/// 64 items make exactly 4096 bytes and already go to gap.
	/// </summary>
	internal static unsafe NativeLayouts.akp* AllocateAkpArray(NativeLayouts.alj* self, ulong _Count)
	{
		if (_Count > 288230376151711743ul)
		{
			gao();
		}

		ulong byteCount = _Count * 64ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.akp*)(result);
	}

	/// <summary>
	/// With 168-byte items, 24 fit under the threshold at 4032 bytes, and 25 items (4200 bytes) go
	/// to gap.
	/// </summary>
	internal static unsafe SplitLines* AllocateSplitLinesArray(NativeLayouts.alk* self, ulong _Count)
	{
		if (_Count > 109802048057794950ul)
		{
			gao();
		}

		ulong byteCount = _Count * 168ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (SplitLines*)(result);
	}

	internal static unsafe ClsVertData* AllocateClsVertDataArray(NativeLayouts.all* self, ulong _Count)
	{
		if (_Count > 461168601842738790ul)
		{
			gao();
		}

		ulong byteCount = _Count * 40ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (ClsVertData*)(result);
	}

	/// <summary>
	/// Another 48-byte allocator with the same limit and threshold as AllocateAexArray.
	/// </summary>
	internal static unsafe NativeLayouts.apc* AllocateApcArray(NativeLayouts.alp* self, ulong _Count)
	{
		if (_Count > 384307168202282325ul)
		{
			gao();
		}

		ulong byteCount = _Count * 48ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.apc*)(result);
	}

	internal static unsafe NativeLayouts.apd* AllocateApdArray(NativeLayouts.als* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.apd*)(result);
	}

	internal static unsafe NativeLayouts.akr* AllocateAkrArray(NativeLayouts.alu* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.akr*)(result);
	}

	internal static unsafe NativeLayouts.ape* AllocateApeArray(NativeLayouts.alw* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.ape*)(result);
	}

	internal static unsafe NativeLayouts.NativeBlock56_04* AllocateApfArray(NativeLayouts.alz* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.NativeBlock56_04*)(result);
	}

	internal static unsafe NativeLayouts.NativeBlock56_05* AllocateAktArray(NativeLayouts.ama* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.NativeBlock56_05*)(result);
	}

	internal static unsafe NativeLayouts.apg* AllocateApgArray(NativeLayouts.amc* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.apg*)(result);
	}

	internal static unsafe NativeLayouts.NativeBlock56_02* AllocateAphArray(NativeLayouts.amh* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.NativeBlock56_02*)(result);
	}

	internal static unsafe NativeLayouts.api* AllocateApiArray(NativeLayouts.amj* self, ulong _Count)
	{
		if (_Count > 384307168202282325ul)
		{
			gao();
		}

		ulong byteCount = _Count * 48ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.api*)(result);
	}

	internal static unsafe NativeLayouts.apj* AllocateApjArray(NativeLayouts.aml* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.apj*)(result);
	}

	internal static unsafe NativeLayouts.arz* CastAryToArz(NativeLayouts.ary* self)
	{
		return (NativeLayouts.arz*)(self);
	}

	internal static unsafe NativeLayouts.akx* AllocateAkxArray(NativeLayouts.amu* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.akx*)(result);
	}

	internal static unsafe NativeLayouts.alb* AllocateAlbArray(NativeLayouts.ane* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.alb*)(result);
	}

	internal static unsafe NativeLayouts.ald* AllocateAldArray(NativeLayouts.anh* self, ulong _Count)
	{
		if (_Count > 384307168202282325ul)
		{
			gao();
		}

		ulong byteCount = _Count * 48ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.ald*)(result);
	}

	internal static unsafe NativeLayouts.apk* AllocateApkArray(NativeLayouts.anj* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.apk*)(result);
	}

	internal static unsafe NativeLayouts.apl* AllocateAplArray(NativeLayouts.anl* self, ulong _Count)
	{
		if (_Count > 209622091746699450ul)
		{
			gao();
		}

		ulong byteCount = _Count * 88ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.apl*)(result);
	}

	internal static unsafe NativeLayouts.NativeBlock64_01* AllocateApmArray(NativeLayouts.ann* self, ulong _Count)
	{
		if (_Count > 288230376151711743ul)
		{
			gao();
		}

		ulong byteCount = _Count * 64ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.NativeBlock64_01*)(result);
	}

	internal static unsafe ATL.bd* AllocateAtlBdArray(NativeLayouts.ano* self, ulong _Count)
	{
		if (_Count > 2305843009213693951ul)
		{
			gao();
		}

		ulong byteCount = _Count * 8ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (ATL.bd*)(result);
	}

	internal static unsafe NativeLayouts.afp* AllocateAfpArray(NativeLayouts.afo* self, ulong _Count)
	{
		if (_Count > 384307168202282325ul)
		{
			gao();
		}

		ulong byteCount = _Count * 48ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.afp*)(result);
	}

	internal static unsafe int* AllocateIntArray(NativeLayouts.ws* self, ulong _Count)
	{
		if (_Count > 4611686018427387903ul)
		{
			gao();
		}

		ulong byteCount = _Count * 4ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (int*)(result);
	}

	/// <summary>
	/// Calls the same hxo as ResetApoContainer, so the two types are reset through one routine.
	/// </summary>
	internal static unsafe void ResetAsbContainer(NativeLayouts.asb* self)
	{
		hxo((NativeLayouts.vp*)(self));
	}

	internal static unsafe void ResetAscContainer(NativeLayouts.asc* self)
	{
		igp((NativeLayouts.yy*)(self));
	}

	internal static unsafe void ResetAsdContainer(NativeLayouts.asd* self)
	{
		kdo((NativeLayouts.apr*)(self));
	}

	internal static unsafe void ResetAseContainer(NativeLayouts.Block16Item003* self)
	{
		hyg((NativeLayouts.wa*)(self));
	}

	internal static unsafe void ResetAsfContainer(NativeLayouts.asf* self)
	{
		hyq((NativeLayouts.wf*)(self));
	}

	internal static unsafe void ResetAsgContainer(NativeLayouts.asg* self)
	{
		kdp((NativeLayouts.apv*)(self));
	}

	internal static unsafe void ResetAshContainer(NativeLayouts.ash* self)
	{
		kdq((NativeLayouts.apx*)(self));
	}

	internal static unsafe void ResetAsiContainer(NativeLayouts.asi* self)
	{
		kdr((NativeLayouts.apz*)(self));
	}

	internal static unsafe void ResetAsjContainer(NativeLayouts.asj* self)
	{
		kds((NativeLayouts.aqb*)(self));
	}

	internal static unsafe void ResetAskContainer(NativeLayouts.ask* self)
	{
		kdt((NativeLayouts.aqd*)(self));
	}

	internal static unsafe void ResetAslContainer(NativeLayouts.asl* self)
	{
		kdu((NativeLayouts.aqf*)(self));
	}

	internal static unsafe void ResetAsmContainer(NativeLayouts.asm* self)
	{
		kdv((NativeLayouts.aqh*)(self));
	}

	internal static unsafe void ResetAsnContainer(NativeLayouts.asn* self)
	{
		hvs((NativeLayouts.ut*)(self));
	}

	internal static unsafe void ResetAsoContainer(NativeLayouts.aso* self)
	{
		hxp((NativeLayouts.vq*)(self));
	}

	internal static unsafe void ResetAspContainer(NativeLayouts.asp* self)
	{
		hvv((NativeLayouts.uw*)(self));
	}

	internal static unsafe void ResetAsqContainer(NativeLayouts.Block16Item006* self)
	{
		hvw((NativeLayouts.ux*)(self));
	}

	internal static unsafe void ResetAsrContainer(NativeLayouts.Block16Item004* self)
	{
		hvt((NativeLayouts.uu*)(self));
	}

	internal static unsafe void ResetAssContainer(NativeLayouts.ass* self)
	{
		hvx((NativeLayouts.uy*)(self));
	}

	internal static unsafe void ResetAstContainer(NativeLayouts.ast* self)
	{
		kdw((NativeLayouts.aqp*)(self));
	}

	internal static unsafe void ResetAsuContainer(NativeLayouts.asu* self)
	{
		hvz((NativeLayouts.va*)(self));
	}

	internal static unsafe void ResetAsvContainer(NativeLayouts.asv* self)
	{
		hxr((NativeLayouts.vs*)(self));
	}

	internal static unsafe void ResetAswContainer(NativeLayouts.asw* self)
	{
		kdx((NativeLayouts.aqt*)(self));
	}

	internal static unsafe void ResetAsxContainer(NativeLayouts.asx* self)
	{
		hvy((NativeLayouts.uz*)(self));
	}

	internal static unsafe void ResetAsyContainer(NativeLayouts.asy* self)
	{
		kdy((NativeLayouts.aqw*)(self));
	}

	internal static unsafe void ResetAszContainer(NativeLayouts.asz* self)
	{
		kdz((NativeLayouts.aqz*)(self));
	}

	internal static unsafe void ResetAtaContainer(NativeLayouts.ata* self)
	{
		kea((NativeLayouts.arb*)(self));
	}

	internal static unsafe void ResetAtbContainer(NativeLayouts.atb* self)
	{
		keb((NativeLayouts.ard*)(self));
	}

	internal static unsafe void ResetAtcContainer(NativeLayouts.Block16Item002* self)
	{
		hvu((NativeLayouts.uv*)(self));
	}

	internal static unsafe void ResetAtdContainer(NativeLayouts.atd* self)
	{
		hxq((NativeLayouts.vr*)(self));
	}

	internal static unsafe void ResetAteContainer(NativeLayouts.Block16Item009* self)
	{
		hyb((NativeLayouts.vu*)(self));
	}

	internal static unsafe void ResetAtfContainer(NativeLayouts.Block16Item005* self)
	{
		kec((NativeLayouts.ari*)(self));
	}

	internal static unsafe void ResetAtgContainer(NativeLayouts.atg* self)
	{
		ked((NativeLayouts.ark*)(self));
	}

	internal static unsafe void ResetAthContainer(NativeLayouts.ath* self)
	{
		kee((NativeLayouts.arm*)(self));
	}

	internal static unsafe void ResetAtiContainer(NativeLayouts.Block16Item007* self)
	{
		kef((NativeLayouts.aro*)(self));
	}

	internal static unsafe void ResetAtjContainer(NativeLayouts.Block16Item008* self)
	{
		keg((NativeLayouts.arq*)(self));
	}

	internal static unsafe void ResetAtkContainer(NativeLayouts.atk* self)
	{
		keh((NativeLayouts.ars*)(self));
	}

	internal static unsafe void ResetAtlContainer(NativeLayouts.atl* self)
	{
		kei((NativeLayouts.aru*)(self));
	}

	internal static unsafe void ResetAtmContainer(NativeLayouts.Block16Item001* self)
	{
		kej((NativeLayouts.arw*)(self));
	}

	/// <summary>
	/// A two-view reset like the earlier ones: the aip address goes to kqd both as a Block16Item053
	/// and as an arz.
	/// </summary>
	internal static unsafe void ResetAipContainer(NativeLayouts.aip* self)
	{
		kqd((NativeLayouts.Block16Item053*)(self), (NativeLayouts.arz*)(self));
	}

	internal static unsafe void NoOpAvp(NativeLayouts.Block24Item109* self)
	{
	}

	internal static unsafe void NoOpAvq(NativeLayouts.Block24Item114* self)
	{
	}

	/// <summary>
	/// The same size and limit as AllocateSplitLinesArray, for a different element type.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock168_01* AllocateAqxArray(NativeLayouts.arz* self, ulong _Count)
	{
		if (_Count > 109802048057794950ul)
		{
			gao();
		}

		ulong byteCount = _Count * 168ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.NativeBlock168_01*)(result);
	}

	/// <summary>
	/// Same 64-byte limit and threshold as AllocateAkpArray.
	/// </summary>
	internal static unsafe NativeLayouts.akv* AllocateAkvArray(NativeLayouts.amo* self, ulong _Count)
	{
		if (_Count > 288230376151711743ul)
		{
			gao();
		}

		ulong byteCount = _Count * 64ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.akv*)(result);
	}

	/// <summary>
	/// Same 56-byte scheme again: a zero count returns null, and any count whose size reaches 4096
	/// bytes uses gap.
	/// </summary>
	internal static unsafe NativeLayouts.akz* AllocateAkzArray(NativeLayouts.asa* self, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			gao();
		}

		ulong byteCount = _Count * 56ul;
		void* result;
		if (byteCount >= 4096ul)
		{
			result = gap(byteCount);
		}
		else if (byteCount != 0ul)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (NativeLayouts.akz*)(result);
	}

	internal static unsafe void NoOpRoof(CRoof* self)
	{
	}

	/// <summary>
	/// Passes the demo flag to ksx only, without the ktd call that InitializeCouDemo adds.
	/// </summary>
	internal static unsafe void InitializeCostiDemo(COSTI* self, bool demo)
	{
		ksx((CUklon*)(self), demo);
	}

	/// <summary>
	/// Forwards the pointer unchanged to ktm.
	/// </summary>
	internal static unsafe void ReleaseAxa(NativeLayouts.LayoutBlock24_92* self)
	{
		ktm(self);
	}

	/// <summary>
	/// Stores the node address in the first 8 bytes and returns self, like the other Init...Node
	/// helpers.
	/// </summary>
	internal static unsafe NativeLayouts.Block08Item015* InitAxbNode(NativeLayouts.Block08Item015* self, NativeLayouts.NativeBlock48_03* _Pnode, NativeLayouts.Block16Item055* _Plist)
	{
		*(long*)(self) = (long)_Pnode;
		return self;
	}
}
