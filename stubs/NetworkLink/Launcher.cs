// Stand-in for the network adapter's link state under Mono, whose
// NetworkInterface.GetIsNetworkAvailable() answers true whatever the links are:
// patches it to answer from the real interfaces, then runs the program's exe
// (the first argument) in this process, with the exe's own .config. Usage: mono NetworkLink.exe EduLock.exe
using HarmonyLib;
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;

internal static class Launcher
{
    private static int Main(string[] args)
    {
        // Runs itself again in a new domain whose configuration file is the exe's own .config.
        if (AppDomain.CurrentDomain.IsDefaultAppDomain())
            return AppDomain.CreateDomain("EduLock", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.GetFullPath(args[0]) + ".config" }).ExecuteAssembly(typeof(Launcher).Assembly.Location, args);
        string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
        AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
        {
            string dll = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
            return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
        };
        new Harmony("NetworkLink").Patch(typeof(NetworkInterface).GetMethod("GetIsNetworkAvailable"),
            new HarmonyMethod(typeof(Launcher), nameof(IsNetworkAvailable)));
        return AppDomain.CurrentDomain.ExecuteAssembly(args[0], args.Skip(1).ToArray());
    }

    // True when any interface that is not loopback is operationally up.
    private static bool IsNetworkAvailable(ref bool __result)
    {
        __result = NetworkInterface.GetAllNetworkInterfaces().Any(n =>
            n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up);
        return false;
    }
}
