/*
 * Shows one car's details. NewCar shows a progress dialog and fetches the car by the id in the
 * "carEntityId" extra on a background thread. Back on the UI thread, it fills a gallery from the
 * car's images and adds four tabs, each given that id. A failed fetch hands the dialog to
 * ServiceError.Show and stops. NewCarsAdapter binds TableItem rows to a list layout, and
 * ImageAdapter turns image bytes into gallery views.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using System.Threading;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.ServiceModel;
using Android.Widget;
using Android.Views;
using tempuri.org;

namespace mivoTec
{
    /// <summary>
    /// Binds each TableItem to the TableItem row layout and reuses convertView when one is passed
    /// in.
    /// </summary>
    public class NewCarsAdapter : BaseAdapter<TableItem>
    {
        private List<TableItem> items;
        private Activity context;

        public NewCarsAdapter(Activity context, List<TableItem> items) 
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// The row's position serves as its id.
        /// </summary>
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
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.TableItem, null);
            view.FindViewById<TextView>(Resource.Id.Heading).Text = item.Heading;
            view.FindViewById<TextView>(Resource.Id.SubHeading).Text = item.SubHeading;
            view.FindViewById<TextView>(Resource.Id.SubHeading2).Text = item.SubHeading2;

            // The whole image is decoded on every call, including for recycled views; a row
            // without an image shows none.
            Bitmap bitmap = item.Image == null ? null : BitmapFactory.DecodeByteArray(item.Image, 0, item.Image.Length);
            
            view.FindViewById<ImageView>(Resource.Id.Image).SetImageBitmap(bitmap);

            // Storing EntityId in the view's Tag lets a click handler read the entity from the
            // tapped row itself.
            view.Tag = item.EntityId;
            return view;
        }
    }

    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NewCar :TabActivity
    {
        /// <summary>
        /// Created on the UI thread in OnCreate. It is closed by ServiceError.Show on failure or by
        /// the UI callback on success.
        /// </summary>
        private ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.NewCar);
            var gallery = FindViewById<Gallery>(Resource.Id.gallery);

            var res = Resources;
            var titleText = res.GetString(Resource.String.Loading);
            var messageText = res.GetString(Resource.String.GetNewsInformation);
            progress = ProgressDialog.Show(this,
                  titleText, messageText, true);

            // The service call runs off the UI thread; every view change after it goes through
            // RunOnUiThread.
            new Thread(() =>
            {
                String carEntityId;
                CarDC car;
                try
                {
                    #region ServiceReference
                    // 67108864 bytes is 64 MiB per message. The quotas below allow arrays of up to
                    // 2147483646 elements and strings of up to 5242880 characters, which leaves
                    // room for image byte arrays inside a CarDC.
                    var binding = new BasicHttpBinding
                    {
                        Name = "basicHttpBinding",
                        MaxReceivedMessageSize = 67108864
                    };
                    binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas
                    {
                        MaxArrayLength = 2147483646,
                        MaxStringContentLength = 5242880
                    };
                    // One minute, used for the send, open and receive timeouts alike.
                    TimeSpan timeout = new TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    var mivoTecClient = new SyraFenClient(
                          binding,
                          new EndpointAddress(
                                 "http://service.example/carservice.svc"));

                    #endregion
                    // A missing extra falls back to "0". Text that is not a number makes
                    // Convert.ToInt32 throw, and that lands in the catch below.
                    carEntityId = Intent.GetStringExtra("carEntityId") ??"0";
                    car = mivoTecClient.CarById(Convert.ToInt32(carEntityId));
                    mivoTecClient.Close();
                }
                catch (Exception)
                {
                    // Any exception in the block ends up here, including a bad id, a timeout or a
                    // service fault. The return skips the UI step, so car is only read after a
                    // successful call.
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {

                    // Copies car.Images into a new list that the ImageAdapter owns.
                    var images = new List<tempuri.org.ImageDC>();
                    foreach (tempuri.org.ImageDC item in car.Images)
                    {
                        images.Add(item);
                    }

                    gallery.Adapter = new ImageAdapter(this, images);

                    // All four tabs get the same carEntityId string, which CreateTab passes on as
                    // the "carId" extra.
                    CreateTab(typeof(NewCar_tab_Info_Activity), "info", "Info", Resource.Drawable.tab_info, carEntityId);
                    CreateTab(typeof(NewCar_tab_Body_Activity), "body", "Body", Resource.Drawable.tab_body, carEntityId);
                    CreateTab(typeof(NewCar_tab_Engine_Activity), "engine", "Engine", Resource.Drawable.tab_engine, carEntityId);
                    CreateTab(typeof(NewCar_tab_Consumption_Activity), "consumption", "Consumption", Resource.Drawable.tab_consumption, carEntityId);

                    // Dismissed only after the gallery and all four tabs are set.
                    progress.Dismiss();
                });
            }).Start();
        }


        /// <summary>
        /// Builds a tab that starts activityType and passes carId as the "carId" extra.
        /// </summary>
        private void CreateTab(Type activityType, string tag, string label, int drawableId, String carId)
        {
            var intent = new Intent(this, activityType);
            // Each tab's intent carries the NewTask flag.
            intent.AddFlags(ActivityFlags.NewTask);

            var spec = TabHost.NewTabSpec(tag);
            var drawableIcon = Resources.GetDrawable(drawableId);
            spec.SetIndicator(label, drawableIcon);
            spec.SetContent(intent);
            intent.PutExtra("carId", carId);

            // Tabs appear in the order AddTab is called: info, body, engine, then consumption.
            TabHost.AddTab(spec);
        }
    }

    /// <summary>
    /// Builds a new ImageView on each GetView call without reusing convertView. It decodes that
    /// position's ImageSource bytes and stretches the bitmap to the view with FitXy.
    /// </summary>
    public class ImageAdapter : BaseAdapter
    {
        private Context context;
        private List<ImageDC> images;

        public ImageAdapter(Context c, List<ImageDC> images)
        {
            context = c;
            this.images = images;
        }

        public override int Count
        {
            get { return images.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        //---returns an ImageView view---
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var imageView = new ImageView(context);
            // The whole byte array is decoded into a full-size bitmap every time the gallery asks
            // for this position.
            Bitmap bitmap = BitmapFactory.DecodeByteArray(images[position].ImageSource, 0, images[position].ImageSource.Length);
            
            imageView.SetImageBitmap(bitmap);
            imageView.SetScaleType(ImageView.ScaleType.FitXy);
            return imageView;
        }
    }
}
