/*
 * Registers the module with the host. Initialize first attaches the assembly-resolve handler, then
 * builds the menu, adds four command-line commands and sets the save callback. Terminate only
 * detaches the resolve handler.
 */
using System;
using Autodesk.AutoCAD.Runtime;

/*
 * Точка входа модуля: хост вызывает Initialize после загрузки и Terminate в конце работы.
 */
public class PluginStart : IExtensionApplication
{
    public unsafe void Initialize()
    {
        AppDomain.CurrentDomain.AssemblyResolve += Module1.CurrentDomain_AssemblyResolve;
        Module1.initMenuN();
        CommandLine.AddCommand("KONEK", Module1.KonekCommand);
        CommandLine.AddCommand("CALCSHOV", Module1.CalcSelectedShovCommand);
        CommandLine.AddCommand("TOGGLELAYER", Module1.ToggleLayerCommand);
        CommandLine.AddCommand("SHOW3D", Module1.Show3DCommand);
        CommandLine.SaveMessage = () => Module1.OnSaveProject(null, null);
    }

    public void Terminate()
    {
        // Removing the same method group that Initialize added detaches that handler, because
        // delegates compare equal by target and method.
        AppDomain.CurrentDomain.AssemblyResolve -= Module1.CurrentDomain_AssemblyResolve;
    }
}
