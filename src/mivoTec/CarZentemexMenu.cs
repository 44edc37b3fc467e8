/*
 * Builds the main menu and the new-car screens of a portrait-only Android app, and moves the user
 * between them with intents. Menu2 forwards the "LocationId" extra it was started with, or "-1",
 * to each submenu; NewCarMenu2 reads it again to pick a map destination and passes it on to Team
 * and Test. Screens that need the network first check ConnectivityManager and show a no-internet
 * alert instead of starting. NewCarBrands, Test and Search call SyraFenClient on a worker thread
 * behind a ProgressDialog, then hand the results to the UI thread with RunOnUiThread. On any
 * exception they call ServiceError.Show with the dialog and stop.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Webkit;
using System.ServiceModel;
using tempuri.org;
using Android.Net;
using Android.Util;
using System.Threading;

namespace mivoTec
{
    /// <summary>
    /// Main menu: each table row in the main layout gets its own click handler. None of the
    /// handlers keep state, so the activity only relays extras and launches other activities.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Menu2 : Activity
    {
        /// <summary>
        /// SetContentView must run before the FindViewById calls or they find nothing. Every row id
        /// must exist in the main layout, because a missing one leaves its variable null and the
        /// Click subscription below it throws.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.main);

            TableLayout tbl = FindViewById<TableLayout>(Resource.Id.tableMainMenu);

            TableRow row3 = FindViewById<TableRow>(Resource.Id.tableRow3);//nouvelle
            TableRow row4 = FindViewById<TableRow>(Resource.Id.tableRow4);//occasion
            TableRow row5 = FindViewById<TableRow>(Resource.Id.tableRow5);//zentemex enterprise
            TableRow row6 = FindViewById<TableRow>(Resource.Id.tableRow6);//team
            TableRow row7 = FindViewById<TableRow>(Resource.Id.tableRow7);//atelier technique
            TableRow row8 = FindViewById<TableRow>(Resource.Id.tableRow8);//pieces
            TableRow row9 = FindViewById<TableRow>(Resource.Id.tableRow9);//internet
            TableRow row10 = FindViewById<TableRow>(Resource.Id.tableRow10);//urgence
            TableRow row11 = FindViewById<TableRow>(Resource.Id.tableRow11);//facebook

            //nouvelle
            row3.Click += new EventHandler(newCarsRow_Click);
            //occasion
            row4.Click += new EventHandler(usedCarsRow_Click);
            //zentemex enterprise
            row5.Click += new EventHandler(enterpriseRow_Click);

            // The team row has no French label; it goes through teamRow_Click, which checks the
            // network before opening anything.
            row6.Click += new EventHandler(teamRow_Click);
            //atelier technique
            row7.Click += new EventHandler(workshopRow_Click);
            //pieces
            row8.Click += new EventHandler(sparePartsRow_Click);
            //internet
            row9.Click += new EventHandler(websiteRow_Click);
            //urgence
            row10.Click += new EventHandler(emergencyCallRow_Click);
            //facebook
            row11.Click += new EventHandler(facebookRow_Click);

        }

        /// <summary>
        /// Opens NewCarMenu2 and forwards the LocationId this activity was started with. When none
        /// was given, the string "-1" is sent, so the next screen always finds the extra.
        /// </summary>
        private void newCarsRow_Click(Object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(NewCarMenu2));
            string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
            intent.PutExtra("LocationId", locationId);
            StartActivity(intent);
        }

        /// <summary>
        /// Same forwarding as newCarsRow_Click, but to UsedCarsMenu.
        /// </summary>
        private void usedCarsRow_Click(Object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(UsedCarsMenu));
            string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
            intent.PutExtra("LocationId", locationId);
            StartActivity(intent);
        }

        /// <summary>
        /// Same LocationId forwarding, to ZentemexEnterpriseMenu.
        /// </summary>
        private void enterpriseRow_Click(Object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ZentemexEnterpriseMenu));
            string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
            intent.PutExtra("LocationId", locationId);
            StartActivity(intent);
        }
        
        /// <summary>
        /// Starts Team only when an active connection exists, adding Department "3" next to
        /// LocationId. NewCarMenu2 opens the same screen with Department "0", so the extra selects
        /// which staff list Team is asked for.
        /// </summary>
        private void teamRow_Click(Object sender, EventArgs e)
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            // ActiveNetworkInfo is null when no network is active. The short-circuit && below
            // checks for null first, so IsConnected is never read on a null object.
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            Android.Content.Res.Resources res = Resources;
            string strNoInternet = res.GetString(Resource.String.no_internet);
            if (activeNetwork != null && activeNetwork.IsConnected)
            {
                Intent intent = new Intent(this, typeof(Team));
                string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
                intent.PutExtra("LocationId", locationId);
                intent.PutExtra("Department", "3");
                StartActivity(intent);
            }
            else
            {
                // The neutral button's delegate does nothing. Pressing it only closes the dialog
                // and leaves the user on the menu.
                new AlertDialog.Builder(this)
                    .SetMessage(strNoInternet)
                    .SetNeutralButton("Ok", delegate { return; })
                    .Show();
            }
        }

        /// <summary>
        /// Same LocationId forwarding, to WorkshopMenu.
        /// </summary>
        private void workshopRow_Click(Object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(WorkshopMenu));
            string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
            intent.PutExtra("LocationId", locationId);
            StartActivity(intent);
        }

        /// <summary>
        /// Same LocationId forwarding, to PiecesDeRechangeMenu.
        /// </summary>
        private void sparePartsRow_Click(Object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(PiecesDeRechangeMenu));
            string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
            intent.PutExtra("LocationId", locationId);
            StartActivity(intent);
        }

        /// <summary>
        /// Opens the web site in whatever app handles ActionView for an http URI, after the same
        /// connectivity test as teamRow_Click.
        /// </summary>
        private void websiteRow_Click(Object sender, EventArgs e)
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);

            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            Android.Content.Res.Resources res = Resources;
            string strNoInternet = res.GetString(Resource.String.no_internet);
            if (activeNetwork != null && activeNetwork.IsConnected)
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.dealer.example");
                Intent intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else
            {
                new AlertDialog.Builder(this)
                    .SetMessage(strNoInternet)
                    .SetNeutralButton("Ok", delegate { return; })
                    .Show();
            }
        }

        /// <summary>
        /// Hands a tel: URI to ActionView, which brings up the dialer with the number filled in
        /// rather than placing the call. No connectivity check is made, so this row works offline.
        /// </summary>
        private void emergencyCallRow_Click(Object sender, EventArgs e)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse("tel:+33100000000");
            Intent intent = new Intent(Intent.ActionView, uri);
            StartActivity(intent);

        }

        /// <summary>
        /// Opens the social-network page with ActionView after the usual connectivity check.
        /// </summary>
        private void facebookRow_Click(Object sender, EventArgs e)
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);

            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            Android.Content.Res.Resources res = Resources;
            string strNoInternet = res.GetString(Resource.String.no_internet);


            if (activeNetwork != null && activeNetwork.IsConnected)
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.facebook.com/dealerpage");
                Intent intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else
            {
                new AlertDialog.Builder(this)
                    .SetMessage(strNoInternet)
                    .SetNeutralButton("Ok", delegate { return; })
                    .Show();
            }
        }
    }

    /// <summary>
    /// Six-row menu whose rows all read "STOCK"; only the first two positions open another screen.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NewCarMenu : Activity
    {
        private ListView listView;
        /// <summary>
        /// Filled in OnCreate and handed to the adapter, so list positions 0 to 5 line up with the
        /// cases in OnListItemClick.
        /// </summary>
        List<NewCarMenuItem> Items = new List<NewCarMenuItem>();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.newcarmenu);

            listView = FindViewById<ListView>(Resource.Id.newCarMenu);

            Items.Add(new NewCarMenuItem { Id = 0, Heading = "STOCK", SubHeading = "Dispo" });
            Items.Add(new NewCarMenuItem { Id = 1, Heading = "STOCK", SubHeading = "Dispo" });
            Items.Add(new NewCarMenuItem { Id = 2, Heading = "STOCK", SubHeading = "Dispo" });
            Items.Add(new NewCarMenuItem { Id = 3, Heading = "STOCK", SubHeading = "Dispo" });
            Items.Add(new NewCarMenuItem { Id = 4, Heading = "STOCK", SubHeading = "Dispo" });
            Items.Add(new NewCarMenuItem { Id = 5, Heading = "STOCK", SubHeading = "Dispo" });

            listView.Adapter = new NewCarMenuAdapter(this, Items);

            listView.ItemClick += OnListItemClick;
        }

        /// <summary>
        /// e.Position is the row index in Items. With six items it runs from 0 to 5, so the
        /// throwing default case is reached only if items are added without a matching case.
        /// </summary>
        protected void OnListItemClick(object sender, ListView.ItemClickEventArgs e)
        {
            switch (e.Position)
            {
                //berline
                case 0:
                    StartActivity(typeof(NewCarBrands));
                    break;
                //test page
                case 1:
                    StartActivity(typeof(Test));
                    break;
                //the other rows open no screen yet
                case 2:
                case 3:
                case 4:
                case 5:
                    break;
                default:
                    throw new Exception("Case problem");
            }
        }
    }
    /// <summary>
    /// Shared by NewCarMenu and NewCarMenu2. It keeps the caller's list itself and reads it on
    /// every Count, indexer and GetView call.
    /// </summary>
    public class NewCarMenuAdapter : BaseAdapter<NewCarMenuItem>
    {
        List<NewCarMenuItem> items;
        Activity context;
        public NewCarMenuAdapter(Activity context, List<NewCarMenuItem> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }
        /// <summary>
        /// Ids are simply positions, so an id names a row only while the list order stays the same.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override NewCarMenuItem this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }
        /// <summary>
        /// Reuses convertView when the ListView offers a recycled row and inflates listview_newcar
        /// only when it does not. Only Heading is written; SubHeading and Id are never displayed.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            NewCarMenuItem item = items[position];
            View view = convertView;


            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.listview_newcar, null);

            var TextViewHeading = view.FindViewById<TextView>(Resource.Id.newCarHeading);


            // Display the product name in the TextView widget.
            TextViewHeading.Text = item.Heading;




            return view;
        }
    }

    /// <summary>
    /// Lists the models the service returns for brand id 1 and opens NewCars for the model that is
    /// tapped.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NewCarBrands : Activity
    {
        private ListView listView;
        /// <summary>
        /// Filled on the UI thread after the worker thread returns, and only then given to the
        /// adapter.
        /// </summary>
        List<TableItem> tableItems = new List<TableItem>();
        private ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.newcarbrands);
            listView = FindViewById<ListView>(Resource.Id.newCarBrands);
            Android.Content.Res.Resources res = Resources;
            string strLoadingHeading = res.GetString(Resource.String.progress_loading_heading);
            string strLoadingContent = res.GetString(Resource.String.progress_loading_content);

            // The indeterminate dialog stays up until the UI-thread callback dismisses it, or
            // until it is handed to ServiceError.Show on failure.
            progress = ProgressDialog.Show(this, strLoadingHeading, strLoadingContent, true);
            // The blocking service call runs off the UI thread so the screen does not freeze.
            // Everything that touches views is posted back with RunOnUiThread.
            var t = new Thread(() =>
            {
                List<ModelDC> lst;
                try
                {
                    // The binding is built in code, not read from configuration. The message size
                    // and reader quotas allow large responses, and each timeout is one minute (0
                    // hours, 1 minute, 0 seconds).
                    BasicHttpBinding binding = new BasicHttpBinding
                    {
                        Name = "basicHttpBinding",
                        MaxReceivedMessageSize = 67108864
                    };
                    var readerQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                    {
                        MaxArrayLength = 2147483646,
                        MaxStringContentLength = 5242880,
                    };
                    binding.ReaderQuotas = readerQuotas;
                    TimeSpan timeout = new System.TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    SyraFenClient proxy = new SyraFenClient(binding, new EndpointAddress("http://service.dealer.example/catalog.svc"));
                    


                    // Brand id 1 is fixed here. Close is reached only when the call succeeds.
                    lst = proxy.ModelGetForNewCarByBrandId(1);
                    proxy.Close();
                }
                catch (Exception)
                {
                    // Any exception from the binding setup, the call or Close lands here.
                    // Returning skips RunOnUiThread, so the list stays empty and no click handler
                    // is attached.
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {
                    foreach (ModelDC model in lst)
                    {
                        // A model with a null EntityId is stored as -1; for example, null gives -1
                        // while 42 stays 42. SubHeading fields are left empty because the adapter
                        // never shows them.
                        tableItems.Add(new TableItem { Heading = model.ModelName, EntityId = model.EntityId ?? -1, SubHeading = "", SubHeading2 = "" });
                    }
                    listView.Adapter = new NewCarBrandsAdapter(this, tableItems);

                    // The handler is attached only after the adapter is set, so taps cannot reach
                    // OnListItemClick before the data exists.
                    listView.ItemClick += OnListItemClick;
                    progress.Dismiss();
                });
            });
            t.Start();
        }
        /// <summary>
        /// Reads the entity id back from the row's Tag, which NewCarBrandsAdapter.GetView sets, and
        /// passes it as the string extra "modelEntityId". A model stored with -1 is sent as "-1".
        /// </summary>
        protected void OnListItemClick(object sender, ListView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(NewCars));
            
            intent.PutExtra("modelEntityId", e.View.Tag.ToString());
            StartActivity(intent);

        }
    }

    /// <summary>
    /// Same recycling pattern as NewCarMenuAdapter, but it also stores each item's EntityId in the
    /// row's Tag so the click handler can recover it.
    /// </summary>
    public class NewCarBrandsAdapter : BaseAdapter<TableItem>
    {
        List<TableItem> items;
        Activity context;
        public NewCarBrandsAdapter(Activity context, List<TableItem> items)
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
            TableItem item = items[position];
            View view = convertView;


            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.listview_newcarbrands, null);
            view.FindViewById<TextView>(Resource.Id.newCarBrandText).Text = item.Heading;

            // Tag is set on every call, whether the row is recycled or not, so a reused row never
            // keeps the id of the item it showed before.
            view.Tag = item.EntityId;

            return view;
        }
    }
    /// <summary>
    /// Plain data for the menu lists; the adapters read only Heading.
    /// </summary>
    public class NewCarMenuItem
    {
        public int Id { get; set; }
        public string Heading { get; set; }
        public string SubHeading { get; set; }
    }

    /// <summary>
    /// Downloads one document by id from the service, saves its bytes as a .pdf file and asks
    /// another app to show it. It sets no layout, so only the progress dialog is visible while it
    /// works.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Test : Activity
    {
        private ProgressDialog progress;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);


            Android.Content.Res.Resources res = Resources;
            string strLoadingHeading = res.GetString(Resource.String.progress_loading_heading);
            string strLoadingContent = res.GetString(Resource.String.progress_loading_content);

            progress = ProgressDialog.Show(this, strLoadingHeading, strLoadingContent, true);
            var t = new Thread(() =>
            {
                DocumentDC document;
                byte[] bytes;
                try
                {
                    BasicHttpBinding binding = new BasicHttpBinding
                    {
                        Name = "basicHttpBinding",
                        MaxReceivedMessageSize = 967108864
                    };
                    var readerQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                    {
                        MaxArrayLength = 2147483646,
                        MaxStringContentLength = 95242880,
                    };
                    binding.ReaderQuotas = readerQuotas;
                    TimeSpan timeout = new System.TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;
                    SyraFenClient proxy = new SyraFenClient(binding, new EndpointAddress("http://service.dealer.example/catalog.svc"));



                    // A missing DocumentId becomes "-1" and is sent as -1. A value that is not a
                    // number makes Convert.ToInt32 throw, which the catch below handles like a
                    // failed call.
                    string strDocumentId = Intent.GetStringExtra("DocumentId") ?? "-1";
                    int DocumentId = Convert.ToInt32(strDocumentId);
                    document = proxy.DocumentGetById(DocumentId);
                    proxy.Close();
                    // A document that does not come back fails like the call.
                    bytes = document.DocumentContent;
                }
                catch (Exception)
                {
                    ServiceError.Show(this, progress);
                    return;
                }
                // document and bytes are definitely assigned by this point, because the catch
                // block always returns.
                RunOnUiThread(() =>
                {



                    var path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    Java.IO.File file = null;

                    // Build.VERSION.Sdk is the API level as a string, for example "15", and it is
                    // parsed to a short for the comparison below.
                    string strSdk = Build.VERSION.Sdk;
                    short sdk = Convert.ToInt16(strSdk);

                    // GetFileName drops any directory part of the name, so "docs/catalog" becomes
                    // "catalog.pdf". The extension is added whatever the stored name was.
                    string fileName = System.IO.Path.GetFileName(document.DocumentName) + ".pdf";

                    // Below API 16 the file goes to the folder for SpecialFolder.MyDocuments; from
                    // API 16 on it goes to the public Downloads directory.
                    if (sdk < 16)
                        file = new Java.IO.File(path, fileName);
                    else
                        file = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads),
 fileName);

                    try
                    {
                        // If writing throws, the exception is ignored and the code still goes on
                        // to start the viewer with the same path.
                        System.IO.File.WriteAllBytes(file.ToString(), bytes);
                    }
                    catch (Exception) { }

                    Intent intent = new Intent(Android.Content.Intent.ActionView);
                    Android.Net.Uri uriFile = Android.Net.Uri.FromFile(file);

                    // The pdf MIME type lets Android choose a PDF viewer. If no app can handle it,
                    // StartActivity throws, and the catch below ignores that.
                    intent.SetDataAndType(uriFile, "application/pdf");
                    try
                    {
                        this.StartActivity(intent);
                    }
                    catch (Exception) { }
                    // Dismissed on every path that reaches the UI callback, whether or not the
                    // write or the launch worked.
                    progress.Dismiss();
                });
            });
            t.Start();
        }
    }

    /// <summary>
    /// Opens the file test3.pdf in the MyDocuments folder with a PDF viewer. It sets no layout and
    /// downloads nothing.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle")]
    public class Test2 : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var pathToNewFolder = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.MyDocuments);

            string pdfPath = System.IO.Path.Combine(pathToNewFolder, "test3.pdf");

            Intent intent = new Intent(Android.Content.Intent.ActionView);
            intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(pdfPath)), "application/pdf");

            StartActivity(intent);


        }
    }

    /// <summary>
    /// Localized six-entry new-car menu. Each entry checks connectivity before acting, and several
    /// read LocationId from the intent that opened this activity.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NewCarMenu2 : Activity
    {
        private ListView listView;
        List<NewCarMenuItem> Items = new List<NewCarMenuItem>();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.newcarmenu2);

            Android.Content.Res.Resources res = Resources;
            listView = FindViewById<ListView>(Resource.Id.newCarMenu);

            Items.Add(new NewCarMenuItem { Id = 0, Heading = res.GetString(Resource.String.new_car_gammeberline), SubHeading = "" });
            Items.Add(new NewCarMenuItem { Id = 1, Heading = res.GetString(Resource.String.ipad_catalogue), SubHeading = "" });
            Items.Add(new NewCarMenuItem { Id = 2, Heading = res.GetString(Resource.String.cars_in_stock), SubHeading = "" });
            Items.Add(new NewCarMenuItem { Id = 3, Heading = res.GetString(Resource.String.open_location_in_maps), SubHeading ="" });
            Items.Add(new NewCarMenuItem { Id = 4, Heading = res.GetString(Resource.String.team_in_sales_department), SubHeading = "" });
            Items.Add(new NewCarMenuItem { Id = 5, Heading = res.GetString(Resource.String.campaign), SubHeading = "" });

            listView.Adapter = new NewCarMenuAdapter(this, Items);

            listView.ItemClick += OnListItemClick;
        }

        /// <summary>
        /// Connectivity and the alert text are read once per tap, before the switch, so every case
        /// uses the same result.
        /// </summary>
        protected void OnListItemClick(object sender, ListView.ItemClickEventArgs e)
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            Android.Content.Res.Resources res = Resources;
            string strNoInternet = res.GetString(Resource.String.no_internet);

            // Positions follow the order of the Items added in OnCreate: 0 models, 1 catalogue, 2
            // stock search, 3 map, 4 sales team, 5 campaign.
            switch (e.Position)
            {
                //berline
                case 0:
                    if (activeNetwork != null && activeNetwork.IsConnected)
                    {
                        StartActivity(typeof(NewCarBrands));
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage(strNoInternet)
                            .SetNeutralButton("Ok", delegate { return; })
                            .Show();
                    }
                    break;
                //catalogue
                case 1:
                    if (activeNetwork != null && activeNetwork.IsConnected)
                    {
                        Intent intent = new Intent(this, typeof(Test));
                        string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
                        intent.PutExtra("LocationId", locationId);
                        // Test reads the DocumentId extra to choose which document to fetch; this
                        // entry sends "26" and the campaign entry sends "17".
                        intent.PutExtra("DocumentId", "26");
                        StartActivity(intent);
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage(strNoInternet)
                            .SetNeutralButton("Ok", delegate { return; })
                            .Show();
                    }
                    break;
                //cars in stock
                case 2:
                    if (activeNetwork != null && activeNetwork.IsConnected)
                    {
                        Intent intent = new Intent(this, typeof(Search));
                        // Search parses this "2" and casts it to CarStatusEnumDC to choose which
                        // brands to ask for.
                        intent.PutExtra("CarStatusEnumDCIndex", "2");
                        StartActivity(intent);
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage(strNoInternet)
                            .SetNeutralButton("Ok", delegate { return; })
                            .Show();
                    }
                    break;
                //location maps
                case 3:
                    if (activeNetwork != null && activeNetwork.IsConnected)
                    {
                        string str = Intent.GetStringExtra("LocationId") ?? "-1";
                        string strLocation = "";
                        // Only LocationId "2" selects the first coordinate pair. Every other
                        // value, including the "-1" default, uses the second.
                        if (str == "2")
                        {
                            strLocation = "48.900000,2.400000";

                        }
                        else
                        {
                            strLocation = "48.800000,2.300000";

                        }

                        // The latitude,longitude pair is appended to a maps URL and opened with
                        // ActionView, so a maps app or a browser handles it.
                        Android.Net.Uri uri = Android.Net.Uri.Parse("http://maps.google.com/maps?daddr=" 
                            + strLocation);
                        Intent intent = new Intent(Intent.ActionView, uri);
                        StartActivity(intent);
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage(strNoInternet)
                            .SetNeutralButton("Ok", delegate { return; })
                            .Show();
                    }
                    break;
                //sales department personnel
                case 4:
                    if (activeNetwork != null && activeNetwork.IsConnected)
                    {
                        Intent intent = new Intent(this, typeof(Team));
                        string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
                        intent.PutExtra("LocationId", locationId);
                        // Department "0" here, against "3" from the team row of Menu2.
                        intent.PutExtra("Department", "0");
                        StartActivity(intent);
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage(strNoInternet)
                            .SetNeutralButton("Ok", delegate { return; })
                            .Show();
                    }
                    break;
                //campaign
                case 5:
                    if (activeNetwork != null && activeNetwork.IsConnected)
                    {
                        Intent intent = new Intent(this, typeof(Test));
                        string locationId = Intent.GetStringExtra("LocationId") ?? "-1";
                        intent.PutExtra("LocationId", locationId);
                        intent.PutExtra("DocumentId", "17");
                        StartActivity(intent);
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                            .SetMessage(strNoInternet)
                            .SetNeutralButton("Ok", delegate { return; })
                            .Show();
                    }
                    break;
                default:
                    // Positions come from the six items added in OnCreate, so this case is reached
                    // only if an item is added without a matching case.
                    throw new Exception("Case problem");
            }
        }
    }



    /// <summary>
    /// Search form: loads the brands for a car status into a spinner, then on submit passes the
    /// chosen brand id, the price index and the status to SearchCars.
    /// </summary>
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Search : Activity
    {
        private Spinner spinnerBrand;
        /// <summary>
        /// Set on the worker thread and read later in btSubmit_Click. It holds the extra exactly as
        /// received, which may be null.
        /// </summary>
        private string intentStringCarStatusEnumDCIndex = "";
        /// <summary>
        /// Replaced by the service result; btSubmit_Click looks up the chosen brand in it by name.
        /// </summary>
        List<BrandDC> lstBrands = new List<BrandDC>();
        private ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.searchform);

            Button btSubmit = FindViewById<Button>(Resource.Id.btSubmit);
            spinnerBrand = FindViewById<Spinner>(Resource.Id.spinnerBrand);

            Android.Content.Res.Resources res = Resources;
            string strLoadingHeading = res.GetString(Resource.String.progress_loading_heading);
            string strLoadingContent = res.GetString(Resource.String.progress_loading_content);

            progress = ProgressDialog.Show(this, strLoadingHeading, strLoadingContent, true);
            var t = new Thread(delegate ()
            {
                try
                {
                    BasicHttpBinding binding = new BasicHttpBinding() { Name = "basicHttpBinding", MaxReceivedMessageSize = 67108864 };

                    var readerQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                    {
                        MaxArrayLength = 2147483646,
                        MaxStringContentLength = 5242880,
                    };
                    binding.ReaderQuotas = readerQuotas;
                    TimeSpan timeout = new System.TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;
                    SyraFenClient proxy = new SyraFenClient(binding, new EndpointAddress("http://service.dealer.example/catalog.svc"));



                    // If the extra is missing, GetStringExtra gives null and Convert.ToInt32(null)
                    // returns 0, so the cast below uses status value 0.
                    intentStringCarStatusEnumDCIndex = Intent.GetStringExtra("CarStatusEnumDCIndex");
                    int intCarStatusEnumDCIndex = Convert.ToInt32(intentStringCarStatusEnumDCIndex);
                    //get all used or newcar brands
                    CarStatusEnumDC carStatus = (CarStatusEnumDC)intCarStatusEnumDCIndex;
                    // The brand list depends on the status; NewCarMenu2 starts this screen with
                    // status 2.
                    lstBrands = proxy.BrandGetForCarStatus(carStatus);
                    proxy.Close();
                }
                catch (Exception)
                {
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {
                    // The spinner shows the BrandDC list through SpinnerAdapter, using the
                    // spinnerlistdisplayview layout for each entry.
                    SpinnerAdapter<string> adapterBrand = new SpinnerAdapter<string>(lstBrands, this, Resource.Layout.spinnerlistdisplayview);
                    spinnerBrand.Adapter = adapterBrand;

                    // The submit handler is attached only after the spinner has its adapter. Taps
                    // before loading finishes do nothing, and after a failed load the handler is
                    // never attached.
                    btSubmit.Click += new EventHandler(btSubmit_Click);
                    progress.Dismiss();


                });
            });
            t.Start();
        }

        /// <summary>
        /// Sends the price as the spinner's position, not its text; for example, the third entry
        /// gives "2". The brand is sent as the EntityId of the BrandDC whose BrandName matches the
        /// selected entry.
        /// </summary>
        private void btSubmit_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(SearchCars));

            Spinner spinnerPrice = FindViewById<Spinner>(Resource.Id.spinnerPrice);
            string strPrice = spinnerPrice.SelectedItemPosition.ToString();

            // The Find below matches only if SelectedItem.ToString() yields the brand name, which
            // depends on what SpinnerAdapter returns for an item.
            string strBrand = spinnerBrand.SelectedItem.ToString();

            // Find returns the first brand with that name, so when names repeat the earliest entry
            // in lstBrands wins.
            BrandDC searchBrand = lstBrands.Find(b => b.BrandName == strBrand);
            intent.PutExtra("SearchSpinnerBrandId", searchBrand.EntityId.ToString());
            intent.PutExtra("SearchSpinnerPriceIndex", strPrice);
            // The status is forwarded as it was received, so SearchCars gets the same string that
            // Search was started with.
            intent.PutExtra("CarStatusEnumDCIndex", intentStringCarStatusEnumDCIndex);
            StartActivity(intent);
        }

    }

}
