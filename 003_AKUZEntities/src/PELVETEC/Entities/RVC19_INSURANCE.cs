/*
 * Defines an insurance policy entry tied to a VACCINATION_EVENT, with series and number as text
 * fields. It also holds references to an EHR_RUS_F0VQ1LMPM7 object in policy_type and an
 * EHR_RUS_MDN366 object in ins_org. It adds no required attributes or validation, so nothing here
 * is enforced beyond what AKUZDataObject does.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable]
	public class RVC19_INSURANCE : AKUZDataObject
	{
		public RVC19_INSURANCE() : base(_Entity) { }
		
		protected RVC19_INSURANCE(string DataName) : base(DataName) { }

		protected RVC19_INSURANCE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		protected RVC19_INSURANCE(SerializationInfo info, StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Both overrides return RVC19_INSURANCE, so instances made through these hooks keep this
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RVC19_INSURANCE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RVC19_INSURANCE(DataName);
		}
		
		#region Путевые константы
		
		/// <summary>
		/// Paths for the attributes below; each StepString wraps the matching name constant
		/// declared at the end of the class.
		/// </summary>
		public static readonly StepString siaRvc19InsuranceID = new StepString(aRvc19InsuranceID);
		public static readonly StepString siapolicy_series = new StepString(apolicy_series);
		public static readonly StepString siapolicy_number = new StepString(apolicy_number);

		public static readonly StepString sipVaccinationEvent = new StepString(pVaccinationEvent);
		public static readonly StepString sippolicy_type = new StepString(ppolicy_type);
		public static readonly StepString sipins_org = new StepString(pins_org);

		#endregion

		/// <summary>
		/// Guid identifier field, returned as the field object so callers read Value or test IsNull
		/// on it.
		/// </summary>
		public PriteTra.Common.Fields.GuidField Rvc19InsuranceID 
		{ 
			get { return (GuidField)Fields[aRvc19InsuranceID]; }
		}

		public PriteTra.Common.Fields.StringField policy_series 
		{ 
			get { return (StringField)Fields[apolicy_series]; }
		}

		public PriteTra.Common.Fields.StringField policy_number 
		{ 
			get { return (StringField)Fields[apolicy_number]; }
		}

		
		/// <summary>
		/// The three reference properties share one pattern: get casts the field's Value to the
		/// referenced type, and set stores the object into that Value.
		/// </summary>
		public VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT)Fields[pVaccinationEvent].Value; }
			set { Fields[pVaccinationEvent].Value = value; }
		}
		
		public EHR.Entities.EHR_RUS_F0VQ1LMPM7 policy_type
		{
			get { return (EHR.Entities.EHR_RUS_F0VQ1LMPM7)Fields[ppolicy_type].Value; }
			set { Fields[ppolicy_type].Value = value; }
		}
		
		public EHR.Entities.EHR_RUS_MDN366 ins_org
		{
			get { return (EHR.Entities.EHR_RUS_MDN366)Fields[pins_org].Value; }
			set { Fields[pins_org].Value = value; }
		}
		
		/// <summary>
		/// Routes through the given apartment when one is passed, otherwise through the inherited
		/// static GetInstance keyed by _Entity. The primaryKey overload loads an existing object
		/// instead of using the isNew flag.
		/// </summary>
		public static RVC19_INSURANCE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RVC19_INSURANCE)apartment.GetInstance(_Entity, isNew);
			return (RVC19_INSURANCE)GetInstance(_Entity, isNew);
		}

		public static RVC19_INSURANCE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RVC19_INSURANCE)apartment.GetInstance(_Entity, primaryKey);
			return (RVC19_INSURANCE)GetInstance(_Entity, primaryKey);
		}

		public const string ObjectDescription = "Полис пациента в регистре вакцинированных от COVID-19";

		public const string _Entity = "AKUZ.RVC19_INSURANCE";

		public const string aRvc19InsuranceID = "Rvc19InsuranceID";
		public const string apolicy_series = "policy_series";
		public const string apolicy_number = "policy_number";
		public const string pVaccinationEvent = "VaccinationEvent";
		public const string ppolicy_type = "policy_type";
		public const string pins_org = "ins_org";
	}
}
