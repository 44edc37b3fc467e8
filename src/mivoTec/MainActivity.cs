/*
 * Launcher activity with the splash theme that sleeps five seconds inside its own OnCreate and
 * then starts Enter. NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Log.Info("myApp", "MainActivity");

            System.Threading.Thread.Sleep(5000);

            StartActivity(typeof(Enter));
        }
    }
}
