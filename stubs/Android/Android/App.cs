// Stands in for Android's and Xamarin.Android's Android.App, Android.OS, Android.Content and
// Android.Runtime types that the Android head uses, and for Java.Lang.Exception.
using System;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        // The launcher's way in to the protected OnCreate.
        internal void PerformCreate(Android.OS.Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // On a phone this fixes up resource ids of library projects; there are none here.
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Java.Lang
{
    public class Exception : System.Exception
    {
    }
}
