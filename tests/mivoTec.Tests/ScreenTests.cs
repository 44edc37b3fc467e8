/*
 * Checks the screens and menus that make no service call. Each test opens a screen with its extras
 * through Phone.Open, acts on it with tap, item, type or select, and asserts on the activity
 * started or the intent handed to another app. The theories hold per-location tables: which
 * location button gives which LocationId, and which menu row opens which document, map, team
 * department or mail form. They also cover the recipient and subject lookups of Email and Email2.
 * Offline cases turn the network off and expect the connection dialog instead of any start.
 */
using Xunit;

namespace mivoTec.Tests
{
    /// <summary>The screens and menus that need no service.</summary>
    public class ScreenTests
    {
        [Fact]
        public void LogoOpensLocation()
        {
            Assert.Contains("start mivoTec.Location", Phone.Open("Logo").Execute("tap imagebuttonLogo"));
        }

        [Fact]
        public void BrandOpensLocation()
        {
            Assert.Contains("start mivoTec.Location", Phone.Open("Brand").Execute("tap btnLocation"));
        }

        /// <summary>
        /// The first location button opens LocationId 2 and the second 3.
        /// </summary>
        [Theory]
        [InlineData("imageButtonLocation1", "2")]
        [InlineData("imageButtonLocation2", "3")]
        public void LocationOpensMenuOfThatLocation(string button, string locationId)
        {
            var device = Phone.Open("Location");
            Assert.Contains("start mivoTec.Menu2 LocationId=" + locationId, device.Execute("tap " + button));
            // Back returns to the location screen, and the other button is then tapped, so both
            // mappings are checked in either order.
            device.Execute("back");
            Assert.Contains("start mivoTec.Menu2 LocationId=" + (locationId == "2" ? "3" : "2"),
                device.Execute("tap " + (button.EndsWith("1") ? "imageButtonLocation2" : "imageButtonLocation1")));
        }

        /// <summary>
        /// Rows 3 to 8 start activities carrying the location, row 6 adding Department=3 for the
        /// team; rows 9 to 11 hand a web or phone URI to another app. Extras in the expected
        /// strings appear in alphabetical key order.
        /// </summary>
        [Theory]
        [InlineData("tableRow3", "start mivoTec.NewCarMenu2 LocationId=2")]
        [InlineData("tableRow4", "start mivoTec.UsedCarsMenu LocationId=2")]
        [InlineData("tableRow5", "start mivoTec.ZentemexEnterpriseMenu LocationId=2")]
        [InlineData("tableRow6", "start mivoTec.Team Department=3 LocationId=2")]
        [InlineData("tableRow7", "start mivoTec.WorkshopMenu LocationId=2")]
        [InlineData("tableRow8", "start mivoTec.PiecesDeRechangeMenu LocationId=2")]
        [InlineData("tableRow9", "other app: android.intent.action.VIEW data=http://www.dealer.example")]
        [InlineData("tableRow10", "other app: android.intent.action.VIEW data=tel:+33100000000")]
        [InlineData("tableRow11", "other app: android.intent.action.VIEW data=http://www.facebook.com/dealerpage")]
        public void MainMenuRows(string row, string expected)
        {
            var device = Phone.Open("Menu2", "LocationId=2");
            // Row 3's label is checked in every case, so the menu is known to have rendered before
            // the tap.
            Assert.Contains("tableRow3: Voitures neuves", device.Execute("screen"));
            Assert.Contains(expected, device.Execute("tap " + row));
        }

        /// <summary>
        /// Each case names the menu, a command that needs the network and the exact message that
        /// screen shows; the wording differs between screens.
        /// </summary>
        [Theory]
        [InlineData("Menu2", "tap tableRow6", "Pas de connexion Internet.")]
        [InlineData("Menu2", "tap tableRow9", "Pas de connexion Internet.")]
        [InlineData("Menu2", "tap tableRow11", "Pas de connexion Internet.")]
        [InlineData("NewCarMenu2", "item newCarMenu 0", "Pas de connexion Internet.")]
        [InlineData("UsedCarsMenu", "item list 1", "Veuillez vérifier votre connexion Internet.")]
        [InlineData("WorkshopMenu", "item listWorkshopMenu 6", "Cette fonction demande une connexion Internet.")]
        [InlineData("PiecesDeRechangeMenu", "item listPiecesDeRechangeMenu 3", "Cette fonction demande une connexion Internet.")]
        [InlineData("ZentemexEnterpriseMenu", "item listZentemexEnterpriseMenu 0", "Cette fonction demande une connexion Internet.")]
        public void OfflineRowsShowTheConnectionMessage(string menu, string command, string message)
        {
            var device = Phone.Open(menu, "LocationId=2");
            device.Execute("network off");
            var screen = device.Execute(command);
            Assert.Contains("dialog: " + message + " [Ok]", screen);
            // No activity may start while offline.
            Assert.DoesNotContain("start ", screen);
            // ok must close the dialog.
            Assert.DoesNotContain("dialog:", device.Execute("ok"));
        }

