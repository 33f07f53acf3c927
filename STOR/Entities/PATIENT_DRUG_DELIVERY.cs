/*
 * Typed wrapper over the PriteTra data object for entity "STOR.PATIENT_DRUG_DELIVERY". It maps
 * stored attributes by name to typed properties: a REMAINS batch, a package type and an
 * INVOICE_ITEM, plus an amount and a barcode. Instances come from the public constructor or from
 * the static GetInstance pair. That pair routes through an Apartment when one is given and through
 * BaseObject otherwise. The KernelGetObject overrides let the base build objects of this concrete
 * class. The string constants, properties and StepString fields share one set of names, so
 * renaming an attribute means changing all three.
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
	public class PATIENT_DRUG_DELIVERY : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Constants prefixed "a" back properties that return the field object itself, so callers
		/// read Value or IsNull on it. Constants prefixed "p" back object references that are read
		/// and written through the field's Value.
		/// </summary>
		public const string aPatientDrugDeliveryID = "PatientDrugDeliveryID";
		public const string pRemains = "Remains";
		public const string aAmount = "Amount";
		public const string pPackageType = "PackageType";
		public const string aBarcode = "Barcode";
		public const string pInvoiceItem = "InvoiceItem";
		#endregion

		#region Object description
		public const string ObjectDescription = "PATIENT_DRUG_DELIVERY";
		public const string _Entity = "STOR.PATIENT_DRUG_DELIVERY";
		#endregion

		#region Constructors
		public PATIENT_DRUG_DELIVERY() : base(_Entity)
		{
		}

		protected PATIENT_DRUG_DELIVERY(string DataName) : base(DataName)
		{
		}

		protected PATIENT_DRUG_DELIVERY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_DRUG_DELIVERY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_DRUG_DELIVERY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_DRUG_DELIVERY(DataName);
		}
		#endregion

		#region Fields
		public GuidField PatientDrugDeliveryID
		{
			get { return (GuidField)Fields[aPatientDrugDeliveryID]; }
		}

		/// <summary>
		/// A null stored value yields null, because casting null to a class is allowed. A value of
		/// another entity type throws InvalidCastException.
		/// </summary>
		public REMAINS Remains
		{
			get { return (REMAINS)Fields[pRemains].Value; }
			set { Fields[pRemains].Value = value; }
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

		public StringField Barcode
		{
			get { return (StringField)Fields[aBarcode]; }
		}

		public INVOICE_ITEM InvoiceItem
		{
			get { return (INVOICE_ITEM)Fields[pInvoiceItem].Value; }
			set { Fields[pInvoiceItem].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call such as GetInstance(true) binds to this overload rather than the primary-key one,
		/// because bool is the better match. isNew is passed unchanged to the factory.
		/// </summary>
		public static PATIENT_DRUG_DELIVERY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_DRUG_DELIVERY)BaseObject.GetInstance(_Entity, isNew) : (PATIENT_DRUG_DELIVERY)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_DRUG_DELIVERY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_DRUG_DELIVERY)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENT_DRUG_DELIVERY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPatientDrugDeliveryID = new StepString(aPatientDrugDeliveryID);
		public static readonly StepString sipRemains = new StepString(pRemains);
		public static readonly StepString siaAmount = new StepString(aAmount);
		public static readonly StepString sipPackageType = new StepString(pPackageType);
		public static readonly StepString siaBarcode = new StepString(aBarcode);
		public static readonly StepString sipInvoiceItem = new StepString(pInvoiceItem);
		#endregion
	}
}
