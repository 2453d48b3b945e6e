// Stands in for the phone's launcher: compiled into the Android head by Launcher.targets, it
// starts the head's MainLauncher activity with the console as the phone's screen.
using System;
using System.Reflection;

static class AndroidLauncherProgram
{
    static void Main()
    {
        Android.App.Launcher.Run(Assembly.GetExecutingAssembly(), Console.In, Console.Out);
    }
}
