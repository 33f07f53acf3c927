using System;

namespace AKUZ.Server.Services.MilkRecipe;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IMilkMIRService")]
public interface IMilkMIRService
{

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkMIRService/SomeTestForDebug", ReplyAction="http://tempuri.org/IMilkMIRService/SomeTestForDebugResponse")]
    void SomeTestForDebug();

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMilkMIRService/SomeTestForDebug", ReplyAction="http://tempuri.org/IMilkMIRService/SomeTestForDebugResponse")]
    System.IAsyncResult BeginSomeTestForDebug(System.AsyncCallback callback, object asyncState);
    
    void EndSomeTestForDebug(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkMIRService/CheckConnection", ReplyAction="http://tempuri.org/IMilkMIRService/CheckConnectionResponse")]
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ResponseInformation CheckConnection(Milk.Department.Front.WebServices.SyncService.ServiceClasses.ConnectionInformation connectionInformation);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMilkMIRService/CheckConnection", ReplyAction="http://tempuri.org/IMilkMIRService/CheckConnectionResponse")]
    System.IAsyncResult BeginCheckConnection(Milk.Department.Front.WebServices.SyncService.ServiceClasses.ConnectionInformation connectionInformation, System.AsyncCallback callback, object asyncState);
    
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ResponseInformation EndCheckConnection(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkMIRService/GetReferenceUpdatePackage", ReplyAction="http://tempuri.org/IMilkMIRService/GetReferenceUpdatePackageResponse")]
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ListChanges GetReferenceUpdatePackage(Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.RequestForUpdatesReferenceBooks requestForUpdatesContract);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMilkMIRService/GetReferenceUpdatePackage", ReplyAction="http://tempuri.org/IMilkMIRService/GetReferenceUpdatePackageResponse")]
    System.IAsyncResult BeginGetReferenceUpdatePackage(Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.RequestForUpdatesReferenceBooks requestForUpdatesContract, System.AsyncCallback callback, object asyncState);
    
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ListChanges EndGetReferenceUpdatePackage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkMIRService/SendChangesToCenter", ReplyAction="http://tempuri.org/IMilkMIRService/SendChangesToCenterResponse")]
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.AppliedChanges SendChangesToCenter(Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ListChanges listChanges);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMilkMIRService/SendChangesToCenter", ReplyAction="http://tempuri.org/IMilkMIRService/SendChangesToCenterResponse")]
    System.IAsyncResult BeginSendChangesToCenter(Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ListChanges listChanges, System.AsyncCallback callback, object asyncState);
    
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.AppliedChanges EndSendChangesToCenter(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkMIRService/SendLogsToCenter", ReplyAction="http://tempuri.org/IMilkMIRService/SendLogsToCenterResponse")]
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ResponseInformation SendLogsToCenter(Milk.Department.Front.WebServices.SyncService.ServiceClasses.Logs logs);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMilkMIRService/SendLogsToCenter", ReplyAction="http://tempuri.org/IMilkMIRService/SendLogsToCenterResponse")]
    System.IAsyncResult BeginSendLogsToCenter(Milk.Department.Front.WebServices.SyncService.ServiceClasses.Logs logs, System.AsyncCallback callback, object asyncState);
    
    Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.ResponseInformation EndSendLogsToCenter(System.IAsyncResult result);
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IMilkKIRService")]
public interface IMilkKIRService
{
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/SomeTestForDebug", ReplyAction="http://tempuri.org/IMilkKIRService/SomeTestForDebugResponse")]
    void SomeTestForDebug();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/GetProducts", ReplyAction="http://tempuri.org/IMilkKIRService/GetProductsResponse")]
    Product[] GetProducts();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/GetCoupons", ReplyAction="http://tempuri.org/IMilkKIRService/GetCouponsResponse")]
    Coupon[] GetCoupons(string applicationVersion, System.Guid pointId, int regionId, int year, int month);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/SetCountCoupons", ReplyAction="http://tempuri.org/IMilkKIRService/SetCountCouponsResponse")]
    Result[] SetCountCoupons(string applicationVersion, System.Guid pointId, int regionId, int year, int month, int countReceiving);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/SendSale", ReplyAction="http://tempuri.org/IMilkKIRService/SendSaleResponse")]
    Result[] SendSale(string applicationVersion, System.Guid pointId, int regionId, string barCode, System.DateTime dateSale, int count);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/SetCountSales", ReplyAction="http://tempuri.org/IMilkKIRService/SetCountSalesResponse")]
    Result SetCountSales(System.Guid pointId, System.DateTime saleDate, int milkProduct, int countProduct);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/GetRegions", ReplyAction="http://tempuri.org/IMilkKIRService/GetRegionsResponse")]
    Region[] GetRegions();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMilkKIRService/GetPoints", ReplyAction="http://tempuri.org/IMilkKIRService/GetPointsResponse")]
    Point[] GetPoints(int regionId);
}

internal partial class MIR_KIRService : IMilkKIRService
{
    public const string ServiceName = "AKUZ.Server.Services.MilkRecipe.MIR_KIRService";

    private TimeSpan timeSpan;
    private const string BarCodeIsNotValue = "Не задан BarCode";
    private const string BarCodeNotFind = "Не найден BarCode";
    private const string SeriaRecipeIsNotValue = "Не задана серия рецепта";
    private const string NumberRecipeIsNotValue = "Не задан номер рецепта";
    private const string NumberCouponIsNotValue = "Не задан номер купона";
    private const string PointIdIsNotValue = "Идентификатор точки не задан";
    private const string PointIdIsNotFind = "Идентификатор точки не найден";
    private const string RegionIdIsNotValue = "Идентификатор региона не задан";
    private const string RegionIdIsNotFind = "Идентификатор региона не найден";
    private const string ReceivingCountFail = "Количество полученных купонов не соответствует количеству выписанных за период";
    private const string NoData = "Данные не доступны в данный момент";
}
