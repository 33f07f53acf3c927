/*
 * Defines a stored entity type. Its state is a GUID identifier, a choice value, begin and end
 * dates, a code string and three references to other entities, and all of it lives in the
 * inherited Fields collection under string keys. Each property finds its field by a name constant,
 * and a static StepString is built from that same constant. Instances come from the static
 * GetInstance overloads. Those use an Apartment when one is passed and BaseObject otherwise.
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
	/// The class declares no instance fields of its own, so everything it serializes sits in the
	/// base class.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_TELE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the keys into Fields. The property bodies and the StepString statics
		/// all use them, so changing one changes what every one of them reads and writes.
		/// </summary>
		public const string aCdaSectionDocinfoTeleID = "CdaSectionDocinfoTeleID";
		public const string chTypeOfConsultation = "TypeOfConsultation";
		public const string pCdaTeleconsultation = "CdaTeleconsultation";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_DOCINFO_TELE";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_TELE";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_TELE() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_TELE(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_TELE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_TELE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this class rather than a plain BaseObject. An object built through the override
		/// for a description, apartment and key therefore still exposes the typed properties
		/// declared here.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_TELE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_TELE(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoTeleID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoTeleID]; }
		}

		/// <summary>
		/// Returns the ChoiceField object itself, not its selected value. There is no setter, so
		/// the choice is read and changed through that field.
		/// </summary>
		public ChoiceField TypeOfConsultation
		{
			get { return (ChoiceField)Fields[chTypeOfConsultation]; }
		}

		/// <summary>
		/// Unlike the field getters, reference properties unwrap Value. The cast turns a null value
		/// into null and throws InvalidCastException if the stored object has another type. The
		/// setter assigns with no check of its own.
		/// </summary>
		public CDA_TELECONSULTATION CdaTeleconsultation
		{
			get { return (CDA_TELECONSULTATION)Fields[pCdaTeleconsultation].Value; }
			set { Fields[pCdaTeleconsultation].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument always selects this overload, because bool matches bool exactly and
		/// reaches object only by boxing. GetInstance(true, ap) stays here, while
		/// GetInstance(someGuid) goes to the keyed overload below.
		/// </summary>
		public static CDA_SECTION_DOCINFO_TELE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject.GetInstance, and any
			// other value sends it to the apartment. In both cases the cast passes null through
			// and throws if the object is not of this type.
			return apartment == null ? (CDA_SECTION_DOCINFO_TELE)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_TELE)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_TELE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_TELE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_TELE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoTeleID = new StepString(aCdaSectionDocinfoTeleID);
		public static readonly StepString sichTypeOfConsultation = new StepString(chTypeOfConsultation);
		public static readonly StepString sipCdaTeleconsultation = new StepString(pCdaTeleconsultation);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		#endregion

		#region Attributes the client forms use
		public const string aBeginDate = "BeginDate";
		public global::PriteTra.Common.Fields.DateTimeField BeginDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBeginDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBeginDate = new global::PriteTra.Expression.StepString(aBeginDate);

		public const string aMkbCode = "MkbCode";
		public global::PriteTra.Common.Fields.StringField MkbCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbCode = new global::PriteTra.Expression.StepString(aMkbCode);

		public const string aEndDate = "EndDate";
		public global::PriteTra.Common.Fields.DateTimeField EndDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aEndDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndDate = new global::PriteTra.Expression.StepString(aEndDate);
		#endregion

		#region Attributes the client forms use (2)
		public const string pEhrRusCgpg5iqvt0 = "EhrRusCgpg5iqvt0";
		public global::EHR.Entities.EHR_RUS_CGPG5IQVT0 EhrRusCgpg5iqvt0
		{
			get { return (global::EHR.Entities.EHR_RUS_CGPG5IQVT0)Fields[pEhrRusCgpg5iqvt0].Value; }
			set { Fields[pEhrRusCgpg5iqvt0].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusCgpg5iqvt0 = new global::PriteTra.Expression.StepString(pEhrRusCgpg5iqvt0);
		#endregion
	}
}
