using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace STOR.Entities
{
	[Serializable]
	public class INVOICE_ITEM : ELEMENT
	{
		#region Attributes names
		public const string pStorageInvoice = "StorageInvoice";
		public const string aOrdinalNumber = "OrdinalNumber";
		public const string pPrepareRemains = "PrepareRemains";
		public const string pRemains = "Remains";
		public const string pBillOfGoods = "BillOfGoods";
		public const string aPrice = "Price";
		public const string aExpirationDate = "ExpirationDate";
		public const string aLotNumber = "LotNumber";
		public const string aSeries = "Series";
		public const string pStorageInvoiceAdd = "StorageInvoiceAdd";
		public const string pSupplierContract = "SupplierContract";
		public const string pSupplierContractAbr = "SupplierContractAbr";
		public const string aVAT = "VAT";
		public const string aComment = "Comment";
		public const string aConversionId = "ConversionId";
		public const string aProducerPrice = "ProducerPrice";
		public const string aBarcode = "Barcode";
		public const string aScanerCheck = "ScanerCheck";
		public const string cPatientDrugDeliverys = "PatientDrugDeliverys";
		public const string aTotalApplicationCount = "TotalApplicationCount";
		#endregion

		#region Object description
		public new const string ObjectDescription = "INVOICE_ITEM";
		public new const string _Entity = "STOR.INVOICE_ITEM";
		#endregion

		#region Constructors
		public INVOICE_ITEM() : base(_Entity)
		{
		}

		protected INVOICE_ITEM(string DataName) : base(DataName)
		{
		}

		protected INVOICE_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected INVOICE_ITEM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INVOICE_ITEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new INVOICE_ITEM(DataName);
		}
		#endregion

		#region Fields
		public STORAGE_INVOICE StorageInvoice
		{
			get { return (STORAGE_INVOICE)Fields[pStorageInvoice].Value; }
			set { Fields[pStorageInvoice].Value = value; }
		}

		public IntField OrdinalNumber
		{
			get { return (IntField)Fields[aOrdinalNumber]; }
		}

		public REMAINS PrepareRemains
		{
			get { return (REMAINS)Fields[pPrepareRemains].Value; }
			set { Fields[pPrepareRemains].Value = value; }
		}

		/// <summary>
		/// The remains the posted item moved (StorageProcessHolder sets it when the invoice is posted).
		/// </summary>
		public REMAINS Remains
		{
			get { return (REMAINS)Fields[pRemains].Value; }
			set { Fields[pRemains].Value = value; }
		}

		public PHARM.Entities.BILL_OF_GOODS BillOfGoods
		{
			get { return (PHARM.Entities.BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			set { Fields[pBillOfGoods].Value = value; }
		}

		public DecimalField Price
		{
			get { return (DecimalField)Fields[aPrice]; }
		}

		public DateTimeField ExpirationDate
		{
			get { return (DateTimeField)Fields[aExpirationDate]; }
		}

		public StringField LotNumber
		{
			get { return (StringField)Fields[aLotNumber]; }
		}

		public StringField Series
		{
			get { return (StringField)Fields[aSeries]; }
		}

		public STORAGE_INVOICE StorageInvoiceAdd
		{
			get { return (STORAGE_INVOICE)Fields[pStorageInvoiceAdd].Value; }
			set { Fields[pStorageInvoiceAdd].Value = value; }
		}

		public SUPPLIER_CONTRACT SupplierContract
		{
			get { return (SUPPLIER_CONTRACT)Fields[pSupplierContract].Value; }
			set { Fields[pSupplierContract].Value = value; }
		}

		public AKUZ.Entities.SUPPLIER_CONTRACT_ABR SupplierContractAbr
		{
			get { return (AKUZ.Entities.SUPPLIER_CONTRACT_ABR)Fields[pSupplierContractAbr].Value; }
			set { Fields[pSupplierContractAbr].Value = value; }
		}

		public DecimalField VAT
		{
			get { return (DecimalField)Fields[aVAT]; }
		}

		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}

		public StringField ConversionId
		{
			get { return (StringField)Fields[aConversionId]; }
		}

		public DecimalField ProducerPrice
		{
			get { return (DecimalField)Fields[aProducerPrice]; }
		}

		public StringField Barcode
		{
			get { return (StringField)Fields[aBarcode]; }
		}

		public BoolField ScanerCheck
		{
			get { return (BoolField)Fields[aScanerCheck]; }
		}

		public ChildList PatientDrugDeliverys
		{
			get { return (ChildList)Fields[cPatientDrugDeliverys]; }
		}

		public DecimalField TotalApplicationCount
		{
			get { return (DecimalField)Fields[aTotalApplicationCount]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static INVOICE_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (INVOICE_ITEM)BaseObject.GetInstance(_Entity, isNew) : (INVOICE_ITEM)apartment.GetInstance(_Entity, isNew);
		}

		public static INVOICE_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (INVOICE_ITEM)BaseObject.GetInstance(_Entity, primaryKey) : (INVOICE_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Converts an amount given in packageType into remainsPackageType of the batch. The batch's
		/// PackageCoefficient is the number of smaller packages in one batch package; an amount in the
		/// batch package is returned as is.
		/// </summary>
		public static decimal GetRemainsAmount(REMAINS remains, decimal amount, PHARM.Entities.PACKAGE_TYPE packageType, PHARM.Entities.PACKAGE_TYPE remainsPackageType)
		{
			if (BaseObject.Equals(packageType, remainsPackageType) || remains == null || remains.PackageCoefficient.IsNull || remains.PackageCoefficient.Value == 0)
				return amount;
			if (BaseObject.Equals(packageType, remains.PackageType))
				return amount * remains.PackageCoefficient.Value;
			return amount / remains.PackageCoefficient.Value;
		}

		/// <summary>
		/// Recounts the totals after Amount or PackageType changed: TotalApplicationCount is the amount in
		/// the package of the batch the item was prepared from, TotalPackageType that package.
		/// </summary>
		public void RecalculateItem()
		{
			if (PrepareRemains == null)
			{
				TotalPackageType = PackageType;
				TotalApplicationCount.Value = Amount.Value;
				return;
			}
			TotalPackageType = PrepareRemains.PackageType;
			TotalApplicationCount.Value = GetRemainsAmount(PrepareRemains, Amount.Value, PackageType, PrepareRemains.PackageType);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipStorageInvoice = new StepString(pStorageInvoice);
		public static readonly StepString siaOrdinalNumber = new StepString(aOrdinalNumber);
		public static readonly StepString sipPrepareRemains = new StepString(pPrepareRemains);
		public static readonly StepString sipRemains = new StepString(pRemains);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString siaPrice = new StepString(aPrice);
		public static readonly StepString siaExpirationDate = new StepString(aExpirationDate);
		public static readonly StepString siaLotNumber = new StepString(aLotNumber);
		public static readonly StepString siaSeries = new StepString(aSeries);
		public static readonly StepString sipStorageInvoiceAdd = new StepString(pStorageInvoiceAdd);
		public static readonly StepString sipSupplierContract = new StepString(pSupplierContract);
		public static readonly StepString sipSupplierContractAbr = new StepString(pSupplierContractAbr);
		public static readonly StepString siaVAT = new StepString(aVAT);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString siaConversionId = new StepString(aConversionId);
		public static readonly StepString siaProducerPrice = new StepString(aProducerPrice);
		public static readonly StepString siaBarcode = new StepString(aBarcode);
		public static readonly StepString siaScanerCheck = new StepString(aScanerCheck);
		public static readonly StepString sicPatientDrugDeliverys = new StepString(cPatientDrugDeliverys);
		public static readonly StepString siaTotalApplicationCount = new StepString(aTotalApplicationCount);
		#endregion
	}
}
