// Stand-in for the installer host (installutil.exe, a host program). Like the Windows host, it gives each
// [RunInstaller(true)] installer of the assembly an InstallContext holding the assembly's path, then runs
// OnBeforeInstall, Install and OnAfterInstall. Mono's own installutil.exe leaves Context empty.
// Usage: mono InstallUtil.exe ASSEMBLY
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;

static class InstallUtil
{
    static void Main(string[] args)
    {
        string path = Path.GetFullPath(args[0]);
        foreach (Type type in Assembly.LoadFrom(path).GetTypes().Where(t => t.IsSubclassOf(typeof(Installer))))
        {
            var run = (RunInstallerAttribute)type.GetCustomAttributes(typeof(RunInstallerAttribute), false).FirstOrDefault();
            if (run == null || !run.RunInstaller) continue;
            var installer = (Installer)Activator.CreateInstance(type);
            installer.Context = new InstallContext(null, new string[0]);
            // Set directly: Mono's InstallContext lowercases the values it parses.
            installer.Context.Parameters["assemblypath"] = path;
            var state = new Hashtable();
            Call(installer, "OnBeforeInstall", state);
            installer.Install(state);
            Call(installer, "OnAfterInstall", state);
            Console.WriteLine("Installed: " + type.FullName);
        }
    }

    static void Call(Installer installer, string name, IDictionary state)
    {
        typeof(Installer).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { state });
    }
}
