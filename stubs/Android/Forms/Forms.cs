// Stands in for Xamarin.Forms' Android platform start-up (Xamarin.Forms.Forms.Init in
// Xamarin.Forms.Platform.Android): the platform services, the system resources and the
// registration of [assembly: ExportRenderer], [assembly: ExportEffect] and [assembly: Dependency].
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    /// <summary>
    /// Init fills Device's platform services, fixes the idiom to phone, and registers an empty
    /// system resource dictionary and the three export attributes. Main-thread posts, timers and
    /// animation ticks all go to the Looper queue, which runs only when the console loop drains it.
    /// </summary>
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] {
                typeof(ExportRendererAttribute),
                typeof(ExportCellAttribute),
                typeof(ExportImageSourceHandlerAttribute)
            });
        }
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => Thread.CurrentThread != Looper.Thread;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action)
        {
            Looper.Post(action);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Looper.StartTimer(interval, callback);
        }

        public Ticker CreateTicker()
        {
            return new LooperTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create()) {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                var sb = new StringBuilder();
                foreach (byte b in hash) {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        // Android's sizes in sp.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size) {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 18;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            // Every view measures 0 by 0 here, whereas the Android platform measures the native
            // control.
            return new SizeRequest(new Size(0, 0));
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            throw new NotSupportedException("The stand-in phone has no network.");
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException("The stand-in phone has no isolated storage.");
        }

        public void OpenUriAction(Uri uri)
        {
            // Prints the URI on the screen's writer, where Android would start an activity to view
            // it.
            Launcher.Out.WriteLine("[open] " + uri);
        }

        public void QuitApplication()
        {
        }
    }

    // Animations get their ticks on the UI thread between commands, and so finish at once.
    class LooperTicker : Ticker
    {
        bool enabled;

        protected override void EnableTimer()
        {
            if (!enabled) {
                enabled = true;
                Looper.Post(Tick);
            }
        }

        protected override void DisableTimer()
        {
            enabled = false;
        }

        void Tick()
        {
            for (int i = 0; i < 1000 && enabled; i++) {
                SendSignals(1000);
            }
        }
    }
}