        [Fact]
        public void EmergencyCallNeedsNoConnection()
        {
            // Row 5, the emergency call, dials even with the network off, while row 6 of the same
            // list shows the connection dialog.
            var device = Phone.Open("WorkshopMenu");
            device.Execute("network off");
            Assert.Contains("other app: android.intent.action.VIEW data=tel:+33100000000", device.Execute("item listWorkshopMenu 5"));
        }

        /// <summary>
        /// Row 3 opens a map at the location's coordinates, written with six decimals, and so
        /// differs between locations 2 and 3. Row 2 starts the search with status 2.
        /// </summary>
        [Theory]
        [InlineData(0, "2", "start mivoTec.NewCarBrands")]
        [InlineData(1, "2", "start mivoTec.Test DocumentId=26 LocationId=2")]
        [InlineData(2, "2", "start mivoTec.Search CarStatusEnumDCIndex=2")]
        [InlineData(3, "2", "data=http://maps.google.com/maps?daddr=48.900000,2.400000")]
        [InlineData(3, "3", "data=http://maps.google.com/maps?daddr=48.800000,2.300000")]
        [InlineData(4, "3", "start mivoTec.Team Department=0 LocationId=3")]
        [InlineData(5, "3", "start mivoTec.Test DocumentId=17 LocationId=3")]
        public void NewCarMenuRows(int row, string locationId, string expected)
        {
            Assert.Contains(expected, Phone.Open("NewCarMenu2", "LocationId=" + locationId).Execute("item newCarMenu " + row));
        }

        /// <summary>
        /// Only location 3 is checked. Row 0 starts the search with status 1, where the new-car
        /// menu uses 2.
        /// </summary>
        [Theory]
        [InlineData(0, "start mivoTec.Search CarStatusEnumDCIndex=1")]
        [InlineData(1, "start mivoTec.Email2 EmailMenu=3 LocationId=3")]
        [InlineData(2, "start mivoTec.Test DocumentId=19 LocationId=3")]
        [InlineData(3, "data=http://maps.google.com/maps?daddr=45.000000,1.000000")]
        [InlineData(4, "start mivoTec.Test DocumentId=18 LocationId=3")]
        public void UsedCarsMenuRows(int row, string expected)
        {
            Assert.Contains(expected, Phone.Open("UsedCarsMenu", "LocationId=3").Execute("item list " + row));
        }

        /// <summary>
        /// Row 3 opens a different document per location (20 at location 2, 21 at location 3), and
        /// row 6's map also differs.
        /// </summary>
        [Theory]
        [InlineData(0, "2", "start mivoTec.Email2 EmailMenu=0 LocationId=2")]
        [InlineData(1, "2", "start mivoTec.Email2 EmailMenu=1 LocationId=2")]
        [InlineData(2, "2", "start mivoTec.Test DocumentId=22 LocationId=2")]
        [InlineData(3, "2", "start mivoTec.Test DocumentId=20 LocationId=2")]
        [InlineData(3, "3", "start mivoTec.Test DocumentId=21 LocationId=3")]
        [InlineData(4, "3", "start mivoTec.Team Department=1 LocationId=3")]
        [InlineData(6, "2", "data=http://maps.google.com/maps?daddr=48.850000,2.350000")]
        [InlineData(6, "3", "data=http://maps.google.com/maps?daddr=48.860000,2.360000")]
        public void WorkshopMenuRows(int row, string locationId, string expected)
        {
            Assert.Contains(expected, Phone.Open("WorkshopMenu", "LocationId=" + locationId).Execute("item listWorkshopMenu " + row));
        }

        /// <summary>
        /// Rows 0 to 2 open the Email form, not Email2, with menu codes 4, 5 and 2, so the row
        /// index is not the menu code.
        /// </summary>
        [Theory]
        [InlineData(0, "start mivoTec.Email EmailMenu=4 LocationId=3")]
        [InlineData(1, "start mivoTec.Email EmailMenu=5 LocationId=3")]
        [InlineData(2, "start mivoTec.Email EmailMenu=2 LocationId=3")]
        [InlineData(3, "data=http://www.dealer-shop.example/shop/")]
        [InlineData(4, "start mivoTec.Team Department=2 LocationId=3")]
        [InlineData(5, "data=http://maps.google.com/maps?daddr=48.860000,2.360000")]
        public void SparePartsMenuRows(int row, string expected)
        {
            Assert.Contains(expected, Phone.Open("PiecesDeRechangeMenu", "LocationId=3").Execute("item listPiecesDeRechangeMenu " + row));
        }

        /// <summary>
        /// Document ids follow no order of the rows, so every row is listed.
        /// </summary>
        [Theory]
        [InlineData(0, "25")]
        [InlineData(1, "23")]
        [InlineData(2, "24")]
        [InlineData(3, "16")]
        [InlineData(4, "15")]
        public void EnterpriseMenuRowsOpenTheirDocuments(int row, string documentId)
        {
            Assert.Contains("start mivoTec.Test DocumentId=" + documentId + " LocationId=2",
                Phone.Open("ZentemexEnterpriseMenu", "LocationId=2").Execute("item listZentemexEnterpriseMenu " + row));
        }

