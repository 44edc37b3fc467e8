/*
 * Builds a six-row list menu and routes a tap by row position. Rows open the Email or Team
 * activity, a shop web page or a map, and pass on the LocationId extra this activity was started
 * with. Every row first checks the active network, and with none it shows the shared connection
 * message in an Ok dialog instead. The order of the Items.Add calls sets which switch case handles
 * each row, so rows and cases must be changed together.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.ServiceModel;
using Android.Net;
using Android.Locations;
using Android.Util;
using System.Json;
using System.Text;

namespace mivoTec
{
	[Activity(Theme="@style/Theme.NoTitle", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PiecesDeRechangeMenu : Activity
	{
		ListView listView;
		/// <summary>
		/// Backing list for the adapter. Each Id equals the row's position, though the click
		/// handler switches on e.Position, not on Id.
		/// </summary>
		List<NewCarMenuItem> Items = new List<NewCarMenuItem> ();
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.PiecesDeRechangeMenu);
			Resources resources = Resources;

			// Instantiate our ListView:
			listView = FindViewById<ListView> (Resource.Id.listPiecesDeRechangeMenu);

			Items.Add(new NewCarMenuItem () {  
				Id = 0,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_StockPieces),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 1,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_ContactPiece),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 2,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_Quote),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 3,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_Shop),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 4,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_Telephone),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 5,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_Address),
				SubHeading = "",
			});

			// ItemClick is attached after the adapter is set, so every position the handler can
			// receive comes from the six items above.
			listView.Adapter = new NewCarMenuAdapter (this, Items);

			// Wire up our ListView.ItemClick event:
			listView.ItemClick += OnListItemClick;
		}

		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// ActiveNetworkInfo is null when no network is active, so each case tests for null
			// before reading IsConnected.
			ConnectivityManager cm = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
			NetworkInfo networkInfo = cm.ActiveNetworkInfo;
			Resources resources = Resources;
			// Fetched once per tap and reused by every offline dialog below.
			string message = resources.GetString(Resource.String.ConfigMenu_ConnectionMessage);
			switch(e.Position)
			{
			// Positions 0 to 2 all open Email and differ only in the EmailMenu code passed: "4",
			// "5" and "2".
			case 0:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Email));
					// LocationId is read from the Intent that started this menu. When it is
					// absent, "-1" is forwarded, so the next activity always receives a value.
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("EmailMenu", "4");
					StartActivity (intent);
				} else {
					// The Ok handler does nothing itself. The neutral button dismisses the dialog
					// and the user stays on this menu.
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 1:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Email));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("EmailMenu", "5");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 2:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Email));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("EmailMenu", "2");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 3:
				if(networkInfo != null && networkInfo.IsConnected) {
					// Opens the shop page in whichever app handles ACTION_VIEW for a web URI.
					var uri = Android.Net.Uri.Parse("http://www.dealer-shop.example/shop/");
					var intent = new Intent (Intent.ActionView, uri);
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 4:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Team));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					// Team is opened with Department "2" from this menu.
					intent.PutExtra("Department", "2");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 5:
				if(networkInfo != null && networkInfo.IsConnected) {

					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					string locationAdress = "";
					// Only LocationId "2" selects the first coordinates. Any other value,
					// including the "-1" default, falls to the second pair. For example, "2" gives
					// the first destination and "1" gives the second.
					if(locationId == "2")
					{
						locationAdress = "48.850000,2.350000";
					}
					else
					{
						locationAdress = "48.860000,2.360000";
					}
					// The chosen coordinates are appended as the destination parameter of a map
					// URL opened with ACTION_VIEW.
					var uri = Android.Net.Uri.Parse("http://maps.google.com/maps?daddr="+locationAdress);
					var intent = new Intent (Intent.ActionView, uri);
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			default:
				// Reached only if the list holds more rows than there are cases; the exception
				// propagates out of the click handler.
				throw new Exception("Case problem");
			}
		}
	}
}
