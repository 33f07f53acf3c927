/*
 * Extends the additional fetus information entity, under its own name
 * AKUZ.CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO, with a pregnancy-outcome group: a description string, a
 * date and a pointer to EHR_RUS_HVP675. For a ValidationContext, GetRequiredAttributes adds the
 * three outcome values to the required paths. InternalValidate then requires the group to be
 * either wholly empty or completely filled. Both overrides start from the base result and only add
 * to it.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using VCLib.Expressions;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO : CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO
	{
		#region Статические объекты

		public const string aPregnancyOutcomeDesc = "PregnancyOutcomeDesc";
		public const string aPregnancyOutcomeDate = "PregnancyOutcomeDate";
		public const string pEhrRusHvp675 = "EhrRusHvp675";
        		
		/// <summary>
		/// The new modifier hides the base constants. Code in this class sees these values, while
		/// code that uses the base class name still sees the base ones.
		/// </summary>
		public new const string ObjectDescription = "Дополнительные сведения о плоде";		
		public new const string _Entity = "AKUZ.CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO";

		public static readonly StepString siaPregnancyOutcomeDesc = new StepString(aPregnancyOutcomeDesc);
		public static readonly StepString siaPregnancyOutcomeDate = new StepString(aPregnancyOutcomeDate);
		public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);

		#endregion

		/// <summary>
		/// АКУЗ - ДополнительныеСведенияОПлоде
		/// </summary>
		public CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO() : base(_Entity) { }
		
		protected CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO(string DataName) : base(DataName) { }

		protected CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO(this.DataName);
		}

		#region Статические методы

		public static new CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// This uses this class's _Entity, so the request is for the subclass entity name. The
			// cast throws if the callee returns another type.
			return (CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static new CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
		
		#region Аттрибуты CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO
		
		/// <summary>
		/// PregnancyOutcomeDesc
		/// </summary>
		public PriteTra.Common.Fields.StringField PregnancyOutcomeDesc
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aPregnancyOutcomeDesc]; }
		}
		
		/// <summary>
		/// PregnancyOutcomeDate
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField PregnancyOutcomeDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aPregnancyOutcomeDate]; }
		}

		#endregion

		#region Указатели CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO

		/// <summary>
		/// Исход беременности
		/// </summary>
		public EHR_RUS_HVP675 EhrRusHvp675
		{
			get { return (EHR_RUS_HVP675)this.Fields[pEhrRusHvp675].Value; }
			set { this.Fields[pEhrRusHvp675].Value = value; }		
		}
		
		#endregion		
		
		#region Методы BaseObject
		
		/// <summary>
		/// Preload Required attributes.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rov = base.GetRequiredAttributes(context);
			
			// Only validation contexts add these paths; any other context gets the base collection
			// unchanged.
			if (context is ValidationContext)
			{
				// Each path starts with StepAs on this entity and names one field by its
				// StepString. Together they request the same three values that InternalValidate
				// reads.
				rov.Add(new Path(new ILexem[] { new StepAs(_Entity), sipEhrRusHvp675 }));
				rov.Add(new Path(new ILexem[] { new StepAs(_Entity), siaPregnancyOutcomeDate }));
				rov.Add(new Path(new ILexem[] { new StepAs(_Entity), siaPregnancyOutcomeDesc }));
			}
			
			return rov;
		}
		
		/// <summary>
		/// Internal Validation.
		/// </summary>
		/// <param name="context">Validation context.</param>
		/// <returns>Collection of validation errors.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection voc = base.InternalValidate(context);
			
			// All-or-nothing rule: if any of the outcome pointer, date or description is set, each
			// missing one gets an error. For example, a date alone adds errors for EhrRusHvp675
			// and PregnancyOutcomeDesc, while nothing set adds no errors here.
			if (this.EhrRusHvp675 != null || !this.PregnancyOutcomeDate.IsNull || !this.PregnancyOutcomeDesc.IsNull)
			{
				// Errors are keyed by this object and the field's StepString, the same StepStrings
				// used in the required paths above.
				if (this.EhrRusHvp675 == null) voc[this, sipEhrRusHvp675] = "Обязательное поле";       
				if (this.PregnancyOutcomeDate.IsNull) voc[this, siaPregnancyOutcomeDate] = "Обязательное поле";
				if (this.PregnancyOutcomeDesc.IsNull) voc[this, siaPregnancyOutcomeDesc] = "Обязательное поле";
			}
			
			// Errors from the base stay in the collection; this override only adds entries.
			return voc;
		}
		
		#endregion
	}
}
