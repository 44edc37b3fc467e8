using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace tempuri.org
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "BaseEntityDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    public class BaseEntityDC
    {
        private int? EntityIdField;

        [DataMember]
        public int? EntityId
        {
            get { return EntityIdField; }
            set { EntityIdField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "BodyDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    public class BodyDC : BaseEntityDC
    {
        private string BodyStyleField;
        private decimal? HeightField;
        private decimal? LengthField;
        private decimal? MaxWeightField;
        private int? NumberOfDoorsField;
        private int? SeatField;
        private decimal? TankSizeField;
        private decimal? WeightField;
        private decimal? WidthField;

        [DataMember]
        public string BodyStyle
        {
            get { return BodyStyleField; }
            set { BodyStyleField = value; }
        }

        [DataMember]
        public decimal? Height
        {
            get { return HeightField; }
            set { HeightField = value; }
        }

        [DataMember]
        public decimal? Length
        {
            get { return LengthField; }
            set { LengthField = value; }
        }

        [DataMember]
        public decimal? MaxWeight
        {
            get { return MaxWeightField; }
            set { MaxWeightField = value; }
        }

        [DataMember]
        public int? NumberOfDoors
        {
            get { return NumberOfDoorsField; }
            set { NumberOfDoorsField = value; }
        }

        [DataMember]
        public int? Seat
        {
            get { return SeatField; }
            set { SeatField = value; }
        }

        [DataMember]
        public decimal? TankSize
        {
            get { return TankSizeField; }
            set { TankSizeField = value; }
        }

        [DataMember]
        public decimal? Weight
        {
            get { return WeightField; }
            set { WeightField = value; }
        }

        [DataMember]
        public decimal? Width
        {
            get { return WidthField; }
            set { WidthField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "CarDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    public class CarDC : BaseEntityDC
    {
        private BodyDC BodyField;
        private ColorDC ColorExteriorField;
        private ColorDC ColorInteriorField;
        private ConsumptionDC ConsumptionField;
        private string DescriptionField;
        private decimal? DiscountField;
        private string EmissionsField;
        private EngineDC EngineField;
        private string FuelField;
        private List<ImageDC> ImagesField;
        private int? KilometerField;
        private ModelDC ModelField;
        private decimal? PriceField;
        private DateTime? RegistrationDateField;
        private byte[] ThumbnailField;
        private string TransmissionField;
        private string VersionField;
        private string WarrantyField;
        private int? YearField;

        [DataMember]
        public BodyDC Body
        {
            get { return BodyField; }
            set { BodyField = value; }
        }

        [DataMember]
        public ColorDC ColorExterior
        {
            get { return ColorExteriorField; }
            set { ColorExteriorField = value; }
        }

        [DataMember]
        public ColorDC ColorInterior
        {
            get { return ColorInteriorField; }
            set { ColorInteriorField = value; }
        }

        [DataMember]
        public ConsumptionDC Consumption
        {
            get { return ConsumptionField; }
            set { ConsumptionField = value; }
        }

        [DataMember]
        public string Description
        {
            get { return DescriptionField; }
            set { DescriptionField = value; }
        }

        [DataMember]
        public decimal? Discount
        {
            get { return DiscountField; }
            set { DiscountField = value; }
        }

        [DataMember]
        public string Emissions
        {
            get { return EmissionsField; }
            set { EmissionsField = value; }
        }

        [DataMember]
        public EngineDC Engine
        {
            get { return EngineField; }
            set { EngineField = value; }
        }

        [DataMember]
        public string Fuel
        {
            get { return FuelField; }
            set { FuelField = value; }
        }

        [DataMember]
        public List<ImageDC> Images
        {
            get { return ImagesField; }
            set { ImagesField = value; }
        }

        [DataMember]
        public int? Kilometer
        {
            get { return KilometerField; }
            set { KilometerField = value; }
        }

        [DataMember]
        public ModelDC Model
        {
            get { return ModelField; }
            set { ModelField = value; }
        }

        [DataMember]
        public decimal? Price
        {
            get { return PriceField; }
            set { PriceField = value; }
        }

        [DataMember]
        public DateTime? RegistrationDate
        {
            get { return RegistrationDateField; }
            set { RegistrationDateField = value; }
        }

        [DataMember]
        public byte[] Thumbnail
        {
            get { return ThumbnailField; }
            set { ThumbnailField = value; }
        }

        [DataMember]
        public string Transmission
        {
            get { return TransmissionField; }
            set { TransmissionField = value; }
        }

        [DataMember]
        public string Version
        {
            get { return VersionField; }
            set { VersionField = value; }
        }

        [DataMember]
        public string Warranty
        {
            get { return WarrantyField; }
            set { WarrantyField = value; }
        }

        [DataMember]
        public int? Year
        {
            get { return YearField; }
            set { YearField = value; }
        }
    }

    [DataContract(Name = "ColorDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ColorDC : BaseEntityDC
    {
        private string ColorNameField;

        [DataMember]
        public string ColorName
        {
            get { return ColorNameField; }
            set { ColorNameField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ConsumptionDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    public class ConsumptionDC : BaseEntityDC
    {
        private decimal? CityField;
        private decimal? CombinationField;
        private decimal? HighwayField;

        [DataMember]
        public decimal? City
        {
            get { return CityField; }
            set { CityField = value; }
        }

        [DataMember]
        public decimal? Combination
        {
            get { return CombinationField; }
            set { CombinationField = value; }
        }

        [DataMember]
        public decimal? Highway
        {
            get { return HighwayField; }
            set { HighwayField = value; }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "EngineDC", Namespace = "http://tempuri.org/")]
    public class EngineDC : BaseEntityDC
    {
        private decimal? AdministrativePowerField;
        private decimal? EngineSizeField;
        private decimal? From0To100KmpHField;
        private decimal? MaxPowerField;
        private int? NumberOfCylindersField;

        [DataMember]
        public decimal? AdministrativePower
        {
            get { return AdministrativePowerField; }
            set { AdministrativePowerField = value; }
        }

        [DataMember]
        public decimal? EngineSize
        {
            get { return EngineSizeField; }
            set { EngineSizeField = value; }
        }

        [DataMember]
        public decimal? From0To100KmpH
        {
            get { return From0To100KmpHField; }
            set { From0To100KmpHField = value; }
        }

        [DataMember]
        public decimal? MaxPower
        {
            get { return MaxPowerField; }
            set { MaxPowerField = value; }
        }

        [DataMember]
        public int? NumberOfCylinders
        {
            get { return NumberOfCylindersField; }
            set { NumberOfCylindersField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ImageDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    public class ImageDC : BaseEntityDC
    {
        private byte[] ImageSourceField;
        private bool IsDefaultField;

        [DataMember]
        public byte[] ImageSource
        {
            get { return ImageSourceField; }
            set { ImageSourceField = value; }
        }

        [DataMember]
        public bool IsDefault
        {
            get { return IsDefaultField; }
            set { IsDefaultField = value; }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ModelDC", Namespace = "http://tempuri.org/")]
    public class ModelDC : BaseEntityDC
    {
        private string BrandNameField;
        private string ModelNameField;

        [DataMember]
        public string BrandName
        {
            get { return BrandNameField; }
            set { BrandNameField = value; }
        }

        [DataMember]
        public string ModelName
        {
            get { return ModelNameField; }
            set { ModelNameField = value; }
        }
    }

    [DataContract(Name = "SecurityDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SecurityDC : BaseEntityDC
    {
        private bool DriverAirbagField;
        private bool PassengerAirbagField;

        [DataMember]
        public bool DriverAirbag
        {
            get { return DriverAirbagField; }
            set { DriverAirbagField = value; }
        }

        [DataMember]
        public bool PassengerAirbag
        {
            get { return PassengerAirbagField; }
            set { PassengerAirbagField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "DealerDC", Namespace = "http://tempuri.org/")]
    public class DealerDC : BaseEntityDC
    {
        private byte[] DealerBackgroundField;
        private byte[] DealerLogoField;
        private string DealerNameField;
        private DateTime LastUpdateField;

        [DataMember]
        public byte[] DealerBackground
        {
            get { return DealerBackgroundField; }
            set { DealerBackgroundField = value; }
        }

        [DataMember]
        public byte[] DealerLogo
        {
            get { return DealerLogoField; }
            set { DealerLogoField = value; }
        }

        [DataMember]
        public string DealerName
        {
            get { return DealerNameField; }
            set { DealerNameField = value; }
        }

        [DataMember]
        public DateTime LastUpdate
        {
            get { return LastUpdateField; }
            set { LastUpdateField = value; }
        }
    }

    [DataContract(Name = "LocationDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class LocationDC : BaseEntityDC
    {
        private string CityField;
        private DateTime LastUpdateField;
        private byte[] LocationImageField;
        private string LocationNameField;
        private string PostcodeField;
        private string StreetField;
        private string VisitingHoursField;

        [DataMember]
        public string City
        {
            get { return CityField; }
            set { CityField = value; }
        }

        [DataMember]
        public DateTime LastUpdate
        {
            get { return LastUpdateField; }
            set { LastUpdateField = value; }
        }

        [DataMember]
        public byte[] LocationImage
        {
            get { return LocationImageField; }
            set { LocationImageField = value; }
        }

        [DataMember]
        public string LocationName
        {
            get { return LocationNameField; }
            set { LocationNameField = value; }
        }

        [DataMember]
        public string Postcode
        {
            get { return PostcodeField; }
            set { PostcodeField = value; }
        }

        [DataMember]
        public string Street
        {
            get { return StreetField; }
            set { StreetField = value; }
        }

        [DataMember]
        public string VisitingHours
        {
            get { return VisitingHoursField; }
            set { VisitingHoursField = value; }
        }
    }

    [DataContract(Name = "BrandDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class BrandDC : BaseEntityDC
    {
        private string BrandNameField;
        private DateTime LastUpdateField;
        private byte[] LogoField;
        private List<ModelDC> ModelsField;
        private ThemeDC ThemeField;

        [DataMember]
        public string BrandName
        {
            get { return BrandNameField; }
            set { BrandNameField = value; }
        }

        [DataMember]
        public DateTime LastUpdate
        {
            get { return LastUpdateField; }
            set { LastUpdateField = value; }
        }

        [DataMember]
        public byte[] Logo
        {
            get { return LogoField; }
            set { LogoField = value; }
        }

        [DataMember]
        public List<ModelDC> Models
        {
            get { return ModelsField; }
            set { ModelsField = value; }
        }

        [DataMember]
        public ThemeDC Theme
        {
            get { return ThemeField; }
            set { ThemeField = value; }
        }
    }

    [DataContract(Name = "ThemeDC", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ThemeDC : BaseEntityDC
    {
        private DateTime LastUpdateField;
        private byte[] MenuCellLeftBackgroundField;
        private byte[] MenuCellRightBackgorundField;
        private byte[] SubmenuCellLeftBackgroundField;
        private byte[] SubmenuCellRightBackgroundField;

        [DataMember]
        public DateTime LastUpdate
        {
            get { return LastUpdateField; }
            set { LastUpdateField = value; }
        }

        [DataMember]
        public byte[] MenuCellLeftBackground
        {
            get { return MenuCellLeftBackgroundField; }
            set { MenuCellLeftBackgroundField = value; }
        }

        [DataMember]
        public byte[] MenuCellRightBackgorund
        {
            get { return MenuCellRightBackgorundField; }
            set { MenuCellRightBackgorundField = value; }
        }

        [DataMember]
        public byte[] SubmenuCellLeftBackground
        {
            get { return SubmenuCellLeftBackgroundField; }
            set { SubmenuCellLeftBackgroundField = value; }
        }

        [DataMember]
        public byte[] SubmenuCellRightBackground
        {
            get { return SubmenuCellRightBackgroundField; }
            set { SubmenuCellRightBackgroundField = value; }
        }
    }

    [DataContract(Name = "DealerSettingDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class DealerSettingDC : BaseEntityDC
    {
        private string EMailField;
        private string PhoneNumberField;
        private string SettingTypeField;

        [DataMember]
        public string EMail
        {
            get { return EMailField; }
            set { EMailField = value; }
        }

        [DataMember]
        public string PhoneNumber
        {
            get { return PhoneNumberField; }
            set { PhoneNumberField = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string SettingType
        {
            get { return SettingTypeField; }
            set { SettingTypeField = value; }
        }
    }

    [DataContract(Name = "OfferDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class OfferDC : BaseEntityDC
    {
        private DateTime FromDateField;
        private string OfferTextField;
        private DateTime ToDateField;

        [DataMember]
        public DateTime FromDate
        {
            get { return FromDateField; }
            set { FromDateField = value; }
        }

        [DataMember]
        public string OfferText
        {
            get { return OfferTextField; }
            set { OfferTextField = value; }
        }

        [DataMember]
        public DateTime ToDate
        {
            get { return ToDateField; }
            set { ToDateField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "PersonDC", Namespace = "http://tempuri.org/")]
    public class PersonDC : BaseEntityDC
    {
        private string EMailField;
        private string FaxNumberField;
        private byte[] ImageField;
        private string NameField;
        private string PhoneNumberField;
        private string PositionField;
        private string SurnameField;
        private byte[] ThumbnailField;

        [DataMember]
        public string EMail
        {
            get { return EMailField; }
            set { EMailField = value; }
        }

        [DataMember]
        public string FaxNumber
        {
            get { return FaxNumberField; }
            set { FaxNumberField = value; }
        }

        [DataMember]
        public byte[] Image
        {
            get { return ImageField; }
            set { ImageField = value; }
        }

        [DataMember]
        public string Name
        {
            get { return NameField; }
            set { NameField = value; }
        }

        [DataMember]
        public string PhoneNumber
        {
            get { return PhoneNumberField; }
            set { PhoneNumberField = value; }
        }

        [DataMember]
        public string Position
        {
            get { return PositionField; }
            set { PositionField = value; }
        }

        [DataMember]
        public string Surname
        {
            get { return SurnameField; }
            set { SurnameField = value; }
        }

        [DataMember]
        public byte[] Thumbnail
        {
            get { return ThumbnailField; }
            set { ThumbnailField = value; }
        }
    }

    [DataContract(Name = "DocumentDC", Namespace = "http://tempuri.org/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class DocumentDC : BaseEntityDC
    {
        private byte[] DocumentContentField;
        private string DocumentNameField;
        private decimal DocumentSizeField;
        private DocumentTypeEnumDC DocumentTypeField;
        private bool IsVisibleField;

        [DataMember]
        public byte[] DocumentContent
        {
            get { return DocumentContentField; }
            set { DocumentContentField = value; }
        }

        [DataMember]
        public string DocumentName
        {
            get { return DocumentNameField; }
            set { DocumentNameField = value; }
        }

        [DataMember]
        public decimal DocumentSize
        {
            get { return DocumentSizeField; }
            set { DocumentSizeField = value; }
        }

        [DataMember]
        public DocumentTypeEnumDC DocumentType
        {
            get { return DocumentTypeField; }
            set { DocumentTypeField = value; }
        }

        [DataMember]
        public bool IsVisible
        {
            get { return IsVisibleField; }
            set { IsVisibleField = value; }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "BaseFC", Namespace = "http://tempuri.org/")]
    public class BaseFC : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private string MessageField;

        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public string Message
        {
            get { return MessageField; }
            set { MessageField = value; }
        }
    }
}
