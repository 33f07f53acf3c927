/*
 * Maps an entity that extends CDA_SECTION_SPECMEDCARE with a reference to an
 * EHR.Entities.EHR_RUS_OO4KHHDI90 object and a reference to a CDA_DOCUMENT_PROTOCOLEXTRACT. The
 * EhrRusOo4khhdi90 reference is required in two ways: it is listed as a required path for a
 * ValidationContext, and InternalValidate checks it for null. Instances come from GetInstance,
 * globally or from an Apartment.
 */
using System;

using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_HIGHTECHMEDCARE : CDA_SECTION_SPECMEDCARE
	{
		#region Constants


		/// <summary>
		/// Names under which the two references are kept in Fields and wrapped as StepStrings
		/// below.
		/// </summary>
		public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";
		public const string pCdaDocumentProtocolextract = "CdaDocumentProtocolextract";

		#endregion

		#region Description

		public new const string ObjectDescription = @"Высокотехнологичная медицинская помощь";
		public new const string _Entity = @"AKUZ.CDA_SECTION_HIGHTECHMEDCARE";

		#endregion

		#region Constructors
		public CDA_SECTION_HIGHTECHMEDCARE()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_HIGHTECHMEDCARE(string DataName):base(DataName)
		{
		}

		protected CDA_SECTION_HIGHTECHMEDCARE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
			:base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base.
		/// </summary>
		protected CDA_SECTION_HIGHTECHMEDCARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion

		#region Class methods

		/// <summary>
		/// Lets the base create this concrete type. Each overload forwards to the matching
		/// protected constructor, and the parameterless one reuses DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_HIGHTECHMEDCARE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_HIGHTECHMEDCARE(this.DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reference properties unwrap Value on get and assign it on set; a null Value reads as
		/// null.
		/// </summary>
		public EHR.Entities.EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
		{
			get
			{
				return (EHR.Entities.EHR_RUS_OO4KHHDI90)this.Fields[pEhrRusOo4khhdi90].Value;
			}
			set
			{
				this.Fields[pEhrRusOo4khhdi90].Value = value;
			}
		}

		public CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocumentProtocolextract
		{
			get
			{
				return (CDA_DOCUMENT_PROTOCOLEXTRACT)this.Fields[pCdaDocumentProtocolextract].Value;
			}
			set
			{
				this.Fields[pCdaDocumentProtocolextract].Value = value;
			}
		}

		#endregion

		#region Object Instance Constructors

		
		
		/// <summary>
		/// Picks the global BaseObject factory when apartment is null, otherwise the Apartment's
		/// factory, and casts the result to this type.
		/// </summary>
		public new static CDA_SECTION_HIGHTECHMEDCARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HIGHTECHMEDCARE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_HIGHTECHMEDCARE)apartment.GetInstance(_Entity, isNew);
		}

		
		
		
		public new static CDA_SECTION_HIGHTECHMEDCARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HIGHTECHMEDCARE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_HIGHTECHMEDCARE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Validation & Security

		
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Only the EhrRusOo4khhdi90 path is added here; CdaDocumentProtocolextract is not
				// listed.
				result.Add(sipEhrRusOo4khhdi90);
			}
			return result;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from an empty collection instead of base.InternalValidate, so the returned
			// errors contain only the null check below.
			ValidateErrorsCollection result = new ValidateErrorsCollection();
			if (EhrRusOo4khhdi90 == null)
			{
				result[this, sipEhrRusOo4khhdi90] = "Обязательное поле";
			}
			return result;
		}

		#endregion

		#region "Service information for ORM"

		/// <summary>
		/// StepString wrappers used as the required path and error key above.
		/// </summary>
		public static readonly StepString sipEhrRusOo4khhdi90 = new StepString(pEhrRusOo4khhdi90);
		public static readonly StepString sipCdaDocumentProtocolextract = new StepString(pCdaDocumentProtocolextract);

		#endregion
	}
}
