/*
 * Specialises CDA_SECTION_SYSTEMS_BODY_AUTOPSY for a body-examination section tied to a
 * CDA_AUTOPSY object, and tightens its validation. When the framework asks for required attributes
 * in a validation context, the inherited CdaSvedenVitAutopsy collection is added to the list.
 * InternalValidate then reports an error on that collection when it holds fewer than 15 items.
 * Both overrides start from the base result, so the base rules still apply.
 */
#pragma warning disable 1591            // Disable warning CS1591 (indexing fields) in order to avoid redundant documentation now.
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_BODYEXAM_AUTOPSY

	[Serializable]
	public class CDA_SECTION_BODYEXAM_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
	{
		public const string pCdaAutopsy                                             = "CdaAutopsy"                                                   ;

		public const string ObjectDescription = "Наружный осмотр тела";
		public const string _Entity = "AKUZ.CDA_SECTION_BODYEXAM_AUTOPSY";

		public CDA_SECTION_BODYEXAM_AUTOPSY() : 
				base("AKUZ.CDA_SECTION_BODYEXAM_AUTOPSY")
		{
		}

		protected CDA_SECTION_BODYEXAM_AUTOPSY(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_SECTION_BODYEXAM_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_BODYEXAM_AUTOPSY(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_BODYEXAM_AUTOPSY(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_BODYEXAM_AUTOPSY(this.DataName);
		}

        /// <summary>
        /// This is the only field this subclass adds; the vital-parameter collection checked below
        /// comes from the base class.
        /// </summary>
        public CDA_AUTOPSY    CdaAutopsy                                   { get { return (CDA_AUTOPSY)      (Fields[pCdaAutopsy].Value)                          ; } set { Fields[pCdaAutopsy].Value = value; } }

        #region Extended

        
		public static new CDA_SECTION_BODYEXAM_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_BODYEXAM_AUTOPSY) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_BODYEXAM_AUTOPSY._Entity, isNew));

			return (CDA_SECTION_BODYEXAM_AUTOPSY) (apartment.GetInstance(CDA_SECTION_BODYEXAM_AUTOPSY._Entity, isNew));
		}

		public static new CDA_SECTION_BODYEXAM_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_BODYEXAM_AUTOPSY) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_BODYEXAM_AUTOPSY._Entity, primaryKey));

			return (CDA_SECTION_BODYEXAM_AUTOPSY) (apartment.GetInstance(CDA_SECTION_BODYEXAM_AUTOPSY._Entity, primaryKey));
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
			// The is-test also accepts subclasses of ValidationContext; any other
			// RequiredAttributeContext gets the base list unchanged.
			if (context is PriteTra.ValidationContext)
			{
				ret.Add(CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy);
			}
			return ret;
		}


		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var ret = base.InternalValidate(context);
			// At the boundary, 14 items produce the error and 15 or more do not. The error is
			// keyed on this object and the base collection's path, so it attaches to that
			// collection.
			if (this.CdaSvedenVitAutopsy.Count < 15)
			{
				ret[this, CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 15 витальных параметров";
			}
			return ret;
		}
		#endregion Extended

		/// <summary>
		/// Shadows any inherited StepString of the same name; its text matches pCdaAutopsy.
		/// </summary>
		public new static readonly StepString sipCdaAutopsy                                             = new StepString("CdaAutopsy");
	}

	#endregion CDA_SECTION_BODYEXAM_AUTOPSY
}
