/*
 * Exercises push registration end to end: starting Enter registers the device with the push
 * service, the registration id is read back from the device log, and the dealer's registration
 * page must have received it with the device's details. Each test counts
 * Phone.Servers.Registrations before acting, so entries from earlier tests on the shared server
 * don't interfere. Other tests deliver messages with the push command and check the notification
 * text, the Logo screen it opens and the offline error path.
 */
using System.Linq;
using System.Reflection;
using PushSharp.ClientSample.MonoForAndroid;
using Xunit;

namespace mivoTec.Tests
{
    /// <summary>Registration with the push service, the dealer's registration page, messages and notifications.</summary>
    public class PushTests
    {
        /// <summary>
        /// Takes the last "Already Registered" line, so a later re-registration wins, and returns
        /// its final space-separated word with any trailing CR trimmed; Last throws if no such line
        /// exists.
        /// </summary>
        static string RegistrationId(string log)
        {
            var line = log.Split('\n').Last(l => l.StartsWith("I/Push-GCM: Already Registered: "));
            return line.Substring(line.LastIndexOf(' ') + 1).Trim();
        }

        [Fact]
        public void EnterRegistersAndReportsTheRegistration()
        {
            var device = Phone.Boot();
            var before = Phone.Servers.Registrations.Count;
            Assert.Contains("I/Push-GCM: Registering...", device.Execute("start mivoTec.Enter"));
            device.Execute("tap btnEnter");
            // Going back to Enter logs the id it is already registered with, which the test
            // compares with what the page received.
            var id = RegistrationId(device.Execute("back"));
            Assert.StartsWith("APA91", id);
            // Skip(before).Single() demands exactly one new registration since the count taken at
            // the start.
            var registration = Phone.Servers.Registrations.Skip(before).Single();
            // Expected values are positional against the key list that follows.
            Assert.Equal(new[] { "1", id, "standin", "1", "19" },
                new[] { "dealerid", "devicetoken", "devicename", "SystemType", "SystemVersion" }.Select(k => registration[k]).ToArray());
        }

        [Fact]
        public void OfflineRegistrationIsARecoverableError()
        {
            var device = Phone.Boot();
            // With the network off, the first start gives a recoverable SERVICE_NOT_AVAILABLE
            // error, and a second start then reports that the device is not registered.
            device.Execute("network off");
            var log = device.Execute("start mivoTec.Enter");
            Assert.Contains("W/PushSharp-GCM: Recoverable Error: SERVICE_NOT_AVAILABLE", log);
            Assert.Contains("I/Push-GCM: Not registered...", device.Execute("start mivoTec.Enter"));
        }

        [Fact]
        public void MessageBecomesANotificationThatOpensLogo()
        {
            var device = Phone.Boot();
            device.Execute("start mivoTec.Enter");
            Assert.Contains("notification: mivoTec: Nouvelle offre", device.Execute("push alert=Nouvelle offre sound=default"));
            var logo = device.Execute("notification");
            Assert.Contains("start mivoTec.Logo isPush=1 message=Nouvelle offre", logo);
            Assert.Contains("dialog: Nouvelle offre", logo);
            // ok dismisses the dialog, so the returned screen must hold none.
            Assert.DoesNotContain("dialog:", device.Execute("ok"));
            Assert.Contains("I/Push-GCM: Last Msg: alert=Nouvelle offre", device.Execute("back"));
        }

        /// <summary>
        /// The notification text is what lies after "alert=" up to " sound": "alert=Hi badge=3
        /// sound=x" gives "Hi", newline, "badge=3", newline. Without sound the text runs to the
        /// end; without alert only the remaining fields are left.
        /// </summary>
        [Theory]
        [InlineData("alert=Hi badge=3 sound=x", "Hi\nbadge=3\n")]
        [InlineData("alert=Hi badge=3", "Hi\nbadge=3\n")]
        [InlineData("badge=3 sound=x", "badge=3\n")]
        public void NotificationTextIsWhatStandsBetweenAlertAndSound(string message, string text)
        {
            var device = Phone.Boot();
            device.Execute("start mivoTec.Enter");
            var screen = device.Execute("push " + message).Replace("\r", "");
            Assert.Contains("notification: mivoTec: " + text, screen);
        }

        [Fact]
        public void NotificationOpensWithTheNewestMessage()
        {
            var device = Phone.Boot();
            device.Execute("start mivoTec.Enter");
            device.Execute("push alert=Un sound=x");
            device.Execute("push alert=Deux sound=x");
            // After two pushes, opening the notification must show the newest message.
            Assert.Contains("dialog: Deux", device.Execute("notification"));
        }

        [Fact]
        public void RegistrationQueryIsEscaped()
        {
            Phone.Boot();
            var before = Phone.Servers.Registrations.Count;
            // OnRegistered is non-public, so reflection calls it directly, passing null as the
            // first argument and a token full of query-string special characters; the page must
            // receive the token unchanged, so it has to be escaped in the query.
            typeof(PushHandlerService).GetMethod("OnRegistered", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new PushHandlerService(), new object[] { null, "a+b/c=d&e f" });
            Assert.Equal("a+b/c=d&e f", Phone.Servers.Registrations.Skip(before).Single()["devicetoken"]);
        }
    }
}
