#pragma warning disable 1591

using System;


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class SyraFenClient : System.ServiceModel.ClientBase<ISyraFen>, ISyraFen {
    
    public SyraFenClient() {
    }
    
    public SyraFenClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public SyraFenClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public SyraFenClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public SyraFenClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CarSearchUsedCarResponse ISyraFen.CarSearchUsedCar(CarSearchUsedCarRequest request) {
        return base.Channel.CarSearchUsedCar(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.CarDC> CarSearchUsedCar(int brandId, System.Nullable<tempuri.org.PriceValueEnumDC> priceValue) {
        CarSearchUsedCarRequest request = new CarSearchUsedCarRequest();
        request.brandId = brandId;
        request.priceValue = priceValue;
        CarSearchUsedCarResponse response = ((ISyraFen)(this)).CarSearchUsedCar(request);
        return response.CarSearchUsedCarResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CarSearchTestCarResponse ISyraFen.CarSearchTestCar(CarSearchTestCarRequest request) {
        return base.Channel.CarSearchTestCar(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.CarDC> CarSearchTestCar(int brandId, System.Nullable<tempuri.org.PriceValueEnumDC> priceValue) {
        CarSearchTestCarRequest request = new CarSearchTestCarRequest();
        request.brandId = brandId;
        request.priceValue = priceValue;
        CarSearchTestCarResponse response = ((ISyraFen)(this)).CarSearchTestCar(request);
        return response.CarSearchTestCarResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CarGetAllNewCarResponse ISyraFen.CarGetAllNewCar(CarGetAllNewCarRequest request) {
        return base.Channel.CarGetAllNewCar(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.CarDC> CarGetAllNewCar() {
        CarGetAllNewCarRequest request = new CarGetAllNewCarRequest();
        CarGetAllNewCarResponse response = ((ISyraFen)(this)).CarGetAllNewCar(request);
        return response.CarGetAllNewCarResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CarByIdResponse ISyraFen.CarById(CarByIdRequest request) {
        return base.Channel.CarById(request);
    }
    
    public tempuri.org.CarDC CarById(int carId) {
        CarByIdRequest request = new CarByIdRequest();
        request.carId = carId;
        CarByIdResponse response = ((ISyraFen)(this)).CarById(request);
        return response.CarByIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CarGetAllUsedCarResponse ISyraFen.CarGetAllUsedCar(CarGetAllUsedCarRequest request) {
        return base.Channel.CarGetAllUsedCar(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.CarDC> CarGetAllUsedCar() {
        CarGetAllUsedCarRequest request = new CarGetAllUsedCarRequest();
        CarGetAllUsedCarResponse response = ((ISyraFen)(this)).CarGetAllUsedCar(request);
        return response.CarGetAllUsedCarResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CarGetNewCarByModelIdResponse ISyraFen.CarGetNewCarByModelId(CarGetNewCarByModelIdRequest request) {
        return base.Channel.CarGetNewCarByModelId(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.CarDC> CarGetNewCarByModelId(int modelId) {
        CarGetNewCarByModelIdRequest request = new CarGetNewCarByModelIdRequest();
        request.modelId = modelId;
        CarGetNewCarByModelIdResponse response = ((ISyraFen)(this)).CarGetNewCarByModelId(request);
        return response.CarGetNewCarByModelIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DealerGetResponse ISyraFen.DealerGet(DealerGetRequest request) {
        return base.Channel.DealerGet(request);
    }
    
    public tempuri.org.DealerDC DealerGet() {
        DealerGetRequest request = new DealerGetRequest();
        DealerGetResponse response = ((ISyraFen)(this)).DealerGet(request);
        return response.DealerGetResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DealerGetByIdResponse ISyraFen.DealerGetById(DealerGetByIdRequest request) {
        return base.Channel.DealerGetById(request);
    }
    
    public tempuri.org.DealerDC DealerGetById(int id) {
        DealerGetByIdRequest request = new DealerGetByIdRequest();
        request.id = id;
        DealerGetByIdResponse response = ((ISyraFen)(this)).DealerGetById(request);
        return response.DealerGetByIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    LocationGetAllResponse ISyraFen.LocationGetAll(LocationGetAllRequest request) {
        return base.Channel.LocationGetAll(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.LocationDC> LocationGetAll() {
        LocationGetAllRequest request = new LocationGetAllRequest();
        LocationGetAllResponse response = ((ISyraFen)(this)).LocationGetAll(request);
        return response.LocationGetAllResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    BrandGetForCarStatusResponse ISyraFen.BrandGetForCarStatus(BrandGetForCarStatusRequest request) {
        return base.Channel.BrandGetForCarStatus(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetForCarStatus(tempuri.org.CarStatusEnumDC carStatus) {
        BrandGetForCarStatusRequest request = new BrandGetForCarStatusRequest();
        request.carStatus = carStatus;
        BrandGetForCarStatusResponse response = ((ISyraFen)(this)).BrandGetForCarStatus(request);
        return response.BrandGetForCarStatusResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    BrandGetAllResponse ISyraFen.BrandGetAll(BrandGetAllRequest request) {
        return base.Channel.BrandGetAll(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetAll() {
        BrandGetAllRequest request = new BrandGetAllRequest();
        BrandGetAllResponse response = ((ISyraFen)(this)).BrandGetAll(request);
        return response.BrandGetAllResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    BrandGetForDealerResponse ISyraFen.BrandGetForDealer(BrandGetForDealerRequest request) {
        return base.Channel.BrandGetForDealer(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.BrandDC> BrandGetForDealer() {
        BrandGetForDealerRequest request = new BrandGetForDealerRequest();
        BrandGetForDealerResponse response = ((ISyraFen)(this)).BrandGetForDealer(request);
        return response.BrandGetForDealerResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    BrandGetFullByIdResponse ISyraFen.BrandGetFullById(BrandGetFullByIdRequest request) {
        return base.Channel.BrandGetFullById(request);
    }
    
    public tempuri.org.BrandDC BrandGetFullById(int id) {
        BrandGetFullByIdRequest request = new BrandGetFullByIdRequest();
        request.id = id;
        BrandGetFullByIdResponse response = ((ISyraFen)(this)).BrandGetFullById(request);
        return response.BrandGetFullByIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ThemeGetByIdResponse ISyraFen.ThemeGetById(ThemeGetByIdRequest request) {
        return base.Channel.ThemeGetById(request);
    }
    
    public tempuri.org.ThemeDC ThemeGetById(int id) {
        ThemeGetByIdRequest request = new ThemeGetByIdRequest();
        request.id = id;
        ThemeGetByIdResponse response = ((ISyraFen)(this)).ThemeGetById(request);
        return response.ThemeGetByIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ModelGetByBrandIdResponse ISyraFen.ModelGetByBrandId(ModelGetByBrandIdRequest request) {
        return base.Channel.ModelGetByBrandId(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.ModelDC> ModelGetByBrandId(int brandId) {
        ModelGetByBrandIdRequest request = new ModelGetByBrandIdRequest();
        request.brandId = brandId;
        ModelGetByBrandIdResponse response = ((ISyraFen)(this)).ModelGetByBrandId(request);
        return response.ModelGetByBrandIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ModelGetForNewCarByBrandIdResponse ISyraFen.ModelGetForNewCarByBrandId(ModelGetForNewCarByBrandIdRequest request) {
        return base.Channel.ModelGetForNewCarByBrandId(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.ModelDC> ModelGetForNewCarByBrandId(int brandId) {
        ModelGetForNewCarByBrandIdRequest request = new ModelGetForNewCarByBrandIdRequest();
        request.brandId = brandId;
        ModelGetForNewCarByBrandIdResponse response = ((ISyraFen)(this)).ModelGetForNewCarByBrandId(request);
        return response.ModelGetForNewCarByBrandIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DealerSettingGetAllResponse ISyraFen.DealerSettingGetAll(DealerSettingGetAllRequest request) {
        return base.Channel.DealerSettingGetAll(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.DealerSettingDC> DealerSettingGetAll() {
        DealerSettingGetAllRequest request = new DealerSettingGetAllRequest();
        DealerSettingGetAllResponse response = ((ISyraFen)(this)).DealerSettingGetAll(request);
        return response.DealerSettingGetAllResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    OfferGetAllActiveResponse ISyraFen.OfferGetAllActive(OfferGetAllActiveRequest request) {
        return base.Channel.OfferGetAllActive(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.OfferDC> OfferGetAllActive() {
        OfferGetAllActiveRequest request = new OfferGetAllActiveRequest();
        OfferGetAllActiveResponse response = ((ISyraFen)(this)).OfferGetAllActive(request);
        return response.OfferGetAllActiveResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PersonGetByLocationAndDepartmentResponse ISyraFen.PersonGetByLocationAndDepartment(PersonGetByLocationAndDepartmentRequest request) {
        return base.Channel.PersonGetByLocationAndDepartment(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.PersonDC> PersonGetByLocationAndDepartment(int locationId, tempuri.org.DepartmentEnumDC department) {
        PersonGetByLocationAndDepartmentRequest request = new PersonGetByLocationAndDepartmentRequest();
        request.locationId = locationId;
        request.department = department;
        PersonGetByLocationAndDepartmentResponse response = ((ISyraFen)(this)).PersonGetByLocationAndDepartment(request);
        return response.PersonGetByLocationAndDepartmentResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PersonGetByIdResponse ISyraFen.PersonGetById(PersonGetByIdRequest request) {
        return base.Channel.PersonGetById(request);
    }
    
    public tempuri.org.PersonDC PersonGetById(int id) {
        PersonGetByIdRequest request = new PersonGetByIdRequest();
        request.id = id;
        PersonGetByIdResponse response = ((ISyraFen)(this)).PersonGetById(request);
        return response.PersonGetByIdResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PersonGetByLocationResponse ISyraFen.PersonGetByLocation(PersonGetByLocationRequest request) {
        return base.Channel.PersonGetByLocation(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.PersonDC> PersonGetByLocation(int LocationId) {
        PersonGetByLocationRequest request = new PersonGetByLocationRequest();
        request.LocationId = LocationId;
        PersonGetByLocationResponse response = ((ISyraFen)(this)).PersonGetByLocation(request);
        return response.PersonGetByLocationResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DocumentGetByTypeResponse ISyraFen.DocumentGetByType(DocumentGetByTypeRequest request) {
        return base.Channel.DocumentGetByType(request);
    }
    
    public System.Collections.Generic.List<tempuri.org.DocumentDC> DocumentGetByType(tempuri.org.DocumentTypeEnumDC documentType) {
        DocumentGetByTypeRequest request = new DocumentGetByTypeRequest();
        request.documentType = documentType;
        DocumentGetByTypeResponse response = ((ISyraFen)(this)).DocumentGetByType(request);
        return response.DocumentGetByTypeResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DocumentGetByIdResponse ISyraFen.DocumentGetById(DocumentGetByIdRequest request) {
        return base.Channel.DocumentGetById(request);
    }
    
    public tempuri.org.DocumentDC DocumentGetById(int id) {
        DocumentGetByIdRequest request = new DocumentGetByIdRequest();
        request.id = id;
        DocumentGetByIdResponse response = ((ISyraFen)(this)).DocumentGetById(request);
        return response.DocumentGetByIdResult;
    }
}
