/*
 * Defines an immunization section tied to a doctor-visit document. It holds a Guid key, one
 * pointer to CDA_DOCUMENT_DOCTOR_VISIT and a child list of AKUZ.CDA_IMM_DOCVISIT entries.
 * Properties resolve through the inherited Fields collection by constant names, and the child
 * list's StepString links GetRequiredAttributes with InternalValidate. Validation requires at
 * least one child and validates the children only when some exist.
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
	public class CDA_SECTION_IMM_DOCVISIT : AKUZDataObject
	{
		#region  Class's Members

		#region  Attributes' Field Names
		public const string aCdaSectionImmDocvisitID = "CdaSectionImmDocvisitID";
		#endregion  Attributes' Field Names 

		#region  Attributes' StepString Names 
		public static readonly StepString siaCdaSectionImmDocvisitID = new StepString("CdaSectionImmDocvisitID");
		#endregion  Attributes' StepString Names


		#region  Pointers' Field Names
		/// <summary>
		/// Pointer field name; the CdaDocumentDoctorVisit property reads and writes the referenced
		/// object through this field's Value.
		/// </summary>
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		#endregion  Pointers' Field Names 

		#region  Pointers' StepString Names 
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString("CdaDocumentDoctorVisit");
		#endregion  Pointers' StepString Names

		#region  Childs' Field Names
		public const string cCdaImmDocvisits = "CdaImmDocvisits";
		#endregion  Childs' Field Names 

		#region  Childs' StepString Names 
		/// <summary>
		/// Path step under which child requirements are grouped and the empty-list error is filed.
		/// </summary>
		public static readonly StepString sicCdaImmDocvisits = new StepString("CdaImmDocvisits");
		#endregion  Childs' StepString Names
		public const string ObjectDescription = "Иммунизация";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_IMM_DOCVISIT";

		#endregion  Class's Members

		#region	 Constructors

		public CDA_SECTION_IMM_DOCVISIT() : base(_Entity) {  }

		protected CDA_SECTION_IMM_DOCVISIT( string DataName ) : base( DataName ){}

		protected CDA_SECTION_IMM_DOCVISIT( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue){}

		protected CDA_SECTION_IMM_DOCVISIT(SerializationInfo info, StreamingContext context) : base( info,  context ){ }

		#endregion 

		#region	 BaseObject Properties

		/// <summary>
		/// Factory overrides so base-class code can create this concrete type, either from a
		/// description, apartment and key, or from this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_IMM_DOCVISIT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_IMM_DOCVISIT( DataName );
		}


		#endregion	

		#region  Attributes' Properties

		public GuidField CdaSectionImmDocvisitID
		{
			get
			{
				return Fields[aCdaSectionImmDocvisitID] as GuidField;
			}
		}
		#endregion  Attributes' Properties

		#region  Pointers' Properties

		/// <summary>
		/// The getter returns null when nothing is set or when the stored value is of another type;
		/// the setter stores the value as given.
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

		public PriteTra.Common.Collections.ChildList CdaImmDocvisits
		{
			get
			{
				return Fields[cCdaImmDocvisits] as PriteTra.Common.Collections.ChildList;
			}		
		}
		#endregion 

		#region  GetInstance's Members

		/// <summary>
		/// Uses the base-class factory when apartment is null, otherwise the apartment's; the as
		/// cast yields null if the result is not this type.
		/// </summary>
		public static CDA_SECTION_IMM_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)			
				return BaseObject.GetInstance(_Entity, isNew) as CDA_SECTION_IMM_DOCVISIT;
			
			return apartment.GetInstance(_Entity, isNew) as CDA_SECTION_IMM_DOCVISIT;
		}
		
		public static CDA_SECTION_IMM_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_SECTION_IMM_DOCVISIT;
			
			return apartment.GetInstance(_Entity, primaryKey) as CDA_SECTION_IMM_DOCVISIT;
		}

		#endregion  GetInstance's Members

		#region Override Methods

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var res = base.GetRequiredAttributes(context);

			// Only a ValidationContext adds child requirements, and they are taken from the single
			// entity AKUZ.CDA_IMM_DOCVISIT rather than from derived entities.
			if (context is ValidationContext)
			{
				res.GetCollection(sicCdaImmDocvisits).Add(GetRequiredAttributes("AKUZ.CDA_IMM_DOCVISIT", context));

			}

			return res;	
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var er = base.InternalValidate(context);

			// An empty child list is reported as a required-field error on the list itself;
			// otherwise each child goes through Validate, so at least one entry is needed to pass.
			if (CdaImmDocvisits.Count == 0)
				er[this, sicCdaImmDocvisits] = "Обязательное поле";
			else
				Validate(context, sicCdaImmDocvisits, er);

			return er;
		}
		
		#endregion
	}
}
