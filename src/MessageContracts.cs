#pragma warning disable 1591

// The message contracts of ISyraFen, in the form of DocumentGetByIdRequest.

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarSearchUsedCar", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarSearchUsedCarRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int brandId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public System.Nullable<tempuri.org.PriceValueEnumDC> priceValue;
    
    public CarSearchUsedCarRequest() {
    }
    
    public CarSearchUsedCarRequest(int brandId, System.Nullable<tempuri.org.PriceValueEnumDC> priceValue) {
        this.brandId = brandId;
        this.priceValue = priceValue;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarSearchUsedCarResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarSearchUsedCarResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.CarDC> CarSearchUsedCarResult;
    
    public CarSearchUsedCarResponse() {
    }
    
    public CarSearchUsedCarResponse(System.Collections.Generic.List<tempuri.org.CarDC> CarSearchUsedCarResult) {
        this.CarSearchUsedCarResult = CarSearchUsedCarResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarSearchTestCar", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarSearchTestCarRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int brandId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public System.Nullable<tempuri.org.PriceValueEnumDC> priceValue;
    
    public CarSearchTestCarRequest() {
    }
    
    public CarSearchTestCarRequest(int brandId, System.Nullable<tempuri.org.PriceValueEnumDC> priceValue) {
        this.brandId = brandId;
        this.priceValue = priceValue;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarSearchTestCarResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarSearchTestCarResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.CarDC> CarSearchTestCarResult;
    
    public CarSearchTestCarResponse() {
    }
    
    public CarSearchTestCarResponse(System.Collections.Generic.List<tempuri.org.CarDC> CarSearchTestCarResult) {
        this.CarSearchTestCarResult = CarSearchTestCarResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarGetAllNewCar", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarGetAllNewCarRequest {
    
    public CarGetAllNewCarRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarGetAllNewCarResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarGetAllNewCarResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.CarDC> CarGetAllNewCarResult;
    
    public CarGetAllNewCarResponse() {
    }
    
    public CarGetAllNewCarResponse(System.Collections.Generic.List<tempuri.org.CarDC> CarGetAllNewCarResult) {
        this.CarGetAllNewCarResult = CarGetAllNewCarResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarById", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarByIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int carId;
    
    public CarByIdRequest() {
    }
    
    public CarByIdRequest(int carId) {
        this.carId = carId;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarByIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarByIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.CarDC CarByIdResult;
    
    public CarByIdResponse() {
    }
    
    public CarByIdResponse(tempuri.org.CarDC CarByIdResult) {
        this.CarByIdResult = CarByIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarGetAllUsedCar", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarGetAllUsedCarRequest {
    
    public CarGetAllUsedCarRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarGetAllUsedCarResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarGetAllUsedCarResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.CarDC> CarGetAllUsedCarResult;
    
    public CarGetAllUsedCarResponse() {
    }
    
    public CarGetAllUsedCarResponse(System.Collections.Generic.List<tempuri.org.CarDC> CarGetAllUsedCarResult) {
        this.CarGetAllUsedCarResult = CarGetAllUsedCarResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarGetNewCarByModelId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarGetNewCarByModelIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int modelId;
    
    public CarGetNewCarByModelIdRequest() {
    }
    
    public CarGetNewCarByModelIdRequest(int modelId) {
        this.modelId = modelId;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CarGetNewCarByModelIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class CarGetNewCarByModelIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.CarDC> CarGetNewCarByModelIdResult;
    
    public CarGetNewCarByModelIdResponse() {
    }
    
    public CarGetNewCarByModelIdResponse(System.Collections.Generic.List<tempuri.org.CarDC> CarGetNewCarByModelIdResult) {
        this.CarGetNewCarByModelIdResult = CarGetNewCarByModelIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DealerGet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DealerGetRequest {
    
    public DealerGetRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DealerGetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DealerGetResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.DealerDC DealerGetResult;
    
    public DealerGetResponse() {
    }
    
    public DealerGetResponse(tempuri.org.DealerDC DealerGetResult) {
        this.DealerGetResult = DealerGetResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DealerGetById", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DealerGetByIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int id;
    
    public DealerGetByIdRequest() {
    }
    
    public DealerGetByIdRequest(int id) {
        this.id = id;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DealerGetByIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DealerGetByIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.DealerDC DealerGetByIdResult;
    
    public DealerGetByIdResponse() {
    }
    
    public DealerGetByIdResponse(tempuri.org.DealerDC DealerGetByIdResult) {
        this.DealerGetByIdResult = DealerGetByIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="LocationGetAll", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class LocationGetAllRequest {
    
    public LocationGetAllRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="LocationGetAllResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class LocationGetAllResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.LocationDC> LocationGetAllResult;
    
    public LocationGetAllResponse() {
    }
    
    public LocationGetAllResponse(System.Collections.Generic.List<tempuri.org.LocationDC> LocationGetAllResult) {
        this.LocationGetAllResult = LocationGetAllResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetForCarStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetForCarStatusRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.CarStatusEnumDC carStatus;
    
    public BrandGetForCarStatusRequest() {
    }
    
    public BrandGetForCarStatusRequest(tempuri.org.CarStatusEnumDC carStatus) {
        this.carStatus = carStatus;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetForCarStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetForCarStatusResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetForCarStatusResult;
    
    public BrandGetForCarStatusResponse() {
    }
    
    public BrandGetForCarStatusResponse(System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetForCarStatusResult) {
        this.BrandGetForCarStatusResult = BrandGetForCarStatusResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetAll", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetAllRequest {
    
    public BrandGetAllRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetAllResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetAllResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetAllResult;
    
    public BrandGetAllResponse() {
    }
    
    public BrandGetAllResponse(System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetAllResult) {
        this.BrandGetAllResult = BrandGetAllResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetForDealer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetForDealerRequest {
    
    public BrandGetForDealerRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetForDealerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetForDealerResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetForDealerResult;
    
    public BrandGetForDealerResponse() {
    }
    
    public BrandGetForDealerResponse(System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetForDealerResult) {
        this.BrandGetForDealerResult = BrandGetForDealerResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetFullById", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetFullByIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int id;
    
    public BrandGetFullByIdRequest() {
    }
    
    public BrandGetFullByIdRequest(int id) {
        this.id = id;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="BrandGetFullByIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class BrandGetFullByIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.BrandDC BrandGetFullByIdResult;
    
    public BrandGetFullByIdResponse() {
    }
    
    public BrandGetFullByIdResponse(tempuri.org.BrandDC BrandGetFullByIdResult) {
        this.BrandGetFullByIdResult = BrandGetFullByIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="ThemeGetById", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class ThemeGetByIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int id;
    
    public ThemeGetByIdRequest() {
    }
    
    public ThemeGetByIdRequest(int id) {
        this.id = id;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="ThemeGetByIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class ThemeGetByIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.ThemeDC ThemeGetByIdResult;
    
    public ThemeGetByIdResponse() {
    }
    
    public ThemeGetByIdResponse(tempuri.org.ThemeDC ThemeGetByIdResult) {
        this.ThemeGetByIdResult = ThemeGetByIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="ModelGetByBrandId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class ModelGetByBrandIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int brandId;
    
    public ModelGetByBrandIdRequest() {
    }
    
    public ModelGetByBrandIdRequest(int brandId) {
        this.brandId = brandId;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="ModelGetByBrandIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class ModelGetByBrandIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.ModelDC> ModelGetByBrandIdResult;
    
    public ModelGetByBrandIdResponse() {
    }
    
    public ModelGetByBrandIdResponse(System.Collections.Generic.List<tempuri.org.ModelDC> ModelGetByBrandIdResult) {
        this.ModelGetByBrandIdResult = ModelGetByBrandIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="ModelGetForNewCarByBrandId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class ModelGetForNewCarByBrandIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int brandId;
    
    public ModelGetForNewCarByBrandIdRequest() {
    }
    
    public ModelGetForNewCarByBrandIdRequest(int brandId) {
        this.brandId = brandId;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="ModelGetForNewCarByBrandIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class ModelGetForNewCarByBrandIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.ModelDC> ModelGetForNewCarByBrandIdResult;
    
    public ModelGetForNewCarByBrandIdResponse() {
    }
    
    public ModelGetForNewCarByBrandIdResponse(System.Collections.Generic.List<tempuri.org.ModelDC> ModelGetForNewCarByBrandIdResult) {
        this.ModelGetForNewCarByBrandIdResult = ModelGetForNewCarByBrandIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DealerSettingGetAll", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DealerSettingGetAllRequest {
    
    public DealerSettingGetAllRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DealerSettingGetAllResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DealerSettingGetAllResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.DealerSettingDC> DealerSettingGetAllResult;
    
    public DealerSettingGetAllResponse() {
    }
    
    public DealerSettingGetAllResponse(System.Collections.Generic.List<tempuri.org.DealerSettingDC> DealerSettingGetAllResult) {
        this.DealerSettingGetAllResult = DealerSettingGetAllResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="OfferGetAllActive", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class OfferGetAllActiveRequest {
    
    public OfferGetAllActiveRequest() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="OfferGetAllActiveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class OfferGetAllActiveResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.OfferDC> OfferGetAllActiveResult;
    
    public OfferGetAllActiveResponse() {
    }
    
    public OfferGetAllActiveResponse(System.Collections.Generic.List<tempuri.org.OfferDC> OfferGetAllActiveResult) {
        this.OfferGetAllActiveResult = OfferGetAllActiveResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="PersonGetByLocationAndDepartment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class PersonGetByLocationAndDepartmentRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int locationId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public tempuri.org.DepartmentEnumDC department;
    
    public PersonGetByLocationAndDepartmentRequest() {
    }
    
    public PersonGetByLocationAndDepartmentRequest(int locationId, tempuri.org.DepartmentEnumDC department) {
        this.locationId = locationId;
        this.department = department;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="PersonGetByLocationAndDepartmentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class PersonGetByLocationAndDepartmentResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.PersonDC> PersonGetByLocationAndDepartmentResult;
    
    public PersonGetByLocationAndDepartmentResponse() {
    }
    
    public PersonGetByLocationAndDepartmentResponse(System.Collections.Generic.List<tempuri.org.PersonDC> PersonGetByLocationAndDepartmentResult) {
        this.PersonGetByLocationAndDepartmentResult = PersonGetByLocationAndDepartmentResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="PersonGetById", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class PersonGetByIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int id;
    
    public PersonGetByIdRequest() {
    }
    
    public PersonGetByIdRequest(int id) {
        this.id = id;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="PersonGetByIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class PersonGetByIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.PersonDC PersonGetByIdResult;
    
    public PersonGetByIdResponse() {
    }
    
    public PersonGetByIdResponse(tempuri.org.PersonDC PersonGetByIdResult) {
        this.PersonGetByIdResult = PersonGetByIdResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="PersonGetByLocation", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class PersonGetByLocationRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int LocationId;
    
    public PersonGetByLocationRequest() {
    }
    
    public PersonGetByLocationRequest(int LocationId) {
        this.LocationId = LocationId;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="PersonGetByLocationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class PersonGetByLocationResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.PersonDC> PersonGetByLocationResult;
    
    public PersonGetByLocationResponse() {
    }
    
    public PersonGetByLocationResponse(System.Collections.Generic.List<tempuri.org.PersonDC> PersonGetByLocationResult) {
        this.PersonGetByLocationResult = PersonGetByLocationResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DocumentGetByType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DocumentGetByTypeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.DocumentTypeEnumDC documentType;
    
    public DocumentGetByTypeRequest() {
    }
    
    public DocumentGetByTypeRequest(tempuri.org.DocumentTypeEnumDC documentType) {
        this.documentType = documentType;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DocumentGetByTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DocumentGetByTypeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public System.Collections.Generic.List<tempuri.org.DocumentDC> DocumentGetByTypeResult;
    
    public DocumentGetByTypeResponse() {
    }
    
    public DocumentGetByTypeResponse(System.Collections.Generic.List<tempuri.org.DocumentDC> DocumentGetByTypeResult) {
        this.DocumentGetByTypeResult = DocumentGetByTypeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DocumentGetByIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DocumentGetByIdResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public tempuri.org.DocumentDC DocumentGetByIdResult;
    
    public DocumentGetByIdResponse() {
    }
    
    public DocumentGetByIdResponse(tempuri.org.DocumentDC DocumentGetByIdResult) {
        this.DocumentGetByIdResult = DocumentGetByIdResult;
    }
}
