// Stand-in for the CAD system that loads the plug-in (AutoCAD for 001 and 002, nanoCAD for 003).
// It is not the CAD program: it loads a plug-in assembly, calls its start, reads command names
// from standard input as the CAD command line does and runs the registered command. SAVE sends
// the save message. At end of input the start's Terminate is called.
// Usage: CadHost.exe <plug-in.dll>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

// The namespaces a plug-in imports; a namespace is seen from another assembly only through a type in it.
namespace Autodesk.AutoCAD.ApplicationServices { internal static class Declared { } }
namespace Autodesk.AutoCAD.DatabaseServices { internal static class Declared { } }
namespace Autodesk.AutoCAD.Colors { internal static class Declared { } }
namespace Autodesk.AutoCAD.Geometry { internal static class Declared { } }
namespace Autodesk.AutoCAD.EditorInput { internal static class Declared { } }
namespace Autodesk.AutoCAD.Windows { internal static class Declared { } }

namespace Autodesk.AutoCAD.Runtime
{
    // The start of a plug-in: the host calls Initialize after loading and Terminate at the end.
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    // The host's command line: the commands a plug-in registers and its save handler.
    public static class CommandLine
    {
        private static readonly Dictionary<string, Action> commands = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);

        public static Action SaveMessage;

        public static void AddCommand(string name, Action command)
        {
            commands[name] = command;
        }

        public static void WriteMessage(string text)
        {
            Console.WriteLine(text);
        }

        // Runs one line typed on the command line: a registered command, or SAVE.
        public static void Execute(string name)
        {
            Action command;
            if (commands.TryGetValue(name, out command))
            {
                command();
            }
            else if (name.Equals("SAVE", StringComparison.OrdinalIgnoreCase) && SaveMessage != null)
            {
                SaveMessage();
            }
            else
            {
                WriteMessage("Unknown command \"" + name.ToUpperInvariant() + "\".");
            }
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: CadHost.exe <plug-in.dll>");
                return 2;
            }
            Assembly plugin = Assembly.LoadFrom(args[0]);
            Type startType = plugin.GetTypes().First(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract);
            IExtensionApplication start = (IExtensionApplication)Activator.CreateInstance(startType);
            start.Initialize();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() != "")
                {
                    CommandLine.Execute(line.Trim());
                }
            }
            start.Terminate();
            return 0;
        }
    }
}
