/*
 * Shows the Location layout with two image buttons, and a tap on either opens Menu2 with a
 * "LocationId" string extra: "2" for the first button and "3" for the second.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Net;

namespace mivoTec
{
    [Activity( Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Location : Activity
    {
        public const int Aix = 2;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Location);

            ImageButton link1 = FindViewById<ImageButton>(Resource.Id.imageButtonLocation1);
            ImageButton link2 = FindViewById<ImageButton>(Resource.Id.imageButtonLocation2);
            // Both handlers share this one Intent. That works because each handler writes the
            // LocationId key again just before StartActivity, replacing any value the other button
            // left in it.
            Intent intent = new Intent(this, typeof(Menu2));

            link1.Click += delegate
            {
                intent.PutExtra("LocationId","2");
                StartActivity(intent);
            };
            link2.Click += delegate
            {
                intent.PutExtra("LocationId", "3");
                StartActivity(intent);
            };
        }
    }
}
