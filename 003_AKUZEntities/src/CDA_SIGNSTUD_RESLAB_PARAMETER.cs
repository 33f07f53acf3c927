/*
 * Defines the lab parameter that belongs to a CDA_SIGNSTUD_RESLAB parent, holds a second parent of
 * type EhrRus2glkfs0nqj, and owns a list of CDA_SIGNSTUD_ANALYSER children. It extends
 * CDA_LAB_PARAMETER_KAS_RENMEZO and builds on that class in two places. GetRequiredAttributes adds
 * the analyser paths during validation, and InternalValidate adds an analyser check to the base
 * errors. The CDA_SIGNSTUD_RESLAB class adds this type's required paths under its own parameter
 * list, so these rules also apply when the parent is validated.
 */
namespace AKUZ.Entities
{
	#region Using Directives

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


	#endregion

	[Serializable]
	public class CDA_SIGNSTUD_RESLAB_PARAMETER : CDA_LAB_PARAMETER_KAS_RENMEZO
	{
		#region Ancestor's parent field names
		/// <summary>
		/// These parent keys hide the inherited constants, and the typed parent properties below
		/// index by them.
		/// </summary>
		public new const string pCdaSignstudReslab = "CdaSignstudReslab";
		public new const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
		#endregion

		#region Children collection names
		public new const string cCdaSignstudAnalysers = "CdaSignstudAnalysers";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Лабораторноый параметр";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SIGNSTUD_RESLAB_PARAMETER";
		/// <summary>
		/// This passes the same entity name as _Entity.
		/// </summary>
		public CDA_SIGNSTUD_RESLAB_PARAMETER() : base("AKUZ.CDA_SIGNSTUD_RESLAB_PARAMETER")
		{
		}
		protected CDA_SIGNSTUD_RESLAB_PARAMETER(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SIGNSTUD_RESLAB_PARAMETER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SIGNSTUD_RESLAB_PARAMETER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Builds this subclass from the description, apartment and key, and returns it typed as
		/// BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SIGNSTUD_RESLAB_PARAMETER(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SIGNSTUD_RESLAB_PARAMETER(this.DataName);
		}



		#region Ancestor's parents
		/// <summary>
		/// This property is typed as the lab-results class. A stored parent of another type throws
		/// on read, and no parent gives null.
		/// </summary>
		public new AKUZ.Entities.CDA_SIGNSTUD_RESLAB CdaSignstudReslab
		{
			get { return (AKUZ.Entities.CDA_SIGNSTUD_RESLAB)this.Fields[pCdaSignstudReslab].Value;  }
			set { this.Fields[pCdaSignstudReslab].Value = value;}
		}
		/// <summary>
		/// This second parent is read and written like the first one, through its own field key and
		/// with a direct cast.
		/// </summary>
		public new EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
		{
			get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)this.Fields[pEhrRus2glkfs0nqj].Value;  }
			set { this.Fields[pEhrRus2glkfs0nqj].Value = value;}
		}
		#endregion

		#region Children collections
		/// <summary>
		/// This is the analyser list, and InternalValidate requires it to have at least one item.
		/// </summary>
		public new PriteTra.Common.Collections.ChildList CdaSignstudAnalysers { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSignstudAnalysers]; } }
		#endregion


		#region Static object instances retrieving methods
			/// <summary>
			/// A call with no arguments asks the inherited factory for a new object of _Entity, and
			/// passing an Apartment sends the same request to that Apartment instead.
			/// </summary>
			public new static CDA_SIGNSTUD_RESLAB_PARAMETER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESLAB_PARAMETER)GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_RESLAB_PARAMETER)apartment.GetInstance(_Entity, isNew);
			}
			public new static CDA_SIGNSTUD_RESLAB_PARAMETER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESLAB_PARAMETER)GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_RESLAB_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			public new static readonly StepString sipCdaSignstudReslab = new StepString("CdaSignstudReslab");
			public new static readonly StepString sipEhrRus2glkfs0nqj = new StepString("EhrRus2glkfs0nqj");
			/// <summary>
			/// This path key is shared by GetRequiredAttributes and InternalValidate, so an error
			/// and its required path point to the same member.
			/// </summary>
			public new static readonly StepString sicCdaSignstudAnalysers = new StepString("CdaSignstudAnalysers");
		#endregion

		#region Required attributes reproduction
		/// <summary>
		/// The analyser paths are added only for a ValidationContext, and other contexts return the
		/// base paths as they are.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Includes the analyser entity's required members under the children path.
				result.GetCollection(sicCdaSignstudAnalysers).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_ANALYSER", context));
			}

			return result;
		}
		#endregion
		#region Validation
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			
// Keeps every error found by the base class and then adds this class's check, unlike
// CDA_SIGNSTUD_RESLAB, which starts from an empty collection.
ValidateErrorsCollection result = base.InternalValidate(context);

			// An empty list records one required-field error, and a non-empty list has each
			// analyser validated into the same collection.
			if (this.CdaSignstudAnalysers.Count == 0) result[this, sicCdaSignstudAnalysers] = "Обязательное поле"; else Validate(context, sicCdaSignstudAnalysers, result);

			return result;
		}
		#endregion
    }
}
