/*
 * Drives the catalog-backed screens through a simulated phone. Each test opens a screen with its
 * extras through Phone.Open, reads the rendered text from Execute("screen"), and checks the rows
 * listed, the fields shown and the activity started when an item, tab, spinner or button is used.
 * The expected strings depend on the catalog data the device receives, so changing that data means
 * changing these assertions. One theory points the device at a SilentServer instead, to check the
 * progress indicator while calls are pending and the failure dialog afterwards.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace mivoTec.Tests
{
    /// <summary>The screens that load from the dealer's catalog service.</summary>
    public class CatalogScreenTests
    {
        [Fact]
        public void NewCarBrandsListsTheModelsOfBrandOneWithNewCars()
        {
            var device = Phone.Open("NewCarBrands");
            var screen = device.Execute("screen");
            // Rows print as "[index] name" on indented lines, so this one assertion checks order
            // as well as content; carriage returns are stripped so it holds with either line
            // ending.
            Assert.Contains("[0] Sora\n    [1] Rikka", screen.Replace("\r", ""));
            // The absent model shows that the list is filtered rather than giving every model.
            Assert.DoesNotContain("Mira", screen);
            // Item 1 is the second row (Rikka) and starts NewCars with modelEntityId=2, so the
            // started extra is the model's entity id taken from the row, not the row position.
            Assert.Contains("start mivoTec.NewCars modelEntityId=2", device.Execute("item newCarBrands 1"));
        }

        [Fact]
        public void NewCarsListsTheNewCarsOfTheModel()
        {
            var device = Phone.Open("NewCars", "modelEntityId=1");
            var screen = device.Execute("screen");
            // Each row is the car's picture followed by model, colour and trim, joined by " | ".
            Assert.Contains("[0] [image 4x3] | Sora | Rouge | 1.6 Active", screen);
            Assert.Contains("[1] [image 6x4] | Sora | Bleu | 2.0 Sport", screen);
            Assert.Contains("start mivoTec.NewCar carEntityId=2", device.Execute("item ListNewCars 1"));
        }

        [Fact]
        public void NewCarShowsImagesAndTabsOfTheCar()
        {
            var device = Phone.Open("NewCar", "carEntityId=1");
            var info = device.Execute("screen");
            // The tab host lists its tabs with the current one in brackets, so info must be the
            // tab shown first.
            Assert.Contains("tabhost: [info] body engine consumption", info);
            Assert.Contains("[1] [image 6x4]", info);
            Assert.Contains("carInfoPrice: 18500", info);
            Assert.Contains("carInfoExterior: Rouge", info);
            // Each tab command switches tab and returns the new screen, so every field check reads
            // the views of that tab.
            Assert.Contains("carBodyLenght: 4.31", device.Execute("tab body"));
            Assert.Contains("carEngineCylinder: 4", device.Execute("tab engine"));
            Assert.Contains("carConsumptionUrban: 7.2", device.Execute("tab consumption"));
        }

        [Fact]
        public void DocumentIsSavedAndOpenedInAViewer()
        {
            var device = Phone.Open("ZentemexEnterpriseMenu", "LocationId=2");
            var screen = device.Execute("item listZentemexEnterpriseMenu 3");
            // The saved file is looked for under the device's data folder at sdcard/Download, so
            // the test can read back the bytes the app wrote.
            var file = Path.Combine(device.DataFolder, "sdcard", "Download", "tvts.pdf");
            Assert.Contains("other app: android.intent.action.VIEW data=file://" + file + " type=application/pdf", screen);
            // The %PDF header confirms the saved bytes begin like a PDF document.
            Assert.StartsWith("%PDF", File.ReadAllText(file));
        }

        [Fact]
        public void SearchOffersTheBrandsOfTheStatusAndSubmitsTheChoice()
        {
            var device = Phone.Open("Search", "CarStatusEnumDCIndex=1");
            Assert.Contains("[1] Verano", device.Execute("screen"));
            // Spinner positions are indexes: brand position 1 is passed on as
            // SearchSpinnerBrandId=2, while price position 3 is passed through unchanged as
            // SearchSpinnerPriceIndex=3.
            device.Execute("select spinnerBrand 1");
            device.Execute("select spinnerPrice 3");
            Assert.Contains("start mivoTec.SearchCars CarStatusEnumDCIndex=1 SearchSpinnerBrandId=2 SearchSpinnerPriceIndex=3",
                device.Execute("tap btSubmit"));
        }

        /// <summary>
        /// Each case gives status, brand id and price band, a description that must appear and one
        /// that must not. With status 1 and brand 2, band 3 shows the white 2.0 Luxe and hides the
        /// grey car, while band 1 does the reverse, so the band selects cars by price.
        /// </summary>
        [Theory]
        [InlineData("1", "2", "3", "Estrela | Blanc | 2.0 Luxe", "Estrela | Gris")]
        [InlineData("1", "2", "1", "Estrela | Gris | 1.4 Confort", "Estrela | Blanc")]
        [InlineData("1", "1", "0", "Mira | Vert", "Sora")]
        [InlineData("2", "2", "1", "Rikka | Orange", "Estrela")]
        [InlineData("2", "2", "2", "Sora | Rouge", "Rikka")]
        public void SearchCarsListsTheMatchingCars(string status, string brand, string band, string shown, string notShown)
        {
            var device = Phone.Open("SearchCars", "CarStatusEnumDCIndex=" + status, "SearchSpinnerBrandId=" + brand, "SearchSpinnerPriceIndex=" + band);
            var screen = device.Execute("screen");
            Assert.Contains("[0] [image", screen);
            Assert.Contains(shown, screen);
            Assert.DoesNotContain(notShown, screen);
            // Only the prefix of the started intent is checked, since the id of the first car
            // differs between cases.
            Assert.Contains("start mivoTec.SearchCar carEntityId=", device.Execute("item listCar 0"));
        }

        [Fact]
        public void SearchCarShowsTheCarAndMailsTheInterest()
        {
            var device = Phone.Open("SearchCar", "carEntityId=6");
            var screen = device.Execute("screen");
            Assert.Contains("txtCarPrice: 13500", screen);
            Assert.Contains("txtCarEngine: 4", screen);
            Assert.Contains("[1] [image 3x2]", screen);
            var mail = device.Execute("tap btInterested");
            Assert.Contains("android.intent.extra.EMAIL=vente@dealer-north.example android.intent.extra.SUBJECT=Intéressé"
                + " android.intent.extra.TEXT=Modéle:  Sora", mail);
            Assert.Contains("Kilometer:  35000", mail);
        }

        /// <summary>
        /// Location and department together select the team; location 3 gives a different list for
        /// each department.
        /// </summary>
        [Theory]
        [InlineData("2", "3", new[] { "Jean Moreau", "Claire Petit", "Luc Bernard" })]
        [InlineData("3", "0", new[] { "Sophie Laurent", "Marc Dubois" })]
        [InlineData("3", "1", new[] { "Anne Roux" })]
        public void TeamListsThePeopleOfTheLocation(string location, string department, string[] names)
        {
            var device = Phone.Open("Team", "LocationId=" + location, "Department=" + department);
            // Only rows holding a person picture are kept; Substring after the last '|' plus 2
            // skips "| ", so "[0] [image 2x3] | Name" yields "Name". Comparing arrays checks count
            // and order too.
            var rows = device.Execute("screen").Split('\n').Where(l => l.Contains("[image 2x3]")).ToArray();
            Assert.Equal(names, rows.Select(r => r.Substring(r.LastIndexOf('|') + 2).Trim()).ToArray());
            Assert.Contains("start mivoTec.Person personEntityId=", device.Execute("item listPerson 0"));
        }

        [Fact]
        public void PersonShowsDetailsAndCallsOrMails()
        {
            var device = Phone.Open("Person", "personEntityId=1");
            var screen = device.Execute("screen");
            Assert.Contains("HomeItemImage: [image 3x4]", screen);
            Assert.Contains("HomeItemPosition: Vendeur", screen);
            // The phone number is handed to another app as a tel: URI, spaces included.
            Assert.Contains("other app: android.intent.action.VIEW data=tel:01 23 45 67 01", device.Execute("tap btPhoneCall"));
            Assert.Contains("android.intent.extra.EMAIL=j.moreau@dealer-two.example", device.Execute("tap btEmail"));
        }

        /// <summary>
        /// Each case is a screen name followed by its extras, exactly as appended to "start
        /// mivoTec.".
        /// </summary>
        [Theory]
        [InlineData("NewCarBrands")]
        [InlineData("Test DocumentId=26")]
        [InlineData("Search CarStatusEnumDCIndex=1")]
        [InlineData("NewCars modelEntityId=1")]
        [InlineData("NewCar carEntityId=1")]
        [InlineData("NewCar_tab_Info_Activity carId=1")]
        [InlineData("NewCar_tab_Body_Activity carId=1")]
        [InlineData("NewCar_tab_Engine_Activity carId=1")]
        [InlineData("NewCar_tab_Consumption_Activity carId=1")]
        [InlineData("SearchCars CarStatusEnumDCIndex=1 SearchSpinnerBrandId=2 SearchSpinnerPriceIndex=3")]
        [InlineData("SearchCar carEntityId=6")]
        [InlineData("Team LocationId=2 Department=3")]
        [InlineData("Person personEntityId=1")]
        public void ScreenAnswersWhileItsServiceIsSlowAndSaysWhenItFails(string screen)
        {
            using (var silent = new SilentServer())
            {
                // The device boots against the SilentServer's port, so every service call the
                // screen makes goes there.
                var device = Phone.Boot(silent.Port);
                device.Timeout = System.TimeSpan.FromSeconds(2);
                // While the call is outstanding, the started screen must already show a progress
                // indicator.
                Assert.Contains("progress: ", device.Execute("start mivoTec." + screen));
                // Disposing here, inside the using block, makes the pending call fail; the using
                // block then calls Dispose a second time on leaving.
                silent.Dispose();
                var shown = device.Execute("screen");
                // After the failure, the connection dialog must be shown and the progress
                // indicator gone.
                Assert.Contains("dialog: Veuillez vérifier votre connexion Internet. [Ok]", shown);
                Assert.DoesNotContain("progress: ", shown);
            }
        }

        [Fact]
        public void MissingPicturesAndCarDataShowEmpty()
        {
            // Location 3, department 2 includes a person without a picture; the list and the
            // person screen must still render.
            var device = Phone.Open("Team", "LocationId=3", "Department=2");
            Assert.Contains("[0] Paul Girard", device.Execute("screen"));
            var person = device.Execute("item listPerson 0");
            Assert.Contains("HomeItemName: Paul Girard", person);
            // A view name followed directly by a newline means the view is shown with no value.
            Assert.Contains("HomeItemImage\n", person.Replace("\r", ""));
            // Car 12 has no body or consumption data; the same car is also checked on the search
            // detail screen.
            Assert.Contains("carBodyBodyStyle\n", Phone.Open("NewCar_tab_Body_Activity", "carId=12").Execute("screen").Replace("\r", ""));
            Assert.Contains("carConsumptionUrban\n", Phone.Open("NewCar_tab_Consumption_Activity", "carId=12").Execute("screen").Replace("\r", ""));
            Assert.Contains("txtCarBodyStyle\n", Phone.Open("SearchCar", "carEntityId=12").Execute("screen").Replace("\r", ""));
        }
    }
}
