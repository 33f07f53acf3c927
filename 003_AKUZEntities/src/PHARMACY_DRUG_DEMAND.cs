/*
 * Represents a persisted record of a pharmacy's demand for a drug, registered under the key in
 * _Entity. It holds a requested quantity, a period demand and twelve decimal Mont values, plus
 * references to a DRUG_DEMAND and a PHARMACY and a child list of patient demands. Every typed
 * property reads its field from the base Fields collection by a string key. The StepString statics
 * wrap the same keys for path-based lookups. A new instance starts with all decimal values at
 * zero, and validation checks the quantity, the month sum and the patient list.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PHARMACY_DRUG_DEMAND : AKUZDataObject
	{
		/// <summary>
		/// Each constant is the key of a field in Fields. The prefix follows the field kind: a for
		/// plain values, p for object references and c for the child collection.
		/// </summary>
		public const string aPharmacyDrugDemandID = "PharmacyDrugDemandID";
		public const string aDemandOnPeriod = "DemandOnPeriod";
		public const string aRequestQuantity = "RequestQuantity";
		public const string aMont1 = "Mont1";
		public const string aMont2 = "Mont2";
		public const string aMont3 = "Mont3";
		public const string aMont4 = "Mont4";
		public const string aMont5 = "Mont5";
		public const string aMont6 = "Mont6";
		public const string aMont7 = "Mont7";
		public const string aMont8 = "Mont8";
		public const string aMont9 = "Mont9";
		public const string aMont10 = "Mont10";
		public const string aMont11 = "Mont11";
		public const string aMont12 = "Mont12";
		public const string pDrugDemand = "DrugDemand";
		public const string pPharmacy = "Pharmacy";
		public const string cPatientDrugDemands = "PatientDrugDemands";
		public const string ObjectDescription = "Потребность препарата по аптеке";
		/// <summary>
		/// Passed to the base constructor and to GetInstance, so the framework resolves this
		/// concrete type from it.
		/// </summary>
		public const string _Entity = "AKUZ.PHARMACY_DRUG_DEMAND";

		public PHARMACY_DRUG_DEMAND() : base(_Entity) { }
		protected PHARMACY_DRUG_DEMAND(string DataName) : base(DataName) { }
		protected PHARMACY_DRUG_DEMAND(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected PHARMACY_DRUG_DEMAND(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// These overrides let the base class create instances of this concrete type; each forwards
		/// to the matching protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) { return new PHARMACY_DRUG_DEMAND(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new PHARMACY_DRUG_DEMAND(DataName); }

		#region Fields

		/// <summary>
		/// Each property casts whatever Fields holds under its key, so the field registered under
		/// that name must be of the cast type.
		/// </summary>
		public GuidField PharmacyDrugDemandID { get { return (GuidField)Fields[aPharmacyDrugDemandID]; } }
		public DecimalField DemandOnPeriod { get { return (DecimalField)Fields[aDemandOnPeriod]; } }
		public DecimalField RequestQuantity { get { return (DecimalField)Fields[aRequestQuantity]; } }
		public DecimalField Mont1 { get { return (DecimalField)Fields[aMont1]; } }
		public DecimalField Mont2 { get { return (DecimalField)Fields[aMont2]; } }
		public DecimalField Mont3 { get { return (DecimalField)Fields[aMont3]; } }
		public DecimalField Mont4 { get { return (DecimalField)Fields[aMont4]; } }
		public DecimalField Mont5 { get { return (DecimalField)Fields[aMont5]; } }
		public DecimalField Mont6 { get { return (DecimalField)Fields[aMont6]; } }
		public DecimalField Mont7 { get { return (DecimalField)Fields[aMont7]; } }
		public DecimalField Mont8 { get { return (DecimalField)Fields[aMont8]; } }
		public DecimalField Mont9 { get { return (DecimalField)Fields[aMont9]; } }
		public DecimalField Mont10 { get { return (DecimalField)Fields[aMont10]; } }
		public DecimalField Mont11 { get { return (DecimalField)Fields[aMont11]; } }
		public DecimalField Mont12 { get { return (DecimalField)Fields[aMont12]; } }
		/// <summary>
		/// Unlike the plain fields, the references expose the related object through the field's
		/// Value, and assigning replaces that reference.
		/// </summary>
		public DRUG_DEMAND DrugDemand { get { return (DRUG_DEMAND)Fields[pDrugDemand].Value; } set { Fields[pDrugDemand].Value = value; } }
		public PHARMACY Pharmacy { get { return (PHARMACY)Fields[pPharmacy].Value; } set { Fields[pPharmacy].Value = value; } }
		public ChildList PatientDrugDemands { get { return (ChildList)Fields[cPatientDrugDemands]; } }
		#endregion

		/// <summary>
		/// Without an apartment the static BaseObject factory is used; otherwise the given
		/// apartment creates the object. Either way the result is cast to this type.
		/// </summary>
		public new static PHARMACY_DRUG_DEMAND GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (PHARMACY_DRUG_DEMAND)BaseObject.GetInstance(_Entity, isNew);
			else return (PHARMACY_DRUG_DEMAND)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// The same dispatch as above, but it looks up an existing object by primary key.
		/// </summary>
		public new static PHARMACY_DRUG_DEMAND GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (PHARMACY_DRUG_DEMAND)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PHARMACY_DRUG_DEMAND)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Attributes

		/// <summary>
		/// Path steps for the same attribute names, used to list required attributes and to key
		/// validation errors.
		/// </summary>
		public static readonly StepString siaPharmacyDrugDemandID = new StepString(aPharmacyDrugDemandID);
		public static readonly StepString siaDemandOnPeriod = new StepString(aDemandOnPeriod);
		public static readonly StepString siaRequestQuantity = new StepString(aRequestQuantity);
		public static readonly StepString siaMont1 = new StepString(aMont1);
		public static readonly StepString siaMont2 = new StepString(aMont2);
		public static readonly StepString siaMont3 = new StepString(aMont3);
		public static readonly StepString siaMont4 = new StepString(aMont4);
		public static readonly StepString siaMont5 = new StepString(aMont5);
		public static readonly StepString siaMont6 = new StepString(aMont6);
		public static readonly StepString siaMont7 = new StepString(aMont7);
		public static readonly StepString siaMont8 = new StepString(aMont8);
		public static readonly StepString siaMont9 = new StepString(aMont9);
		public static readonly StepString siaMont10 = new StepString(aMont10);
		public static readonly StepString siaMont11 = new StepString(aMont11);
		public static readonly StepString siaMont12 = new StepString(aMont12);
		public static readonly StepString sipDrugDemand = new StepString(pDrugDemand);
		public static readonly StepString sipPharmacy = new StepString(pPharmacy);
		public static readonly StepString sicPatientDrugDemands = new StepString(cPatientDrugDemands);
		#endregion

		#region methods

		protected override void Initialize()
		{
			// The base initialization runs first, then the decimals are zeroed, so a new object's
			// month sum in InternalValidate starts at 0.
			base.Initialize();
			this.DemandOnPeriod.Value = decimal.Zero;
			this.RequestQuantity.Value = decimal.Zero;
			this.Mont1.Value = decimal.Zero;
			this.Mont2.Value = decimal.Zero;
			this.Mont3.Value = decimal.Zero;
			this.Mont4.Value = decimal.Zero;
			this.Mont5.Value = decimal.Zero;
			this.Mont6.Value = decimal.Zero;
			this.Mont7.Value = decimal.Zero;
			this.Mont8.Value = decimal.Zero;
			this.Mont9.Value = decimal.Zero;
			this.Mont10.Value = decimal.Zero;
			this.Mont11.Value = decimal.Zero;
			this.Mont12.Value = decimal.Zero;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection retval = base.GetRequiredAttributes(context);

			// The extra attributes are added only for a validation context; any other context gets
			// the base list unchanged.
			if (context is ValidationContext)
			{
				retval.Add(siaRequestQuantity);
				retval.Add(siaMont1);
				retval.Add(siaMont2);
				retval.Add(siaMont3);
				retval.Add(siaMont4);
				retval.Add(siaMont5);
				retval.Add(siaMont6);
				retval.Add(siaMont7);
				retval.Add(siaMont8);
				retval.Add(siaMont9);
				retval.Add(siaMont10);
				retval.Add(siaMont11);
				retval.Add(siaMont12);
				// Requests PersRequest through the DrugDemand reference and the child list,
				// because InternalValidate reads both of them.
				retval.Add(new Path(sipDrugDemand, DRUG_DEMAND.siaPersRequest));
				retval.Add(new Path(sicPatientDrugDemands));
			}
			return retval;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors are added to the base result, keyed by this object and the offending
			// attribute path.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// 0. Проверка на корректность потребностей
			if (RequestQuantity.IsNull || RequestQuantity.Value <= decimal.Zero)
			{
				errors[this, siaRequestQuantity] = "Заявленное количество должно быть больше нуля";
			}
			else
			{
				// The sum is computed only once RequestQuantity is known to be positive. For
				// example, with RequestQuantity 120 and a month sum of 100, region 2 passes, while
				// every other region fails because the values are not equal.
				decimal summ = Mont1.Value + Mont2.Value + Mont3.Value + Mont4.Value + Mont5.Value + Mont6.Value + Mont7.Value + Mont8.Value + Mont9.Value + Mont10.Value + Mont11.Value + Mont12.Value;
				// When the region setting equals 2, the months may total less than the request but
				// not more; every other region requires an exact match.
				if (LocalConfiguration.LpuSettings.Region == 2)
				{
					if (summ > RequestQuantity.Value)
						errors[this, siaRequestQuantity] = "Сумма по месяцам превышает заявленное количество";
				}
				else
				{
					if (summ != RequestQuantity.Value)
						errors[this, siaRequestQuantity] = "Сумма по месяцам не сходится с суммой всего";
				}
			}
			// Если персонифицированная заявка, то должны быть заведены пациенты с указанием их потребности
			if (this.DrugDemand.PersRequest.Value && this.PatientDrugDemands.Count == 0)
			{
				// This check runs whatever the quantity checks found, so both errors can be
				// reported together.
				errors[this, sicPatientDrugDemands] = "Для персонифицированной заявки необходимо заполнить информацию о пациентах!";
			}
			return errors;
		}

		#endregion methods
	}
}
