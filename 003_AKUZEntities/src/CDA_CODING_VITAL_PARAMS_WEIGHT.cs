/*
 * Maps a body-weight coding record to the AKUZ.CDA_CODING_VITAL_PARAMS_WEIGHT entity, using the
 * same accessors, factories and path steps as the head class, and adds validation on top. During
 * validation it nests the required attributes of AKUZ.CDA_CODING_VITAL_WEIGHT under the
 * CdaCodingVitalWeights list. InternalValidate then either passes that list to Validate or reports
 * it as missing, so a record with no children never passes.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	/// <summary>
	///Кодирование витальных параметров(Масса)
	/// </summary>
	[Serializable]
	public class CDA_CODING_VITAL_PARAMS_WEIGHT : AKUZDataObject 
	{
		/// <summary>Имя поля CdaCodingVitalParamsWeightID</summary>
		public const string aCdaCodingVitalParamsWeightID = "CdaCodingVitalParamsWeightID";
		/// <summary>Имя поля DateMeasure</summary>
		public const string aDateMeasure = "DateMeasure";
		/// <summary>Имя поля CdaSectionVitalParamsNewbornFirst</summary>
		public const string pCdaSectionVitalParamsNewbornFirst = "CdaSectionVitalParamsNewbornFirst";
		/// <summary>Имя поля CdaCodingVitalWeights</summary>
		public const string cCdaCodingVitalWeights = "CdaCodingVitalWeights";
		public const string ObjectDescription = "Кодирование витальных параметров(Масса)";

		/// <summary>Имя сущности AKUZ.CDA_CODING_VITAL_PARAMS_WEIGHT</summary>
		public new const string _Entity = "AKUZ.CDA_CODING_VITAL_PARAMS_WEIGHT";

		public CDA_CODING_VITAL_PARAMS_WEIGHT() : base( _Entity) {}
		protected CDA_CODING_VITAL_PARAMS_WEIGHT(string DataName) : base(DataName) {}
		protected CDA_CODING_VITAL_PARAMS_WEIGHT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CODING_VITAL_PARAMS_WEIGHT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_CODING_VITAL_PARAMS_WEIGHT(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_CODING_VITAL_PARAMS_WEIGHT(DataName); }

		public GuidField CdaCodingVitalParamsWeightID	{ get { return (GuidField)Fields[aCdaCodingVitalParamsWeightID]; } }
		public DateTimeField DateMeasure	{ get { return (DateTimeField)Fields[aDateMeasure]; } }
		public CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST CdaSectionVitalParamsNewbornFirst	{ get { return (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST)Fields[pCdaSectionVitalParamsNewbornFirst].Value; }
			set { Fields[pCdaSectionVitalParamsNewbornFirst].Value = value; } }
		public ChildList CdaCodingVitalWeights	{ get { return (ChildList)Fields[cCdaCodingVitalWeights]; } }

		/// <summary>Таблица в БД: CDA_CODING_VITAL_PARAMS_WEIGHT</summary>
		/// <returns>Новый экземпляр объекта CDA_CODING_VITAL_PARAMS_WEIGHT</returns>
		public static new CDA_CODING_VITAL_PARAMS_WEIGHT GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_CODING_VITAL_PARAMS_WEIGHT)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		public static new CDA_CODING_VITAL_PARAMS_WEIGHT GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_CODING_VITAL_PARAMS_WEIGHT)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

		/// <summary>
		/// These path steps double as keys: sicCdaCodingVitalWeights selects the nested collection
		/// in GetRequiredAttributes and addresses the error entry in InternalValidate.
		/// </summary>
		public static new readonly StepString siaCdaCodingVitalParamsWeightID = new StepString("CdaCodingVitalParamsWeightID");
		public static new readonly StepString siaDateMeasure = new StepString("DateMeasure");
		public static new readonly StepString sipCdaSectionVitalParamsNewbornFirst = new StepString("CdaSectionVitalParamsNewbornFirst");
		public static new readonly StepString sicCdaCodingVitalWeights = new StepString("CdaCodingVitalWeights");
		
		/// <summary>
		/// Starts from the base set of required paths. Only when the context is a ValidationContext
		/// does it add the child entity's required attributes under the CdaCodingVitalWeights path;
		/// any other context gets the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var r = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				r.GetCollection(sicCdaCodingVitalWeights).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_VITAL_WEIGHT", context));
			}
			return r;
		}

		/// <summary>
		/// Runs base validation first and adds to the same error collection, so base errors are
		/// kept and this method contributes only the child-list check.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{ 
			ValidateErrorsCollection result = (ValidateErrorsCollection) base.InternalValidate(context);
			// An empty list is an error on its own. With zero children, the required-field message
			// is recorded and Validate is skipped; with two children, say, Validate is called once
			// for the whole path, writing into the same result.
			if(CdaCodingVitalWeights.Count > 0)
			{
				Validate(context, sicCdaCodingVitalWeights, result);
			}else
			{
				// The message, Russian for "required field", is keyed by this object and the
				// child-list path.
				result[this, sicCdaCodingVitalWeights] = "Обязательное поле";
			}
			return result;
		}

	}
}
