/*
 * Defines the pregnancy-and-delivery section of a doctor-visit document. It holds eight attributes
 * (four dates, one text weight, three integers) plus a Guid key, six pointers to EHR entities, one
 * pointer to CDA_DOCUMENT_DOCTOR_VISIT, and a child list of AKUZ.CDA_LABODELI_NBINFO entries. Like
 * the other sections, every property resolves through the inherited Fields collection by a
 * constant name. Unlike the immunization sections, the child list is optional: InternalValidate
 * adds no error when it is empty and validates the children only when there are some.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using EHR;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_LABODELI_DOCVISIT : AKUZDataObject
	{
		#region  Class's Members

		#region  Attributes' Field Names
		/// <summary>
		/// Constant field names; each attribute property indexes Fields with one, so a constant
		/// must match the stored field name exactly.
		/// </summary>
		public const string aPregnancyRegistrationDate = "PregnancyRegistrationDate";
		public const string aEstimatedBirthDate = "EstimatedBirthDate";
		public const string aLastMenstrPeriodDay = "LastMenstrPeriodDay";
		public const string aPrWomanWeight = "PrWomanWeight";
		public const string aPregnancyOutcomeDate = "PregnancyOutcomeDate";
		public const string aTerminationOfPregnancy = "TerminationOfPregnancy";
		public const string aChildrenBornCount = "ChildrenBornCount";
		public const string aDueDate = "DueDate";
		public const string aCdaSectionLabodeliDocvisitID = "CdaSectionLabodeliDocvisitID";
		#endregion  Attributes' Field Names 

		#region  Attributes' StepString Names 
		/// <summary>
		/// Each StepString carries the same text as its constant, so the two must be renamed
		/// together.
		/// </summary>
		public static readonly StepString siaPregnancyRegistrationDate = new StepString("PregnancyRegistrationDate");
		public static readonly StepString siaEstimatedBirthDate = new StepString("EstimatedBirthDate");
		public static readonly StepString siaLastMenstrPeriodDay = new StepString("LastMenstrPeriodDay");
		public static readonly StepString siaPrWomanWeight = new StepString("PrWomanWeight");
		public static readonly StepString siaPregnancyOutcomeDate = new StepString("PregnancyOutcomeDate");
		public static readonly StepString siaTerminationOfPregnancy = new StepString("TerminationOfPregnancy");
		public static readonly StepString siaChildrenBornCount = new StepString("ChildrenBornCount");
		public static readonly StepString siaDueDate = new StepString("DueDate");
		public static readonly StepString siaCdaSectionLabodeliDocvisitID = new StepString("CdaSectionLabodeliDocvisitID");
		#endregion  Attributes' StepString Names


		#region  Pointers' Field Names
		/// <summary>
		/// Pointer field names used by the pointer properties to read and write referenced objects
		/// through Fields[name].Value.
		/// </summary>
		public const string pEhrRusFrn469 = "EhrRusFrn469";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRus7c1skgluah = "EhrRus7c1skgluah";
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		public const string pEhrRusHvp675 = "EhrRusHvp675";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		#endregion  Pointers' Field Names 

		#region  Pointers' StepString Names 
		public static readonly StepString sipEhrRusFrn469 = new StepString("EhrRusFrn469");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public static readonly StepString sipEhrRus7c1skgluah = new StepString("EhrRus7c1skgluah");
		public static readonly StepString sipEhrRus4hr8gh5s7j = new StepString("EhrRus4hr8gh5s7j");
		public static readonly StepString sipEhrRusHvp675 = new StepString("EhrRusHvp675");
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString("CdaDocumentDoctorVisit");
		#endregion  Pointers' StepString Names

		#region  Childs' Field Names
		public const string cCdaLabodeliNbinfos = "CdaLabodeliNbinfos";
		#endregion  Childs' Field Names 

		#region  Childs' StepString Names 
		/// <summary>
		/// Path step under which child requirements are grouped and through which child validation
		/// runs.
		/// </summary>
		public static readonly StepString sicCdaLabodeliNbinfos = new StepString("CdaLabodeliNbinfos");
		#endregion  Childs' StepString Names
		public const string ObjectDescription = "Беременность и роды";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LABODELI_DOCVISIT";

		#endregion  Class's Members

		#region	 Constructors

		/// <summary>
		/// The public constructor binds to _Entity; the protected ones serve KernelGetObject and
		/// deserialization.
		/// </summary>
		public CDA_SECTION_LABODELI_DOCVISIT() : base(_Entity) {  }

		protected CDA_SECTION_LABODELI_DOCVISIT( string DataName ) : base( DataName ){}

		protected CDA_SECTION_LABODELI_DOCVISIT( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue){}

		protected CDA_SECTION_LABODELI_DOCVISIT(SerializationInfo info, StreamingContext context) : base( info,  context ){ }

		#endregion 

		#region	 BaseObject Properties

		/// <summary>
		/// Factory overrides letting base-class code create this concrete type, from a description,
		/// apartment and key, or from this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LABODELI_DOCVISIT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LABODELI_DOCVISIT( DataName );
		}


		#endregion	

		#region  Attributes' Properties

		/// <summary>
		/// Date getters cast with as, returning null if the named field is not a DateTimeField;
		/// callers work with the field's Value.
		/// </summary>
		public DateTimeField PregnancyRegistrationDate
		{
			get
			{
				return Fields[aPregnancyRegistrationDate] as DateTimeField;
			}
		}
		
		public DateTimeField EstimatedBirthDate
		{
			get
			{
				return Fields[aEstimatedBirthDate] as DateTimeField;
			}
		}
		
		public DateTimeField LastMenstrPeriodDay
		{
			get
			{
				return Fields[aLastMenstrPeriodDay] as DateTimeField;
			}
		}
		
		/// <summary>
		/// Weight is held in a StringField, so it is stored as text and any numeric handling is
		/// left to callers.
		/// </summary>
		public StringField PrWomanWeight
		{
			get
			{
				return Fields[aPrWomanWeight] as StringField;
			}
		}
		
		public DateTimeField PregnancyOutcomeDate
		{
			get
			{
				return Fields[aPregnancyOutcomeDate] as DateTimeField;
			}
		}
		
		/// <summary>
		/// TerminationOfPregnancy is an IntField rather than a boolean, so it carries an integer
		/// value.
		/// </summary>
		public IntField TerminationOfPregnancy
		{
			get
			{
				return Fields[aTerminationOfPregnancy] as IntField;
			}
		}
		
		/// <summary>
		/// Count of children born, stored as an integer field.
		/// </summary>
		public IntField ChildrenBornCount
		{
			get
			{
				return Fields[aChildrenBornCount] as IntField;
			}
		}
		
		/// <summary>
		/// DueDate is an IntField, so it holds an integer rather than a date value.
		/// </summary>
		public IntField DueDate
		{
			get
			{
				return Fields[aDueDate] as IntField;
			}
		}
		
		public GuidField CdaSectionLabodeliDocvisitID
		{
			get
			{
				return Fields[aCdaSectionLabodeliDocvisitID] as GuidField;
			}
		}
		#endregion  Attributes' Properties

		#region  Pointers' Properties

		/// <summary>
		/// Pointer getters return null when nothing is set or when the stored value is of another
		/// type; setters store the value unchecked. These EHR types are written unqualified through
		/// the EHR.Entities import.
		/// </summary>
		public EHR_RUS_FRN469 EhrRusFrn469
		{
			get
			{
				return Fields[pEhrRusFrn469].Value as EHR_RUS_FRN469;
			}
			set
			{
				Fields[pEhrRusFrn469].Value = value;
			}
		}
		
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				return Fields[pEhrRusS0JLHGTLBJ].Value as EHR_RUS_S0JLHGTLBJ;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJ].Value = value;
			}
		}
		
		public EHR_RUS_7C1SKGLUAH EhrRus7c1skgluah
		{
			get
			{
				return Fields[pEhrRus7c1skgluah].Value as EHR_RUS_7C1SKGLUAH;
			}
			set
			{
				Fields[pEhrRus7c1skgluah].Value = value;
			}
		}
		
		public EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
		{
			get
			{
				return Fields[pEhrRus4hr8gh5s7j].Value as EHR_RUS_4HR8GH5S7J;
			}
			set
			{
				Fields[pEhrRus4hr8gh5s7j].Value = value;
			}
		}
		
		public EHR_RUS_HVP675 EhrRusHvp675
		{
			get
			{
				return Fields[pEhrRusHvp675].Value as EHR_RUS_HVP675;
			}
			set
			{
				Fields[pEhrRusHvp675].Value = value;
			}
		}
		
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				return Fields[pEhrRus5p7qt9v2nb].Value as EHR_RUS_5P7QT9V2NB;
			}
			set
			{
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}
		
		/// <summary>
		/// Link to the doctor-visit document that this section belongs to, with the same
		/// null-on-mismatch getter.
		/// </summary>
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			get
			{
				return Fields[pCdaDocumentDoctorVisit].Value as CDA_DOCUMENT_DOCTOR_VISIT;
			}
			set
			{
				Fields[pCdaDocumentDoctorVisit].Value = value;
			}
		}
		
		#endregion 

		#region  Childs' Properties

		/// <summary>
		/// Optional child list of AKUZ.CDA_LABODELI_NBINFO entries.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLabodeliNbinfos
		{
			get
			{
				return Fields[cCdaLabodeliNbinfos] as PriteTra.Common.Collections.ChildList;
			}		
		}
		#endregion 

		#region  GetInstance's Members

		/// <summary>
		/// Routes to the base-class factory when apartment is null, otherwise to the apartment;
		/// isNew is passed through, and the as cast gives null for a result of another type.
		/// </summary>
		public static CDA_SECTION_LABODELI_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)			
				return BaseObject.GetInstance(_Entity, isNew) as CDA_SECTION_LABODELI_DOCVISIT;
			
			return apartment.GetInstance(_Entity, isNew) as CDA_SECTION_LABODELI_DOCVISIT;
		}
		
		/// <summary>
		/// Same routing, loading by primary key.
		/// </summary>
		public static CDA_SECTION_LABODELI_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_SECTION_LABODELI_DOCVISIT;
			
			return apartment.GetInstance(_Entity, primaryKey) as CDA_SECTION_LABODELI_DOCVISIT;
		}

		#endregion  GetInstance's Members

		#region Override Methods

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var res = base.GetRequiredAttributes(context);

			// Child requirements from AKUZ.CDA_LABODELI_NBINFO are added only under a
			// ValidationContext.
			if (context is ValidationContext)
			{
				res.GetCollection(sicCdaLabodeliNbinfos).Add(GetRequiredAttributes("AKUZ.CDA_LABODELI_NBINFO", context));

			}

			return res;	
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var er = base.InternalValidate(context);

			// No error is raised for an empty list; with one or more children each is validated,
			// and its errors are added to er.
			if (CdaLabodeliNbinfos.Count > 0)
				Validate(context, sicCdaLabodeliNbinfos, er);

			return er;
		}
		
		#endregion
	}
}
