/*
 * Holds the AKUZ.CDA_VITAL_PARAMS_PULSE entity: an ID, a measurement date, a link to a
 * CDA_SECTION_VITAL_PARAMETERS_REC object and a child list. Of the entities in this document, only
 * this one takes part in validation. GetRequiredAttributes asks for the paths CDA_VITAL_PULSE
 * needs under the child-list step, and InternalValidate then requires the list to be non-empty and
 * validates it. Instances come from the GetInstance overloads, through BaseObject or a given
 * Apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{

	/// <summary>
	/// Class AKUZ.Entities.CDA_VITAL_PARAMS_PULSE, DataObject
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAMS_PULSE : AKUZDataObject
{
		public const string aCdaVitalParamsPulseID = "CdaVitalParamsPulseID";
		public const string aDateMeasure = "DateMeasure";

        public const string pCdaSectionVitalParametersRec = "CdaSectionVitalParametersRec";

        /// <summary>
        /// The c prefix marks the child-list key. Its StepString is the path both
        /// GetRequiredAttributes and InternalValidate use for the list.
        /// </summary>
        public const string cCdaVitalPulses = "CdaVitalPulses";

		public const string ObjectDescription = "Витальные параметры [Пульс]";
		public const string _Entity = "AKUZ.CDA_VITAL_PARAMS_PULSE";


		#region Steps

		public static readonly StepString siaCdaVitalParamsPulseID = new StepString(aCdaVitalParamsPulseID);
		public static readonly StepString siaDateMeasure = new StepString(aDateMeasure);
        public static readonly StepString sipCdaSectionVitalParametersRec = new StepString(pCdaSectionVitalParametersRec);

		public static readonly StepString sicCdaVitalPulses = new StepString(cCdaVitalPulses);

		#endregion Steps

		#region Constructors and Finalizers

		public CDA_VITAL_PARAMS_PULSE()
			: base(_Entity)
		{
		}

		protected CDA_VITAL_PARAMS_PULSE(string DataName)
			: base(DataName)
		{
		}
		protected CDA_VITAL_PARAMS_PULSE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_VITAL_PARAMS_PULSE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors and Finalizers

		#region Methods

		/// <summary>
		/// These factory overrides make creation through the base type yield this class. The
		/// parameterless one keeps the current DataName instead of falling back to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAMS_PULSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAMS_PULSE(DataName);
		}

		#endregion Methods

		#region Fields

		public GuidField CdaVitalParamsPulseID
		{
			get { return (GuidField)Fields[aCdaVitalParamsPulseID]; }
		}
		public DateTimeField DateMeasure
		{
			get { return (DateTimeField)Fields[aDateMeasure]; }
		}
		public CDA_SECTION_VITAL_PARAMETERS_REC CdaSectionVitalParametersRec
		{
			get { return (CDA_SECTION_VITAL_PARAMETERS_REC)Fields[pCdaSectionVitalParametersRec].Value; }
			set { Fields[pCdaSectionVitalParametersRec].Value = value; }
		}

		/// <summary>
		/// The Count of this list drives InternalValidate: zero items record an error, and one or
		/// more send the list through validation.
		/// </summary>
		public ChildList CdaVitalPulses
		{
			get { return (ChildList)Fields[cCdaVitalPulses]; }
		}
		#endregion Fields

		#region Extensions


		//Извлечь существующий или создать новый экземпляр объекта BaseObject.
		public static CDA_VITAL_PARAMS_PULSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the global BaseObject factory, otherwise to that
			// Apartment. The cast throws InvalidCastException if another type comes back.
			if(apartment == null)
				return (CDA_VITAL_PARAMS_PULSE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMS_PULSE)apartment.GetInstance(_Entity, isNew);
		}

		//Извлечь экземпляр объекта BaseObject по идентификатору.
		public static CDA_VITAL_PARAMS_PULSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves here because a null literal has no conversion to bool.
			if(apartment == null)
				return (CDA_VITAL_PARAMS_PULSE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMS_PULSE)apartment.GetInstance(_Entity, primaryKey);
		}

		//Получить набор атрибутов, необходимых этой функции для выполнения контекстно-зависимых действий
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set of paths. Only a ValidationContext adds more, so every
			// other context gets the base set unchanged.
			PathsCollection r = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Nests the paths that CDA_VITAL_PULSE reports for the same context under the
				// child-list step. This makes the attributes the children's validation reads part
				// of the requested set.
				r.GetCollection(sicCdaVitalPulses).Add(BaseObject.GetRequiredAttributes(CDA_VITAL_PULSE._Entity, context));
			}
			return r;
		}

		//внутренняя функция проверки корректности данных
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first, and this method only adds to that same collection.
			ValidateErrorsCollection r = base.InternalValidate(context);

		    // For example, zero items give exactly one required-field error keyed by this object
		    // and the child step, and no child is validated. With two items, both pass through
		    // Validate, and their errors land in r.
		    if (CdaVitalPulses.Count > 0)
                Validate(context, sicCdaVitalPulses, r);
		    else
		        r[this, sicCdaVitalPulses] = "Обязательное поле";

            return r;
		} 
		#endregion Extensions
	}

}
