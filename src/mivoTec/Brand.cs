/*
 * Shows the Brand layout on a portrait screen with no title bar. Tapping the btnLocation image
 * button starts the Location activity with an explicit intent that carries no extras.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.OS;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Brand : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Brand);
            ImageButton btnLocation = FindViewById<ImageButton>(Resource.Id.btnLocation);
            btnLocation.Click += delegate {
               
                var locationIntent = new Intent(this, typeof(Location));
                StartActivity(locationIntent);
                
            };
         }
    }

}
