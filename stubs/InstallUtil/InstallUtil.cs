// Stand-in for the installer host (installutil). Mono's installutil never sets
// Installer.Context, so the installer actions could not read their parameters there.
// Usage: mono InstallUtil.exe [/u] /key=value ... path/to/assembly.dll (the assembly comes last)
// It builds an InstallContext from the /key=value arguments plus assemblypath (the assembly's
// full path) and runs Install, or Uninstall with /u, of each [RunInstaller(true)] Installer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;

namespace InstallUtil
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool uninstall = false;
            string assemblyPath = null;
            List<string> parameters = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "/u" || args[i] == "/uninstall")
                    uninstall = true;
                else if (i < args.Length - 1)
                    parameters.Add(args[i]);
                else
                    assemblyPath = Path.GetFullPath(args[i]);
            }
            if (assemblyPath == null)
            {
                Console.Error.WriteLine("Usage: InstallUtil.exe [/u] /key=value ... assembly.dll");
                return 2;
            }
            parameters.Add("/assemblypath=" + assemblyPath);
            // Mono's InstallContext does not parse a command line into its parameters, so they are
            // filled in here.
            InstallContext context = new InstallContext();
            foreach (string parameter in parameters)
            {
                int equals = parameter.IndexOf('=');
                if (equals > 1)
                    context.Parameters[parameter.Substring(1, equals - 1)] = parameter.Substring(equals + 1);
            }

            Assembly assembly = Assembly.LoadFrom(assemblyPath);
            try
            {
                foreach (Type type in assembly.GetTypes())
                {
                    RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                    if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
                        continue;
                    Installer installer = (Installer)Activator.CreateInstance(type);
                    installer.Context = context;
                    if (uninstall)
                        installer.Uninstall(null);
                    else
                        installer.Install(new Hashtable());
                    Console.WriteLine((uninstall ? "Uninstalled: " : "Installed: ") + type.FullName);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.GetType().Name + ": " + ex.Message);
                return 1;
            }
            return 0;
        }
    }
}
