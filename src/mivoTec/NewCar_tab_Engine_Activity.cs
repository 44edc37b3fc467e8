/*
 * Shows a car's engine figures: acceleration, cylinders, power, administrative power and engine
 * size. OnCreate shows an indeterminate progress dialog and starts a worker thread. The worker
 * calls CarById with the "carId" extra, then posts the five label writes to the UI thread. The
 * dialog is dismissed there after the last label. Any exception in building the client, converting
 * the id or calling the service goes to ServiceError.Show, and the UI callback is never posted.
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
	public class NewCar_tab_Engine_Activity : Activity
	{
		/// <summary>
		/// Reachable from both threads; its lifetime ends either in the UI callback or in
		/// ServiceError.Show.
		/// </summary>
		private ProgressDialog progress;
		
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.CarsDetailEngine_Layout);
			
			// Get the ID in the prec activity to instantiate detail in next screen
			string intentString = Intent.GetStringExtra("carId");
			
			string progressH = Resources.GetString(Resource.String.dialogConnectPersoH);
			string progressB = Resources.GetString(Resource.String.dialogConnectPersoB);
			progress = ProgressDialog.Show(this, progressH , progressB, true);

			new Thread (new ThreadStart (delegate {
				
				// The service call runs on this thread; only the labels are set on the UI thread.
				CarDC result;
				try {
					
					// Quotas permit responses up to 64 MiB and string content up to 5 MiB.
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
				
					// Applied to send, open and receive, so each phase may take up to one minute
					// before throwing.
					TimeSpan timeout = new TimeSpan(0, 1, 0);
					bind.SendTimeout = timeout;
					bind.OpenTimeout = timeout;
					bind.ReceiveTimeout = timeout;
				
					SyraFenClient client = new SyraFenClient(bind, new System.ServiceModel.EndpointAddress("http://service.example/carservice.svc"));
				
					// Convert.ToInt32 maps a null extra to 0 and throws on non-numeric text, which
					// is then caught below.
					result = client.CarById(Convert.ToInt32(intentString));
					client.Close();
				} catch (Exception) {
					// Return keeps result unused on failure and leaves dialog handling to
					// ServiceError.Show.
					ServiceError.Show(this, progress);
					return;
				}
				// The UI thread is required for setting TextView.Text.
				RunOnUiThread (() => {
					
					TextView label1 = FindViewById<TextView>(Resource.Id.carEngineAcceleration);
					// The acceleration label is filled from From0To100KmpH.
					label1.Text = result.Engine.From0To100KmpH.ToString() ?? "";
					
					TextView label2 = FindViewById<TextView>(Resource.Id.carEngineCylinder);
					label2.Text = result.Engine.NumberOfCylinders.ToString() ?? "";
					
					TextView label3 = FindViewById<TextView>(Resource.Id.carEnginePower);
					label3.Text = result.Engine.MaxPower.ToString() ?? "";
					
					TextView label4 = FindViewById<TextView>(Resource.Id.carEngineAdminPower);
					label4.Text = result.Engine.AdministrativePower.ToString() ?? "";
					
					TextView label5 = FindViewById<TextView>(Resource.Id.carEngineSize);
					label5.Text = result.Engine.EngineSize.ToString() ?? "";
					
					// Runs only after every engine label has its text.
					progress.Dismiss();				
				});
					

			})).Start ();         
		}
	}
}
