/*
 * Lists cars from the catalogue service that match the status, brand and price range passed in the
 * launching Intent, and opens SearchCar for the tapped row. The worker thread chooses the service
 * operation by car status. The UI thread turns each car into a TableItem, binds SearchCarsAdapter
 * and attaches the click handler. The adapter stores each row's EntityId in the row view's Tag,
 * and OnListItemClick passes that Tag to SearchCar as the id. The Tag and the carEntityId extra
 * must therefore stay in step.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using System.Text;
using Android.Graphics;
using Android.Views;
using Android.Content;
using System.Threading;
using tempuri.org;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SearchCars : Activity
    {
        private ListView listView;
        private ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SearchCars);            
            listView = FindViewById<ListView>(Resource.Id.listCar);

            progress = ProgressDialog.Show(this, Resources.GetString(Resource.String.WebServiceStart),
                Resources.GetString(Resource.String.WebServiceStartMessage), true);
            (new Thread(() =>
            {
                // Starts empty, so a status matching neither case leaves an empty list rather than
                // null.
                List<CarDC> cars = new List<CarDC>();
                try
                {
                    BasicHttpBinding binding = new BasicHttpBinding() { Name = "basicHttpBinding", MaxReceivedMessageSize = 65536 * 1024 };
                    binding.ReaderQuotas = new XmlDictionaryReaderQuotas() { MaxArrayLength = 2147483646, MaxStringContentLength = 5242880 };
                    TimeSpan timeout = new TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    SyraFenClient wcfClient = new SyraFenClient(binding, new EndpointAddress("http://service.dealer-app.example/catalog.svc"));

                    // Defaults to "-1" and is cast straight to PriceValueEnumDC. A C# enum cast
                    // accepts any int, so the value reaches the service even if it names no
                    // member.
                    string SearchSpinnerPriceIndex = Intent.GetStringExtra("SearchSpinnerPriceIndex") ?? "-1";
                    var PriceIndex = Convert.ToInt32(SearchSpinnerPriceIndex);
                    PriceValueEnumDC priceValueEnumDC = (PriceValueEnumDC)PriceIndex;                

                    // There is no fallback here: GetStringExtra gives null for a missing extra,
                    // and Convert.ToInt32 returns 0 for null. The same holds for brandId.
                    string CarStatusEnumDCIndex = Intent.GetStringExtra("CarStatusEnumDCIndex");
                    int brandId = Convert.ToInt32(Intent.GetStringExtra("SearchSpinnerBrandId"));
                    var StatusIndex = Convert.ToInt32(CarStatusEnumDCIndex);
                    CarStatusEnumDC carStatusEnumDC = (CarStatusEnumDC)StatusIndex;
                    // Only TestCar and UsedCar call the service; any other status leaves cars
                    // empty.
                    switch (carStatusEnumDC)
                    {
                        case CarStatusEnumDC.TestCar:
                            // The test-car search passes the constant 1 as its first argument.
                            // brandId is used only for used cars.
                            cars = wcfClient.CarSearchTestCar(1, priceValueEnumDC);
                            break;
                        case CarStatusEnumDC.UsedCar:
                            cars = wcfClient.CarSearchUsedCar(brandId, priceValueEnumDC);
                            break;
                    }
                    wcfClient.Close();
                }
                catch (Exception)
                {
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {
                    ImageView imageView2 = FindViewById<ImageView>(Resource.Id.HomeItemImage);
                    // On the 0–255 alpha scale, 100 makes the header image about 39% opaque (100 /
                    // 255).
                    imageView2.SetAlpha(100);

                    foreach (CarDC car in cars)
                    {
                        // A car without an exterior colour gets an empty-named ColorDC, so the
                        // subheading reads "" rather than failing on null.
                        if (car.ColorExterior == null)
                        {
                            car.ColorExterior = new ColorDC()
                                                    {
                                                        ColorName = ""
                                                    };
                        }
                        // A null EntityId is stored as -1. That value then becomes the row Tag and
                        // the id sent to SearchCar.
                        tableItems.Add(new TableItem { Heading = car.Model.ModelName, EntityId = car.EntityId ?? -1, SubHeading = car.ColorExterior.ColorName, SubHeading2 = car.Version, Image = car.Thumbnail });
                    }                    

                    // tableItems is passed by reference, not copied.
                    listView.Adapter = new SearchCarsAdapter(this, this.tableItems);
                    listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(OnListItemClick);

                    progress.Dismiss();
                });
            })).Start();
        }

        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(SearchCar));
            // GetView set Tag to the int EntityId, so ToString gives the decimal id that SearchCar
            // parses; EntityId 42 becomes "42".
            intent.PutExtra("carEntityId", e.View.Tag.ToString());
            StartActivity(intent);
        }

        /// <summary>
        /// Filled once per OnCreate on the UI thread.
        /// </summary>
        private List<TableItem> tableItems = new List<TableItem>();        
    }

    /// <summary>
    /// Binds TableItem rows to the RowHomePage1 layout; row ids are simply list positions.
    /// </summary>
    public class SearchCarsAdapter : BaseAdapter<TableItem>
	{
		private List<TableItem> items;
		private Activity context;
		public SearchCarsAdapter(Activity context, List<TableItem> items)
			: base()
		{
			this.context = context;
			this.items = items;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
        public override TableItem this[int position]
        {
            get { return items[position]; }
        }
		public override int Count
		{
			get { return items.Count; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];

            // Reuses convertView when the ListView offers one and inflates only for new rows.
            // Every field is reassigned below, so no text from a recycled row survives.
            View view = convertView;
			if (view == null)
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.RowHomePage1, null);                
			}
			view.FindViewById<TextView>(Resource.Id.Heading).Text = item.Heading;
			view.FindViewById<TextView>(Resource.Id.SubHeading).Text = item.SubHeading;
			// SubHeading2 carries the car version.
			view.FindViewById<TextView>(Resource.Id.SubHeading2).Text = item.SubHeading2;
            // Cars without a thumbnail skip decoding, and a recycled row drops its previous bitmap.
            if (item.Image != null) { 
			    Bitmap bitmap = BitmapFactory.DecodeByteArray(item.Image, 0, item.Image.Length);
                view.FindViewById<ImageView>(Resource.Id.HomeItemImage).SetImageBitmap(bitmap);
            }
            else
                view.FindViewById<ImageView>(Resource.Id.HomeItemImage).SetImageBitmap(null);

            // Stores the entity id as a boxed int for OnListItemClick to read back.
            view.Tag = item.EntityId;

			return view;
		}
	}
}
