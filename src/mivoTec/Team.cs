/*
 * Lists the staff of one location from the catalogue service, either across all departments or for
 * a single one, and opens Person for the tapped entry. The worker thread reads location and
 * department ids from the launching Intent and chooses between two service queries. The UI thread
 * turns each person into a TableItem, binds TeamAdapter and attaches the click handler.
 * TeamAdapter puts each row's EntityId in the view Tag, which OnListItemClick passes on under
 * "personEntityId", the extra name Person reads. A failed call hands the dialog to
 * ServiceError.Show and leaves the list empty.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.Text;
using Android.Graphics;
using Android.Views;
using System.Threading;
using tempuri.org;
using Android.Content;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Team : Activity
    {
        private ListView listView;
        private ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Team);            
            listView = FindViewById<ListView>(Resource.Id.listPerson);
            
            // Indeterminate and shown until the UI block or ServiceError.Show deals with it.
            progress = ProgressDialog.Show(this, Resources.GetString(Resource.String.WebServiceStart),
                Resources.GetString(Resource.String.WebServiceStartMessage), true);
            (new Thread(() =>
            {
                // The service call runs on this thread, so the screen is not blocked while the
                // request runs; only the list is built on the UI thread.
                List<PersonDC> persons = new List<PersonDC>();
                try
                {
                    // Uses the same limits as the other catalogue screens: responses up to
                    // 67,108,864 bytes, strings up to 5,242,880 characters, and one-minute
                    // timeouts.
                    BasicHttpBinding binding = new BasicHttpBinding() { Name = "basicHttpBinding", MaxReceivedMessageSize = 65536 * 1024 };
                    binding.ReaderQuotas = new XmlDictionaryReaderQuotas() { MaxArrayLength = 2147483646, MaxStringContentLength = 5242880 };
                    TimeSpan timeout = new TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    SyraFenClient wcfClient = new SyraFenClient(binding, new EndpointAddress("http://service.dealer-app.example/catalog.svc"));

                    // Both extras fall back to "-1" when missing. Convert.ToInt32 throws for
                    // non-numeric text, which the catch below turns into a service error.
                    string LocationId = Intent.GetStringExtra("LocationId") ?? "-1";
                    string Department = Intent.GetStringExtra("Department") ?? "-1";

                    int DepartmentIndex = Convert.ToInt32(Department);
                    // DepartmentEnumDC.All selects the location-wide query. Any other index is
                    // cast to the enum and filters by department as well.
                    if (DepartmentIndex == ((int)DepartmentEnumDC.All))
                    {
                        persons = wcfClient.PersonGetByLocation(Convert.ToInt32(LocationId));
                    }
                    else
                    {
                        DepartmentEnumDC departmentEnumDC = (DepartmentEnumDC)DepartmentIndex;
                        persons = wcfClient.PersonGetByLocationAndDepartment(Convert.ToInt32(LocationId), departmentEnumDC);
                    }
                    // Reached only on success; a thrown call goes straight to the catch.
                    wcfClient.Close();
                }
                catch (Exception)
                {
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {
                    foreach (PersonDC person in persons)
                    {
                        // SubHeading is always empty here, and a null EntityId is stored as -1,
                        // which becomes the id sent to Person.
                        tableItems.Add(new TableItem { Heading = person.Name, EntityId = person.EntityId ?? -1, SubHeading = "", Image = person.Thumbnail });
                    }

                    // The list is passed by reference, so the adapter sees exactly these items.
                    listView.Adapter = new TeamAdapter(this, this.tableItems);
                    // Attached after the adapter is set, inside the UI block, so a tap always
                    // finds a bound row.
                    listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(OnListItemClick);

                    progress.Dismiss();
                });
            })).Start();
        }

        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(Person));
            // The id comes from the clicked view's Tag, which GetView sets from EntityId.
            intent.PutExtra("personEntityId", e.View.Tag.ToString());
            
            StartActivity(intent);
        }

        /// <summary>
        /// Filled once per OnCreate on the UI thread.
        /// </summary>
        private List<TableItem> tableItems = new List<TableItem>();        
    }

    /// <summary>
    /// Uses the same row layout as SearchCarsAdapter, with list positions as row ids.
    /// </summary>
    public class TeamAdapter : BaseAdapter<TableItem>
    {
        private List<TableItem> items;
        private Activity context;
   
        public TeamAdapter(Activity context, List<TableItem> items)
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

            // Reuses convertView when offered. Every view, including the image, is reassigned, so
            // a recycled row keeps nothing from its previous person.
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.RowHomePage1, null);
            }
            view.FindViewById<TextView>(Resource.Id.Heading).Text = item.Heading;
            view.FindViewById<TextView>(Resource.Id.SubHeading).Text = item.SubHeading;
            view.FindViewById<TextView>(Resource.Id.SubHeading2).Text = item.SubHeading;

            // A person without a thumbnail shows no image.
            Bitmap bitmap = item.Image == null ? null : BitmapFactory.DecodeByteArray(item.Image, 0, item.Image.Length);
            view.FindViewById<ImageView>(Resource.Id.HomeItemImage).SetImageBitmap(bitmap);

            // Stores the entity id as a boxed int; OnListItemClick turns it into the string extra.
            view.Tag = item.EntityId;

            return view;
        }
    }
}
