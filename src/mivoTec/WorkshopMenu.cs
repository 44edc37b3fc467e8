/*
 * Shows seven workshop rows and routes a tap by position to Email2, Test, Team, the dialer or a
 * map, passing on this activity's LocationId extra. Every row except the telephone row needs a
 * connected network; otherwise it shows the connection message dialog. Rows are matched to cases
 * only by the order they are added, so reordering the Items.Add calls changes what each tap opens.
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
	public class WorkshopMenu : Activity
	{
		ListView listView;
		List<NewCarMenuItem> Items = new List<NewCarMenuItem> ();
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.WorkshopMenu);
			Resources resources = Resources;

			// Instantiate our ListView:
			listView = FindViewById<ListView> (Resource.Id.listWorkshopMenu);

			// Headings are not added in resource-name order. Position 0 shows Contact2 and
			// position 1 shows Contact, and these send EmailMenu "0" and "1" below.
			Items.Add(new NewCarMenuItem () {  
				Id = 0,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Contact2),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 1,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Contact),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 2,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Contact4),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 3,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Contact3),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 4,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Quote),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 5,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Telephone),
				SubHeading = "",
			});
			Items.Add(new NewCarMenuItem () {  
				Id = 6,
				Heading = resources.GetString(Resource.String.WorkshopMenu_Address),
				SubHeading = "",
			});

			// ItemClick positions index into these seven items, 0 through 6.
			listView.Adapter = new NewCarMenuAdapter (this, Items);

			// Wire up our ListView.ItemClick event:
			listView.ItemClick += OnListItemClick;
		}

		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			ConnectivityManager cm = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
			// A null ActiveNetworkInfo means no active network and is treated the same as not
			// connected.
			NetworkInfo networkInfo = cm.ActiveNetworkInfo;
			Resources resources = Resources;
			string message = resources.GetString(Resource.String.ConfigMenu_ConnectionMessage);
			switch(e.Position)
			{
			// Positions 0 and 1 both open Email2 and differ only in the EmailMenu code.
			case 0:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Email2));
					// Forwards the LocationId this menu was started with, or "-1" when it is
					// missing.
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("EmailMenu", "0");
					StartActivity (intent);
				} else {
					// The handler only returns. The neutral button dismisses the dialog and
					// nothing is launched.
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 1:
				if(networkInfo != null && networkInfo.IsConnected) {
					var intent = new Intent(this, typeof(Email2));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("EmailMenu", "1");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 2:
				if(networkInfo != null && networkInfo.IsConnected) {
					// Test receives a fixed DocumentId, "22", whatever the location.
					var intent = new Intent(this, typeof(Test));
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", "22");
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
					string documentId = "";
					// Worked example: LocationId "2" sends DocumentId "20", while "1" or the "-1"
					// default sends "21".
					if(locationId == "2") {
						documentId = "20";
					} else {
						documentId = "21";
					}
					intent.PutExtra("LocationId", locationId);
					intent.PutExtra("DocumentId", documentId);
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
					// Department "1" here, against "2" in the spare parts menu's telephone row.
					intent.PutExtra("Department", "1");
					StartActivity (intent);
				} else {
					new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
						return;
					}).Show ();
				}
				break;
			case 5:
				{
					var uri = Android.Net.Uri.Parse("tel:+33100000000");
		    		var intent = new Intent (Intent.ActionView, uri);
		    		StartActivity (intent);
				}
			break;
			case 6:
				if(networkInfo != null && networkInfo.IsConnected) {
					
					string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
					string locationAdress = "";
					// Same location choice as the spare parts address row: only "2" picks the
					// first coordinates, and any other value picks the second.
					if(locationId == "2")
					{
						locationAdress = "48.850000,2.350000";
					}
					else
					{
						locationAdress = "48.860000,2.360000";
					}
					// The coordinates become the destination parameter of the map URL.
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
				// Any position outside 0 to 6 throws out of the handler.
				throw new Exception("Case problem");
			}
		}
	}
}
