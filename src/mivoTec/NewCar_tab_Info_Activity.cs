/*
 * Shows the general details of a car: year, transmission, price, discount, fuel, warranty, both
 * colour names, emissions and description. OnCreate puts up an indeterminate progress dialog and
 * starts a worker thread. The worker fetches the car by the "carId" extra through
 * SyraFenClient.CarById and closes the client. It then posts ten label writes to the UI thread,
 * where the dialog is dismissed. On any exception it passes the dialog to ServiceError.Show and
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
	public class NewCar_tab_Info_Activity : Activity
	{
		/// <summary>
		/// Set before the worker thread starts, so both the catch block and the UI callback can
		/// rely on it.
		/// </summary>
		private ProgressDialog progress;
		
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.CarsDetailInfo_Layout);
			
			// Get the ID in the prec activity to instantiate detail in next screen
			string intentString = Intent.GetStringExtra("carId");
			
			string progressH = Resources.GetString(Resource.String.dialogConnectPersoH);
			string progressB = Resources.GetString(Resource.String.dialogConnectPersoB);
			// The last argument true requests an indeterminate dialog.
			progress = ProgressDialog.Show(this, progressH , progressB, true);

			new Thread (new ThreadStart (delegate {
				
				// The service call runs on this thread, so the UI does not wait for the response;
				// only the labels are set on the UI thread.
				CarDC result;
				try {
			
					// Each request gets its own binding, with a 64 MiB message limit and a 5 MiB
					// string-content limit.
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
				
					// All three timeouts share the one-minute value, so a slow service throws
					// instead of leaving the dialog up forever.
					TimeSpan timeout = new TimeSpan(0, 1, 0);
					bind.SendTimeout = timeout;
					bind.OpenTimeout = timeout;
					bind.ReceiveTimeout = timeout;
				
					SyraFenClient client = new SyraFenClient(bind, new System.ServiceModel.EndpointAddress("http://service.example/carservice.svc"));
				
					// A null carId converts to 0; text that is not a number throws
					// FormatException, which the catch handles.
					result = client.CarById(Convert.ToInt32(intentString));
					client.Close();
				} catch (Exception) {
					// No labels are filled on this path; the return also ends the worker thread.
					ServiceError.Show(this, progress);
					return;
				}
				// Runs the label updates on the UI thread; result is always assigned here, because
				// the catch returns.
				RunOnUiThread (() => {
					
					TextView label1 = FindViewById<TextView>(Resource.Id.carInfoYear);
					label1.Text = result.Year.ToString() ?? "";
					
					TextView label2 = FindViewById<TextView>(Resource.Id.carInfoTransmission);
					label2.Text = result.Transmission.ToString() ?? "";
					
					TextView label3 = FindViewById<TextView>(Resource.Id.carInfoPrice);
					label3.Text = result.Price.ToString() ?? "";
					
					TextView label4 = FindViewById<TextView>(Resource.Id.carInfoDiscount);
					label4.Text = result.Discount.ToString() ?? "";
					
					TextView label5 = FindViewById<TextView>(Resource.Id.carInfoFuel);
					label5.Text = result.Fuel.ToString() ?? "";
					
					TextView label6 = FindViewById<TextView>(Resource.Id.carInfoWarranty);
					label6.Text = result.Warranty.ToString() ?? "";
					
					TextView label7 = FindViewById<TextView>(Resource.Id.carInfoInterior);
					// The interior and exterior labels show the ColorName of the car's
					// ColorInterior and ColorExterior.
					label7.Text = result.ColorInterior.ColorName ?? "";
					
					TextView label8 = FindViewById<TextView>(Resource.Id.carInfoExterior);
					label8.Text = result.ColorExterior.ColorName ?? "";
					
					TextView label9 = FindViewById<TextView>(Resource.Id.carInfoEmissions);
					// Emissions and Description are strings, so null becomes an empty label.
					label9.Text = result.Emissions ?? "";
					
					TextView label10 = FindViewById<TextView>(Resource.Id.carInfoDescription);
					label10.Text = result.Description ?? "";

					// Dismissed only after all ten labels are written.
					progress.Dismiss();
				});
					

			})).Start ();
			
			
		}
	}
}
