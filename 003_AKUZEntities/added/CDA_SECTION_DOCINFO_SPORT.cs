/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_SPORT holding a Guid key, a reference to a
 * CDA_NO_CONTRAINDICATIONS_SPORT, and form-bound fields: DoctorComment and SportType text, a
 * MedDocValidityPeriod date and an EHR_RUS_876TV2P893 reference. Each member looks up the
 * inherited Fields collection by its name constant and has a matching StepString built from that
 * constant. Creation and lookup go through GetInstance, which uses the base store or a given
 * Apartment, and the KernelGetObject overrides let the base produce this concrete class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, with a matching SerializationInfo constructor; the class declares no instance
	/// fields of its own, so all its state is held by the base.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_SPORT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoSportID = "CdaSectionDocinfoSportID";
		public const string pCdaNoContraindicationsSport = "CdaNoContraindicationsSport";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_DOCINFO_SPORT";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_SPORT";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_SPORT() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_SPORT(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_SPORT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_SPORT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called by the base when it builds an object for a description, apartment and key, so
			// objects the base builds are of this class rather than a more general one.
			return new CDA_SECTION_DOCINFO_SPORT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_SPORT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoSportID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoSportID]; }
		}

		public CDA_NO_CONTRAINDICATIONS_SPORT CdaNoContraindicationsSport
		{
			get { return (CDA_NO_CONTRAINDICATIONS_SPORT)Fields[pCdaNoContraindicationsSport].Value; }
			set { Fields[pCdaNoContraindicationsSport].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_SPORT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The route depends only on apartment: null goes to BaseObject.GetInstance and
			// anything else to apartment.GetInstance, both with this entity name and isNew.
			return apartment == null ? (CDA_SECTION_DOCINFO_SPORT)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_SPORT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_SPORT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_SPORT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_SPORT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoSportID = new StepString(aCdaSectionDocinfoSportID);
		public static readonly StepString sipCdaNoContraindicationsSport = new StepString(pCdaNoContraindicationsSport);
		#endregion

		#region Attributes the client forms use
		public const string aDoctorComment = "DoctorComment";
		public global::PriteTra.Common.Fields.StringField DoctorComment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDoctorComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDoctorComment = new global::PriteTra.Expression.StepString(aDoctorComment);

		/// <summary>
		/// The constant name mirrors the EHR class name, and the getter casts the field Value to
		/// that class.
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public global::EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (global::EHR.Entities.EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus876TV2P893 = new global::PriteTra.Expression.StepString(pEhrRus876TV2P893);
		// Bound to form controls (the control kind gives the type).
		public const string aMedDocValidityPeriod = "MedDocValidityPeriod";
		/// <summary>
		/// Returns the DateTimeField itself, so the date is read or changed through that field
		/// object, not through this property.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField MedDocValidityPeriod
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aMedDocValidityPeriod]; }
		}
		/// <summary>
		/// Static readonly, so it is created once when the class initialises, from the same
		/// aMedDocValidityPeriod constant the getter uses.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaMedDocValidityPeriod = new global::PriteTra.Expression.StepString(aMedDocValidityPeriod);

		public const string aSportType = "SportType";
		public global::PriteTra.Common.Fields.StringField SportType
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSportType]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSportType = new global::PriteTra.Expression.StepString(aSportType);
		#endregion
	}
}
