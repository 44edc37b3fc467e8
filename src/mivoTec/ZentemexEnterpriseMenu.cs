/*
 * Shows five rows, and a tap opens the Test activity with a DocumentId fixed for that row. It
 * passes on this activity's LocationId extra, or "-1" if that is missing. Each row needs a
 * connected network; otherwise the shared connection message appears in an Ok dialog and nothing
 * opens. Headings reuse string resources from the workshop and spare parts menus, and row order
 * alone decides which DocumentId a tap sends.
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
	public class ZentemexEnterpriseMenu : Activity
	{
		ListView listView;
		/// <summary>
		/// Each Id equals its list position, but the handler switches on e.Position.
		/// </summary>
		List<NewCarMenuItem> Items = new List<NewCarMenuItem> ();
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ZentemexEnterpriseMenu);
			Resources resources = Resources;

			// Instantiate our ListView:
			listView = FindViewById<ListView> (Resource.Id.listZentemexEnterpriseMenu);

			Items.Add(new NewCarMenuItem () {  
				Id = 0,
				Heading = resources.GetString(Resource.String.WorkshopMenu_RDVQuickLawren),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 1,
				Heading = resources.GetString(Resource.String.WorkshopMenu_RDVZentemex),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 2,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Quote),
				SubHeading = "",
			});
			// Uses the spare parts telephone heading, but a tap on this row opens Test like the
			// other rows do.
			Items.Add(new NewCarMenuItem () {  
				Id = 3,
				Heading = resources.GetString(Resource.String.PiecesDeRechangeMenu_Telephone),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 4,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Address),
				SubHeading = "",
			});

			// ItemClick positions index into these five items, 0 through 4.
			listView.Adapter = new NewCarMenuAdapter (this, Items);

			// Wire up our ListView.ItemClick event:
			listView.ItemClick += OnListItemClick;
		}

		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			ConnectivityManager cm = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
			// ActiveNetworkInfo is null with no active network, so each case checks for null
			// before IsConnected.
			NetworkInfo networkInfo = cm.ActiveNetworkInfo;
			Resources resources = Resources;
			string message = resources.GetString(Resource.String.ConfigMenu_ConnectionMessage);
			// Position to DocumentId: 0 sends "25", 1 sends "23", 2 sends "24", 3 sends "16" and 4
			// sends "15". Unlike the other menus, none of these depends on LocationId.
			switch(e.Position)
			{
			case 0:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Test));
					// Read from this activity's starting Intent, with "-1" when absent.
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", "25");
					StartActivity (intent);
				} else {
					// The neutral button only dismisses the dialog, so the user stays on this
					// menu.
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 1:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Test));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", "23");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 2:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Test));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", "24");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 3:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Test));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", "16");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 4:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Test));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", "15");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
			break;
			default:
				// Any position beyond 4 throws out of the click handler.
				throw new Exception("Case problem");
			}
		}
	}
}
