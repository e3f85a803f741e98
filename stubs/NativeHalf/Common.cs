// Stand-in for the native C++ half of the mixed module, the part that all three builds call:
// the C runtime's heap, compound files (COM structured storage) and the native command routines.
// The native half is not in this source. Memory is real, on the unmanaged heap; a compound file is
// a plain file held open; a command routine only prints its own name on the host's command line,
// since the CAD work it did is not here.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

internal unsafe partial class Module1
{
    internal static void* @new(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    internal static void delete(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static void delete(void* p, ulong size)
    {
        delete(p);
    }

    // Runs the function when the process exits, as atexit does.
    internal static void _atexit_m(delegate*<void> function)
    {
        IntPtr f = (IntPtr)function;
        AppDomain.CurrentDomain.ProcessExit += (s, e) => ((delegate*<void>)f)();
    }

    // Creates (or overwrites) the file and puts a non-zero handle to it in the storage slot.
    internal static int StgCreateDocfile(char* name, uint mode, uint reserved, IStorage** storage)
    {
        return OpenStorage(name, FileMode.Create, FileAccess.ReadWrite, storage);
    }

    // The low two bits of mode choose the access: 0 read, 1 write, 2 read-write.
    internal static int StgOpenStorage(char* name, void* priority, uint mode, void* exclude, uint reserved, IStorage** storage)
    {
        FileAccess access = (mode & 3) == 0 ? FileAccess.Read : (mode & 3) == 1 ? FileAccess.Write : FileAccess.ReadWrite;
        return OpenStorage(name, FileMode.Open, access, storage);
    }

    internal static int StgOpenStorage(char* name, long priority, uint mode, long exclude, uint reserved, IStorage** storage)
    {
        return StgOpenStorage(name, (void*)priority, mode, (void*)exclude, reserved, storage);
    }

    private static int OpenStorage(char* name, FileMode fileMode, FileAccess access, IStorage** storage)
    {
        try
        {
            FileStream file = new FileStream(new string(name), fileMode, access, FileShare.None);
            *storage = (IStorage*)(IntPtr)GCHandle.Alloc(file);
            return 0;
        }
        catch (Exception)
        {
            *storage = null;
            return unchecked((int)0x80030003); // STG_E_PATHNOTFOUND
        }
    }

    internal static void SaveProject()
    {
        CommandLine.WriteMessage("SaveProject");
    }

    internal static void getKonek()
    {
        CommandLine.WriteMessage("getKonek");
    }

    internal static void calcSelectedShov()
    {
        CommandLine.WriteMessage("calcSelectedShov");
    }

    internal static void toggleLayer()
    {
        CommandLine.WriteMessage("toggleLayer");
    }

    internal static void show3d()
    {
        CommandLine.WriteMessage("show3d");
    }

    internal static void getUchastok()
    {
        CommandLine.WriteMessage("getUchastok");
    }

    internal static void positionDialog(CDialog* dialog)
    {
        CommandLine.WriteMessage("positionDialog");
    }
}
