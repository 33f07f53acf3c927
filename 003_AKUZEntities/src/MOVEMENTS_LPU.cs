/*
 * Holds a hospital-level bed-fund record: twenty integer counters of arrivals, departures, deaths,
 * beds and related totals, two timestamps, a reference to LpuMain and child collections of
 * MovementsDivisions and MovementsSevens. As in the other entities, each property casts an entry
 * of Fields found by a name constant, and static StepString fields wrap the same names for path
 * expressions. The Initialize override zeroes every counter before the base initialization runs,
 * then binds the record to LocalConfiguration.LpuMain. GetInstance creates or loads records either
 * through the static registry or through a given apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable entity registered under _Entity; the public constructor is for a new object,
	/// while the protected ones serve the factory overrides and deserialization.
	/// </summary>
	[System.SerializableAttribute()]
	public class MOVEMENTS_LPU: AKUZDataObject
	{
		#region самоперечисление

		/// <summary>
		/// a-prefixed names are attributes (a Guid key, two DateTime fields, the rest IntField
		/// counters), pLpuMain is the referenced LPU_MAIN entity and c-prefixed names are child
		/// collections.
		/// </summary>
		public const string aMovementsLpuID = "MovementsLpuID";
		public const string aPostingDate = "PostingDate";
		public const string aDayBegin = "DayBegin";
		public const string aDayEnd = "DayEnd";
		public const string aCameFromTheDivision = "CameFromTheDivision";
		public const string aCameFromHospitalWard = "CameFromHospitalWard";
		public const string aOutcomeToDivision = "OutcomeToDivision";
		public const string aOutcome = "Outcome";
		public const string aDeadOutcome = "DeadOutcome";
		public const string aCameChildren = "CameChildren";
		public const string aCameGranny = "CameGranny";
		public const string aCameTatar = "CameTatar";
		public const string aCameVillager = "CameVillager";
		public const string aOutcomeToOtherLpu = "OutcomeToOtherLpu";
		public const string aCameFromDayHospital = "CameFromDayHospital";
		public const string aOutcomeToDayHospital = "OutcomeToDayHospital";
		public const string aDayEndMan = "DayEndMan";
		public const string aDayEndWoman = "DayEndWoman";
		public const string aRepairBeds = "RepairBeds";
		public const string aSoprCount = "SoprCount";
		public const string aBedsCount = "BedsCount";
		public const string aCalculateDateTime = "CalculateDateTime";
		public const string aWithAccompanying = "WithAccompanying";
		public const string pLpuMain = "LpuMain";
		public const string cMovementsDivisions = "MovementsDivisions";
		public const string cMovementsSevens = "MovementsSevens";

		#endregion



		/// <summary>
		/// Display caption of the entity, meaning "Bed-fund accounting for the hospital".
		/// </summary>
		public const string ObjectDescription = "Учет коечного фонда по стационару";
		public const string _Entity = "AKUZ.MOVEMENTS_LPU";
		public MOVEMENTS_LPU(): base(_Entity) {}
		protected MOVEMENTS_LPU(string DataName): base(DataName) {}
		protected MOVEMENTS_LPU(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

		protected MOVEMENTS_LPU(SerializationInfo info, StreamingContext context): base(info, context) { }



		/// <summary>
		/// Factory overrides that let the base class produce MOVEMENTS_LPU instances, either bound
		/// to a description, apartment and key, or fresh with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENTS_LPU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENTS_LPU(this.DataName);
		}

		#region Поля

		/// <summary>
		/// Each attribute property returns the typed field object, so callers read and write
		/// through its Value; LpuMain alone is unwrapped into the referenced entity and has a
		/// setter.
		/// </summary>
		public PriteTra.Common.Fields.GuidField MovementsLpuID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aMovementsLpuID]; }
		}

		/// <summary>
		/// PostingDate is not touched by Initialize, so a new record gets whatever the base
		/// initialization leaves there.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField PostingDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aPostingDate]; }
		}

		public PriteTra.Common.Fields.IntField DayBegin
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayBegin]; }
		}

		public PriteTra.Common.Fields.IntField DayEnd
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayEnd]; }
		}

		public PriteTra.Common.Fields.IntField CameFromTheDivision
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameFromTheDivision]; }
		}

		public PriteTra.Common.Fields.IntField CameFromHospitalWard
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameFromHospitalWard]; }
		}

		public PriteTra.Common.Fields.IntField OutcomeToDivision
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aOutcomeToDivision]; }
		}

		public PriteTra.Common.Fields.IntField Outcome
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aOutcome]; }
		}

		public PriteTra.Common.Fields.IntField DeadOutcome
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDeadOutcome]; }
		}

		public PriteTra.Common.Fields.IntField CameChildren
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameChildren]; }
		}

		public PriteTra.Common.Fields.IntField CameGranny
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameGranny]; }
		}

		public PriteTra.Common.Fields.IntField CameTatar
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameTatar]; }
		}

		public PriteTra.Common.Fields.IntField CameVillager
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameVillager]; }
		}

		public PriteTra.Common.Fields.IntField OutcomeToOtherLpu
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aOutcomeToOtherLpu]; }
		}

		public PriteTra.Common.Fields.IntField CameFromDayHospital
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCameFromDayHospital]; }
		}

		public PriteTra.Common.Fields.IntField OutcomeToDayHospital
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aOutcomeToDayHospital]; }
		}

		public PriteTra.Common.Fields.IntField DayEndMan
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayEndMan]; }
		}

		public PriteTra.Common.Fields.IntField DayEndWoman
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayEndWoman]; }
		}

		public PriteTra.Common.Fields.IntField RepairBeds
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aRepairBeds]; }
		}

		public PriteTra.Common.Fields.IntField SoprCount
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aSoprCount]; }
		}

		public PriteTra.Common.Fields.IntField BedsCount
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aBedsCount]; }
		}

		/// <summary>
		/// CalculateDateTime, like PostingDate, is left out of Initialize.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField CalculateDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCalculateDateTime]; }
		}

		public PriteTra.Common.Fields.IntField WithAccompanying
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aWithAccompanying]; }
		}

		public AKUZ.Entities.LPU_MAIN LpuMain
		{
			get { return (AKUZ.Entities.LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Child collections have no setter; the ChildList field object itself is returned.
		/// </summary>
		public PriteTra.Common.Collections.ChildList MovementsDivisions
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cMovementsDivisions]; }
		}

		public PriteTra.Common.Collections.ChildList MovementsSevens
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cMovementsSevens]; }
		}

		#endregion //Поля

		#region Стереотипные методы

		/// <summary>
		/// Without an apartment the static BaseObject registry supplies the object; otherwise the
		/// apartment does. isNew defaults to true.
		/// </summary>
		public static MOVEMENTS_LPU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENTS_LPU)BaseObject.GetInstance(_Entity, isNew) : (MOVEMENTS_LPU)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches an existing record by primary key along the same two routes.
		/// </summary>
		public static MOVEMENTS_LPU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENTS_LPU)BaseObject.GetInstance(_Entity, primaryKey) : (MOVEMENTS_LPU)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Sets all twenty IntField counters to 0, so each starts at zero instead of whatever the
		/// base default is, before base.Initialize runs. Adding a counter field means adding its
		/// line here too, or it will not be zeroed.
		/// </summary>
		protected override void Initialize()
		{
			this.DayBegin.Value=0;
			this.DayEnd.Value=0;
			this.DeadOutcome.Value=0;
			this.DayEndMan.Value=0;
			this.DayEndWoman.Value=0;
			this.CameChildren.Value=0;
			this.CameFromDayHospital.Value=0;
			this.CameFromHospitalWard.Value=0;
			this.CameFromTheDivision.Value=0;
			this.CameGranny.Value=0;
			this.CameTatar.Value=0;
			this.CameVillager.Value=0;
			this.OutcomeToDayHospital.Value=0;
			this.WithAccompanying.Value=0;
			this.OutcomeToDivision.Value=0;
			this.Outcome.Value=0;
			this.OutcomeToOtherLpu.Value=0;
			this.RepairBeds.Value=0;
			this.SoprCount.Value=0;
			this.BedsCount.Value=0;
			base.Initialize();
			// Assigned after base.Initialize returns, so any value the base may have set for this
			// reference is replaced by the local configuration's LpuMain.
			this.LpuMain = LocalConfiguration.LpuMain;
		}


		#endregion

		/// <summary>
		/// StepString wrappers of every name constant, for use as steps in path expressions and as
		/// attribute keys, the same pattern the other entities use, for example in
		/// GetRequiredAttributes.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMovementsLpuID = new PriteTra.Expression.StepString(aMovementsLpuID);
		public static readonly PriteTra.Expression.StepString siaPostingDate = new PriteTra.Expression.StepString(aPostingDate);
		public static readonly PriteTra.Expression.StepString siaDayBegin = new PriteTra.Expression.StepString(aDayBegin);
		public static readonly PriteTra.Expression.StepString siaDayEnd = new PriteTra.Expression.StepString(aDayEnd);
		public static readonly PriteTra.Expression.StepString siaCameFromTheDivision = new PriteTra.Expression.StepString(aCameFromTheDivision);
		public static readonly PriteTra.Expression.StepString siaCameFromHospitalWard = new PriteTra.Expression.StepString(aCameFromHospitalWard);
		public static readonly PriteTra.Expression.StepString siaOutcomeToDivision = new PriteTra.Expression.StepString(aOutcomeToDivision);
		public static readonly PriteTra.Expression.StepString siaOutcome = new PriteTra.Expression.StepString(aOutcome);
		public static readonly PriteTra.Expression.StepString siaDeadOutcome = new PriteTra.Expression.StepString(aDeadOutcome);
		public static readonly PriteTra.Expression.StepString siaCameChildren = new PriteTra.Expression.StepString(aCameChildren);
		public static readonly PriteTra.Expression.StepString siaCameGranny = new PriteTra.Expression.StepString(aCameGranny);
		public static readonly PriteTra.Expression.StepString siaCameTatar = new PriteTra.Expression.StepString(aCameTatar);
		public static readonly PriteTra.Expression.StepString siaCameVillager = new PriteTra.Expression.StepString(aCameVillager);
		public static readonly PriteTra.Expression.StepString siaOutcomeToOtherLpu = new PriteTra.Expression.StepString(aOutcomeToOtherLpu);
		public static readonly PriteTra.Expression.StepString siaCameFromDayHospital = new PriteTra.Expression.StepString(aCameFromDayHospital);
		public static readonly PriteTra.Expression.StepString siaOutcomeToDayHospital = new PriteTra.Expression.StepString(aOutcomeToDayHospital);
		public static readonly PriteTra.Expression.StepString siaDayEndMan = new PriteTra.Expression.StepString(aDayEndMan);
		public static readonly PriteTra.Expression.StepString siaDayEndWoman = new PriteTra.Expression.StepString(aDayEndWoman);
		public static readonly PriteTra.Expression.StepString siaRepairBeds = new PriteTra.Expression.StepString(aRepairBeds);
		public static readonly PriteTra.Expression.StepString siaSoprCount = new PriteTra.Expression.StepString(aSoprCount);
		public static readonly PriteTra.Expression.StepString siaBedsCount = new PriteTra.Expression.StepString(aBedsCount);
		public static readonly PriteTra.Expression.StepString siaCalculateDateTime = new PriteTra.Expression.StepString(aCalculateDateTime);
		public static readonly PriteTra.Expression.StepString siaWithAccompanying = new PriteTra.Expression.StepString(aWithAccompanying);
		public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(pLpuMain);
		public static readonly PriteTra.Expression.StepString sicMovementsDivisions = new PriteTra.Expression.StepString(cMovementsDivisions);
		public static readonly PriteTra.Expression.StepString sicMovementsSevens = new PriteTra.Expression.StepString(cMovementsSevens);

	}
}
