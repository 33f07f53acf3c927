/*
 * Describes a serializable data object, identified by a GuidField, that holds references to four
 * EHR entities and a CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE, plus form-bound attributes for a date,
 * text and an integer. Every accessor looks its field up in the inherited Fields collection by a
 * name constant. Plain attributes (a-prefixed names) return the field object itself, while
 * reference attributes (p-prefixed) read or write the field's Value with a cast. Each name also
 * gets a static StepString built from the same constant, and two static GetInstance overloads
 * fetch a new or stored instance either from BaseObject or from a supplied Apartment.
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
	public class CDA_ONKO_SECTION_DIRECTION_INFO : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the exact key the accessors below pass to Fields, and the matching
		/// StepString is built from the same constant, so changing one string changes both.
		/// </summary>
		public const string aCdaOnkoSectionDirectionInfoID = "CdaOnkoSectionDirectionInfoID";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		public const string pEhrRusRe5497lfe4 = "EhrRusRe5497lfe4";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_ONKO_SECTION_DIRECTION_INFO";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DIRECTION_INFO";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes this class's entity name, so a directly constructed object is described as
		/// AKUZ.CDA_ONKO_SECTION_DIRECTION_INFO.
		/// </summary>
		public CDA_ONKO_SECTION_DIRECTION_INFO() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_DIRECTION_INFO(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DIRECTION_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base from the
		/// SerializationInfo.
		/// </summary>
		protected CDA_ONKO_SECTION_DIRECTION_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override called through the base class: it builds this concrete type, so objects created
		/// through this hook carry the typed accessors below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DIRECTION_INFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a new object of this type under the current DataName rather than _Entity, so the
		/// new object shares this instance's data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DIRECTION_INFO(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Read-only: the GuidField object is returned, and its value is changed through that
		/// object rather than by assigning the property.
		/// </summary>
		public GuidField CdaOnkoSectionDirectionInfoID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionDirectionInfoID]; }
		}

		/// <summary>
		/// Reference properties expose the referenced object itself. Setting one writes it into the
		/// field's Value, and reading casts it back, which throws if another type is stored and
		/// yields null when nothing is.
		/// </summary>
		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}

		public EHR.Entities.EHR_RUS_RE5497LFE4 EhrRusRe5497lfe4
		{
			get { return (EHR.Entities.EHR_RUS_RE5497LFE4)Fields[pEhrRusRe5497lfe4].Value; }
			set { Fields[pEhrRusRe5497lfe4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService
		{
			get { return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)Fields[pCdaOnkoRouteToMedicalService].Value; }
			set { Fields[pCdaOnkoRouteToMedicalService].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment routes the request to the static BaseObject.GetInstance; any other
		/// apartment serves it. A bool argument selects this overload, so a bool key must be cast
		/// to object to reach the primary-key overload.
		/// </summary>
		public static CDA_ONKO_SECTION_DIRECTION_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DIRECTION_INFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_DIRECTION_INFO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an instance by primary key. The result is cast directly, so a lookup returning
		/// an object of another type throws InvalidCastException instead of returning null.
		/// </summary>
		public static CDA_ONKO_SECTION_DIRECTION_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DIRECTION_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_DIRECTION_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Identifiers named sia and sip mirror the a and p prefixes of the constants they wrap.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionDirectionInfoID = new StepString(aCdaOnkoSectionDirectionInfoID);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
		public static readonly StepString sipEhrRusRe5497lfe4 = new StepString(pEhrRusRe5497lfe4);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipCdaOnkoRouteToMedicalService = new StepString(pCdaOnkoRouteToMedicalService);
		#endregion

		#region Attributes the client forms use
		public const string aMenstrualDate = "MenstrualDate";
		/// <summary>
		/// Unlike the earlier properties, these form attributes declare their name constant,
		/// accessor and StepString together and use fully qualified global:: type names; each
		/// returns a read-only field object.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField MenstrualDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aMenstrualDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMenstrualDate = new global::PriteTra.Expression.StepString(aMenstrualDate);

		public const string aMenopause = "Menopause";
		/// <summary>
		/// Returned as an IntField object; this class puts no range or check on its integer value.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField Menopause
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aMenopause]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMenopause = new global::PriteTra.Expression.StepString(aMenopause);

		public const string aAnamnesis = "Anamnesis";
		public global::PriteTra.Common.Fields.StringField Anamnesis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAnamnesis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAnamnesis = new global::PriteTra.Expression.StepString(aAnamnesis);
		// Bound to form controls (the control kind gives the type).
		public const string aBiologicalResearchTask = "BiologicalResearchTask";
		public global::PriteTra.Common.Fields.StringField BiologicalResearchTask
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aBiologicalResearchTask]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBiologicalResearchTask = new global::PriteTra.Expression.StepString(aBiologicalResearchTask);
		#endregion

		#region Attributes the client forms use (2)
		public const string pEhrRusC43VOPU4HS = "EhrRusC43VOPU4HS";
		/// <summary>
		/// A second form-bound reference attribute; as with the other p-prefixed properties, get
		/// and set go through the field's Value.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_C43VOPU4HS EhrRusC43VOPU4HS
		{
			get { return (global::EHR.Entities.EHR_RUS_C43VOPU4HS)Fields[pEhrRusC43VOPU4HS].Value; }
			set { Fields[pEhrRusC43VOPU4HS].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusC43VOPU4HS = new global::PriteTra.Expression.StepString(pEhrRusC43VOPU4HS);
		#endregion
	}
}
