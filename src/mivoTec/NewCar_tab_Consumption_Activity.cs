/*
 * Shows a car's fuel consumption figures. The flow matches the body tab. The car id comes from the
 * "carId" extra, and the service fetch runs on a worker thread behind an indeterminate progress
 * dialog. A null Consumption is replaced by an empty ConsumptionDC. Three labels are then set on
 * the UI thread before the dialog closes. A failure passes the dialog to ServiceError.Show and
 * sets no labels.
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
	public class NewCar_tab_Consumption_Activity : Activity
	{
		/// <summary>
		/// Shared by the worker thread and the UI callback; it is dismissed only on the success
		/// path.
		/// </summary>
		private ProgressDialog progress;
		
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.CarsDetailConsumption_Layout);
			
			// Get the ID in the prec activity to instantiate detail in next screen
			string intentString = Intent.GetStringExtra("carId");
			
			string progressH = Resources.GetString(Resource.String.dialogConnectPersoH);
			string progressB = Resources.GetString(Resource.String.dialogConnectPersoB);
			progress = ProgressDialog.Show(this, progressH , progressB, true);

			new Thread (new ThreadStart (delegate {
				
				// The network call runs on this thread; only the labels are set on the UI thread.
				CarDC result;
				try {
					
					// Limits allow replies up to 64 MiB and strings up to 5 MiB.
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
				
					// Same one-minute limit for each phase of the call, so it fails rather than
					// waiting indefinitely.
					TimeSpan timeout = new TimeSpan(0, 1, 0);
					bind.SendTimeout = timeout;
					bind.OpenTimeout = timeout;
					bind.ReceiveTimeout = timeout;
				
					SyraFenClient client = new SyraFenClient(bind, new System.ServiceModel.EndpointAddress("http://service.example/carservice.svc"));
				
					// A missing carId becomes id 0 through Convert.ToInt32; non-numeric text
					// throws and ends in the catch.
					result = client.CarById(Convert.ToInt32(intentString));
					client.Close();
					// A car without consumption data shows empty labels.
					if (result.Consumption == null) result.Consumption = new ConsumptionDC();
				} catch (Exception) {
					// Returning skips the label updates entirely.
					ServiceError.Show(this, progress);
					return;
				}
				// Label writes are marshalled to the UI thread, because Android views cannot be
				// touched from the worker.
				RunOnUiThread (() => {
					
					// The layout's "Mixed" field shows the Combination value.
					TextView label1 = FindViewById<TextView>(Resource.Id.carConsumptionMixed);
					label1.Text = result.Consumption.Combination.ToString() ?? "";
					
					TextView label2 = FindViewById<TextView>(Resource.Id.carConsumptionHighway);
					label2.Text = result.Consumption.Highway.ToString() ?? "";
					
					TextView label3 = FindViewById<TextView>(Resource.Id.carConsumptionUrban);
					label3.Text = result.Consumption.City.ToString() ?? "";
		
					// Closing the dialog is the last UI step, after all three values are shown.
					progress.Dismiss();
				});
					

			})).Start ();
		}
	}
}
