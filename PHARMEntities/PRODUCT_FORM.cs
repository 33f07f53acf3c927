/*
 * Maps the PHARM.PRODUCT_FORM entity. Each property looks up the inherited Fields collection by a
 * name constant. It returns a typed field object for a scalar attribute, or the linked object for
 * the two references, BILL_OF_GOODS and PACKAGE_TYPE. Only the two references have setters, which
 * assign Fields[...].Value; scalar values are changed through the returned field objects.
 * Instances come from GetInstance, which uses the Apartment when one is given and BaseObject
 * otherwise.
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

namespace PHARM.Entities
{
	[Serializable]
	public class PRODUCT_FORM : VCLibDataObject
	{
		#region Attributes names
		public const string aProductFormID = "ProductFormID";
		/// <summary>
		/// The p constants name the reference attributes, BillOfGoods and PackageType, whose Value
		/// holds another entity. All the others are scalar.
		/// </summary>
		public const string pBillOfGoods = "BillOfGoods";
		public const string aOrdinalNumber = "OrdinalNumber";
		public const string aDescr = "Descr";
		public const string pPackageType = "PackageType";
		public const string aAmount = "Amount";
		public const string aWriteOff = "WriteOff";
		public const string aUnitPrice = "UnitPrice";
		public const string aNotUseInPackage = "NotUseInPackage";
		#endregion

		#region Object description
		public const string ObjectDescription = "PRODUCT_FORM";
		public const string _Entity = "PHARM.PRODUCT_FORM";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public PRODUCT_FORM() : base(_Entity)
		{
		}

		protected PRODUCT_FORM(string DataName) : base(DataName)
		{
		}

		protected PRODUCT_FORM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type. It passes the data on to the
		/// base unchanged.
		/// </summary>
		protected PRODUCT_FORM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRODUCT_FORM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRODUCT_FORM(DataName);
		}
		#endregion

		#region Fields
		public GuidField ProductFormID
		{
			get { return (GuidField)Fields[aProductFormID]; }
		}

		public BILL_OF_GOODS BillOfGoods
		{
			get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			// Assigning writes straight into Fields[pBillOfGoods].Value. Reading casts it back, so
			// a null Value reads as null.
			set { Fields[pBillOfGoods].Value = value; }
		}

		public IntField OrdinalNumber
		{
			get { return (IntField)Fields[aOrdinalNumber]; }
		}

		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		public PACKAGE_TYPE PackageType
		{
			get { return (PACKAGE_TYPE)Fields[pPackageType].Value; }
			set { Fields[pPackageType].Value = value; }
		}

		public IntField Amount
		{
			get { return (IntField)Fields[aAmount]; }
		}

		public BoolField WriteOff
		{
			get { return (BoolField)Fields[aWriteOff]; }
		}

		/// <summary>
		/// UnitPrice is a BoolField, a flag and not an amount; Amount above is the IntField.
		/// </summary>
		public BoolField UnitPrice
		{
			get { return (BoolField)Fields[aUnitPrice]; }
		}

		public BoolField NotUseInPackage
		{
			get { return (BoolField)Fields[aNotUseInPackage]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Calling GetInstance() with no arguments binds here with isNew true and no apartment,
		/// which gives BaseObject.GetInstance(_Entity, true).
		/// </summary>
		public static PRODUCT_FORM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PRODUCT_FORM)BaseObject.GetInstance(_Entity, isNew) : (PRODUCT_FORM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool key binds here and is boxed to object. The result is cast to PRODUCT_FORM.
		/// </summary>
		public static PRODUCT_FORM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PRODUCT_FORM)BaseObject.GetInstance(_Entity, primaryKey) : (PRODUCT_FORM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Nine StepStrings, one for each name constant, so each matches its Fields key.
		/// </summary>
		public static readonly StepString siaProductFormID = new StepString(aProductFormID);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString siaOrdinalNumber = new StepString(aOrdinalNumber);
		public static readonly StepString siaDescr = new StepString(aDescr);
		public static readonly StepString sipPackageType = new StepString(pPackageType);
		public static readonly StepString siaAmount = new StepString(aAmount);
		public static readonly StepString siaWriteOff = new StepString(aWriteOff);
		public static readonly StepString siaUnitPrice = new StepString(aUnitPrice);
		public static readonly StepString siaNotUseInPackage = new StepString(aNotUseInPackage);
		#endregion
	}
}
