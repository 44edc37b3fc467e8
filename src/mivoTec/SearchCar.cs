/*
 * Shows one car from the catalogue service, with an image gallery and specification fields, and
 * lets the user send an interest mail about it. OnCreate looks up the gallery and opens a progress
 * dialog. It fetches the car by the id in the launching Intent on a new thread, then fills the
 * gallery and text views on the UI thread. currentCar is written by the worker thread and read by
 * the UI block and by the button handler. The button is wired only after a successful fetch. A
 * failed call hands the dialog to ServiceError.Show and leaves the views empty.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using System.ServiceModel;
using System.Xml;
using Android.Graphics;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using System.Text;
using tempuri.org;
using Android.Content;
using System.Threading;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SearchCar : Activity
    {
        public CarDC currentCar;
        ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SearchCar);
            
            // Looked up before the thread starts; the worker lambda captures this local and uses
            // it later inside RunOnUiThread.
            Gallery gallery = FindViewById<Gallery>(Resource.Id.gallery);
            
            progress = ProgressDialog.Show(this, Resources.GetString(Resource.String.WebServiceStart),
                Resources.GetString(Resource.String.WebServiceStartMessage), true);
            (new Thread(delegate()
            {
                try
                {
                    // Uses the same limits as the other screens that call the catalogue service:
                    // responses up to 67,108,864 bytes, strings up to 5,242,880 characters, and
                    // one-minute timeouts.
                    BasicHttpBinding binding = new BasicHttpBinding() { Name = "basicHttpBinding", MaxReceivedMessageSize = 65536 * 1024 };
                    binding.ReaderQuotas = new XmlDictionaryReaderQuotas() { MaxArrayLength = 2147483646, MaxStringContentLength = 5242880 };
                    TimeSpan timeout = new TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    SyraFenClient wcfClient = new SyraFenClient(binding, new EndpointAddress("http://service.dealer-app.example/catalog.svc"));
                                   
                    // A missing id falls back to "0".
                    string carEntityId = Intent.GetStringExtra("carEntityId") ?? "0";

                    currentCar = wcfClient.CarById(Convert.ToInt32(carEntityId));
                    // Reached only on success; a thrown call goes straight to the catch.
                    wcfClient.Close();
                    // A car without body data shows an empty body style.
                    if (currentCar.Body == null) currentCar.Body = new BodyDC();
                }
                catch (Exception)
                {
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {
                    // Copies the service's image collection into a new List for ImageAdapter. An
                    // empty collection gives an empty gallery.
                    List<ImageDC> images = new List<ImageDC>();
                    foreach (ImageDC item in currentCar.Images)
                    {
                        images.Add(item);
                    }
                    // The adapter is created on the UI thread because it binds to a view.
                    gallery.Adapter = new ImageAdapter(this, images);

                    TextView txtCarBodyStyle = FindViewById<TextView>(Resource.Id.txtCarBodyStyle);
                    txtCarBodyStyle.Text = currentCar.Body.BodyStyle;

                    TextView txtCarTransmission = FindViewById<TextView>(Resource.Id.txtCarTransmission);
                    txtCarTransmission.Text = currentCar.Transmission;

                    TextView txtCarPrice = FindViewById<TextView>(Resource.Id.txtCarPrice);
                    txtCarPrice.Text = currentCar.Price.ToString();

                    TextView txtCarDiscount = FindViewById<TextView>(Resource.Id.txtCarDiscount);
                    txtCarDiscount.Text = currentCar.Discount.ToString();

                    TextView txtCarFuel = FindViewById<TextView>(Resource.Id.txtCarFuel);
                    txtCarFuel.Text = currentCar.Fuel.ToString();

                    TextView txtCarWarranty = FindViewById<TextView>(Resource.Id.txtCarWarranty);
                    txtCarWarranty.Text = currentCar.Warranty;

                    TextView txtCarEmissions = FindViewById<TextView>(Resource.Id.txtCarEmissions);
                    txtCarEmissions.Text = currentCar.Emissions;

                    TextView txtCarEngine = FindViewById<TextView>(Resource.Id.txtCarEngine);
                    txtCarEngine.Text = currentCar.Engine.NumberOfCylinders.ToString() ?? "";

                    Button btInterested = FindViewById<Button>(Resource.Id.btInterested);
                    // Wired only after the fetch succeeds, so currentCar is loaded whenever the
                    // handler runs.
                    btInterested.Click += new EventHandler(btInterested_Click);

                    // Dismissed after every view is filled, so the user never sees a
                    // half-populated screen.
                    progress.Dismiss();
                });
            })).Start();
        }

        /// <summary>
        /// Builds an interest mail with the fixed subject "Intéressé". The body lists model, price,
        /// fuel, registration date, year, mileage, exterior colour and engine power from
        /// currentCar. Unlike the other lines, the final engine line has no trailing newline.
        /// </summary>
        private void btInterested_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(Android.Content.Intent.ActionSend);
            // The recipient is a single fixed address, not chosen by location as in
            // Email2.getRecipient.
            intent.PutExtra(Android.Content.Intent.ExtraEmail, new string[]{"vente@dealer-north.example"});
            intent.PutExtra(Android.Content.Intent.ExtraSubject, "Intéressé");
            StringBuilder sb = new StringBuilder();
            sb.Append("Modéle:  " + currentCar.Model.ModelName);
            sb.Append(System.Environment.NewLine);
            sb.Append("Prix:  " + currentCar.Price.ToString());
            sb.Append(System.Environment.NewLine);
            sb.Append("Énergie:  " + currentCar.Fuel);
            sb.Append(System.Environment.NewLine);
            sb.Append("Date d'inscription:  " + currentCar.RegistrationDate.ToString());
            sb.Append(System.Environment.NewLine);
            sb.Append("Année:  " + currentCar.Year.ToString());
            sb.Append(System.Environment.NewLine);
            sb.Append("Kilometer:  " + currentCar.Kilometer.ToString());
            sb.Append(System.Environment.NewLine);
            sb.Append("Couleur:  " + currentCar.ColorExterior.ColorName.ToString());
            sb.Append(System.Environment.NewLine);
            sb.Append("Moteur:  " + currentCar.Engine.AdministrativePower.ToString());
            intent.PutExtra(Android.Content.Intent.ExtraText, sb.ToString());
            // message/rfc822 limits the chooser to mail apps.
            intent.SetType("message/rfc822");
            StartActivity(intent);
        }
    }
}
