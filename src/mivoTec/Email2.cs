/*
 * Collects a service request from a form and hands it to the device's mail app instead of sending
 * it directly. OnCreate shows the form and attaches the send handler. The handler reads every
 * field, takes two integer indices from the launching Intent, and asks getRecipient and getSubject
 * for the address and subject. It then builds a labelled plain-text body and starts a send intent.
 * getRecipient and getSubject switch on the same six menu cases, so a new menu entry must be added
 * to both.
 */
using System;
using Android.App;
using Android.Content;
using System.Text;
using Android.OS;
using Android.Widget;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.NoTitle")]
    public class Email2 : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Email2);

            Button button = FindViewById<Button>(Resource.Id.btSend);
            // The fields are read only when the button is clicked, so the body holds whatever the
            // user has typed at that moment.
            button.Click += new EventHandler(btSend_Click);
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            EditText txtLastName = FindViewById<EditText>(Resource.Id.txtLastName);
            EditText txtFirstName = FindViewById<EditText>(Resource.Id.txtFirstName);
            EditText txtEmail = FindViewById<EditText>(Resource.Id.txtEmail);
            EditText txtTelephone = FindViewById<EditText>(Resource.Id.txtTelephone);
            EditText txtBrand = FindViewById<EditText>(Resource.Id.txtBrand);
            EditText txtModel = FindViewById<EditText>(Resource.Id.txtModel);
            EditText txtRegistrationDate = FindViewById<EditText>(Resource.Id.txtRegistrationDate);
            EditText txtSerialNumber = FindViewById<EditText>(Resource.Id.txtSerialNumber);
            EditText txtAppointmentDate = FindViewById<EditText>(Resource.Id.txtAppointmentDate);
            EditText txtPreferedTime = FindViewById<EditText>(Resource.Id.txtPreferedTime);
            EditText txtMessage = FindViewById<EditText>(Resource.Id.txtMessage);

            // A missing extra falls back to "-1", which parses to -1. Convert.ToInt32 throws
            // FormatException for a non-numeric string.
            string LocationId = Intent.GetStringExtra("LocationId") ?? "-1";
            int LocationIndex = Convert.ToInt32(LocationId);

            string EmailIndex = Intent.GetStringExtra("EmailMenu") ?? "-1";
            int EmailMenuIndex = Convert.ToInt32(EmailIndex);

            // ExtraEmail expects a string array, so the single address is wrapped. An unknown menu
            // index still gives a one-element array, holding "".
            string[] recipients = new string[]{getRecipient(LocationIndex, EmailMenuIndex)};            

            Intent intent = new Intent(Android.Content.Intent.ActionSend);
            intent.PutExtra(Android.Content.Intent.ExtraEmail, recipients);
            intent.PutExtra(Android.Content.Intent.ExtraSubject, getSubject(EmailMenuIndex));
            // Each field becomes one "Label:  value" line ending in Environment.NewLine, in fixed
            // order. A blank field still writes its line, for example "Message:  " followed by a
            // newline.
            StringBuilder sb = new StringBuilder();            
            sb.Append("Nom:  " + txtLastName.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Prénom:  " + txtFirstName.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Email:  " + txtEmail.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Téléphone:  " + txtTelephone.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Marque:  " + txtBrand.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Modéle:  " + txtModel.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Mise en service:  " + txtRegistrationDate.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("N° Série:  " + txtSerialNumber.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Date du rendez-vous:  " + txtAppointmentDate.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Heure Préférée:  " + txtPreferedTime.Text);
            sb.Append(System.Environment.NewLine);
            sb.Append("Message:  " + txtMessage.Text);
            sb.Append(System.Environment.NewLine);
            intent.PutExtra(Android.Content.Intent.ExtraText, sb.ToString());
            // The message/rfc822 type limits the chooser to apps that handle mail.
            intent.SetType("message/rfc822");
            StartActivity(intent);
        }

        /// <summary>
        /// Maps a menu index to a French subject line. Any index outside the six Email.EmailMenu
        /// cases returns "".
        /// </summary>
        public string getSubject(int MenuEmailIndex)
        {
            string result = "";
            switch (MenuEmailIndex)
            {
                case (int)Email.EmailMenu.btMecanique:
                    result = "Prise de Rendez-vous mécanique";
                    break;
                case (int)Email.EmailMenu.btBodyShop:
                    result = "Prise de Rendez-vous carrosserie et Devis";
                    break;
                case (int)Email.EmailMenu.btTarif:
                    result = "Demande Tarif";
                    break;
                case (int)Email.EmailMenu.btCar:
                    result = "Vous Recherchez Nous Trouvons";
                    break;
                case (int)Email.EmailMenu.btSpare:
                    result = "Commande De Pièces De Rechange";
                    break;
                case (int)Email.EmailMenu.btAccessories:
                    result = "Commande De Accesories";
                    break;
                default:
                    result = "";
                    break;
            }

            return result;
        }

        /// <summary>
        /// First picks an address set by location, then picks a role within that set by menu index.
        /// Mechanics and body shop go to the workshop address; price requests, spare parts and
        /// accessories go to the store address; car searches go to sales. For example, LocationId
        /// equal to Location.Aix with btSpare returns the store address of the Aix set.
        /// </summary>
        public string getRecipient(int LocationId, int MenuEmailIndex)
        {
            string workshop = "";
            string store = "";
            string sales = "";

            // Every location other than Location.Aix gets the second set, including the -1 default
            // when the extra is missing.
            if (LocationId == Location.Aix)
            {
                workshop = "atelier@dealer-south.example";
                store = "magasin@dealer-south.example";
                sales = "vente@dealer-south-sales.example";
            }
            else
            {
                workshop = "atelier@dealer-north.example";
                store = "magasin@dealer-north.example";
                sales = "vente@dealer-north.example";
            }

            switch (MenuEmailIndex)
            {
                case (int)Email.EmailMenu.btMecanique:
                    return workshop;
                case (int)Email.EmailMenu.btBodyShop:
                    return workshop;
                case (int)Email.EmailMenu.btTarif:
                    return store;
                case (int)Email.EmailMenu.btCar:
                    return sales;
                case (int)Email.EmailMenu.btSpare:
                    return store;
                case (int)Email.EmailMenu.btAccessories:
                    return store;
                // An unknown menu index returns "", so the mail app opens with an empty recipient.
                default:
                    return "";
            }
        }
    }
}
