// The stand-in device: a plain phone that runs the app's activities on one UI thread, shows
// their screens as text and takes commands, with a push service (GCM) stand-in and a hosts map.
// It is not Android; see DESIGN.md and the README.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidDevice
{
    public class Device
    {
        public static Device Current { get; private set; }

        const string GcmRegister = "com.google.android.c2dm.intent.REGISTER";
        const string GcmRegistration = "com.google.android.c2dm.intent.REGISTRATION";
        const string GcmReceive = "com.google.android.c2dm.intent.RECEIVE";

        readonly TextWriter output;
        readonly StringBuilder transcript = new StringBuilder();
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly List<Activity> stack = new List<Activity>();
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly List<KeyValuePair<int, Notification>> notifications = new List<KeyValuePair<int, Notification>>();
        readonly Context appContext = new ContextWrapper();
        readonly Assembly app;
        int pending, background;
        string registeredSenders;

        public Device(string appFolder, TextWriter output, string dataFolder = null, string sdk = null, IDictionary<string, string> hosts = null)
        {
            Current = this;
            this.output = output;
            DataFolder = dataFolder ?? Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            Sdk = sdk ?? "19";
            Online = true;
            Timeout = TimeSpan.FromSeconds(90);
            var manifest = XDocument.Load(Path.Combine(appFolder, "AndroidManifest.xml")).Root;
            PackageName = (string)manifest.Attribute("package");
            Permissions = manifest.Elements("uses-permission")
                .Select(e => (string)e.Attribute(XName.Get("name", "http://schemas.android.com/apk/res/android"))).ToList();
            app = Directory.GetFiles(appFolder, "*.dll").Select(TryLoad).First(a => a != null && MainActivity(a) != null);
            Res = new ResourceTable(app, Path.Combine(appFolder, "Resources"));
            Hosts = hosts ?? new Dictionary<string, string>();
            foreach (var host in Hosts.Keys)
            {
                WebRequest.RegisterPrefix("http://" + host, HostsMap.Instance);
                WebRequest.RegisterPrefix("https://" + host, HostsMap.Instance);
            }
            new Thread(Loop) { IsBackground = true, Name = "main" }.Start();
        }

        public string PackageName { get; private set; }
        public string DataFolder { get; private set; }
        /// <summary>The permissions that the app's manifest asks for.</summary>
        public IList<string> Permissions { get; private set; }
        public string Sdk { get; private set; }
        public bool Online { get; set; }
        public TimeSpan Timeout { get; set; }
        public IDictionary<string, string> Hosts { get; private set; }
        internal ResourceTable Res { get; private set; }
        internal readonly Dictionary<string, PendingIntent> PendingIntents = new Dictionary<string, PendingIntent>();

        static Assembly TryLoad(string file)
        {
            try
            {
                var assembly = Assembly.LoadFrom(file);
                return assembly.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android") ? assembly : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static Type MainActivity(Assembly assembly)
        {
            return assembly.GetTypes().FirstOrDefault(t =>
            {
                var a = t.GetCustomAttribute<ActivityAttribute>();
                return a != null && a.MainLauncher;
            });
        }

        Activity Top { get { lock (stack) return stack.LastOrDefault(); } }

        // ---- output ----

        internal void Print(string line)
        {
            lock (transcript)
            {
                output.WriteLine(line);
                output.Flush();
                transcript.AppendLine(line);
            }
        }

        // ---- the UI thread ----

        internal void Post(Action action)
        {
            Interlocked.Increment(ref pending);
            queue.Add(action);
        }

        void Loop()
        {
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Crash(e); }
                finally { Interlocked.Decrement(ref pending); }
            }
        }

        /// <summary>Work off the UI thread (a service, the push service), counted until it ends.</summary>
        void Background(Action action)
        {
            Interlocked.Increment(ref background);
            new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { Crash(e); }
                finally { Interlocked.Decrement(ref background); }
            }) { IsBackground = true }.Start();
        }

        bool Idle
        {
            get
            {
                lock (dialogs)
                    return pending == 0 && background == 0 && !dialogs.OfType<ProgressDialog>().Any();
            }
        }

        void WaitIdle()
        {
            var until = DateTime.UtcNow + Timeout;
            for (int calm = 0; calm < 3 && DateTime.UtcNow < until; Thread.Sleep(20))
                calm = Idle ? calm + 1 : 0;
        }

        /// <summary>An exception that escapes the app's code ends the app, as on Android.</summary>
        void Crash(Exception e)
        {
            Print("FATAL EXCEPTION: " + e);
            // The stack and dialogs are cleared, but the app's static state, posted work and
            // running threads carry on, unlike Android, which kills the process.
            lock (stack) stack.Clear();
            lock (dialogs) dialogs.Clear();
        }

        // ---- activities ----

        internal void StartActivity(Intent intent)
        {
            // An intent with no class never reaches the app's own activities, even one declaring a
            // matching IntentFilter, unlike Android, which resolves implicit intents against every
            // app including this one.
            if (intent.Component == null)
            {
                OtherApp(intent);
                return;
            }
            Post(() =>
            {
                var previous = Top;
                CreateActivity(intent, push: true);
                var attribute = previous == null ? null : previous.GetType().GetCustomAttribute<ActivityAttribute>();
                if (attribute != null && attribute.NoHistory)
                    lock (stack) stack.Remove(previous);
            });
        }

        internal Activity CreateActivity(Intent intent, bool push = false)
        {
            var attribute = intent.Component.GetCustomAttribute<ActivityAttribute>();
            if (attribute == null)
                throw new InvalidOperationException("Unable to find explicit activity class " + intent.Component.FullName);
            if (attribute.Theme != null)
                Res.CheckStyle(attribute.Theme);
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            var extras = intent.ExtrasText();
            Print("start " + intent.Component.FullName + (extras == "" ? "" : " " + extras));
            if (push)
                lock (stack) stack.Add(activity);
            activity.Create();
            activity.Resume();
            return activity;
        }

        internal void Finish(Activity activity)
        {
            // The remaining top activity is resumed even when the one finished was not on top,
            // where Android would leave the top activity running without a new OnResume.
            lock (stack) stack.Remove(activity);
            var top = Top;
            if (top != null)
                top.Resume();
        }

        /// <summary>An intent with no class goes to another app (mail, browser, dialer, viewer).</summary>
        void OtherApp(Intent intent)
        {
            var line = new StringBuilder("other app: " + intent.Action);
            if (intent.Data != null) line.Append(" data=" + intent.Data);
            if (intent.MimeType != null) line.Append(" type=" + intent.MimeType);
            var extras = intent.ExtrasText();
            if (extras != "") line.Append(" " + extras);
            Print(line.ToString());
        }

        // ---- dialogs and notifications ----

        internal void ShowDialog(Dialog dialog) { lock (dialogs) dialogs.Add(dialog); }

        internal void DismissDialog(Dialog dialog) { lock (dialogs) dialogs.Remove(dialog); }

        internal void Notify(int id, Notification notification)
        {
            lock (notifications)
            {
                notifications.RemoveAll(n => n.Key == id);
                notifications.Add(new KeyValuePair<int, Notification>(id, notification));
            }
            Print("notification: " + notification.Title + ": " + notification.Text);
        }

        // ---- services, broadcasts and the push service stand-in ----

        internal void StartService(Intent intent)
        {
            // Every intent gets a new IntentService object on its own thread, so several may run
            // at once, whereas Android's IntentService handles its intents one at a time on a
            // single worker thread.
            if (intent.Component != null)
                Background(() => ((IntentService)Activator.CreateInstance(intent.Component)).Handle(intent));
            else if (intent.Action == GcmRegister)
                Background(() => GcmRegisterApp(intent.GetStringExtra("sender")));
            else
                OtherApp(intent);
        }

        /// <summary>The push service answers a registration with an id of the package, the senders and this device.</summary>
        void GcmRegisterApp(string senders)
        {
            var reply = new Intent(GcmRegistration).AddCategory(PackageName);
            if (!Online)
                reply.PutExtra("error", "SERVICE_NOT_AVAILABLE");
            else
            {
                registeredSenders = senders;
                reply.PutExtra("registration_id", RegistrationId(senders));
            }
            SendBroadcast(reply);
        }

        string RegistrationId(string senders)
        {
            var deviceIdFile = Path.Combine(DataFolder, "device_id");
            if (!File.Exists(deviceIdFile))
                File.WriteAllText(deviceIdFile, Guid.NewGuid().ToString("N"));
            using (var sha = System.Security.Cryptography.SHA1.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(PackageName + "|" + senders + "|" + File.ReadAllText(deviceIdFile)));
                return "APA91" + BitConverter.ToString(hash).Replace("-", "");
            }
        }

        internal void SendBroadcast(Intent intent)
        {
            // Only receivers declared with IntentFilterAttribute are found, and
            // BroadcastReceiverAttribute.Permission is not checked, whereas Android delivers to a
            // receiver guarded by a permission only if the sender holds it.
            var receivers = app.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)
                    && intent.categories.All(c => f.Categories != null && f.Categories.Contains(c))));
            foreach (var type in receivers)
                Post(() => ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(appContext, intent));
        }

        // ---- commands ----

        /// <summary>Starts the activity marked MainLauncher and shows its screen.</summary>
        public string Launch()
        {
            return Run(() => StartActivity(new Intent(appContext, MainActivity(app))));
        }

        /// <summary>Runs one command line and returns what was printed, the screen last.</summary>
        public string Execute(string command)
        {
            var words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var verb = words.Length == 0 ? "screen" : words[0];
            var id = words.Length > 1 ? words[1] : null;
            var rest = words.Length > 2 ? words[2] : "";
            return Run(() =>
            {
                int n;
                switch (verb)
                {
                    case "screen": break;
                    case "tap": OnUi(() => View<View>(id).PerformClick()); break;
                    case "item":
                    case "select":
                        if (!int.TryParse(rest, out n))
                            goto default;
                        OnUi(() =>
                        {
                            var list = View<AdapterView>(id);
                            if (list.Adapter == null || n < 0 || n >= list.Adapter.Count)
                                throw new CommandException("no row " + n + " in " + id);
                            list.PerformItemClick(n);
                        });
                        break;
                    case "type": OnUi(() => View<TextView>(id).Text = rest); break;
                    case "tab":
                        OnUi(() =>
                        {
                            var host = ScreenViews().OfType<TabHost>().FirstOrDefault();
                            if (host == null || !host.Tabs.Any(t => t.Tag == id))
                                throw new CommandException("no tab " + id + " on this screen");
                            host.Show(id);
                        });
                        break;
                    case "ok": OnUi(PressOk); break;
                    case "back": OnUi(Back); break;
                    case "network": Online = id == "on"; break;
                    case "push": Push(words.Skip(1).SelectMany(w => w.Split(' ')).ToArray()); break;
                    case "notification": TapNotification(); break;
                    case "start": Start(words.Skip(1).SelectMany(w => w.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToArray()); break;
                    default: Print("unknown command: " + command + " (see the README)"); break;
                }
            });
        }

        string Run(Action action)
        {
            lock (transcript) transcript.Clear();
            try { action(); }
            catch (Exception e) { Print("bad command (" + e.Message + "), see the README"); }
            WaitIdle();
            PrintScreen();
            lock (transcript) return transcript.ToString();
        }

        /// <summary>Runs a command's action on the UI thread; a view it cannot find is reported, not a crash.</summary>
        void OnUi(Action action)
        {
            Post(() =>
            {
                try { action(); }
                catch (CommandException e) { Print(e.Message); }
            });
        }

        class CommandException : Exception
        {
            public CommandException(string message) : base(message) { }
        }

        IEnumerable<View> ScreenViews()
        {
            var top = Top;
            return top == null || top.ContentView == null ? Enumerable.Empty<View>() : top.ContentView.All();
        }

        T View<T>(string idName) where T : View
        {
            var view = ScreenViews().FirstOrDefault(v => v.IdName != null && v.IdName == idName) as T;
            if (view == null)
                throw new CommandException("no " + typeof(T).Name + " " + idName + " on this screen");
            return view;
        }

        void PressOk()
        {
            Dialog dialog;
            lock (dialogs) dialog = dialogs.LastOrDefault(d => d.ButtonText != null);
            if (dialog == null)
                throw new CommandException("no dialog");
            dialog.Dismiss();
            if (dialog.ButtonHandler != null)
                dialog.ButtonHandler(dialog, new DialogClickEventArgs(-3));
        }

        void Back()
        {
            Dialog dialog;
            lock (dialogs) dialog = dialogs.LastOrDefault(d => d is AlertDialog);
            if (dialog != null)
                dialog.Dismiss();
            else if (Top != null)
                Finish(Top);
        }

        void Push(string[] pairs)
        {
            if (registeredSenders == null)
            {
                Print("push: the app is not registered");
                return;
            }
            var message = new Intent(GcmReceive).AddCategory(PackageName);
            string key = null;
            foreach (var word in pairs)
            {
                var eq = word.IndexOf('=');
                if (eq < 0 && key != null)
                    message.PutExtra(key, message.GetStringExtra(key) + " " + word);
                else if (eq > 0)
                    message.PutExtra(key = word.Substring(0, eq), word.Substring(eq + 1));
            }
            SendBroadcast(message);
        }

        void TapNotification()
        {
            Notification newest;
            lock (notifications)
            {
                newest = notifications.Select(n => n.Value).LastOrDefault();
                if (newest != null && newest.Flags.HasFlag(NotificationFlags.AutoCancel))
                    notifications.RemoveAt(notifications.Count - 1);
            }
            if (newest == null)
                Print("no notification");
            else if (newest.ContentIntent != null)
                StartActivity(newest.ContentIntent.Intent);
        }

        void Start(string[] words)
        {
            var type = app.GetTypes().FirstOrDefault(t => t.FullName == words[0] || t.Name == words[0]);
            if (type == null)
            {
                Print("no activity " + words[0]);
                return;
            }
            var intent = new Intent(appContext, type);
            foreach (var pair in words.Skip(1))
            {
                var eq = pair.IndexOf('=');
                intent.PutExtra(pair.Substring(0, eq), pair.Substring(eq + 1));
            }
            StartActivity(intent);
        }

        // ---- the screen ----

        void PrintScreen()
        {
            var done = new ManualResetEventSlim();
            string screen = null;
            Post(() =>
            {
                try { screen = Screen(); }
                finally { done.Set(); }
            });
            Print(done.Wait(Timeout) && screen != null ? screen : "screen: (not responding)");
        }

        string Screen()
        {
            var top = Top;
            var text = new StringBuilder("screen: " + (top == null ? "(no app running)" : top.GetType().FullName));
            foreach (var view in ScreenViews().Where(v => v.IdName != null))
            {
                var shown = view.ScreenText();
                text.Append("\n  " + view.IdName + (shown == "" ? "" : ": " + shown));
                foreach (var line in view.ScreenDetails())
                    text.Append("\n    " + line);
            }
            lock (dialogs)
                foreach (var dialog in dialogs)
                    text.Append(dialog is ProgressDialog
                        ? "\n  progress: " + dialog.Title + " - " + dialog.Message
                        : "\n  dialog: " + dialog.Message + " [" + dialog.ButtonText + "]");
            return text.ToString();
        }

        /// <summary>Sends a request for a mapped host, http or https, as plain http to its local address.</summary>
        class HostsMap : IWebRequestCreate
        {
            public static readonly HostsMap Instance = new HostsMap();

            public WebRequest Create(Uri uri)
            {
                var device = Current;
                // Only mapped hosts fail while the device is offline; any other address is still
                // fetched over the machine's own network, unlike a phone with no connection.
                if (!device.Online)
                    throw new WebException("Network is unreachable", WebExceptionStatus.ConnectFailure);
                string target;
                if (!device.Hosts.TryGetValue(uri.Host, out target))
                    throw new WebException("Unable to resolve host " + uri.Host, WebExceptionStatus.NameResolutionFailure);
                return WebRequest.CreateDefault(new Uri("http://" + target + uri.PathAndQuery));
            }
        }
    }
}