        /// <summary>
        /// Row 1 appears twice: its result must both start Test and show the connection dialog. Row
        /// 2 must leave NewCarMenu on screen.
        /// </summary>
        [Theory]
        [InlineData(0, "start mivoTec.NewCarBrands")]
        [InlineData(1, "start mivoTec.Test")]
        [InlineData(1, "dialog: Veuillez vérifier votre connexion Internet.")]
        [InlineData(2, "screen: mivoTec.NewCarMenu")]
        public void FirstNewCarMenuRows(int row, string expected)
        {
            Assert.Contains(expected, Phone.Open("NewCarMenu").Execute("item newCarMenu " + row));
        }

        [Fact]
        public void EmailFormBecomesAMail()
        {
            // At location 2, menu 4 selects the spare-parts order recipient and subject; each
            // typed field goes into the body as "Label:  value", with two spaces.
            var device = Phone.Open("Email", "LocationId=2", "EmailMenu=4");
            device.Execute("type txtbox_Name Dupont");
            device.Execute("type txtbox_MessagePerso Deux filtres");
            var mail = device.Execute("tap btSend");
            // The mail leaves as a SEND intent of type message/rfc822 with recipient, subject and
            // text extras.
            Assert.Contains("other app: android.intent.action.SEND type=message/rfc822 android.intent.extra.EMAIL=magasin@dealer-two.example"
                + " android.intent.extra.SUBJECT=Commande De Pièces De Rechange android.intent.extra.TEXT=Nom:  Dupont", mail);
            Assert.Contains("Message:  Deux filtres", mail);
        }

        [Fact]
        public void AppointmentFormBecomesAMail()
        {
            // Menu 0 of Email2 is the mechanical appointment form; at location 3 it has its own
            // recipient.
            var device = Phone.Open("Email2", "LocationId=3", "EmailMenu=0");
            device.Execute("type txtLastName Martin");
            device.Execute("type txtAppointmentDate 12/01");
            var mail = device.Execute("tap btSend");
            Assert.Contains("android.intent.extra.EMAIL=atelier@dealer-north.example android.intent.extra.SUBJECT=Prise de Rendez-vous mécanique"
                + " android.intent.extra.TEXT=Nom:  Martin", mail);
            Assert.Contains("Date du rendez-vous:  12/01", mail);
        }

        [Fact]
        public void Test2OpensTheLocalPdf()
        {
            // Matches takes a regular expression, so any folder may precede test3.pdf.
            Assert.Matches("other app: android.intent.action.VIEW data=file://.*/test3.pdf type=application/pdf", Phone.Boot().Execute("start mivoTec.Test2"));
        }

        /// <summary>
        /// getRecipient depends on both location and menu, getSubject on the menu only. Location -1
        /// still yields a recipient for menu 3, and menu 7 gives empty strings for both.
        /// </summary>
        [Theory]
        [InlineData(2, 0, "atelier@dealer-two.example", "Prise de Rendez-vous mécanique")]
        [InlineData(2, 1, "atelier@dealer-two.example", "Prise de Rendez-vous carrosserie et Devis")]
        [InlineData(3, 2, "magasin@dealer-one.example", "Demande Tarif")]
        [InlineData(-1, 3, "vente@dealer-one.example", "Vous Recherchez Nous Trouvons")]
        [InlineData(2, 5, "magasin@dealer-two.example", "Commande De Accesories")]
        [InlineData(2, 7, "", "")]
        public void EmailRecipientAndSubjectTables(int locationId, int menu, string recipient, string subject)
        {
            Assert.Equal(recipient, new Email().getRecipient(locationId, menu));
            Assert.Equal(subject, new Email().getSubject(menu));
        }

        /// <summary>
        /// The same lookups on Email2, with Location constants and Email.EmailMenu values cast to
        /// int; 9, outside the named values, gives empty strings for both.
        /// </summary>
        [Theory]
        [InlineData(Location.Aix, Email.EmailMenu.btBodyShop, "atelier@dealer-south.example", "Prise de Rendez-vous carrosserie et Devis")]
        [InlineData(Location.Aix, Email.EmailMenu.btCar, "vente@dealer-south-sales.example", "Vous Recherchez Nous Trouvons")]
        [InlineData(3, Email.EmailMenu.btSpare, "magasin@dealer-north.example", "Commande De Pièces De Rechange")]
        [InlineData(3, (Email.EmailMenu)9, "", "")]
        public void AppointmentRecipientAndSubjectTables(int locationId, Email.EmailMenu menu, string recipient, string subject)
        {
            Assert.Equal(recipient, new Email2().getRecipient(locationId, (int)menu));
            Assert.Equal(subject, new Email2().getSubject((int)menu));
        }
    }
}
