/*
 * Shows a five-entry menu and routes each tap to a screen or map view. OnCreate builds the entries
 * from string resources into Items and binds them through NewCarMenuAdapter. OnListItemClick
 * checks for an active connected network on each tap. If there is none, it shows an alert instead
 * of navigating. Connected taps open Search, Email2, Test (with two document ids) or a maps URL.
 * Several targets receive the "LocationId" extra that this activity was started with.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Runtime;
using System.Collections.Generic;
using Android.Net;

namespace mivoTec
{
	[Activity (Theme = "@style/Theme.NoTitle", ScreenOrientation=ScreenOrientation.Portrait)]
	public class UsedCarsMenu : Activity
	{		
		/// <summary>
		/// Found in OnCreate and used there only to set the adapter and the click handler.
		/// </summary>
		private ListView listView;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);	
			
			SetContentView (Resource.Layout.UsedCars_Layout);
			
			listView = FindViewById<ListView>(Resource.Id.list);
			
			// Ids 0 to 4 follow insertion order, and the click handler switches on the list
			// position. Reordering these calls changes which action each entry runs.
			Items.Add(new NewCarMenuItem() { Id = 0, Heading = Resources.GetString(Resource.String.newCar_option1), SubHeading="" });
			Items.Add(new NewCarMenuItem() { Id = 1, Heading = Resources.GetString(Resource.String.newCar_option2), SubHeading="" });
			Items.Add(new NewCarMenuItem() { Id = 2, Heading = Resources.GetString(Resource.String.newCar_option3), SubHeading="" });
			Items.Add(new NewCarMenuItem() { Id = 3, Heading = Resources.GetString(Resource.String.newCar_option4), SubHeading="" });
			Items.Add(new NewCarMenuItem() { Id = 4, Heading = Resources.GetString(Resource.String.newCar_option5), SubHeading="" });
            
			// The adapter receives the same Items list the activity holds.
			listView.Adapter = new NewCarMenuAdapter (this, Items); 
			
			// Taps are routed to OnListItemClick, which decides the target by e.Position.
			listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs> (OnListItemClick); 
	}

		/// <summary>
		/// For each position, the action runs only when a network is connected; otherwise an alert
		/// is shown.
		/// </summary>
		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// ActiveNetworkInfo is null when no network is active, so every case checks for null
			// before reading IsConnected.
			ConnectivityManager cm = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
			NetworkInfo ni = cm.ActiveNetworkInfo;
            
			switch(e.Position)
			{
				case 0 :
					if ((ni != null) && ni.IsConnected)
                    {
						Intent findADealer = new Intent(this, typeof(Search));
						// The status index is passed as a string extra.
						findADealer.PutExtra("CarStatusEnumDCIndex", "1");
						StartActivity(findADealer);
					}else 
					{
						// The alert's Ok button only closes it; nothing else happens without a
						// connection.
						new AlertDialog.Builder(this).
						   SetMessage(Resources.GetString(Resource.String.dialogInternetConnection)).
						   SetNeutralButton("Ok", delegate { return ; }).
						   Show();
					}
				
				break;
				
				case 1 :
					if ((ni != null) && ni.IsConnected)
                    {
						Intent aFavor = new Intent(this, typeof(Email2));
						
						// The LocationId this menu was started with is passed on; "-1" is sent
						// when that extra is missing.
						string locId = Intent.GetStringExtra("LocationId") ?? "-1";
						aFavor.PutExtra("LocationId", locId);
						// Email2 receives "3" as its EmailMenu extra.
						aFavor.PutExtra("EmailMenu", "3");
							
						StartActivity(aFavor);
					}else 
					{
						new AlertDialog.Builder(this).
						   SetMessage(Resources.GetString(Resource.String.dialogInternetConnection)).
						   SetNeutralButton("Ok", delegate { return ; }).
						   Show();
					}
				
				break;

				case 2 :
					if ((ni != null) && ni.IsConnected)
                    {
						Intent demande = new Intent(this, typeof(Test));
						string locId = Intent.GetStringExtra("LocationId") ?? "-1";
						demande.PutExtra("LocationId", locId);
						// Opens the same activity as position 4; only DocumentId differs ("19"
						// here, "18" there).
						demande.PutExtra("DocumentId", "19");
						StartActivity(demande);
					}else 
					{
						new AlertDialog.Builder(this).
						   SetMessage(Resources.GetString(Resource.String.dialogInternetConnection)).
						   SetNeutralButton("Ok", delegate { return ; }).
						   Show();
					}
				
				break;
				
				case 3 :
					if ((ni != null) && ni.IsConnected)
                    {
						// Opened with ActionView, so the device's handler for this maps URL shows
						// a route to the given destination.
						String uriSoc = "http://maps.google.com/maps?daddr=45.000000,1.000000";
						Android.Net.Uri datauriSoc = Android.Net.Uri.Parse (uriSoc);
						Intent commentySoc  = new Intent(Intent.ActionView, datauriSoc);
						StartActivity(commentySoc);
					} else 
					{
						new AlertDialog.Builder(this).
						   SetMessage(Resources.GetString(Resource.String.dialogInternetConnection)).
						   SetNeutralButton("Ok", delegate { return ; }).
						   Show();
					}
				
				break;
				
				case 4 :
					if ((ni != null) && ni.IsConnected)
                    {
						Intent fiche = new Intent(this, typeof(Test));
						string locId = Intent.GetStringExtra("LocationId") ?? "-1";
						fiche.PutExtra("LocationId", locId);
						fiche.PutExtra("DocumentId", "18");
						StartActivity(fiche);
					}else 
					{
						new AlertDialog.Builder(this).
						   SetMessage(Resources.GetString(Resource.String.dialogInternetConnection)).
						   SetNeutralButton("Ok", delegate { return ; }).
						   Show();
					}
				
				break;
				
				// Only positions 0 to 4 are handled, matching the five items added in OnCreate;
				// any other position throws.
				default : throw new Exception ("Case problem");
			}
		}
		
		/// <summary>
		/// Field initialisers run before OnCreate, so the list exists when OnCreate adds to it,
		/// even though it is declared last.
		/// </summary>
		private List<NewCarMenuItem> Items = new List<NewCarMenuItem>();

	}
}
