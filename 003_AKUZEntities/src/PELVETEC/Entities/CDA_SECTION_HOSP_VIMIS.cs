/*
 * Defines the data object for a hospital-stay section. It holds an incoming/outgoing flag, a death
 * date-time, a Guid key, five pointer fields and a child list of inner sections. Each property
 * reads its value from the inherited Fields collection by a constant name, and the matching
 * StepString is used as a path step in required-attribute and validation bookkeeping.
 * GetInnerSection finds an inner section by entity name and can also create and attach a missing
 * one. InternalValidate calls it in lookup-only mode to require five named inner sections, then
 * validates whatever children exist.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_HOSP_VIMIS : AKUZDataObject
	{
		#region  Class's Members

		#region  Attributes' Field Names
		/// <summary>
		/// Keys into Fields: each attribute property indexes by one of these, so a constant that no
		/// longer matches the stored field name breaks that property.
		/// </summary>
		public const string aIncomingOutgoingSign = "IncomingOutgoingSign";
		public const string aDeathDateTime = "DeathDateTime";
		public const string aCdaSectionHospVimisID = "CdaSectionHospVimisID";
		#endregion  Attributes' Field Names 

		#region  Attributes' StepString Names 
		public static readonly StepString siaIncomingOutgoingSign = new StepString("IncomingOutgoingSign");
		public static readonly StepString siaDeathDateTime = new StepString("DeathDateTime");
		public static readonly StepString siaCdaSectionHospVimisID = new StepString("CdaSectionHospVimisID");
		#endregion  Attributes' StepString Names


		#region  Pointers' Field Names
		/// <summary>
		/// Names of the pointer fields; the pointer properties read and write the referenced object
		/// through Fields[name].Value.
		/// </summary>
		public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
		public const string pEhrRusSqg9sfek5l = "EhrRusSqg9sfek5l";
		public const string pEhrRusC42007 = "EhrRusC42007";
		public const string pEhrRusT350915TLO = "EhrRusT350915TLO";
		public const string pCdaHospdissummaryIndiprofiles = "CdaHospdissummaryIndiprofiles";
		#endregion  Pointers' Field Names 

		#region  Pointers' StepString Names 
		public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString("EhrRusVcnvg4b5fg");
		public static readonly StepString sipEhrRusSqg9sfek5l = new StepString("EhrRusSqg9sfek5l");
		public static readonly StepString sipEhrRusC42007 = new StepString("EhrRusC42007");
		public static readonly StepString sipEhrRusT350915TLO = new StepString("EhrRusT350915TLO");
		public static readonly StepString sipCdaHospdissummaryIndiprofiles = new StepString("CdaHospdissummaryIndiprofiles");
		#endregion  Pointers' StepString Names

		#region  Childs' Field Names
		public const string cCdaHospInnerSections = "CdaHospInnerSections";
		#endregion  Childs' Field Names 

		#region  Childs' StepString Names 
		/// <summary>
		/// Path step for the child list: GetRequiredAttributes groups child requirements under it,
		/// and InternalValidate files every missing-section error under it.
		/// </summary>
		public static readonly StepString sicCdaHospInnerSections = new StepString("CdaHospInnerSections");
		#endregion  Childs' StepString Names
		public const string ObjectDescription = "Пребывание в стационаре (ОБЩИЕ СВЕДЕНИЯ О ГОСПИТАЛИЗАЦИИ)";
		/// <summary>
		/// Entity name passed to the base by the public constructor and by both GetInstance
		/// overloads, so every creation path resolves to the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_HOSP_VIMIS";

		#endregion  Class's Members

		#region	 Constructors

		/// <summary>
		/// The public constructor binds the object to _Entity; the protected ones let
		/// KernelGetObject and deserialization build instances from a name, a description with
		/// apartment and key, or serialized state.
		/// </summary>
		public CDA_SECTION_HOSP_VIMIS() : base(_Entity) {  }

		protected CDA_SECTION_HOSP_VIMIS( string DataName ) : base( DataName ){}

		protected CDA_SECTION_HOSP_VIMIS( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue){}

		protected CDA_SECTION_HOSP_VIMIS(SerializationInfo info, StreamingContext context) : base( info,  context ){ }

		#endregion 

		#region	 BaseObject Properties

		/// <summary>
		/// Factory overrides that let base-class code produce this concrete type: this one for a
		/// described object in an apartment with a primary key, the next one from this object's
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_HOSP_VIMIS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_HOSP_VIMIS( DataName );
		}


		#endregion	

		#region  Attributes' Properties

		/// <summary>
		/// Attribute getters cast with as, so they return null if the field under that name is of
		/// another type; they expose the field object, and callers read or set its Value.
		/// </summary>
		public BoolField IncomingOutgoingSign
		{
			get
			{
				return Fields[aIncomingOutgoingSign] as BoolField;
			}
		}
		
		public DateTimeField DeathDateTime
		{
			get
			{
				return Fields[aDeathDateTime] as DateTimeField;
			}
		}
		
		public GuidField CdaSectionHospVimisID
		{
			get
			{
				return Fields[aCdaSectionHospVimisID] as GuidField;
			}
		}
		#endregion  Attributes' Properties

		#region  Pointers' Properties

		/// <summary>
		/// Pointer getters return null both when no object is set and when the stored value is not
		/// of the declared type; setters store whatever they are given.
		/// </summary>
		public EHR.Entities.EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
		{
			get
			{
				return Fields[pEhrRusVcnvg4b5fg].Value as EHR.Entities.EHR_RUS_VCNVG4B5FG;
			}
			set
			{
				Fields[pEhrRusVcnvg4b5fg].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_SQG9SFEK5L EhrRusSqg9sfek5l
		{
			get
			{
				return Fields[pEhrRusSqg9sfek5l].Value as EHR.Entities.EHR_RUS_SQG9SFEK5L;
			}
			set
			{
				Fields[pEhrRusSqg9sfek5l].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_C42007 EhrRusC42007
		{
			get
			{
				return Fields[pEhrRusC42007].Value as EHR.Entities.EHR_RUS_C42007;
			}
			set
			{
				Fields[pEhrRusC42007].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_T350915TLO EhrRusT350915TLO
		{
			get
			{
				return Fields[pEhrRusT350915TLO].Value as EHR.Entities.EHR_RUS_T350915TLO;
			}
			set
			{
				Fields[pEhrRusT350915TLO].Value = value;
			}
		}
		
		public CDA_HOSPDISSUMMARY_INDIPROFILES CdaHospdissummaryIndiprofiles
		{
			get
			{
				return Fields[pCdaHospdissummaryIndiprofiles].Value as CDA_HOSPDISSUMMARY_INDIPROFILES;
			}
			set
			{
				Fields[pCdaHospdissummaryIndiprofiles].Value = value;
			}
		}
		
		#endregion 

		#region  Childs' Properties

		/// <summary>
		/// Child list of inner sections that GetInnerSection searches and extends and
		/// InternalValidate checks.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaHospInnerSections
		{
			get
			{
				return Fields[cCdaHospInnerSections] as PriteTra.Common.Collections.ChildList;
			}		
		}
		#endregion 

		#region  GetInstance's Members

		/// <summary>
		/// With no apartment the base-class GetInstance is used, otherwise the given apartment's;
		/// isNew is passed through, and the as cast gives null if the resulting object is not this
		/// type.
		/// </summary>
		public static CDA_SECTION_HOSP_VIMIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)			
				return BaseObject.GetInstance(_Entity, isNew) as CDA_SECTION_HOSP_VIMIS;
			
			return apartment.GetInstance(_Entity, isNew) as CDA_SECTION_HOSP_VIMIS;
		}
		
		/// <summary>
		/// Same routing as above, but loads by primary key instead of taking the isNew flag.
		/// </summary>
		public static CDA_SECTION_HOSP_VIMIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_SECTION_HOSP_VIMIS;
			
			return apartment.GetInstance(_Entity, primaryKey) as CDA_SECTION_HOSP_VIMIS;
		}

		#endregion  GetInstance's Members

		#region Override Methods

		/// <summary>
		/// Runs base initialization first, then defaults IncomingOutgoingSign to false, so a new
		/// section starts with an explicit flag value.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			IncomingOutgoingSign.Value = false;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var res = base.GetRequiredAttributes(context);

			// Inner-section requirements are added only for a ValidationContext; any other context
			// gets the base result unchanged.
			if (context is ValidationContext)
			{
				// Requirements are gathered from the entities derived from
				// AKUZ.CDA_HOSP_INNER_SECTION, because the list can hold several inner-section
				// types.
				res.GetCollection(sicCdaHospInnerSections).Add(GetRequiredAttributesFromDerivedEntities("AKUZ.CDA_HOSP_INNER_SECTION", context, sicCdaHospInnerSections));

			}

			return res;	
		}
		
		/// <summary>
		/// Returns the first inner section whose description name equals entityName exactly, and a
		/// null or empty name returns null without touching the list. With the default
		/// isNeedToNewEntity of true, a miss creates a new instance through this object's Apartment
		/// and appends it. For example, two calls with "AKUZ.CDA_HOSP_ANAM" on an empty list: the
		/// first creates and adds the section, the second finds and returns that same object. Pass
		/// false to look up without changing the list.
		/// </summary>
		public CDA_HOSP_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
		{
			if (String.IsNullOrEmpty(entityName))
				return null;

			foreach (CDA_HOSP_INNER_SECTION item in CdaHospInnerSections)
				if (item.Description.Name == entityName)
					return item;

			if (isNeedToNewEntity)
			{
				var res = (Apartment.GetInstance(entityName, true) as CDA_HOSP_INNER_SECTION);
				CdaHospInnerSections.Add(res);
				return res;
			}

			return null;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var er = base.InternalValidate(context);

			// Lookups pass false so that validation never adds sections. Each absent required
			// inner section writes a message naming it, and all five checks use the same key, so
			// how the errors collection treats a repeated key decides how many messages remain.
			if(GetInnerSection("AKUZ.CDA_HOSP_ANAM", false) == null)
				er[this, sicCdaHospInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Анамнез заболевания\"";

			if(GetInnerSection("AKUZ.CDA_HOSP_LANAM", false) == null)
				er[this, sicCdaHospInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Анамнез жизни\""; 

			if(GetInnerSection("AKUZ.CDA_HOSP_STATEADM", false) == null)
				er[this, sicCdaHospInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Состояние при поступлении\"";

			if(GetInnerSection("AKUZ.CDA_HOSP_PATIENTROUTE", false) == null)
				er[this, sicCdaHospInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Секция: Сведения о пребывании пациента по отделениям\"";

			if(GetInnerSection("AKUZ.CDA_HOSP_STATEDIS", false) == null)
				er[this, sicCdaHospInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Состояние при выписке\"";

			// Child validation runs only when the list is non-empty; an empty list has already
			// been reported by the checks above.
			if (CdaHospInnerSections.Count > 0)
				Validate(context, sicCdaHospInnerSections, er);

			return er;
		}
		
		#endregion
	}
}
