/*
 * Entity class for a record of used equipment and consumables, extending CDA_ANALYSER_CYT_EXAM
 * with a single reference to CDA_SIGNSTUD_RESLAB_PARAMETER. It tightens validation of three
 * inherited fields: Name, LISId and LisIdExtension. GetRequiredAttributes lists them as required
 * for a ValidationContext, and InternalValidate reports each one that is empty.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Информация об использованном оборудовании и расходных материалах 
	/// </summary>
	[Serializable]
	public class CDA_SIGNSTUD_ANALYSER : CDA_ANALYSER_CYT_EXAM
	{
		#region Const fields
		public const string pCdaSignstudReslabParameter = "CdaSignstudReslabParameter";

		/// <summary>
		/// Название описания информация об использованном оборудовании и расходных материалах
		/// </summary>
		public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";

		/// <summary>
		/// Entity name passed to the parent's name constructor and used by both GetInstance
		/// overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SIGNSTUD_ANALYSER";

		#endregion //Const fields

		#region Constructors
		public CDA_SIGNSTUD_ANALYSER() : base(_Entity)
		{
		}

		protected CDA_SIGNSTUD_ANALYSER(string DataName) : base(DataName)
		{
		}

		protected CDA_SIGNSTUD_ANALYSER(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SIGNSTUD_ANALYSER(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		#endregion //Constructors

		#region Methods

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SIGNSTUD_ANALYSER(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SIGNSTUD_ANALYSER(DataName);
		}

		#endregion //Methods

		#region Properties

		/// <summary>
		/// The getter casts the stored Value and gives null when nothing is set; the setter stores
		/// the given parameter object.
		/// </summary>
		public CDA_SIGNSTUD_RESLAB_PARAMETER CdaSignstudReslabParameter
		{
			get
			{
				return (CDA_SIGNSTUD_RESLAB_PARAMETER)Fields[pCdaSignstudReslabParameter].Value;
			}
			set
			{
				Fields[pCdaSignstudReslabParameter].Value = value;
			}
		}

		#endregion //Properties

		/// <summary>
		/// Without an apartment, asks BaseObject.GetInstance for _Entity; otherwise asks the given
		/// apartment.
		/// </summary>
		public static CDA_SIGNSTUD_ANALYSER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SIGNSTUD_ANALYSER)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SIGNSTUD_ANALYSER)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SIGNSTUD_ANALYSER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return (apartment == null)
				? (CDA_SIGNSTUD_ANALYSER)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SIGNSTUD_ANALYSER)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// For a ValidationContext only, adds the inherited Name, LISId and LisIdExtension paths,
		/// taken from the parent's StepString fields, to whatever the base already requires; other
		/// contexts get the base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{
			PathsCollection res = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				
				res.Add(CDA_ANALYSER_CYT_EXAM.siaName);
				
				res.Add(CDA_ANALYSER_CYT_EXAM.siaLISId);
				
				res.Add(CDA_ANALYSER_CYT_EXAM.siaLisIdExtension);
			}
			
			return res;
		}
		
		/// <summary>
		/// Each of the three checks runs on its own, so an object missing all three gets three
		/// required-field errors added to the base errors, each keyed by this object and the
		/// parent's path for that field.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			
			
			if (Name.IsEmpty)
			{
				errors[this, CDA_ANALYSER_CYT_EXAM.siaName] = "Обязательное поле";
			}
			
			
			
			if (LISId.IsEmpty)
			{
				errors[this, CDA_ANALYSER_CYT_EXAM.siaLISId] = "Обязательное поле";
			}
			
			
			
			if (LisIdExtension.IsEmpty)
			{
				errors[this, CDA_ANALYSER_CYT_EXAM.siaLisIdExtension] = "Обязательное поле";
			}
			
			return errors;
		}
		
		/// <summary>
		/// Path step for the one reference this class adds.
		/// </summary>
		public static readonly StepString sipCdaSignstudReslabParameter = new PriteTra.Expression.StepString("CdaSignstudReslabParameter");
	}
}
