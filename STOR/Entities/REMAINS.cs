/*
 * Models a stock batch held in a storage. It records the product (BillOfGoods), amount, prices,
 * VAT, lot, series, expiry, marking identifiers, payment type, supplier contracts, the invoice
 * that brought it in, and the package types it can be counted in. Besides the typed accessors,
 * CalculateAttribute computes three attributes on request: the amount, and two
 * REMAINS_LINK_PACKAGE_TYPE children chosen by package type. GetPackageTypeLink picks those
 * children by scanning the RemainsLinkPackageTypes child list. EqualsProduct is a static,
 * null-tolerant test of whether a batch carries a given product. Instances are obtained through
 * the GetInstance pair, and KernelGetObject keeps them of the concrete class.
 */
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
	public class REMAINS : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Name prefixes follow the field kind: "a" is a plain attribute returned as its field
		/// object, "p" an object reference with getter and setter, "ch" a ChoiceField and "c" a
		/// ChildList. The calculated names below have no typed property and are read through
		/// Fields.
		/// </summary>
		public const string aRemainsID = "RemainsID";
		public const string pStorage = "Storage";
		public const string aAmount = "Amount";
		public const string pBillOfGoods = "BillOfGoods";
		public const string aPackageCoefficient = "PackageCoefficient";
		public const string aPackageCoefficientType = "PackageCoefficientType";
		public const string aComment = "Comment";
		public const string chVAT = "VAT";
		public const string aGTINSerialNumber = "GTINSerialNumber";
		public const string aConversionId = "ConversionId";
		public const string aProducerPrice = "ProducerPrice";
		public const string aExpirationDate = "ExpirationDate";
		public const string aLotNumber = "LotNumber";
		public const string aPrice = "Price";
		public const string aSeries = "Series";
		public const string aQuantityInPackage = "QuantityInPackage";
		public const string pPaymentType = "PaymentType";
		public const string pPackageType = "PackageType";
		public const string pStorageInvoiceAdd = "StorageInvoiceAdd";
		public const string pSupplierContract = "SupplierContract";
		public const string pSupplierContractAbr = "SupplierContractAbr";
		public const string aRestOnDay = "RestOnDay";
		public const string pDefaultPackageType = "DefaultPackageType";
		/// <summary>
		/// Child list of REMAINS_LINK_PACKAGE_TYPE objects; GetPackageTypeLink casts every element
		/// to that type.
		/// </summary>
		public const string cRemainsLinkPackageTypes = "RemainsLinkPackageTypes";
		/// <summary>Calculated: the amount left (Amount).</summary>
		public const string acAmount = "cAmount";
		/// <summary>Calculated: the link of the remains' own package (PackageType), the unit of its price.</summary>
		public const string pcUnitPrice = "cUnitPrice";
		/// <summary>Calculated: the link of the package it is written off in (DefaultPackageType, else PackageType).</summary>
		public const string pcWriteOff = "cWriteOff";
		#endregion

		#region Object description
		public const string ObjectDescription = "REMAINS";
		public const string _Entity = "STOR.REMAINS";
		#endregion

		#region Constructors
		public REMAINS() : base(_Entity)
		{
		}

		protected REMAINS(string DataName) : base(DataName)
		{
		}

		protected REMAINS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REMAINS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override so that objects the base creates for this description come back as REMAINS,
		/// which lets CalculateAttribute and the typed properties run on them.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMAINS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMAINS(DataName);
		}
		#endregion

		#region Fields
		public GuidField RemainsID
		{
			get { return (GuidField)Fields[aRemainsID]; }
		}

		public STORAGE Storage
		{
			get { return (STORAGE)Fields[pStorage].Value; }
			set { Fields[pStorage].Value = value; }
		}

		public DecimalField Amount
		{
			get { return (DecimalField)Fields[aAmount]; }
		}

		public PHARM.Entities.BILL_OF_GOODS BillOfGoods
		{
			get { return (PHARM.Entities.BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			set { Fields[pBillOfGoods].Value = value; }
		}

		public DecimalField PackageCoefficient
		{
			get { return (DecimalField)Fields[aPackageCoefficient]; }
		}

		public DecimalField PackageCoefficientType
		{
			get { return (DecimalField)Fields[aPackageCoefficientType]; }
		}

		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}

		public ChoiceField VAT
		{
			get { return (ChoiceField)Fields[chVAT]; }
		}

		public StringField GTINSerialNumber
		{
			get { return (StringField)Fields[aGTINSerialNumber]; }
		}

		public StringField ConversionId
		{
			get { return (StringField)Fields[aConversionId]; }
		}

		public DecimalField ProducerPrice
		{
			get { return (DecimalField)Fields[aProducerPrice]; }
		}

		public DateTimeField ExpirationDate
		{
			get { return (DateTimeField)Fields[aExpirationDate]; }
		}

		public StringField LotNumber
		{
			get { return (StringField)Fields[aLotNumber]; }
		}

		public DecimalField Price
		{
			get { return (DecimalField)Fields[aPrice]; }
		}

		public StringField Series
		{
			get { return (StringField)Fields[aSeries]; }
		}

		public DecimalField QuantityInPackage
		{
			get { return (DecimalField)Fields[aQuantityInPackage]; }
		}

		public AKUZ.Entities.PAYMENT_TYPE PaymentType
		{
			get { return (AKUZ.Entities.PAYMENT_TYPE)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}

		public PHARM.Entities.PACKAGE_TYPE PackageType
		{
			get { return (PHARM.Entities.PACKAGE_TYPE)Fields[pPackageType].Value; }
			set { Fields[pPackageType].Value = value; }
		}

		/// <summary>
		/// Typed as STORAGE_INVOICE, so a subclass such as STORAGE_INVOICE_FOR_MEDICAL_USE also
		/// fits. A value of another type throws on read.
		/// </summary>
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

		public StringField RestOnDay
		{
			get { return (StringField)Fields[aRestOnDay]; }
		}

		/// <summary>
		/// May be null; cWriteOff then falls back to PackageType.
		/// </summary>
		public PHARM.Entities.PACKAGE_TYPE DefaultPackageType
		{
			get { return (PHARM.Entities.PACKAGE_TYPE)Fields[pDefaultPackageType].Value; }
			set { Fields[pDefaultPackageType].Value = value; }
		}

		public ChildList RemainsLinkPackageTypes
		{
			get { return (ChildList)Fields[cRemainsLinkPackageTypes]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment, the object is resolved through BaseObject's static factory; otherwise
		/// the given apartment resolves it. Either result is cast to REMAINS and throws if it is of
		/// another class.
		/// </summary>
		public static REMAINS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REMAINS)BaseObject.GetInstance(_Entity, isNew) : (REMAINS)apartment.GetInstance(_Entity, isNew);
		}

		public static REMAINS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REMAINS)BaseObject.GetInstance(_Entity, primaryKey) : (REMAINS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Methods
		/// <summary>
		/// The calculated attributes that the write-off forms read with the remains (cAmount, cUnitPrice, cWriteOff).
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Dispatches on the requested field's description name, so only these three names are
			// computed here. Every other name, stored or calculated, goes to the base
			// implementation. Each case assigns of.Value and returns nothing.
			switch (of.Description.Name)
			{
				case acAmount:
					// The (object) cast gives the conditional a common type for null and decimal.
					// A null Amount makes cAmount null rather than 0.
					of.Value = Amount.IsNull ? (object)null : Amount.Value;
					break;
				case pcUnitPrice:
					// Yields null when PackageType is null or when no child link carries that
					// package.
					of.Value = GetPackageTypeLink(PackageType);
					break;
				case pcWriteOff:
					// Example: with DefaultPackageType null and PackageType a box, the link for
					// the box is returned. With DefaultPackageType set to a blister, the blister
					// link is sought; if none exists the result is null, with no fallback to the
					// box.
					of.Value = GetPackageTypeLink(DefaultPackageType ?? PackageType);
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}

		/// <summary>
		/// The remains' link (REMAINS_LINK_PACKAGE_TYPE) to the package; null when it has none.
		/// </summary>
		private REMAINS_LINK_PACKAGE_TYPE GetPackageTypeLink(PHARM.Entities.PACKAGE_TYPE packageType)
		{
			// A null package returns at once, so the loop never compares against null.
			if (packageType == null)
				return null;
			// Linear scan in list order: when several links share one package the first wins, and
			// an empty list yields null. Each element is cast, so a child of another type throws
			// InvalidCastException.
			foreach (BaseObject link in RemainsLinkPackageTypes)
			{
				if (BaseObject.Equals(((REMAINS_LINK_PACKAGE_TYPE)link).PackageType, packageType))
					return (REMAINS_LINK_PACKAGE_TYPE)link;
			}
			return null;
		}

		/// <summary>
		/// True when the batch holds the given product (its BillOfGoods is the same object).
		/// </summary>
		public static bool EqualsProduct(REMAINS remains, PHARM.Entities.BILL_OF_GOODS billOfGoods)
		{
			// A null batch gives false without touching BillOfGoods.
			return remains != null && BaseObject.Equals(remains.BillOfGoods, billOfGoods);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One prebuilt StepString per name constant, the three calculated names included, so every
		/// attribute here, stored or calculated, can be addressed by step.
		/// </summary>
		public static readonly StepString siaRemainsID = new StepString(aRemainsID);
		public static readonly StepString sipStorage = new StepString(pStorage);
		public static readonly StepString siaAmount = new StepString(aAmount);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString sipcUnitPrice = new StepString(pcUnitPrice);
		public static readonly StepString siaPackageCoefficient = new StepString(aPackageCoefficient);
		public static readonly StepString sipcWriteOff = new StepString(pcWriteOff);
		public static readonly StepString siaPackageCoefficientType = new StepString(aPackageCoefficientType);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString sichVAT = new StepString(chVAT);
		public static readonly StepString siaGTINSerialNumber = new StepString(aGTINSerialNumber);
		public static readonly StepString siaConversionId = new StepString(aConversionId);
		public static readonly StepString siaProducerPrice = new StepString(aProducerPrice);
		public static readonly StepString siaExpirationDate = new StepString(aExpirationDate);
		public static readonly StepString siaLotNumber = new StepString(aLotNumber);
		public static readonly StepString siaPrice = new StepString(aPrice);
		public static readonly StepString siaSeries = new StepString(aSeries);
		public static readonly StepString siaQuantityInPackage = new StepString(aQuantityInPackage);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString sipPackageType = new StepString(pPackageType);
		public static readonly StepString sipStorageInvoiceAdd = new StepString(pStorageInvoiceAdd);
		public static readonly StepString sipSupplierContract = new StepString(pSupplierContract);
		public static readonly StepString sipSupplierContractAbr = new StepString(pSupplierContractAbr);
		public static readonly StepString siaRestOnDay = new StepString(aRestOnDay);
		public static readonly StepString siacAmount = new StepString(acAmount);
		public static readonly StepString sipDefaultPackageType = new StepString(pDefaultPackageType);
		public static readonly StepString sicRemainsLinkPackageTypes = new StepString(cRemainsLinkPackageTypes);
		#endregion
	}
}
