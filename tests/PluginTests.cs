/*
 * Tests the three plug-in builds side by side. Their Module1 classes share one name, so extern
 * aliases pick them apart as M1, M2 and M3. The first test runs CadHost.exe under mono for each
 * part and checks the routine names it prints for commands fed on standard input. The rest call
 * each Module1's static helpers directly, many through raw pointers to locals on the stack.
 */
extern alias Part001;
extern alias Part002;
extern alias Part003;

using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using BriteVel.Forms;
using Xunit;
using M1 = Part001::Module1;
using M2 = Part002::Module1;
using M3 = Part003::Module1;

// The three plug-in builds: started by the CAD host stand-in, and the managed rules of each Module1.
public unsafe class PluginTests
{
    [Theory]
    [InlineData("001_part")]
    [InlineData("002_part")]
    [InlineData("003_part")]
    public void TheHostRunsEachCommandThroughThePart(string part)
    {
        // Starts in the test assembly's folder, so CadHost.exe and the part dll must be copied
        // beside it.
        ProcessStartInfo info = new ProcessStartInfo("mono", "CadHost.exe " + part + ".dll")
        {
            WorkingDirectory = System.IO.Path.GetDirectoryName(typeof(PluginTests).Assembly.Location),
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using (Process host = Process.Start(info))
        {
            // Closing standard input ends the command list. ReadToEnd comes before WaitForExit so
            // a full output pipe cannot block the host. The lowercase "calcshov" still reaches
            // calcSelectedShov, and the unknown PLOT gives a message while the exit code stays 0.
            host.StandardInput.Write("KONEK\ncalcshov\nTOGGLELAYER\nSHOW3D\nSAVE\nPLOT\n");
            host.StandardInput.Close();
            string[] lines = host.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            host.WaitForExit();
            Assert.Equal(new[] { "getKonek", "calcSelectedShov", "toggleLayer", "show3d", "SaveProject", "Unknown command \"PLOT\"." }, lines);
            Assert.Equal(0, host.ExitCode);
        }
    }

    private static Delegate[] ResolveHandlers()
    {
        // Reads the delegate stored in AppDomain's non-public AssemblyResolve field. It is null
        // when no handler is attached, which gives an empty array.
        FieldInfo field = typeof(AppDomain).GetField("AssemblyResolve", BindingFlags.NonPublic | BindingFlags.Instance);
        Delegate handlers = (Delegate)field.GetValue(AppDomain.CurrentDomain);
        return handlers == null ? new Delegate[0] : handlers.GetInvocationList();
    }

    [Fact]
    public void TheStartHooksTheResolverAndTerminateUnhooksIt()
    {
        Autodesk.AutoCAD.Runtime.IExtensionApplication[] starts =
            { new Part001::PluginStart(), new Part002::PluginStart(), new Part003::PluginStart() };
        foreach (var start in starts)
        {
            start.Initialize();
            // A handler counts only if it is declared in this build's own assembly, so handlers
            // from other parts or from the tests do not match.
            Assert.Contains(ResolveHandlers(), h => h.Method.DeclaringType.Assembly == start.GetType().Assembly);
            start.Terminate();
            Assert.DoesNotContain(ResolveHandlers(), h => h.Method.DeclaringType.Assembly == start.GetType().Assembly);
        }
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    public void Resolver_LoadedByFullName_BesideTheAddIn_OrNull(int part)
    {
        // The dialog's exact full name returns the very assembly already loaded. BriteVel with
        // another version still yields an assembly named BriteVel, and an unknown name gives null.
        Func<object, ResolveEventArgs, Assembly> resolve =
            part == 1 ? M1.CurrentDomain_AssemblyResolve : part == 2 ? (Func<object, ResolveEventArgs, Assembly>)M2.CurrentDomain_AssemblyResolve : M3.CurrentDomain_AssemblyResolve;
        Assembly dialog = typeof(MainForm).Assembly;

        Assert.Same(dialog, resolve(null, new ResolveEventArgs(dialog.FullName)));
        Assert.Equal("BriteVel", resolve(null, new ResolveEventArgs("BriteVel, Version=9.9.9.9, Culture=neutral, PublicKeyToken=null")).GetName().Name);
        Assert.Null(resolve(null, new ResolveEventArgs("NoSuchDependency, Version=1.0.0.0")));
    }

    [Fact]
    public void RkNumbers_EncodeIndexAndTheHundredthsTest_InEachBuild()
    {
        // Each build's encoder shifts left two bits and adds 2. So 5 becomes 20 + 2 = 22, and -1
        // becomes -4 + 2 = -2. The second test passes values that are whole in hundredths, such as
        // 1.25 (125 hundredths), and refuses 1.255.
        foreach (Func<int, int> encode in new Func<int, int>[] { M1.EncodeIndex, M2.EncodeIntValue, M3.EncodeIntRk })
        {
            Assert.Equal(22, encode(5));
            Assert.Equal(-2, encode(-1));
        }
        foreach (Func<double, bool> whole in new Func<double, bool>[] { M1.IsWholeHundredth, M2.IsRoundedToCent, M3.IsIntegralRkValue })
        {
            Assert.True(whole(1.25));
            Assert.True(whole(-3.5));
            Assert.False(whole(1.255));
        }
    }

    [Fact]
    public void GetDouble_ParsesInvariantText_AndRefusesTheRest()
    {
        // getDouble returns success and writes through ref, so both are packed into one tuple.
        // Exponent text like "-2e3" parses to -2000, while "1,5x" is refused.
        foreach (var getDouble in new[] { (Func<string, double, (bool, double)>)((s, v) => (M2.getDouble(s, ref v), v)), (s, v) => (M3.getDouble(s, ref v), v) })
        {
            Assert.Equal((true, 1.25), getDouble("1.25", 0));
            Assert.Equal((true, -2000.0), getDouble("-2e3", 0));
            Assert.False(getDouble("1,5x", 0).Item1);
        }
    }

    [Fact]
    public void SlabTypeIds_RoundTripThroughTheEnum_AndUnknownOnesGiveZero()
    {
        // Ids 1 to 24 survive a round trip. For example toEnum(4) is 13, ids 0 and 25 give 0, and
        // toInt gives 0 for 4 and for 30.
        foreach (var (toEnum, toInt) in new[] { ((Func<int, int>)M2.convertFromIntToEnum, (Func<int, int>)M2.convertFromEnumToInt), (M3.convertFromIntToEnum, M3.convertFromEnumToInt) })
        {
            Assert.All(Enumerable.Range(1, 24), id => Assert.Equal(id, toInt(toEnum(id))));
            Assert.Equal(13, toEnum(4));
            Assert.Equal(0, toEnum(0));
            Assert.Equal(0, toEnum(25));
            Assert.Equal(0, toInt(4));
            Assert.Equal(0, toInt(30));
        }
    }

    [Fact]
    public void Rounding_GoesAwayFromZero_OnNegativesToo_AndGcd()
    {
        // Halves round away from zero on both sides (-2.5 to -3, 2.5 to 3), while -2.4 goes to -2.
        // roundToNDP does the same at a digit position, so -1.25 becomes -1.3 at one place and
        // 0.125 becomes 0.13 at two.
        Assert.Equal(-3, M2.round_my(-2.5));
        Assert.Equal(3, M3.round_my(2.5));
        Assert.Equal(-2, M3.round_my(-2.4));
        Assert.Equal(-1.3, M2.roundToNDP(-1.25, 1), 10);
        Assert.Equal(-1.3, M3.roundToNDP(-1.25, 1), 10);
        Assert.Equal(0.13, M2.roundToNDP(0.125, 2), 10);
        Assert.Equal(6, M2.gcd(12, 18));
        Assert.Equal(5, M3.gcd(0, 5));
        Assert.Equal(7, M3.gcd(21, 7));
    }

    [Fact]
    public void CheckedCopies_CopyOrRaiseWithErrno()
    {
        // Both helpers treat zero sizes with null pointers as success. A null destination or
        // source throws and leaves errno at 22 (EINVAL), and a 4-byte destination for 8 source
        // bytes throws with 34 (ERANGE).
        foreach (var copy in new[] { (Func<IntPtr, ulong, IntPtr, ulong, int>)((d, ds, s, ss) => M2.CopyMemoryChecked((void*)d, ds, (void*)s, ss)), (d, ds, s, ss) => M2.SafeMemoryCopy((void*)d, ds, (void*)s, ss) })
        {
            long source = 0x1122334455667788, destination = 0;
            IntPtr d = (IntPtr)(&destination), s = (IntPtr)(&source);
            Assert.Equal(0, copy(IntPtr.Zero, 0, IntPtr.Zero, 0));
            Assert.Equal(0, copy(d, 8, s, 8));
            Assert.Equal(source, destination);

            Assert.Throws<ArgumentException>(() => copy(IntPtr.Zero, 8, s, 8));
            Assert.Equal(22, *M2._errno());
            Assert.Throws<ArgumentException>(() => copy(d, 8, IntPtr.Zero, 8));
            Assert.Equal(22, *M2._errno());
            Assert.Throws<ArgumentException>(() => copy(d, 4, s, 8));
            Assert.Equal(34, *M2._errno());
        }
    }

    [Fact]
    public void ListSortCompares_ReadTheNumberAtTheStartOfEachText()
    {
        // fixed pins each string for the raw pointers. CompareIntTexts returns the difference of
        // the leading integers, so 12 - 7 = 5, and "abc" reads as 0, giving 0 - 7 = -7.
        // CompareFloatTexts returns only the sign, reading " .25e1" as 2.5, so 0.5 against it
        // gives -1.
        fixed (char* twelve = "12 шт", seven = "7", half = "0.5", quarter = " .25e1", text = "abc")
        {
            Assert.Equal(5, M2.CompareIntTexts(twelve, seven));
            Assert.Equal(-7, M2.CompareIntTexts(text, seven));
            Assert.Equal(-1, M2.CompareFloatTexts(half, quarter));
            Assert.Equal(1, M2.CompareFloatTexts(quarter, text));
            Assert.Equal(0, M2.CompareFloatTexts(half, half));
        }
    }

    [Fact]
    public void Allocators_RefuseACountPastTheirBound()
    {
        // A count of 0 yields null. Two entries are allocated and then released with DeleteRaw,
        // and oversized counts throw OutOfMemoryException in all three builds.
        Assert.True(M1.AllocateEntries(0, null) == null);
        Part001::NativeLayouts.Record176Slot127* entries = M1.AllocateEntries(2, null);
        Assert.True(entries != null);
        M1.DeleteRaw(entries);
        Assert.Throws<OutOfMemoryException>(() => { M1.AllocateEntries(104811045873349726UL, null); });
        Assert.Throws<OutOfMemoryException>(() => { M2.AllocateNodes176(null, 104811045873349726UL); });
        Assert.Throws<OutOfMemoryException>(() => { M3.AllocateEbArray(null, 115292150460684698UL); });
    }

    [Fact]
    public void LastTab_IsKeptAcrossTabSwitches()
    {
        // Only a call whose second argument is 1 records its tab: KU as 1, plot as 3, COU as 0. A
        // 0 leaves last_tab unchanged, and the docs tab's value is overwritten by the COU call
        // that follows.
        M2.ActivateKUDlgTab(null, 1);
        Assert.Equal(1, M2.last_tab);
        M2.ActivateCOUDlgTab(null, 0);
        Assert.Equal(1, M2.last_tab);
        M2.ActivatePlotDlgTab(null, 1);
        Assert.Equal(3, M2.last_tab);
        M2.ActivateDocDlgTab(null, 1);
        M2.ActivateCOUDlgTab(null, 1);
        Assert.Equal(0, M2.last_tab);
    }

    [Fact]
    public void GCHandles_CarryTheDialogAndTheProjectThereAndBack()
    {
        // slot is the stack memory the builds write their handle into. The pointer types only
        // reinterpret its address, and freeing a handle writes 0 back.
        long slot = 0;
        using (MainForm form = new MainForm())
        {
            Part001::rg* handle = M1.AllocateGCHandle((Part001::rg*)&slot);
            Assert.Null(M1.GetFormTarget(handle));
            M1.SetFormTarget(handle, form);
            Assert.Same(form, M1.GetFormTarget(handle));
            M1.FreeFormHandle(handle);
            Assert.Equal(0, slot);
        }

        Part002::CWindCalcProject project2 = new Part002::CWindCalcProject();
        Part002::RoofTypeRoot* root = M2.AllocateRoofTypeHandle((Part002::RoofTypeRoot*)&slot);
        M2.SetProjectHandleTarget((Part002::xg*)root, project2);
        Assert.Same(project2, M2.GetProjectFromHandle((Part002::xg*)root));
        M2.FreeGcHandle((Part002::ee*)root);
        Assert.Equal(0, slot);

        Part003::CWindCalcProject project3 = new Part003::CWindCalcProject();
        // Build 003 is given a handle made here, with no target, and stored straight in slot.
        slot = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        M3.SetProjectHandleTarget((Part003::wj*)&slot, project3);
        Assert.Same(project3, M3.ResolveCalcProjectHandle((Part003::wj*)&slot));
        M3.FreeGcHandle((Part003::dj*)&slot);
        Assert.Equal(0, slot);
    }

    // An arc of the stand-in: its class descriptor, then its start and end angles.
    private static double Bulge(double start, double end, bool clockwise, bool arc = true)
    {
        double* curve = stackalloc double[3];
        *(void**)curve = arc ? M3.lsw() : null;
        curve[1] = start;
        curve[2] = end;
        return M3.bulgeFromCurve((Part003::NcDbCurve*)curve, clockwise);
    }

    [Fact]
    public void BulgeFromCurve_QuarterOfTheSweepsTangent_SignedByDirection()
    {
        // The bulge is the tangent of a quarter of the sweep, negated when clockwise. A quarter
        // turn gives tan(PI/8). 350 degrees to 10 degrees wraps past a full turn to a 20-degree
        // sweep, so tan(PI/36).
        Assert.Equal(Math.Tan(Math.PI / 8), Bulge(0, Math.PI / 2, false), 12);
        Assert.Equal(-Math.Tan(Math.PI / 8), Bulge(0, Math.PI / 2, true), 12);
        Assert.Equal(Math.Tan(Math.PI / 36), Bulge(Math.PI * 35 / 18, Math.PI / 18, false), 12);
        Assert.Equal(0.0, Bulge(0, Math.PI / 2, false, arc: false));
    }
}
