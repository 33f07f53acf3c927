using System;
using MSS = Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses;
using SCS = Milk.Department.Front.WebServices.SyncService.ServiceClasses;

namespace AKUZ.Server.Services.MilkRecipe
{
	/// <summary>
	/// The implementing half of the hosted milk kitchen service (IMilkKIRService, MIRService.cs; the starter registers
	/// MIR_KIRService) and the two calls MilkIntegrationHolder makes on it. No operation of the service was shipped and
	/// the layout of its answers is not in the tree, so each data operation answers the way a hosted service reports an
	/// error, with the service's own text "Данные не доступны в данный момент" (NoData); SomeTestForDebug is the
	/// contract's check call and returns.
	/// </summary>
	internal partial class MIR_KIRService
	{
		/// <summary>
		/// The connection data this server sends to the regional centre with each exchange (SendMilkDocs passes it to
		/// CheckConnection and SendChangesToCenter). No file reads a field of it.
		/// </summary>
		public static SCS.ConnectionInformation CheckConnectionCenter()
		{
			return new SCS.ConnectionInformation();
		}

		/// <summary>
		/// The changed reference books from the regional centre (IMilkMIRService.GetReferenceUpdatePackage, the
		/// endpoint SendMilkDocs uses). Where the centre cannot be reached the call throws, and the holder's thread
		/// logs it and tries again in a minute.
		/// </summary>
		public static MSS.UpdatesList GetReferenceUpdate()
		{
			using (MilkMIRServiceClient cl = new MilkMIRServiceClient("basicHttpBinding_MIR_KIR_Service"))
			{
				return cl.GetReferenceUpdatePackage(new MSS.RequestForUpdatesReferenceBooks()).UpdatesList;
			}
		}

		public void SomeTestForDebug()
		{
		}

		public Product[] GetProducts()
		{
			throw NotAvailable();
		}

		public Coupon[] GetCoupons(string applicationVersion, Guid pointId, int regionId, int year, int month)
		{
			throw NotAvailable();
		}

		public Result[] SetCountCoupons(string applicationVersion, Guid pointId, int regionId, int year, int month, int countReceiving)
		{
			throw NotAvailable();
		}

		public Result[] SendSale(string applicationVersion, Guid pointId, int regionId, string barCode, DateTime dateSale, int count)
		{
			throw NotAvailable();
		}

		public Result SetCountSales(Guid pointId, DateTime saleDate, int milkProduct, int countProduct)
		{
			throw NotAvailable();
		}

		public Region[] GetRegions()
		{
			throw NotAvailable();
		}

		public Point[] GetPoints(int regionId)
		{
			throw NotAvailable();
		}

		private static System.ServiceModel.FaultException NotAvailable()
		{
			return new System.ServiceModel.FaultException(NoData + " (" + ServiceName + ")");
		}
	}
}
