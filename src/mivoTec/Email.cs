/*
 * Turns a contact form into an email that the user's mail app sends. OnCreate loads the layout and
 * hooks the Send button. On a click, the handler reads the form fields and two string extras from
 * the intent that opened the screen: "LocationId" and "EmailMenu". getRecipient uses both to pick
 * an address, and getSubject uses the menu index to pick a subject. The result goes out as an
 * ActionSend intent, so the app only fills in the email and never sends it itself.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Net;
using System.Text;

using PushSharp.Client;

namespace mivoTec
{
	[Activity(Theme="@style/Theme.NoTitle")]
	public class Email : Activity
	{
		/// <summary>
		/// The form that opened this screen, in the numbering of getSubject and getRecipient.
		/// </summary>
		public enum EmailMenu
		{
			btMecanique = 0,
			btBodyShop = 1,
			btTarif = 2,
			btCar = 3,
			btSpare = 4,
			btAccessories = 5
		}
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			 SetContentView (mivoTec.Resource.Layout.Email);
			
			Button btSend = FindViewById<Button>(mivoTec.Resource.Id.btSend);
			// The fields are read inside the handler, not here, so the message holds whatever is
			// typed when Send is pressed.
			btSend.Click += new EventHandler(btSend_Click);
		}
		
		void btSend_Click(object sender, EventArgs e)
		{
			EditText txtbox_Name = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_Name);
			EditText txtbox_FirstName = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_FirstName);
			EditText txtbox_Email = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_Email);
			EditText txtbox_Telephone = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_Telephone);
			EditText txtbox_Brand = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_Brand);
			EditText txtbox_Modele = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_Modele);
			EditText txtbox_MiseEnService = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_MiseEnService);
			EditText txtbox_NumeroSerie = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_NumeroSerie);
			EditText txtbox_Message = FindViewById<EditText>(mivoTec.Resource.Id.txtbox_MessagePerso);
			
			// A missing extra becomes "-1". Convert.ToInt32 throws a FormatException if the extra
			// holds text that is not a number.
			var keyval = Intent.GetStringExtra("LocationId") ?? "-1";
			int LocationId = Convert.ToInt32(keyval);

			// If this index is outside 0 to 5, for example the default -1, getSubject returns ""
			// and getRecipient returns "", so the email opens with no subject and an empty
			// recipient.
			var key = Intent.GetStringExtra("EmailMenu") ?? "-1";
			int MenuEmailIndex = Convert.ToInt32(key);
			
			// ExtraEmail takes a string array, so the single recipient is wrapped in a one-element
			// array.
			var recipients = new String[]{
				
				getRecipient(LocationId, MenuEmailIndex)
			};
								
			var email = new Intent(Android.Content.Intent.ActionSend);
									
			email.PutExtra(Android.Content.Intent.ExtraEmail, recipients);  
			email.PutExtra(Android.Content.Intent.ExtraSubject, getSubject(MenuEmailIndex));
			
			StringBuilder messageBuilder = new StringBuilder(); 
			messageBuilder.Append("Nom:  "+txtbox_Name.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Prénom:  "+txtbox_FirstName.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Email:  "+txtbox_Email.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Téléphone:  "+txtbox_Telephone.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Marque:  "+txtbox_Brand.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Modéle:  "+txtbox_Modele.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Mise en service:  "+txtbox_MiseEnService.Text);
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("N° Série:  "+txtbox_NumeroSerie.Text);  
			messageBuilder.Append(System.Environment.NewLine);
			messageBuilder.Append("Message:  "+txtbox_Message.Text);
			messageBuilder.Append(System.Environment.NewLine);

			email.PutExtra(Android.Content.Intent.ExtraText, messageBuilder.ToString());  
			// The message/rfc822 type marks the content as an email, so the chooser offers apps
			// that handle mail.
			email.SetType("message/rfc822");
			// If no installed app accepts the intent, Android throws ActivityNotFoundException
			// here.
			StartActivity(email);
			
		}
		
		/// <summary>
		/// For example, index 2 yields "Demande Tarif", and any index outside 0 to 5 yields "".
		/// </summary>
		public string getSubject(int MenuEmailIndex)
		{
			string subject = "";
			
			switch(MenuEmailIndex)
			{
			  case (int)EmailMenu.btMecanique:
			    subject = "Prise de Rendez-vous mécanique";
			    break;
			  case (int)EmailMenu.btBodyShop:
			    subject = "Prise de Rendez-vous carrosserie et Devis";
			    break;
			  case (int)EmailMenu.btTarif:
			    subject = "Demande Tarif"; 
			    break;
			  case (int)EmailMenu.btCar:
			    subject = "Vous Recherchez Nous Trouvons";
			    break;
			  case (int)EmailMenu.btSpare:
			    subject = "Commande De Pièces De Rechange";
			    break;
			  case (int)EmailMenu.btAccessories:
			    subject = "Commande De Accesories";
			    break;
			  default:
			    subject = "";
			    break;
			}
			
			return subject;
			
		}		
		
		public string getRecipient(int LocationId, int MenuEmailIndex)
		{
			string atelierMail = "";
			string magasinMail = "";
			string venteMail = "";
			// Location.Aix chooses the dealer-two addresses. Any other id, including the default
			// -1, chooses dealer-one.
			if(LocationId == Location.Aix)
			{	
				atelierMail = "atelier@dealer-two.example";
				magasinMail = "magasin@dealer-two.example";
				venteMail = "vente@dealer-two.example";
			}
			else
			{
				atelierMail = "atelier@dealer-one.example";
				magasinMail = "magasin@dealer-one.example";
				venteMail = "vente@dealer-one.example";
			}
				
			// Indexes 0 and 1 go to atelier, 2, 4 and 5 go to magasin, and 3 goes to vente. For
			// example, LocationId -1 with index 3 gives vente@dealer-one.example.
			switch(MenuEmailIndex)
			{
			  case (int)EmailMenu.btMecanique:
			    return atelierMail;
			  case (int)EmailMenu.btBodyShop:
			    return atelierMail;
			  case (int)EmailMenu.btTarif:
			    return magasinMail; 
			  case (int)EmailMenu.btCar:
			    return venteMail;
			  case (int)EmailMenu.btSpare:
			    return magasinMail;
			  case (int)EmailMenu.btAccessories:
			    return magasinMail;
			  default:
			    return "";
			}
	
		}
	}
}
