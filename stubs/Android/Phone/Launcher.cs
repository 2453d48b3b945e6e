// Stands in for the phone's launcher: it creates the activity marked [Activity(MainLauncher =
// true)], calls its OnCreate and then shows the loaded Xamarin.Forms application on a text screen
// (see Screen.cs) that reads commands from a TextReader and writes to a TextWriter.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xamarin.Forms.Platform.Android;

namespace Android.App
{
    public static class Launcher
    {
        // The screen's writer while the launcher runs (the share sheet prints there too).
        internal static TextWriter Out { get; private set; } = Console.Out;

        // Starts the activity in `assembly` that is marked MainLauncher = true.
        public static void Run(Assembly assembly, TextReader input, TextWriter output)
        {
            var activityType = assembly.GetTypes().FirstOrDefault(t =>
                typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (activityType == null) {
                throw new InvalidOperationException("No activity with MainLauncher = true in " + assembly.GetName().Name);
            }
            Run(activityType, input, output);
        }

        public static void Run(Type activityType, TextReader input, TextWriter output)
        {
            var previousContext = SynchronizationContext.Current;
            Out = output;
            Looper.Start();
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext());
            try {
                var activity = (Activity)Activator.CreateInstance(activityType);
                activity.PerformCreate(null);
                var application = (activity as FormsAppCompatActivity)?.Application;
                if (application == null) {
                    throw new InvalidOperationException(activityType.Name + ".OnCreate loaded no application");
                }
                new Screen(activity, application, input, output).Run();
            } finally {
                SynchronizationContext.SetSynchronizationContext(previousContext);
                Out = Console.Out;
            }
        }
    }
}
