/*
 * Maps the PHARM.SERIES entity, a record tied to one BILL_OF_GOODS through the BillOfGoods
 * reference. It holds a serial number, certificate and identification numbers, three dates and an
 * Active flag. Each property fetches its entry from the inherited Fields collection by a name
 * constant and casts it to the field type; only the reference has a setter. GetInstance obtains a
 * new or stored object from an Apartment, or from BaseObject when none is passed.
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
	public class SERIES : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// The accessors and the StepStrings both use these keys, so each constant must match its
		/// attribute name in Fields.
		/// </summary>
		public const string aSeriesID = "SeriesID";
		public const string pBillOfGoods = "BillOfGoods";
		public const string aSerialNumber = "SerialNumber";
		public const string aRegistrationDate = "RegistrationDate";
		public const string aExpirationDate = "ExpirationDate";
		public const string aDurationOfCertificate = "DurationOfCertificate";
		public const string aCertificateNumber = "CertificateNumber";
		public const string aIdentificationNumber = "IdentificationNumber";
		public const string aActive = "Active";
		#endregion

		#region Object description
		public const string ObjectDescription = "SERIES";
		public const string _Entity = "PHARM.SERIES";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public SERIES() : base(_Entity)
		{
		}

		protected SERIES(string DataName) : base(DataName)
		{
		}

		protected SERIES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SERIES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new SERIES built from the description, apartment and key it is given. The
		/// overload below builds one from DataName alone.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SERIES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SERIES(DataName);
		}
		#endregion

		#region Fields
		public GuidField SeriesID
		{
			get { return (GuidField)Fields[aSeriesID]; }
		}

		public BILL_OF_GOODS BillOfGoods
		{
			// A null Value casts to null, so a series without a linked BILL_OF_GOODS reads as null
			// rather than throwing.
			get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			set { Fields[pBillOfGoods].Value = value; }
		}

		public StringField SerialNumber
		{
			get { return (StringField)Fields[aSerialNumber]; }
		}

		public DateTimeField RegistrationDate
		{
			get { return (DateTimeField)Fields[aRegistrationDate]; }
		}

		public DateTimeField ExpirationDate
		{
			get { return (DateTimeField)Fields[aExpirationDate]; }
		}

		/// <summary>
		/// DurationOfCertificate is a DateTimeField, so it holds a point in time, not a length.
		/// </summary>
		public DateTimeField DurationOfCertificate
		{
			get { return (DateTimeField)Fields[aDurationOfCertificate]; }
		}

		public StringField CertificateNumber
		{
			get { return (StringField)Fields[aCertificateNumber]; }
		}

		public StringField IdentificationNumber
		{
			get { return (StringField)Fields[aIdentificationNumber]; }
		}

		public BoolField Active
		{
			get { return (BoolField)Fields[aActive]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SERIES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null, the static BaseObject.GetInstance is used; otherwise the
			// apartment's own GetInstance is used. Both are keyed by _Entity.
			return apartment == null ? (SERIES)BaseObject.GetInstance(_Entity, isNew) : (SERIES)apartment.GetInstance(_Entity, isNew);
		}

		public static SERIES GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Casting the looked-up object to SERIES throws if it is of another class.
			return apartment == null ? (SERIES)BaseObject.GetInstance(_Entity, primaryKey) : (SERIES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString for each name constant, nine in all.
		/// </summary>
		public static readonly StepString siaSeriesID = new StepString(aSeriesID);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString siaSerialNumber = new StepString(aSerialNumber);
		public static readonly StepString siaRegistrationDate = new StepString(aRegistrationDate);
		public static readonly StepString siaExpirationDate = new StepString(aExpirationDate);
		public static readonly StepString siaDurationOfCertificate = new StepString(aDurationOfCertificate);
		public static readonly StepString siaCertificateNumber = new StepString(aCertificateNumber);
		public static readonly StepString siaIdentificationNumber = new StepString(aIdentificationNumber);
		public static readonly StepString siaActive = new StepString(aActive);
		#endregion
	}
}
