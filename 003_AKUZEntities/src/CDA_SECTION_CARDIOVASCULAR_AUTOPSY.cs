/*
 * Specialises CDA_SECTION_SYSTEMS_BODY_AUTOPSY for a circulatory-system autopsy section linked to
 * a CDA_AUTOPSY object. It follows the same pattern as the body-examination section. Under a
 * validation context, the required attributes gain the inherited CdaSvedenVitAutopsy path, and
 * InternalValidate adds an error when that collection has fewer than 19 items.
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
	#region CDA_SECTION_CARDIOVASCULAR_AUTOPSY

	[Serializable]
	public class CDA_SECTION_CARDIOVASCULAR_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
	{
		public const string pCdaAutopsy                                             = "CdaAutopsy"                                                   ;

		/// <summary>
		/// This is the same description text as CDA_SECTION_BLOOD_SYSTEM, so use _Entity rather
		/// than this string to tell the two apart.
		/// </summary>
		public const string ObjectDescription = "Система кровообращения";
		public const string _Entity = "AKUZ.CDA_SECTION_CARDIOVASCULAR_AUTOPSY";

		public CDA_SECTION_CARDIOVASCULAR_AUTOPSY() : 
				base("AKUZ.CDA_SECTION_CARDIOVASCULAR_AUTOPSY")
		{
		}

		protected CDA_SECTION_CARDIOVASCULAR_AUTOPSY(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_SECTION_CARDIOVASCULAR_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_CARDIOVASCULAR_AUTOPSY(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_CARDIOVASCULAR_AUTOPSY(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_CARDIOVASCULAR_AUTOPSY(this.DataName);
		}

        /// <summary>
        /// The getter returns null when the field's Value is unset and throws InvalidCastException
        /// if it holds another type. The setter relies only on the compile-time CDA_AUTOPSY
        /// parameter type.
        /// </summary>
        public CDA_AUTOPSY    CdaAutopsy                                   { get { return (CDA_AUTOPSY)      (Fields[pCdaAutopsy].Value)                          ; } set { Fields[pCdaAutopsy].Value = value; } }

        #region Extended

        
		public static new CDA_SECTION_CARDIOVASCULAR_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CARDIOVASCULAR_AUTOPSY) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CARDIOVASCULAR_AUTOPSY._Entity, isNew));

			return (CDA_SECTION_CARDIOVASCULAR_AUTOPSY) (apartment.GetInstance(CDA_SECTION_CARDIOVASCULAR_AUTOPSY._Entity, isNew));
		}

		public static new CDA_SECTION_CARDIOVASCULAR_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CARDIOVASCULAR_AUTOPSY) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CARDIOVASCULAR_AUTOPSY._Entity, primaryKey));

			return (CDA_SECTION_CARDIOVASCULAR_AUTOPSY) (apartment.GetInstance(CDA_SECTION_CARDIOVASCULAR_AUTOPSY._Entity, primaryKey));
		}

		/// <summary>
		/// Builds on the base list rather than replacing it, so every path the base requires stays
		/// required.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				ret.Add(CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy);
			}
			return ret;
		}


		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var ret = base.InternalValidate(context);
			// This threshold differs from the body-examination section's 15: with 18 items the
			// error is set, with 19 it is not. The number in the message text must be changed
			// along with this literal.
			if (this.CdaSvedenVitAutopsy.Count < 19)
			{
				ret[this, CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 19 витальных параметров";
			}
			return ret;
		}
		#endregion Extended

		/// <summary>
		/// Path string for the CdaAutopsy reference, equal to pCdaAutopsy.
		/// </summary>
		public new static readonly StepString sipCdaAutopsy                                             = new StepString("CdaAutopsy");
	}

	#endregion CDA_SECTION_CARDIOVASCULAR_AUTOPSY
}
