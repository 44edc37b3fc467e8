#pragma warning disable 1591

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="mivoTec.service.mivotec.net", ConfigurationName="ISyraFen")]
public interface ISyraFen
{
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/CarSearchUsedCar", ReplyAction="http://tempuri.org/ISyraFen/CarSearchUsedCarResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/CarSearchUsedCarBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    CarSearchUsedCarResponse CarSearchUsedCar(CarSearchUsedCarRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/CarSearchTestCar", ReplyAction="http://tempuri.org/ISyraFen/CarSearchTestCarResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/CarSearchTestCarBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    CarSearchTestCarResponse CarSearchTestCar(CarSearchTestCarRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/CarGetAllNewCar", ReplyAction="http://tempuri.org/ISyraFen/CarGetAllNewCarResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/CarGetAllNewCarBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    CarGetAllNewCarResponse CarGetAllNewCar(CarGetAllNewCarRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/CarById", ReplyAction="http://tempuri.org/ISyraFen/CarByIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/CarByIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    CarByIdResponse CarById(CarByIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/CarGetAllUsedCar", ReplyAction="http://tempuri.org/ISyraFen/CarGetAllUsedCarResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/CarGetAllUsedCarBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    CarGetAllUsedCarResponse CarGetAllUsedCar(CarGetAllUsedCarRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/CarGetNewCarByModelId", ReplyAction="http://tempuri.org/ISyraFen/CarGetNewCarByModelIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/CarGetNewCarByModelIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    CarGetNewCarByModelIdResponse CarGetNewCarByModelId(CarGetNewCarByModelIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/DealerGet", ReplyAction="http://tempuri.org/ISyraFen/DealerGetResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/DealerGetBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    DealerGetResponse DealerGet(DealerGetRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/DealerGetById", ReplyAction="http://tempuri.org/ISyraFen/DealerGetByIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/DealerGetByIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    DealerGetByIdResponse DealerGetById(DealerGetByIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/LocationGetAll", ReplyAction="http://tempuri.org/ISyraFen/LocationGetAllResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/LocationGetAllBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    LocationGetAllResponse LocationGetAll(LocationGetAllRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/BrandGetForCarStatus", ReplyAction="http://tempuri.org/ISyraFen/BrandGetForCarStatusResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/BrandGetForCarStatusBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    BrandGetForCarStatusResponse BrandGetForCarStatus(BrandGetForCarStatusRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/BrandGetAll", ReplyAction="http://tempuri.org/ISyraFen/BrandGetAllResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/BrandGetAllBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    BrandGetAllResponse BrandGetAll(BrandGetAllRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/BrandGetForDealer", ReplyAction="http://tempuri.org/ISyraFen/BrandGetForDealerResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/BrandGetForDealerBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    BrandGetForDealerResponse BrandGetForDealer(BrandGetForDealerRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/BrandGetFullById", ReplyAction="http://tempuri.org/ISyraFen/BrandGetFullByIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/BrandGetFullByIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    BrandGetFullByIdResponse BrandGetFullById(BrandGetFullByIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/ThemeGetById", ReplyAction="http://tempuri.org/ISyraFen/ThemeGetByIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/ThemeGetByIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    ThemeGetByIdResponse ThemeGetById(ThemeGetByIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/ModelGetByBrandId", ReplyAction="http://tempuri.org/ISyraFen/ModelGetByBrandIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/ModelGetByBrandIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    ModelGetByBrandIdResponse ModelGetByBrandId(ModelGetByBrandIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/ModelGetForNewCarByBrandId", ReplyAction="http://tempuri.org/ISyraFen/ModelGetForNewCarByBrandIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/ModelGetForNewCarByBrandIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    ModelGetForNewCarByBrandIdResponse ModelGetForNewCarByBrandId(ModelGetForNewCarByBrandIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/DealerSettingGetAll", ReplyAction="http://tempuri.org/ISyraFen/DealerSettingGetAllResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/DealerSettingGetAllBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    DealerSettingGetAllResponse DealerSettingGetAll(DealerSettingGetAllRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/OfferGetAllActive", ReplyAction="http://tempuri.org/ISyraFen/OfferGetAllActiveResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/OfferGetAllActiveBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    OfferGetAllActiveResponse OfferGetAllActive(OfferGetAllActiveRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/PersonGetByLocationAndDepartment", ReplyAction="http://tempuri.org/ISyraFen/PersonGetByLocationAndDepartmentResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/PersonGetByLocationAndDepartmentBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    PersonGetByLocationAndDepartmentResponse PersonGetByLocationAndDepartment(PersonGetByLocationAndDepartmentRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/PersonGetById", ReplyAction="http://tempuri.org/ISyraFen/PersonGetByIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/PersonGetByIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    PersonGetByIdResponse PersonGetById(PersonGetByIdRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/PersonGetByLocation", ReplyAction="http://tempuri.org/ISyraFen/PersonGetByLocationResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/PersonGetByLocationBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    PersonGetByLocationResponse PersonGetByLocation(PersonGetByLocationRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/DocumentGetByType", ReplyAction="http://tempuri.org/ISyraFen/DocumentGetByTypeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/DocumentGetByTypeBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    DocumentGetByTypeResponse DocumentGetByType(DocumentGetByTypeRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyraFen/DocumentGetById", ReplyAction="http://tempuri.org/ISyraFen/DocumentGetByIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(tempuri.org.BaseFC), Action="http://tempuri.org/ISyraFen/DocumentGetByIdBaseFCFault", Name="BaseFC", Namespace="http://tempuri.org/")]
    DocumentGetByIdResponse DocumentGetById(DocumentGetByIdRequest request);
}

namespace mivoTec {
    internal enum SearchPriceEnum : int {
        
        Moins_que_10000 = 0,
        
        P10000_15000 = 1,
        
        P15000_20000 = 2,
        
        Plus_que_20000 = 3,
    }
}

#pragma warning disable 1591

namespace tempuri.org {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="CarStatusEnumDC")]
    public enum CarStatusEnumDC : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        NewCar = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        UsedCar = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        TestCar = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="DepartmentEnumDC")]
    public enum DepartmentEnumDC : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        CarSelling = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        Service = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        SaleOfParts = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        All = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="DocumentTypeEnumDC")]
    public enum DocumentTypeEnumDC : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        Pricelist = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        PriceListForSingleCar = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="EntityStateEnumDC")]
    public enum EntityStateEnumDC : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        New = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        Updated = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        Deleted = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        Nothing = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/", Name="PriceValueEnumDC")]
    public enum PriceValueEnumDC : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        LessThan10 = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        From10To15 = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        From15To20 = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute]
        MoreThan20 = 3,
    }
}

#pragma warning restore 1591
