/*
 * Lists the new cars for one model. OnCreate shows a progress dialog and starts a background
 * thread that calls the catalog service with the modelEntityId extra. The result then goes to the
 * UI thread, which fills tableItems, binds a NewCarsAdapter and dismisses the dialog. Any service
 * exception hands the dialog to ServiceError.Show and ends the thread before the list is touched.
 * Tapping a row opens NewCar with that row's Tag as carEntityId.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using System.Threading;
using tempuri.org;
using System.ServiceModel;

namespace mivoTec
{
	[Activity ( Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class NewCars : Activity
	{
		private ListView listView;
		private ProgressDialog progress;
		private List<TableItem> tableItems = new List<TableItem>();
		
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			
			SetContentView(Resource.Layout.NewCars);
			
			listView = FindViewById<ListView> (Resource.Id.ListNewCars);
			
			Resources resources = Resources;
			
			String LOADING_MESSAGE = resources.GetString(Resource.String.LoadingMessage);			
			String PLEASE_WAIT_MESSAGE = resources.GetString(Resource.String.PleaseWaitMessage);
			
	
			progress = ProgressDialog.Show(this, LOADING_MESSAGE, PLEASE_WAIT_MESSAGE, true);
			new Thread(new ThreadStart(delegate
			{

				// The service call runs on this thread; the views and the adapter are set on the UI
				// thread.
				List<CarDC> cars;
				try {

                    //To allow to retrieve image larger than the maximum authorized size(65536 * 1024)
                    BasicHttpBinding binding = new BasicHttpBinding()
                    {
                        Name = "basicHttpBinding",
                        MaxReceivedMessageSize = 67108864
                    };
                    // MaxReceivedMessageSize 67108864 is 64 × 1024 × 1024, the same 65536 × 1024
                    // the comment names. These quotas raise the array limit to int.MaxValue − 1
                    // and cap a single string at 5242880 = 5 × 1024 × 1024 characters.
                    binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                    {
                        MaxArrayLength = int.MaxValue - 1,
                        MaxStringContentLength = 5242880
                    };
                    TimeSpan timeout = new TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    SyraFenClient client = new SyraFenClient(binding,
                                        new EndpointAddress("http://catalogservice.example/catalog.svc"));

					// A missing modelEntityId extra becomes "-1" and is sent as model id -1. A
					// non-numeric value makes Convert.ToInt32 throw FormatException inside the
					// try.
					string modelEntityIdS = Intent.GetStringExtra("modelEntityId") ?? "-1";
					cars = client.CarGetNewCarByModelId(Convert.ToInt32(modelEntityIdS));
					client.Close();
				} catch (Exception) {
					ServiceError.Show(this, progress);
					return;
				}
				RunOnUiThread(() => {


                    //we set the background
                    ImageView image = FindViewById<ImageView>(Resource.Id.NewCars_imageView1);
                    // ImageView.SetAlpha takes 0 to 255, so 100 leaves the image at about 39%
                    // opacity (100 / 255).
                    image.SetAlpha(100);

                        //we fill the list with all the new cars for a model
                        foreach (CarDC car in cars)
						{
							tableItems.Add(new TableItem(){
								Heading = car.Model.ModelName,
								EntityId = car.EntityId ?? -1,
								SubHeading = car.ColorExterior.ColorName,
								SubHeading2 = car.Version,
								Image = car.Thumbnail
							});
						}
                        listView.Adapter = new NewCarsAdapter(this, tableItems);
                        listView.ItemClick += OnListItemClick;
                        progress.Dismiss();
				});
			})).Start();
		}
		
		protected void OnListItemClick (object sender, ListView.ItemClickEventArgs e)
		{
			Intent intent = new Intent(this, typeof(NewCar));
			// The row view's Tag is turned into the carEntityId string with ToString, so every row
			// view NewCarsAdapter returns must carry a Tag. A null Tag throws here.
			intent.PutExtra("carEntityId", e.View.Tag.ToString());
			
			this.StartActivity(intent);
		}
	}

}
