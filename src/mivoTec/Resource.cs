/*
 * Holds the integer ids that the activities pass to Android resource calls such as SetContentView,
 * FindViewById, GetString and SetImageResource, grouped by resource kind into nested classes.
 * Every value is a const, so each reference is replaced by its number where it is used, and
 * nothing here is computed or stored at run time. Within each nested class that has values, all of
 * them share one high prefix and differ in the low bits. A value is meaningful only if it matches
 * the id Android has for that resource in the app package, and a mismatch is not caught when
 * compiling but shows up at run time in the lookup that uses it.
 */
using System;


namespace mivoTec
{
	/// <summary>
	/// Resource has no fields or methods of its own. It only scopes the nested classes, so callers
	/// write paths such as Resource.Layout.NewCars or Resource.Id.ListNewCars.
	/// </summary>
	public class Resource{

		/// <summary>
		/// An instance carries no state. In C# constants and nested types can be reached only
		/// through the type name, never through an object, so code uses Resource.X.Y directly.
		/// </summary>
		public Resource ()
		{
		}
		
		/// <summary>
		/// Inside Resource this nested Array hides System.Array, and Attribute and String below
		/// hide their System namesakes the same way. Code written inside this class that means the
		/// System types has to qualify them, as in System.String.
		/// </summary>
		public class Array {
			/// <summary>
			/// Both array ids share the 0x7f0600 prefix and differ only in the last digit. Another
			/// array constant would need a value distinct from these two within the same prefix.
			/// </summary>
			public const int brands_arrays = 0x7f060000;
			public const int price_arrays = 0x7f060001;
			/// <summary>
			/// The private constructor stops code outside the class from writing new
			/// Resource.Array(). Every nested class declares one the same way, so they serve only
			/// as holders of constants.
			/// </summary>
			Array()
			{
			}
		}

		/// <summary>
		/// Attribute holds no constants, so any Resource.Attribute.X reference fails to compile
		/// until a matching const is added here.
		/// </summary>
		public class Attribute {

			Attribute()
			{
			}
		}
		
		/// <summary>
		/// Declaration order and numeric order differ here: black ends in 1 and cellback in 0. Only
		/// the pairing of name and number matters, because callers reach each constant by name and
		/// never by position.
		/// </summary>
		public class Color {
			public const int black = 0x7f040001;
			public const int cellback = 0x7f040000;
			Color()
			{
			}
		}
		
