/*
 * Maps an entity that extends CDA_SECTION_SYSTEMS_BODY_AUTOPSY with one CDA_AUTOPSY reference and
 * tightens validation of the inherited CdaSvedenVitAutopsy list. Both required paths and
 * validation errors start from the base results, so the parent class's rules still apply, and this
 * class only adds to them.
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
	public class CDA_SECTION_HEMATOPOIETIC_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
	{
		#region Constants


		/// <summary>
		/// Name of the only property this class adds; the vital-parameter list it validates comes
		/// from the base class.
		/// </summary>
		public const string pCdaAutopsy = "CdaAutopsy";

		#endregion

		#region Description

		public new const string ObjectDescription = @"Система кроветворения";
		public new const string _Entity = @"AKUZ.CDA_SECTION_HEMATOPOIETIC_AUTOPSY";

		#endregion

		#region Constructors
		public CDA_SECTION_HEMATOPOIETIC_AUTOPSY()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_HEMATOPOIETIC_AUTOPSY(string DataName):base(DataName)
		{
		}

		protected CDA_SECTION_HEMATOPOIETIC_AUTOPSY(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
			:base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it forwards to the base.
		/// </summary>
		protected CDA_SECTION_HEMATOPOIETIC_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion

		#region Class methods

		/// <summary>
		/// Lets the base create this concrete type, forwarding to the matching constructor or
		/// reusing this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_HEMATOPOIETIC_AUTOPSY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_HEMATOPOIETIC_AUTOPSY(this.DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Unwraps the reference on get and assigns it on set; an empty reference reads as null.
		/// </summary>
		public CDA_AUTOPSY CdaAutopsy
		{
			get
			{
				return (CDA_AUTOPSY)this.Fields[pCdaAutopsy].Value;
			}
			set
			{
				this.Fields[pCdaAutopsy].Value = value;
			}
		}

		#endregion

		#region Object Instance Constructors

		
		
		/// <summary>
		/// Uses the global factory when no apartment is given, otherwise the Apartment's, and casts
		/// the result to this type.
		/// </summary>
		public new static CDA_SECTION_HEMATOPOIETIC_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HEMATOPOIETIC_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_HEMATOPOIETIC_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		
		
		
		public new static CDA_SECTION_HEMATOPOIETIC_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HEMATOPOIETIC_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_HEMATOPOIETIC_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Validation & Security

		
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// For a ValidationContext, the inherited vital-parameter list becomes a required path.
			if (context is ValidationContext)
			{
				result.Add(sicCdaSvedenVitAutopsy);
			}
			return result;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// Fewer than 10 entries is an error: 9 entries fail, and 10 or more pass. The message
			// is added to the base errors, keyed by the inherited child path.
			if (CdaSvedenVitAutopsy.Count < 10)
			{
				result[this, sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 10 витальных параметров";
			}
			return result;
		}

		#endregion

		#region "Service information for ORM"

		/// <summary>
		/// StepString wrapper of the CdaAutopsy name, usable as a typed path.
		/// </summary>
		public static readonly StepString sipCdaAutopsy = new StepString(pCdaAutopsy);

		#endregion
	}
}
