/*
 * Shows the body measurements of one car. OnCreate reads the "carId" extra and shows a progress
 * dialog. A background thread then fetches the car through SyraFenClient.CarById, fills in a
 * BodyDC when Body is null, and posts the label updates to the UI thread, which dismisses the
 * dialog last. Any exception in the fetch goes to ServiceError.Show along with the dialog, and no
 * labels are set.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Net;

using System.ServiceModel; // WCF 4.0
using System.ServiceModel.Channels; // WCF 4.0
using tempuri.org; // WCF 4.0
using System.Xml; // WCF 4.0


namespace mivoTec
{
	[Activity (Theme = "@style/Theme.NoTitle", ScreenOrientation=ScreenOrientation.Portrait)]
	public class NewCar_tab_Body_Activity : Activity
	{
		/// <summary>
		/// Created in OnCreate before the worker starts; then either dismissed by the UI-thread
		/// callback or handed to ServiceError.Show when the fetch fails.
		/// </summary>
		private ProgressDialog progress;
		
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.CarsDetailBody_Layout);
			
			// Get the ID in the previous activity to instantiate detail in next screen
			string intentString = Intent.GetStringExtra("carId");
			
			string progressH = Resources.GetString(Resource.String.dialogConnectPersoH);
			string progressB = Resources.GetString(Resource.String.dialogConnectPersoB);
			// The final true makes the dialog indeterminate, so it shows no progress amount and
			// stays up until the worker ends it.
			progress = ProgressDialog.Show(this, progressH , progressB, true);

			new Thread (new ThreadStart (delegate {
				
				// The service call runs on this thread; only the labels are set on the UI thread.
				CarDC result;
				try {
					
					// A binding is built for each request; it accepts messages up to 67108864
					// bytes (64 MiB) and string content up to 5242880 bytes (5 MiB).
					BasicHttpBinding bind = new BasicHttpBinding
					{
						Name = "basicHttpBinding",
						MaxReceivedMessageSize = 67108864,
						ReaderQuotas = new XmlDictionaryReaderQuotas 
						{
							MaxArrayLength = Int32.MaxValue - 1,
							MaxStringContentLength = 5242880
						}
					};
				
					// One minute, used for send, open and receive alike, so a stalled call ends in
					// an exception that the catch below handles.
					TimeSpan timeout = new TimeSpan(0, 1, 0);
					bind.SendTimeout = timeout;
					bind.OpenTimeout = timeout;
					bind.ReceiveTimeout = timeout;
				
					SyraFenClient client = new SyraFenClient(bind, new System.ServiceModel.EndpointAddress("http://service.example/carservice.svc"));
				
					// Convert.ToInt32 returns 0 for a null extra and throws FormatException for
					// non-numeric text; that exception is caught below like a service failure.
					result = client.CarById(Convert.ToInt32(intentString));
					client.Close();
					// A car without body data shows empty labels.
					if (result.Body == null) result.Body = new BodyDC();
				} catch (Exception) {
					// Returning here skips RunOnUiThread, so the dialog is not dismissed by this
					// class on failure.
					ServiceError.Show(this, progress);
					return;
				}
				// Views must be changed on the UI thread; result is always assigned here, because
				// the catch returns.
				RunOnUiThread (() => {
					
					TextView label1 = FindViewById<TextView>(Resource.Id.carBodyNumberOfDoors);
					label1.Text = result.Body.NumberOfDoors.ToString() ?? "";
	
					TextView label2 = FindViewById<TextView>(Resource.Id.carBodySeat);
					label2.Text = result.Body.Seat.ToString() ?? "";
					
					TextView label3 = FindViewById<TextView>(Resource.Id.carBodyBodyStyle);
					label3.Text = result.Body.BodyStyle ?? "";
					
					TextView label4 = FindViewById<TextView>(Resource.Id.carBodyTank);
					label4.Text = result.Body.TankSize.ToString() ?? "";
					
					TextView label5 = FindViewById<TextView>(Resource.Id.carBodyLenght);
					label5.Text = result.Body.Length.ToString() ?? "";
					
					TextView label6 = FindViewById<TextView>(Resource.Id.carBodyHeight);
					label6.Text = result.Body.Height.ToString() ?? "";
					
					TextView label7 = FindViewById<TextView>(Resource.Id.carBodyWidth);
					label7.Text = result.Body.Width.ToString() ?? "";
					
					TextView label8 = FindViewById<TextView>(Resource.Id.carBodyWeight);
					label8.Text = result.Body.Weight.ToString() ?? "";
					
					TextView label9 = FindViewById<TextView>(Resource.Id.carBodyMaxWeight);
					label9.Text = result.Body.MaxWeight.ToString() ?? "";
					
					// Runs after all nine labels are set.
					progress.Dismiss();
				});
					

			})).Start ();         
		}
	}
}