		/// <summary>
		/// Drawable ids name image resources. SetImageResource, which MenuAdapter calls with
		/// TableItem.ImageResourceId, expects an id of this kind, so a value taken from Id or
		/// Layout would point it at a resource of a different kind.
		/// </summary>
		public class Drawable {
			public const int CustomSelector = 0x7f020000;
			public const int EnterLogo = 0x7f020001;
			public const int ic_tab_body = 0x7f020002;
			/// <summary>
			/// Renaming one of these constants changes nothing at run time, but it breaks every
			/// reference to the old name at compile time. Changing its value instead quietly
			/// re-targets every user to whatever image the new number identifies.
			/// </summary>
			public const int ic_tab_Car_selected = 0x7f020003;
			public const int ic_tab_Car_unselected = 0x7f020004;
			public const int ic_tab_consumption = 0x7f020005;
			public const int ic_tab_Consumption_selected = 0x7f020006;
			public const int ic_tab_Consumption_unselected = 0x7f020007;
			public const int ic_tab_engine = 0x7f020008;
			public const int ic_tab_Engine_selected = 0x7f020009;
			public const int ic_tab_Engine_unselected = 0x7f02000a;
			public const int ic_tab_info = 0x7f02000b;
			public const int ic_tab_Info_selected = 0x7f02000c;
			public const int ic_tab_Info_unselected = 0x7f02000d;
			/// <summary>
			/// Icon to Icon07 run one step per name from 0x7f02000e to 0x7f020015. A repeated value
			/// in such a run would make two names show the same image.
			/// </summary>
			public const int Icon = 0x7f02000e;
			public const int Icon01 = 0x7f02000f;
			public const int Icon02 = 0x7f020010;
			public const int Icon03 = 0x7f020011;
			public const int Icon04 = 0x7f020012;
			public const int Icon05 = 0x7f020013;
			public const int Icon06 = 0x7f020014;
			public const int Icon07 = 0x7f020015;
			public const int KIAlogo = 0x7f020016;
			public const int KIAlogoBrand = 0x7f020017;
			public const int lebenslauf = 0x7f020018;
			public const int Location1 = 0x7f020019;
			public const int Location2 = 0x7f02001a;
			public const int mail = 0x7f02001b;
			public const int MenuBackground = 0x7f02001c;
			public const int ModelsMenuRectangle = 0x7f02001d;
			public const int NewCarMenuBackground = 0x7f02001e;
			public const int NewCarsBackground = 0x7f02001f;
			public const int phone = 0x7f020020;
			/// <summary>
			/// Pic01 to Pic10 take ten consecutive values, 0x7f020021 to 0x7f02002a. Since 0x2a −
			/// 0x21 = 9, the run has no gap and no repeat.
			/// </summary>
			public const int Pic01 = 0x7f020021;
			public const int Pic02 = 0x7f020022;
			public const int Pic03 = 0x7f020023;
			public const int Pic04 = 0x7f020024;
			public const int Pic05 = 0x7f020025;
			public const int Pic06 = 0x7f020026;
			public const int Pic07 = 0x7f020027;
			public const int Pic08 = 0x7f020028;
			public const int Pic09 = 0x7f020029;
			public const int Pic10 = 0x7f02002a;
			public const int red_button = 0x7f02002b;
			public const int Lanvizo = 0x7f02002c;
			public const int splash = 0x7f02002d;
			public const int StartBackgroundBottom = 0x7f02002e;
			public const int tab_body = 0x7f02002f;
			public const int tab_consumption = 0x7f020030;
			public const int tab_engine = 0x7f020031;
			public const int tab_info = 0x7f020032;
			Drawable()
			{
			}
		}
		/// <summary>
		/// Id holds view ids that FindViewById searches for inside the current view tree, and it
		/// returns null when the id is absent, so each id is useful only with a layout that
		/// declares it. Location pairs imageButtonLocation1 and 2 with Layout.Location. NewCars
		/// pairs ListNewCars and NewCars_imageView1 with Layout.NewCars. MenuAdapter looks for
		/// CustomView_Text1 to Text3 and Image inside each inflated CustomView row.
		/// </summary>
		public class Id {
			public const int CustoViewLayout1 = 0x7f080001;
			/// <summary>
			/// CustomView_Text1 to Text3 are 0x7f080004 to 0x7f080006. MenuAdapter.GetView writes
			/// Heading, SubHeading and SubHeading2 into them in that order, so swapping two values
			/// swaps the texts shown in a row.
			/// </summary>
			public const int CustomView_Text1 = 0x7f080004;
			public const int CustomView_Text2 = 0x7f080005;
			public const int CustomView_Text3 = 0x7f080006;
			/// <summary>
			/// Declaration order does not follow the numbers here. Email1_btSend (0x7f080025) is
			/// listed before Email1_editTextEmail (0x7f080013), so the position of a line says
			/// nothing about its value.
			/// </summary>
			public const int Email1_btSend = 0x7f080025;
			public const int Email1_editTextEmail = 0x7f080013;
			public const int Email1_editTextMarque = 0x7f080019;
			public const int Email1_editTextMessage = 0x7f080024;
			public const int Email1_editTextMiseEnService = 0x7f08001f;
			public const int Email1_editTextModel = 0x7f08001c;
			public const int Email1_editTextNSerie = 0x7f080022;
			public const int Email1_editTextNom = 0x7f08000d;
			public const int Email1_editTextPrenom = 0x7f080010;
			public const int Email1_editTextTelephone = 0x7f080016;
			public const int Email1_linearLayout2 = 0x7f08000f;
			public const int Email1_linearLayout3 = 0x7f080012;
			public const int Email1_linearLayout4 = 0x7f080015;
			public const int Email1_linearLayout5 = 0x7f080018;
			public const int Email1_linearLayout6 = 0x7f08001b;
			public const int Email1_linearLayout7 = 0x7f08001e;
			public const int Email1_linearLayout8 = 0x7f080021;
			public const int Email1_linearLayoutDown = 0x7f080023;
			public const int Email1_linearLayoutWrap = 0x7f080009;
			public const int Email1_row1 = 0x7f08000b;
			public const int Email1_row2 = 0x7f08000e;
			public const int Email1_row3 = 0x7f080011;
			public const int Email1_row4 = 0x7f080014;
			public const int Email1_row5 = 0x7f080017;
			public const int Email1_row6 = 0x7f08001a;
			public const int Email1_row7 = 0x7f08001d;
			public const int Email1_row8 = 0x7f080020;
			public const int Email1_scrollView1 = 0x7f080008;
			public const int Email1_tableLayout1 = 0x7f08000a;
			public const int Email2_btSend = 0x7f080047;
			public const int Email2_editTextMessage = 0x7f080046;
			public const int Email_editTextDateOfAppointment = 0x7f080042;
			public const int Email_editTextEmail = 0x7f080030;
			public const int Email_editTextMarque = 0x7f080036;
			public const int Email_editTextMiseEnService = 0x7f08003c;
			public const int Email_editTextModel = 0x7f080039;
			public const int Email_editTextNSerie = 0x7f08003f;
			public const int Email_editTextNom = 0x7f08002a;
			public const int Email_editTextPreferredTime = 0x7f080044;
			public const int Email_editTextPrenom = 0x7f08002d;
			public const int Email_editTextTelephone = 0x7f080033;
			public const int Email_linearLayout1 = 0x7f08000c;
			public const int Email_linearLayout2 = 0x7f08002c;
			public const int Email_linearLayout3 = 0x7f08002f;
			public const int Email_linearLayout4 = 0x7f080032;
			public const int Email_linearLayout5 = 0x7f080035;
			public const int Email_linearLayout6 = 0x7f080038;
			public const int Email_linearLayout7 = 0x7f08003b;
			public const int Email_linearLayout8 = 0x7f08003e;
			public const int Email_linearLayout9 = 0x7f080041;
			public const int Email_linearLayoutDown = 0x7f080045;
			public const int Email_linearLayoutWrap = 0x7f080027;
			public const int Email_row1 = 0x7f080029;
			/// <summary>
			/// Email_row10 is declared between row1 and row2, yet its value 0x7f080043 is above
			/// row9's 0x7f080040. The numbers rise with the row number even where the names sort
			/// differently.
			/// </summary>
			public const int Email_row10 = 0x7f080043;
			public const int Email_row2 = 0x7f08002b;
			public const int Email_row3 = 0x7f08002e;
			public const int Email_row4 = 0x7f080031;
			public const int Email_row5 = 0x7f080034;
			public const int Email_row6 = 0x7f080037;
			public const int Email_row7 = 0x7f08003a;
			public const int Email_row8 = 0x7f08003d;
			public const int Email_row9 = 0x7f080040;
			public const int Email_scrollView1 = 0x7f080026;
			public const int Email_tableLayout1 = 0x7f080028;
			public const int From0To100KmpH = 0x7f080092;
			/// <summary>
			/// Image (0x7f080002) and Text (0x7f080003) are plain view ids. MenuAdapter finds each
			/// row's image view through Id.Image, not through any Drawable constant.
			/// </summary>
			public const int Image = 0x7f080002;
			public const int ZentemexEnterpriseMenuList1 = 0x7f08004c;
			public const int ZentemexEnterpriseimageView2 = 0x7f08004d;
			/// <summary>
			/// List (0x7f080057), List1 and the lower-case list (0x7f080103) further down are three
			/// separate constants. C# tells List from list by case, so a reference must use the
			/// exact spelling to reach the intended view.
			/// </summary>
			public const int List = 0x7f080057;
			public const int List1 = 0x7f0800a5;
			public const int ListNewCarBrands = 0x7f0800a2;
			/// <summary>
			/// ListNewCars is the ListView that NewCars binds its adapter and ItemClick handler to.
			/// If the NewCars layout lacks this id, listView is null and the first use of it inside
			/// the UI callback throws.
			/// </summary>
			public const int ListNewCars = 0x7f0800a9;
			public const int ListTeam = 0x7f0800d4;
			public const int Location_scrollView1 = 0x7f08004e;
			public const int Menu_imageView1 = 0x7f08005d;
			public const int Menu_imageView2 = 0x7f08005f;
			public const int Menu_imageView3 = 0x7f080065;
			public const int Menu_imageView4 = 0x7f080067;
			public const int Menu_imageView5 = 0x7f08006d;
			public const int Menu_imageView6 = 0x7f08006f;
			public const int Menu_imageView7 = 0x7f080075;
			public const int Menu_imageView8 = 0x7f080077;
			public const int Menu_imageView9 = 0x7f08007d;
			public const int Menu_imageViewIcon01 = 0x7f08005c;
			public const int Menu_imageViewIcon02 = 0x7f080061;
			public const int Menu_imageViewIcon03 = 0x7f080064;
			public const int Menu_imageViewIcon04 = 0x7f080069;
			public const int Menu_imageViewIcon05 = 0x7f08006c;
			public const int Menu_imageViewIcon06 = 0x7f080071;
			public const int Menu_imageViewIcon07 = 0x7f080074;
			public const int Menu_imageViewIcon08 = 0x7f080079;
			public const int Menu_imageViewIcon09 = 0x7f08007c;
			public const int Menu_linearLayout1 = 0x7f08005b;
			public const int Menu_linearLayout2 = 0x7f080060;
			public const int Menu_linearLayout3 = 0x7f080063;
			public const int Menu_linearLayout4 = 0x7f080068;
			public const int Menu_linearLayout5 = 0x7f08006b;
			public const int Menu_linearLayout6 = 0x7f080070;
			public const int Menu_linearLayout7 = 0x7f080073;
			public const int Menu_linearLayout8 = 0x7f080078;
			public const int Menu_linearLayout9 = 0x7f08007b;
			public const int Menu_row1 = 0x7f08005a;
			public const int Menu_row2 = 0x7f08005e;
			public const int Menu_row3 = 0x7f080062;
			public const int Menu_row4 = 0x7f080066;
			public const int Menu_row5 = 0x7f08006a;
			public const int Menu_row6 = 0x7f08006e;
			public const int Menu_row7 = 0x7f080072;
			public const int Menu_row8 = 0x7f080076;
			public const int Menu_row9 = 0x7f08007a;
			public const int Menu_scrollView1 = 0x7f080058;
			public const int Menu_scrollViewNewCar_tab_body = 0x7f080080;
			public const int Menu_scrollViewNewCar_tab_consumption = 0x7f08008b;
			public const int Menu_scrollViewNewCar_tab_engine = 0x7f080090;
			public const int Menu_scrollViewNewCar_tab_info = 0x7f080097;
			public const int Menu_tableLayout1 = 0x7f080059;
			public const int NewCarBrands_Text1 = 0x7f0800a3;
			/// <summary>
			/// NewCars_imageView1 is the image NewCars dims with SetAlpha(100) once the car list
			/// has arrived.
			/// </summary>
			public const int NewCars_imageView1 = 0x7f0800a8;
			public const int NosOccasionsMenuList1 = 0x7f0800aa;
			public const int NosOccasionsMenuimageView2 = 0x7f0800ab;
			public const int PersonImageButtonCall = 0x7f0800b5;
			public const int PersonImageButtonEmail = 0x7f0800b6;
			public const int PersonImageView = 0x7f0800ae;
			public const int PersonTextViewEmail = 0x7f0800b1;
			public const int PersonTextViewFax = 0x7f0800b3;
			public const int PersonTextViewName = 0x7f0800ad;
			public const int PersonTextViewPosition = 0x7f0800b0;
			public const int PersonTextViewTel = 0x7f0800b2;
			public const int PersonlinearLayout1 = 0x7f0800ac;
			public const int PersonlinearLayout2 = 0x7f0800af;
			public const int PiecesDeRechangeMenuList1 = 0x7f0800b9;
			public const int PiecesDeRechangeMenuimageView2 = 0x7f0800ba;
			public const int SearchCars_ListCars = 0x7f0800d1;
			public const int SearchCars_imageView1 = 0x7f0800d0;
			public const int SearchCars_relativeLayout3 = 0x7f0800cf;
			public const int SearchGallery1 = 0x7f0800c4;
			public const int SearchLinearLayout1 = 0x7f0800bb;
			public const int SearchLinearLayout2 = 0x7f0800be;
			public const int SearchLinearLayout3 = 0x7f0800c1;
			public const int SearchSpinner2 = 0x7f0800c0;
			public const int SearchSubmit = 0x7f0800c2;
			public const int SearchTableLayout1 = 0x7f0800c6;
			public const int SearchTxtCylindree = 0x7f0800ce;
			public const int SearchTxtEmission = 0x7f0800cd;
			public const int SearchTxtEnergie = 0x7f0800cb;
			public const int SearchTxtFinition = 0x7f0800c7;
			public const int SearchTxtGarantie = 0x7f0800cc;
			public const int SearchTxtPrix = 0x7f0800c9;
			public const int SearchTxtRemise = 0x7f0800ca;
			public const int SearchTxtTransmission = 0x7f0800c8;
			public const int Searchspinner1 = 0x7f0800bd;
			public const int SearchtextView1 = 0x7f0800bc;
			public const int SearchtextView2 = 0x7f0800bf;
			public const int TestTextView1 = 0x7f0800d5;
			public const int Text = 0x7f080003;
			public const int View01 = 0x7f0800a4;
			public const int WorkshopMenuList1 = 0x7f0800d6;
			public const int WorkshopMenuimageView2 = 0x7f0800d7;
			public const int btInterested = 0x7f0800c5;
			public const int buttonWrapper = 0x7f08004a;
			public const int content = 0x7f080048;
			public const int gallery1 = 0x7f08007f;
			public const int imageButton1 = 0x7f080049;
			/// <summary>
			/// imageButtonLocation1 (0x7f080051) and imageButtonLocation2 (0x7f080054) are the two
			/// buttons Location wires to LocationId "2" and "3".
			/// </summary>
			public const int imageButtonLocation1 = 0x7f080051;
			public const int imageButtonLocation2 = 0x7f080054;
			/// <summary>
			/// imageButtonLogo (0x7f080000) and imagebuttonLogo (0x7f080101) differ only in the
			/// case of one letter and are distinct ids. A view declared under one is not found by
			/// FindViewById with the other.
			/// </summary>
			public const int imageButtonLogo = 0x7f080000;
			public const int imageView1 = 0x7f08004b;
			public const int imageView2 = 0x7f08007e;
			public const int imageViewFooter = 0x7f0800b8;
			public const int linearLayout1 = 0x7f0800c3;
			public const int linearLayout3 = 0x7f0800b4;
			public const int linearLayout4 = 0x7f0800b7;
			public const int relativeLayout3 = 0x7f0800a7;
			public const int simpleSpinnerTextView = 0x7f0800d2;
			public const int tableLayout1 = 0x7f08004f;
			public const int tableLayoutNewcar_tab_body = 0x7f080081;
			public const int tableLayoutNewcar_tab_consumption = 0x7f08008c;
			public const int tableLayoutNewcar_tab_engine = 0x7f080091;
			public const int tableRow1 = 0x7f080050;
			public const int tableRow2 = 0x7f080053;
			public const int tableRow3 = 0x7f080055;
			public const int textView1 = 0x7f0800d3;
			public const int textView3 = 0x7f080052;
			public const int textView4 = 0x7f080056;
			public const int txtAdministrativePower = 0x7f080095;
			public const int txtBodyType = 0x7f080084;
			public const int txtCity = 0x7f08008f;
			public const int txtColorInterior = 0x7f08009e;
			public const int txtColorOutside = 0x7f08009f;
			public const int txtCombination = 0x7f08008d;
			public const int txtCylinder = 0x7f080093;
			public const int txtDescription = 0x7f0800a1;
			public const int txtDiscount = 0x7f08009b;
			public const int txtEmission = 0x7f0800a0;
			public const int txtEngineSize = 0x7f080096;
			public const int txtFuel = 0x7f08009c;
			public const int txtHeight = 0x7f080087;
			public const int txtHighway = 0x7f08008e;
			public const int txtLength = 0x7f080086;
			public const int txtMaxPower = 0x7f080094;
			public const int txtMaximumWeight = 0x7f08008a;
			public const int txtNewCarMenu1 = 0x7f0800a6;
			public const int txtNumberOfDoors = 0x7f080082;
			public const int txtNumberOfSeats = 0x7f080083;
			public const int txtPrice = 0x7f08009a;
			public const int txtTank = 0x7f080085;
			public const int txtTransmission = 0x7f080099;
			public const int txtWarranty = 0x7f08009d;
			public const int txtWeight = 0x7f080089;
			public const int txtWidth = 0x7f080088;
			public const int txtYear = 0x7f080098;
			public const int view1 = 0x7f080007;
			/// <summary>
			/// From btEmail to txtTelephone each value is one more than the line before, 0x7f0800d8
			/// through 0x7f080135. That is 0x135 − 0xd8 + 1 = 94 ids, and any insertion into this
			/// run must keep every value distinct from the ids above.
			/// </summary>
			public const int btEmail = 0x7f0800d8;
			public const int btnEnter = 0x7f0800d9;
			public const int btnLocation = 0x7f0800da;
			public const int btPhoneCall = 0x7f0800db;
			public const int btSend = 0x7f0800dc;
			public const int btSubmit = 0x7f0800dd;
			public const int carBodyBodyStyle = 0x7f0800de;
			public const int carBodyHeight = 0x7f0800df;
			public const int carBodyLenght = 0x7f0800e0;
			public const int carBodyMaxWeight = 0x7f0800e1;
			public const int carBodyNumberOfDoors = 0x7f0800e2;
			public const int carBodySeat = 0x7f0800e3;
			public const int carBodyTank = 0x7f0800e4;
			public const int carBodyWeight = 0x7f0800e5;
			public const int carBodyWidth = 0x7f0800e6;
			public const int carConsumptionHighway = 0x7f0800e7;
			public const int carConsumptionMixed = 0x7f0800e8;
			public const int carConsumptionUrban = 0x7f0800e9;
			public const int carEngineAcceleration = 0x7f0800ea;
			public const int carEngineAdminPower = 0x7f0800eb;
			public const int carEngineCylinder = 0x7f0800ec;
			public const int carEnginePower = 0x7f0800ed;
			public const int carEngineSize = 0x7f0800ee;
			public const int carInfoDescription = 0x7f0800ef;
			public const int carInfoDiscount = 0x7f0800f0;
			public const int carInfoEmissions = 0x7f0800f1;
			public const int carInfoExterior = 0x7f0800f2;
			public const int carInfoFuel = 0x7f0800f3;
			public const int carInfoInterior = 0x7f0800f4;
			public const int carInfoPrice = 0x7f0800f5;
			public const int carInfoTransmission = 0x7f0800f6;
			public const int carInfoWarranty = 0x7f0800f7;
			public const int carInfoYear = 0x7f0800f8;
			public const int gallery = 0x7f0800f9;
			/// <summary>
			/// Heading, SubHeading and SubHeading2 share names with TableItem properties but are
			/// only view ids. MenuAdapter does not read them and fills CustomView_Text1 to Text3
			/// instead.
			/// </summary>
			public const int Heading = 0x7f0800fa;
			public const int HomeItemEmail = 0x7f0800fb;
			public const int HomeItemFax = 0x7f0800fc;
			public const int HomeItemImage = 0x7f0800fd;
			public const int HomeItemName = 0x7f0800fe;
			public const int HomeItemPhone = 0x7f0800ff;
			public const int HomeItemPosition = 0x7f080100;
			public const int imagebuttonLogo = 0x7f080101;
			public const int LanguageTextView = 0x7f080102;
			public const int list = 0x7f080103;
			public const int listCar = 0x7f080104;
			public const int listPerson = 0x7f080105;
			public const int listPiecesDeRechangeMenu = 0x7f080106;
			public const int listWorkshopMenu = 0x7f080107;
			public const int listZentemexEnterpriseMenu = 0x7f080108;
			public const int newCarBrands = 0x7f080109;
			public const int newCarBrandText = 0x7f08010a;
			public const int newCarHeading = 0x7f08010b;
			public const int newCarMenu = 0x7f08010c;
			public const int spinnerBrand = 0x7f08010d;
			public const int spinnerPrice = 0x7f08010e;
			public const int SubHeading = 0x7f08010f;
			public const int SubHeading2 = 0x7f080110;
			public const int tableMainMenu = 0x7f080111;
			public const int tableRow10 = 0x7f080112;
			public const int tableRow11 = 0x7f080113;
			public const int tableRow4 = 0x7f080114;
			public const int tableRow5 = 0x7f080115;
			public const int tableRow6 = 0x7f080116;
			public const int tableRow7 = 0x7f080117;
			public const int tableRow8 = 0x7f080118;
			public const int tableRow9 = 0x7f080119;
			public const int txtAppointmentDate = 0x7f08011a;
			public const int txtbox_Brand = 0x7f08011b;
			public const int txtbox_Email = 0x7f08011c;
			public const int txtbox_FirstName = 0x7f08011d;
			public const int txtbox_MessagePerso = 0x7f08011e;
			public const int txtbox_MiseEnService = 0x7f08011f;
			public const int txtbox_Modele = 0x7f080120;
			public const int txtbox_Name = 0x7f080121;
			public const int txtbox_NumeroSerie = 0x7f080122;
			public const int txtbox_Telephone = 0x7f080123;
			public const int txtBrand = 0x7f080124;
			public const int txtCarBodyStyle = 0x7f080125;
			public const int txtCarDiscount = 0x7f080126;
			public const int txtCarEmissions = 0x7f080127;
			public const int txtCarEngine = 0x7f080128;
			public const int txtCarFuel = 0x7f080129;
			public const int txtCarPrice = 0x7f08012a;
			public const int txtCarTransmission = 0x7f08012b;
			public const int txtCarWarranty = 0x7f08012c;
			public const int txtEmail = 0x7f08012d;
			public const int txtFirstName = 0x7f08012e;
			public const int txtLastName = 0x7f08012f;
			public const int txtMessage = 0x7f080130;
			public const int txtModel = 0x7f080131;
			public const int txtPreferedTime = 0x7f080132;
			public const int txtRegistrationDate = 0x7f080133;
			public const int txtSerialNumber = 0x7f080134;
			public const int txtTelephone = 0x7f080135;
			Id()
			{
			}
		}
		/// <summary>
		/// Layout ids are passed to SetContentView and LayoutInflater.Inflate. Location loads
		/// Layout.Location, NewCars loads Layout.NewCars, and MenuAdapter inflates
		/// Layout.CustomView for each row that has no recycled view. Layout.Location shares its
		/// simple name with the activity class Location, so code in mivoTec writes
		/// Resource.Layout.Location to reach this constant.
		/// </summary>
		public class Layout {
			public const int Brand = 0x7f030000;
			/// <summary>
			/// CustomView is the row layout MenuAdapter inflates with a null parent. It has to
			/// contain CustomView_Text1 to Text3 and Image, or GetView throws on a null view.
			/// </summary>
			public const int CustomView = 0x7f030001;
			public const int Email = 0x7f030002;
			public const int Email2 = 0x7f030003;
			public const int Enter = 0x7f030004;
			public const int ZentemexEnterpriseMenu = 0x7f030005;
			public const int Location = 0x7f030006;
			public const int Logo = 0x7f030007;
			/// <summary>
			/// Main (0x7f030008) and main (0x7f030027) are different constants, and so are
			/// NewCarBrands and newcarbrands, NewCarMenu and newcarmenu, and NewCarMenu2 and
			/// newcarmenu2. The case alone picks the layout.
			/// </summary>
			public const int Main = 0x7f030008;
			public const int Menu = 0x7f030009;
			public const int Menu2 = 0x7f03000a;
			public const int NewCar = 0x7f03000b;
			public const int NewCar_tab_Body = 0x7f03000c;
			public const int NewCar_tab_Consumption = 0x7f03000d;
			public const int NewCar_tab_Engine = 0x7f03000e;
			public const int NewCar_tab_Info = 0x7f03000f;
			public const int NewCarBrands = 0x7f030010;
			public const int NewCarBrandsCustomView = 0x7f030011;
			public const int NewCarMenu = 0x7f030012;
			public const int NewCarMenu2 = 0x7f030013;
			public const int NewCarMenuCustomView = 0x7f030014;
			/// <summary>
			/// NewCars (0x7f030015) has to declare both ListNewCars and NewCars_imageView1, because
			/// the NewCars activity looks up both after SetContentView with this id.
			/// </summary>
			public const int NewCars = 0x7f030015;
			public const int NosOccasionsMenu = 0x7f030016;
			public const int Person = 0x7f030017;
			public const int PiecesDeRechangeMenu = 0x7f030018;
			public const int Search = 0x7f030019;
			public const int SearchCar = 0x7f03001a;
			public const int SearchCars = 0x7f03001b;
			public const int SimpleSpinnerItem = 0x7f03001c;
			public const int SplashActivity = 0x7f03001d;
			public const int Team = 0x7f03001e;
			public const int Test = 0x7f03001f;
			public const int WorkshopMenu = 0x7f030020;
			public const int CarsDetailBody_Layout = 0x7f030021;
			public const int CarsDetailConsumption_Layout = 0x7f030022;
			public const int CarsDetailEngine_Layout = 0x7f030023;
			public const int CarsDetailInfo_Layout = 0x7f030024;
			public const int listview_newcar = 0x7f030025;
			public const int listview_newcarbrands = 0x7f030026;
			public const int main = 0x7f030027;
			public const int newcarbrands = 0x7f030028;
			public const int newcarmenu = 0x7f030029;
			public const int newcarmenu2 = 0x7f03002a;
			public const int RowHomePage1 = 0x7f03002b;
			public const int searchform = 0x7f03002c;
			public const int spinnerlistdisplayview = 0x7f03002d;
			/// <summary>
			/// Layout.TableItem is a layout id, and the shown code does not link it to the
			/// TableItem class; the two only share a name.
			/// </summary>
			public const int TableItem = 0x7f03002e;
			public const int UsedCars_Layout = 0x7f03002f;
			Layout()
			{
			}
		}
		/// <summary>
		/// String ids are read with Resources.GetString, which returns the text for the device's
		/// current configuration, and NewCars reads LoadingMessage and PleaseWaitMessage this way.
		/// An id with no string resource behind it makes GetString throw
		/// Resources.NotFoundException. Outside Resource, String still means System.String, which
		/// is why NewCars can declare String variables.
		/// </summary>
		public class String {
			public const int ConnectionMessage = 0x7f05005c;
			public const int EmailSubjPriceOfRendezvousBodyAndRevis = 0x7f050060;
			public const int EmailSubjPriceOfRendezvousMechanics = 0x7f05005f;
			public const int EmailSubjRequestPrice = 0x7f050061;
			public const int Email_Brand = 0x7f050051;
			public const int Email_Commissioning = 0x7f050053;
			public const int Email_DateOfAppointment = 0x7f050055;
			public const int Email_Email = 0x7f05004f;
			public const int Email_FirstName = 0x7f05004e;
			public const int Email_Model = 0x7f050052;
			public const int Email_Name = 0x7f05004d;
			public const int Email_Phone = 0x7f050050;
			public const int Email_PreferredTime = 0x7f050056;
			public const int Email_Send = 0x7f050058;
			public const int Email_SerialNo = 0x7f050054;
			public const int Email_YourMessage = 0x7f050057;
			public const int ZentemexEnterpriseMenu_ClassicCredit = 0x7f05003c;
			public const int ZentemexEnterpriseMenu_LocationWithPurchaseOptionLOA = 0x7f05003a;
			public const int ZentemexEnterpriseMenu_LongTermRentalLLD = 0x7f05003b;
			public const int ZentemexEnterpriseMenu_MaintenanceContract = 0x7f05003e;
			public const int ZentemexEnterpriseMenu_TVTS = 0x7f05003d;
			/// <summary>
			/// LoadingMessage (0x7f05005d) and PleaseWaitMessage (0x7f05005e) become the title and
			/// the message of the NewCars progress dialog, in that order of arguments to
			/// ProgressDialog.Show.
			/// </summary>
			public const int LoadingMessage = 0x7f05005d;
			public const int Menu2_Enterprise = 0x7f050004;
			public const int Menu2_NewCars = 0x7f050002;
			public const int Menu2_SOSAssistance = 0x7f050009;
			public const int Menu2_ShareFacebook = 0x7f05000a;
			public const int Menu2_SpareParts = 0x7f050007;
			public const int Menu2_Team = 0x7f050005;
			public const int Menu2_UsedCars = 0x7f050003;
			public const int Menu2_Website = 0x7f050008;
			public const int Menu2_Workshop = 0x7f050006;
			public const int NewCarMenu_GPSGuidance = 0x7f05000e;
			public const int NewCarMenu_OffersToEnter = 0x7f05000c;
			public const int NewCarMenu_PDFDownload = 0x7f050010;
			public const int NewCarMenu_StockAvailable = 0x7f05000b;
			public const int NewCarMenu_Team = 0x7f05000f;
			public const int NewCarMenu_VehiclesDirectorate = 0x7f05000d;
			public const int NewCar_tab_AdministrativePower = 0x7f050027;
			public const int NewCar_tab_BodyType = 0x7f05001d;
			public const int NewCar_tab_City = 0x7f05002b;
			public const int NewCar_tab_ColorInterior = 0x7f050017;
			public const int NewCar_tab_ColorOutside = 0x7f050018;
			public const int NewCar_tab_Combination = 0x7f050029;
			public const int NewCar_tab_Cylinder = 0x7f050025;
			public const int NewCar_tab_Description = 0x7f05001a;
			public const int NewCar_tab_Discount = 0x7f050014;
			public const int NewCar_tab_Emission = 0x7f050019;
			public const int NewCar_tab_EngineSize = 0x7f050028;
			public const int NewCar_tab_From0To100KmpH = 0x7f050024;
			public const int NewCar_tab_Fuel = 0x7f050015;
			public const int NewCar_tab_Height = 0x7f050020;
			public const int NewCar_tab_Highway = 0x7f05002a;
			public const int NewCar_tab_Length = 0x7f05001f;
			public const int NewCar_tab_MaxPower = 0x7f050026;
			public const int NewCar_tab_MaximumWeight = 0x7f050023;
			public const int NewCar_tab_NumberOfDoors = 0x7f05001b;
			public const int NewCar_tab_NumberOfSeats = 0x7f05001c;
			public const int NewCar_tab_Price = 0x7f050013;
			public const int NewCar_tab_Tank = 0x7f05001e;
			public const int NewCar_tab_Transmission = 0x7f050012;
			public const int NewCar_tab_Warranty = 0x7f050016;
			public const int NewCar_tab_Weight = 0x7f050022;
			public const int NewCar_tab_Width = 0x7f050021;
			public const int NewCar_tab_Year = 0x7f050011;
			public const int PleaseWaitMessage = 0x7f05005e;
			public const int SearchCar_Cylinder = 0x7f050034;
			public const int SearchCar_Discount = 0x7f050030;
			public const int SearchCar_Emission = 0x7f050033;
			public const int SearchCar_Finish = 0x7f05002d;
			public const int SearchCar_Fuel = 0x7f050031;
			public const int SearchCar_Interested = 0x7f05002c;
			public const int SearchCar_Price = 0x7f05002f;
			public const int SearchCar_Transmission = 0x7f05002e;
			public const int SearchCar_Warranty = 0x7f050032;
			public const int Search_ChoosePrice = 0x7f05005a;
			public const int Search_ChooseTheBrand = 0x7f050059;
			public const int Search_Search = 0x7f05005b;
			public const int SparePartsMenu_GPSGuidance = 0x7f05004c;
			public const int SparePartsMenu_LinkToTheStore = 0x7f05004a;
			public const int SparePartsMenu_OrderingAccessories = 0x7f050048;
			public const int SparePartsMenu_OrderingParts = 0x7f050047;
			public const int SparePartsMenu_PricelistRequest = 0x7f050049;
			public const int SparePartsMenu_Team = 0x7f05004b;
			public const int UsedCarsMenu_GPSGuidance = 0x7f050038;
			public const int UsedCarsMenu_ZENTEMEXLabelOccasion = 0x7f050039;
			public const int UsedCarsMenu_OurSelections = 0x7f050037;
			public const int UsedCarsMenu_OurStock = 0x7f050035;
			public const int UsedCarsMenu_YourSearchWeAreLookingFor = 0x7f050036;
			public const int WorkshopMenu_GPSGuidance = 0x7f050046;
			public const int WorkshopMenu_LoyaltyCard = 0x7f050042;
			public const int WorkshopMenu_MaintenanceContract = 0x7f050043;
			public const int WorkshopMenu_OurSpecials = 0x7f050041;
			public const int WorkshopMenu_SOS = 0x7f050045;
			public const int WorkshopMenu_TakingAppointmentAtTheWorkshop = 0x7f05003f;
			public const int WorkshopMenu_TakingAppointmentForCarBodyAndSpecifications = 0x7f050040;
			public const int WorkshopMenu_Team = 0x7f050044;
			/// <summary>
			/// app_name and hello hold the two lowest string values, 0x7f050001 and 0x7f050000,
			/// even though they are declared near the end. Where a constant sits in the list has no
			/// effect on lookups.
			/// </summary>
			public const int app_name = 0x7f050001;
			public const int hello = 0x7f050000;
			/// <summary>
			/// From campaign to WorkshopMenu_Telephone, values rise by one per line from 0x7f050062
			/// to 0x7f050086. That is 0x86 − 0x62 + 1 = 37 ids, all above every scattered value
			/// listed before them.
			/// </summary>
			public const int campaign = 0x7f050062;
			public const int cars_in_stock = 0x7f050063;
			public const int ConfigMenu_ConnectionMessage = 0x7f050064;
			public const int dialogConnectPersoB = 0x7f050065;
			public const int dialogConnectPersoH = 0x7f050066;
			public const int dialogInternetConnection = 0x7f050067;
			public const int GetNewsInformation = 0x7f050068;
			public const int ipad_catalogue = 0x7f050069;
			public const int Loading = 0x7f05006a;
			public const int new_car_gammeberline = 0x7f05006b;
			public const int newCar_option1 = 0x7f05006c;
			public const int newCar_option2 = 0x7f05006d;
			public const int newCar_option3 = 0x7f05006e;
			public const int newCar_option4 = 0x7f05006f;
			public const int newCar_option5 = 0x7f050070;
			public const int no_internet = 0x7f050071;
			public const int open_location_in_maps = 0x7f050072;
			public const int PiecesDeRechangeMenu_Address = 0x7f050073;
			public const int PiecesDeRechangeMenu_ContactPiece = 0x7f050074;
			public const int PiecesDeRechangeMenu_Quote = 0x7f050075;
			public const int PiecesDeRechangeMenu_Shop = 0x7f050076;
			public const int PiecesDeRechangeMenu_StockPieces = 0x7f050077;
			public const int PiecesDeRechangeMenu_Telephone = 0x7f050078;
			public const int progress_loading_content = 0x7f050079;
			public const int progress_loading_heading = 0x7f05007a;
			public const int team_in_sales_department = 0x7f05007b;
			public const int WebServiceStart = 0x7f05007c;
			public const int WebServiceStartMessage = 0x7f05007d;
			public const int WorkshopMenu_Address = 0x7f05007e;
			public const int WorkshopMenu_Contact = 0x7f05007f;
			public const int WorkshopMenu_Contact2 = 0x7f050080;
			public const int WorkshopMenu_Contact3 = 0x7f050081;
			public const int WorkshopMenu_Contact4 = 0x7f050082;
			public const int WorkshopMenu_Quote = 0x7f050083;
			public const int WorkshopMenu_RDVQuickLawren = 0x7f050084;
			public const int WorkshopMenu_RDVZentemex = 0x7f050085;
			public const int WorkshopMenu_Telephone = 0x7f050086;
			String()
			{
			}
		}
		public class Style {
			public const int NewCar_tab_text = 0x7f070003;
			public const int Theme_NoTitle = 0x7f070001;
			/// <summary>
			/// Theme_Splash matches the theme named by MainActivity, and Theme_NoTitle matches the
			/// one named by Location and NewCars.
			/// </summary>
			public const int Theme_Splash = 0x7f070000;
			public const int button_text = 0x7f070002;
			Style()
			{
			}
		}
	}
}
