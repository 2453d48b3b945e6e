// Stands in for Xamarin.Essentials (the served package's netstandard build throws
// NotImplementedInReferenceAssemblyException for AppInfo and Share): Platform.Init, AppInfo from the
// started activity, and Share, which prints the file on the phone's screen as its share sheet.
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        internal static Activity Activity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            Activity = activity;
        }
    }

    public static class AppInfo
    {
        // The activity's label, as the phone shows the app's name.
        public static string Name => Platform.Activity?.GetType().GetCustomAttribute<ActivityAttribute>()?.Label;

        public static string VersionString
        {
            get {
                var assembly = Platform.Activity?.GetType().Assembly;
                if (assembly == null) {
                    return null;
                }
                string version = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
                // Without the source revision that the build may append after '+'.
                return version?.Split('+')[0] ?? assembly.GetName().Version?.ToString(3);
            }
        }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }
        public ShareFile File { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            var path = request.File?.FullPath;
            var size = path != null && File.Exists(path) ? new FileInfo(path).Length + " bytes" : "missing";
            Launcher.Out.WriteLine("[share] " + request.Title + ": " + path + " (" + size + ")");
            return Task.CompletedTask;
        }
    }
}
