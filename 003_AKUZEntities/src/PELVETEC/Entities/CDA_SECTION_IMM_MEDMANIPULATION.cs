/*
 * Defines an immunization section tied to a medical-manipulation protocol. It holds a Guid key,
 * one pointer to CDA_MEDMANIPULATION_PROTOCOL and a child list of AKUZ.CDA_IMM_MEDMANIPULATION
 * entries. It follows the same pattern as the doctor-visit immunization section: constant names
 * index the inherited Fields collection, and the child list's StepString ties required attributes
 * to validation errors. A section with no children fails validation, and the children themselves
 * are validated only when present.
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
	public class CDA_SECTION_IMM_MEDMANIPULATION : AKUZDataObject
	{
		#region  Class's Members

		#region  Attributes' Field Names
		public const string aCdaSectionImmMedmanipulationID = "CdaSectionImmMedmanipulationID";
		#endregion  Attributes' Field Names 

		#region  Attributes' StepString Names 
		public static readonly StepString siaCdaSectionImmMedmanipulationID = new StepString("CdaSectionImmMedmanipulationID");
		#endregion  Attributes' StepString Names


		#region  Pointers' Field Names
		/// <summary>
		/// Pointer field name read and written by the CdaMedmanipulationProtocol property through
		/// Fields[name].Value.
		/// </summary>
		public const string pCdaMedmanipulationProtocol = "CdaMedmanipulationProtocol";
		#endregion  Pointers' Field Names 

		#region  Pointers' StepString Names 
		public static readonly StepString sipCdaMedmanipulationProtocol = new StepString("CdaMedmanipulationProtocol");
		#endregion  Pointers' StepString Names

		#region  Childs' Field Names
		public const string cCdaImmMedmanipulations = "CdaImmMedmanipulations";
		#endregion  Childs' Field Names 

		#region  Childs' StepString Names 
		/// <summary>
		/// Path step shared by GetRequiredAttributes, the empty-list error and child validation, so
		/// all three refer to the same list.
		/// </summary>
		public static readonly StepString sicCdaImmMedmanipulations = new StepString("CdaImmMedmanipulations");
		#endregion  Childs' StepString Names
		public const string ObjectDescription = "Иммунизация";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads; it differs
		/// from the doctor-visit section even though ObjectDescription is the same text.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_IMM_MEDMANIPULATION";

		#endregion  Class's Members

		#region	 Constructors

		public CDA_SECTION_IMM_MEDMANIPULATION() : base(_Entity) {  }

		protected CDA_SECTION_IMM_MEDMANIPULATION( string DataName ) : base( DataName ){}

		protected CDA_SECTION_IMM_MEDMANIPULATION( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue){}

		protected CDA_SECTION_IMM_MEDMANIPULATION(SerializationInfo info, StreamingContext context) : base( info,  context ){ }

		#endregion 

		#region	 BaseObject Properties

		/// <summary>
		/// Factory overrides through which base-class code obtains this concrete type, from a
		/// description with apartment and key, or from DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_IMM_MEDMANIPULATION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_IMM_MEDMANIPULATION( DataName );
		}


		#endregion	

		#region  Attributes' Properties

		public GuidField CdaSectionImmMedmanipulationID
		{
			get
			{
				return Fields[aCdaSectionImmMedmanipulationID] as GuidField;
			}
		}
		#endregion  Attributes' Properties

		#region  Pointers' Properties

		public CDA_MEDMANIPULATION_PROTOCOL CdaMedmanipulationProtocol
		{
			get
			{
				// Returns null when no protocol is set or when the stored value is not a
				// CDA_MEDMANIPULATION_PROTOCOL.
				return Fields[pCdaMedmanipulationProtocol].Value as CDA_MEDMANIPULATION_PROTOCOL;
			}
			set
			{
				Fields[pCdaMedmanipulationProtocol].Value = value;
			}
		}
		
		#endregion 

		#region  Childs' Properties

		public PriteTra.Common.Collections.ChildList CdaImmMedmanipulations
		{
			get
			{
				return Fields[cCdaImmMedmanipulations] as PriteTra.Common.Collections.ChildList;
			}		
		}
		#endregion 

		#region  GetInstance's Members

		/// <summary>
		/// A null apartment routes to the base-class factory, otherwise to the given apartment; a
		/// result of another type becomes null through the as cast.
		/// </summary>
		public static CDA_SECTION_IMM_MEDMANIPULATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)			
				return BaseObject.GetInstance(_Entity, isNew) as CDA_SECTION_IMM_MEDMANIPULATION;
			
			return apartment.GetInstance(_Entity, isNew) as CDA_SECTION_IMM_MEDMANIPULATION;
		}
		
		/// <summary>
		/// Same routing, loading an existing object by primary key.
		/// </summary>
		public static CDA_SECTION_IMM_MEDMANIPULATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_SECTION_IMM_MEDMANIPULATION;
			
			return apartment.GetInstance(_Entity, primaryKey) as CDA_SECTION_IMM_MEDMANIPULATION;
		}

		#endregion  GetInstance's Members

		#region Override Methods

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var res = base.GetRequiredAttributes(context);

			// Child requirements apply only under a ValidationContext and come from the single
			// entity AKUZ.CDA_IMM_MEDMANIPULATION.
			if (context is ValidationContext)
			{
				res.GetCollection(sicCdaImmMedmanipulations).Add(GetRequiredAttributes("AKUZ.CDA_IMM_MEDMANIPULATION", context));

			}

			return res;	
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var er = base.InternalValidate(context);

			// With zero children the list gets a required-field error and no child validation
			// runs; with one or more, Validate checks each child and adds to the same errors
			// collection.
			if (CdaImmMedmanipulations.Count == 0)
				er[this, sicCdaImmMedmanipulations] = "Обязательное поле";
			else
				Validate(context, sicCdaImmMedmanipulations, er);

			return er;
		}
		
		#endregion
	}
}
