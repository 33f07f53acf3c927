using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace STOR.Entities
{
	/// <summary>
	/// The root of the storage's goods lines (STOR.ELEMENT; INVOICE_ITEM derives from it): the amount in a package type,
	/// the total package type and the marking code (GTIN and serial number).
	/// </summary>
	[Serializable]
	public class ELEMENT : VCLibDataObject
	{
		#region Attributes names
		public const string aElementID = "ElementID";
		public const string aAmount = "Amount";
		public const string pPackageType = "PackageType";
		public const string pTotalPackageType = "TotalPackageType";
		public const string aGTINSerialNumber = "GTINSerialNumber";
		#endregion

		#region Object description
		public const string ObjectDescription = "ELEMENT";
		public const string _Entity = "STOR.ELEMENT";
		#endregion

		#region Constructors
		public ELEMENT() : base(_Entity)
		{
		}

		protected ELEMENT(string DataName) : base(DataName)
		{
		}

		protected ELEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ELEMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ELEMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ELEMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField ElementID
		{
			get { return (GuidField)Fields[aElementID]; }
		}

		public DecimalField Amount
		{
			get { return (DecimalField)Fields[aAmount]; }
		}

		public PHARM.Entities.PACKAGE_TYPE PackageType
		{
			get { return (PHARM.Entities.PACKAGE_TYPE)Fields[pPackageType].Value; }
			set { Fields[pPackageType].Value = value; }
		}

		public PHARM.Entities.PACKAGE_TYPE TotalPackageType
		{
			get { return (PHARM.Entities.PACKAGE_TYPE)Fields[pTotalPackageType].Value; }
			set { Fields[pTotalPackageType].Value = value; }
		}

		public StringField GTINSerialNumber
		{
			get { return (StringField)Fields[aGTINSerialNumber]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaElementID = new StepString(aElementID);
		public static readonly StepString siaAmount = new StepString(aAmount);
		public static readonly StepString sipPackageType = new StepString(pPackageType);
		public static readonly StepString sipTotalPackageType = new StepString(pTotalPackageType);
		public static readonly StepString siaGTINSerialNumber = new StepString(aGTINSerialNumber);
		#endregion
	}
}
