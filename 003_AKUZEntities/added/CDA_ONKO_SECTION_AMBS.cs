/*
 * Defines an entity class with a Guid identifier, three EHR reference properties and a reference
 * to CDA_ONKO_AMBULANCE_EPICRISIS, followed by a region of further attributes used by client
 * forms. That region holds diagnosis text, begin and end date-times, an MKB code, an event
 * identifier and two more EHR references. Every property maps a name constant to an entry of the
 * inherited Fields collection, and each constant also has a static StepString built from it.
 * Instances come from the GetInstance overloads, which use a given Apartment when there is one and
 * BaseObject otherwise.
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
	[Serializable]
	public class CDA_ONKO_SECTION_AMBS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Getters for the p-names cast Fields[name].Value to the referenced entity type, while the
		/// a-name getter returns the field object itself.
		/// </summary>
		public const string aCdaOnkoSectionAmbsID = "CdaOnkoSectionAmbsID";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
		public const string pEhrRusVrs365 = "EhrRusVrs365";
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		#endregion

		#region Object description
		public const string ObjectDescription = "СМС 7.Своведения о случае оказания медицинской помощи в амбулаторных условиях";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_AMBS";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor stores _Entity as the data name; the protected constructors serve
		/// KernelGetObject and deserialization.
		/// </summary>
		public CDA_ONKO_SECTION_AMBS() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_AMBS(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_AMBS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_AMBS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both KernelGetObject overrides build a new CDA_ONKO_SECTION_AMBS, so objects made
		/// through them have this concrete type. The parameterless one reuses this instance's
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_AMBS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_AMBS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// This property has no setter: callers get the GuidField and read or assign its value
		/// through that field.
		/// </summary>
		public GuidField CdaOnkoSectionAmbsID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionAmbsID]; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
		{
			get { return (EHR.Entities.EHR_RUS_VCNVG4B5FG)Fields[pEhrRusVcnvg4b5fg].Value; }
			set { Fields[pEhrRusVcnvg4b5fg].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VRS365 EhrRusVrs365
		{
			get { return (EHR.Entities.EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value; }
			set { Fields[pEhrRusVrs365].Value = value; }
		}

		/// <summary>
		/// This reference uses the same attribute name and target type as CdaOnkoAmbulanceEpicrisis
		/// on CDA_ONKO_SECTION_AMBSV.
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_AMBS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// If the object returned is not a CDA_ONKO_SECTION_AMBS, the explicit cast throws
			// InvalidCastException.
			return apartment == null ? (CDA_ONKO_SECTION_AMBS)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_AMBS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_AMBS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_AMBS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_AMBS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionAmbsID = new StepString(aCdaOnkoSectionAmbsID);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString(pEhrRusVcnvg4b5fg);
		public static readonly StepString sipEhrRusVrs365 = new StepString(pEhrRusVrs365);
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Types in this region are written with global::, so PriteTra and EHR resolve from the
		/// root namespace even if a namespace with the same name exists under AKUZ.Entities.
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		public global::PriteTra.Common.Fields.StringField Diagnosis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosis = new global::PriteTra.Expression.StepString(aDiagnosis);

		/// <summary>
		/// As with Diagnosis, the getter hands back the field object, so the date itself is read
		/// and set through DateTimeField.
		/// </summary>
		public const string aBeginDateTime = "BeginDateTime";
		public global::PriteTra.Common.Fields.DateTimeField BeginDateTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBeginDateTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBeginDateTime = new global::PriteTra.Expression.StepString(aBeginDateTime);

		public const string aEndDateTime = "EndDateTime";
		public global::PriteTra.Common.Fields.DateTimeField EndDateTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aEndDateTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndDateTime = new global::PriteTra.Expression.StepString(aEndDateTime);

		/// <summary>
		/// MkbCode is a separate StringField from Diagnosis; nothing in this class derives one from
		/// the other.
		/// </summary>
		public const string aMkbCode = "MkbCode";
		public global::PriteTra.Common.Fields.StringField MkbCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbCode = new global::PriteTra.Expression.StepString(aMkbCode);

		/// <summary>
		/// Reference attributes in this region follow the same pattern as the p-properties above:
		/// the getter casts Value and the setter assigns Value.
		/// </summary>
		public const string pEhrRus8bbd9qiel9 = "EhrRus8bbd9qiel9";
		public global::EHR.Entities.EHR_RUS_8BBD9QIEL9 EhrRus8bbd9qiel9
		{
			get { return (global::EHR.Entities.EHR_RUS_8BBD9QIEL9)Fields[pEhrRus8bbd9qiel9].Value; }
			set { Fields[pEhrRus8bbd9qiel9].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus8bbd9qiel9 = new global::PriteTra.Expression.StepString(pEhrRus8bbd9qiel9);

		/// <summary>
		/// The constant string, the Fields key and the StepString built from it must all stay the
		/// same string.
		/// </summary>
		public const string pEhrRusH10OAVSRR4 = "EhrRusH10OAVSRR4";
		public global::EHR.Entities.EHR_RUS_H10OAVSRR4 EhrRusH10OAVSRR4
		{
			get { return (global::EHR.Entities.EHR_RUS_H10OAVSRR4)Fields[pEhrRusH10OAVSRR4].Value; }
			set { Fields[pEhrRusH10OAVSRR4].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusH10OAVSRR4 = new global::PriteTra.Expression.StepString(pEhrRusH10OAVSRR4);
		// Bound to form controls (the control kind gives the type).
		public const string aEventID = "EventID";
		public global::PriteTra.Common.Fields.StringField EventID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEventID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEventID = new global::PriteTra.Expression.StepString(aEventID);
		#endregion
	}
}
