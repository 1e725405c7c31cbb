// Stands in for the installed app package: the app's folder gives its assembly, its Resources and its manifest.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidHost
{
    public class AppPackage
    {
        private AppPackage(Assembly assembly)
        {
            Assembly = assembly;
        }

        public Assembly Assembly { get; }

        /// <summary>Loads the app in the folder (a path, or a folder of the repository) and registers its resources.</summary>
        public static AppPackage Load(string app)
        {
            var folder = Directory.Exists(app) ? Path.GetFullPath(app) : Path.Combine(RepositoryRoot(), app);
            var project = Directory.GetFiles(folder, "*.csproj").Single();
            var name = (string)XDocument.Load(project).Descendants("AssemblyName").FirstOrDefault() ?? Path.GetFileNameWithoutExtension(project);
            var assembly = LoadAssembly(folder, name);
            var package = new AppPackage(assembly);

            var manifest = Path.Combine(folder, "Properties", "AndroidManifest.xml");
            if (File.Exists(manifest))
                AndroidHostRuntime.PackageName = (string)XDocument.Load(manifest).Root?.Attribute("package") ?? name;
            // On a device this is the app's private storage; here it is a folder under the system
            // temp path named by package, shared by every run with the same package name.
            AndroidHostRuntime.DataDirectory = Path.Combine(Path.GetTempPath(), "android-host", AndroidHostRuntime.PackageName);
            var resource = assembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedTypes().Any(n => n.Name == "Layout" || n.Name == "Id"));
            if (resource != null) AndroidHostRuntime.RegisterResources(Path.Combine(folder, "Resources"), resource);
            return package;
        }

        public Application CreateApplication()
        {
            var type = Assembly.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute)))
                       ?? typeof(Application);
            var withHandle = type.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
            // The JNI constructor gets IntPtr.Zero, so unlike on a device the Application is
            // backed by no Java object.
            return (Application)(withHandle != null
                ? withHandle.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
                : Activator.CreateInstance(type));
        }

        /// <summary>The activity named (short or full type name), or the MainLauncher one when no name is given.</summary>
        public Type FindActivity(string name)
        {
            var activities = Assembly.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            if (name == null)
                return activities.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            return activities.FirstOrDefault(t => t.Name == name || t.FullName == name)
                   ?? throw new ActivityNotFoundException($"Activity class {{{AndroidHostRuntime.PackageName}/{name}}} does not exist.");
        }

        private static Assembly LoadAssembly(string folder, string name)
        {
            try
            {
                return Assembly.Load(new AssemblyName(name));
            }
            catch (FileNotFoundException) when (Directory.Exists(Path.Combine(folder, "bin")))
            {
                var built = Directory.GetFiles(Path.Combine(folder, "bin"), name + ".dll", SearchOption.AllDirectories)
                    .OrderByDescending(File.GetLastWriteTimeUtc).First();
                return Assembly.LoadFrom(built);
            }
        }

        private static string RepositoryRoot()
        {
            foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (dir.GetFiles("*.slnx").Any())
                        return dir.FullName;
            return Directory.GetCurrentDirectory();
        }
    }
}
