/*
 * Declares an economic period entity with a Guid id, begin, end and opening dates, a link to an
 * LPU_MAIN record and a link to the following ECONOMIC_PERIOD. In Initialize, a new object takes
 * its LpuMain and opening date from LocalConfiguration. Validation has two parts:
 * GetRequiredAttributes marks BeginDate and EndDate as required when the context is a
 * ValidationContext, and InternalValidate rejects a pair whose begin is not strictly before its
 * end. Construction and lookup follow the same GetInstance and KernelGetObject pattern as the
 * other entities.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class ECONOMIC_PERIOD : AKUZDataObject
	{
		#region Строковые константы имен полей

		public const string aPeriodID = "PeriodID";
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string aOpeningDate = "OpeningDate";
		/// <summary>
		/// The p-prefixed names hold object references read and written through Value, while the
		/// a-prefixed ones are returned as typed field objects.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pNextEconomicPeriod = "NextEconomicPeriod";

		#endregion

		#region Строковые константы имен сущностей

		public const string ObjectDescription = "Экономический период";
		public const string _Entity = "AKUZ.ECONOMIC_PERIOD";

		#endregion

		#region Многообъектные свойства

		#endregion

		#region SIA-свойства

		public static readonly StepString siaPeriodID = new StepString(aPeriodID);
		public static readonly StepString siaBeginDate = new StepString(aBeginDate);
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		public static readonly StepString siaOpeningDate = new StepString(aOpeningDate);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipNextEconomicPeriod = new StepString(pNextEconomicPeriod);

		#endregion

		#region Constructors

		public ECONOMIC_PERIOD() : base(_Entity)
		{ }
		protected ECONOMIC_PERIOD(string DataName) : base(DataName)
		{ }

		protected ECONOMIC_PERIOD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected ECONOMIC_PERIOD(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		#endregion

		#region Overrides

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ECONOMIC_PERIOD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ECONOMIC_PERIOD(base.DataName);
		}

		#endregion

		#region Методы доступа к полям класса

		public GuidField PeriodID
		{
			get
			{
				return (GuidField)Fields[aPeriodID];
			}

		}

		public DateTimeField BeginDate
		{
			get
			{
				return (DateTimeField)Fields[aBeginDate];
			}

		}

		public DateTimeField EndDate
		{
			get
			{
				return (DateTimeField)Fields[aEndDate];
			}

		}

		public DateTimeField OpeningDate
		{
			get
			{
				return (DateTimeField)Fields[aOpeningDate];
			}

		}



		/// <summary>
		/// The getter casts the stored Value, so a null Value reads as null; the setter stores the
		/// object itself in the field.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Points at another period of the same type, so periods can be chained; nothing here
		/// checks that the next one starts after this one ends.
		/// </summary>
		public ECONOMIC_PERIOD NextEconomicPeriod
		{
			get { return (ECONOMIC_PERIOD)Fields[pNextEconomicPeriod].Value; }
			set { Fields[pNextEconomicPeriod].Value = value; }
		}

		#endregion

		#region Логика заполнения значений по умолчанию при создании экземпляра

		#endregion

		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base.Initialize, so these two assignments replace anything the base step
			// set for the same fields.
			LpuMain = LocalConfiguration.LpuMain;
			// Date drops the time part, so a configured time of 14:30 gives an opening date at
			// midnight of that same day.
			OpeningDate.Value = LocalConfiguration.GetDateTime().Date;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);

			// The is test also matches subclasses of ValidationContext; for any other context the
			// two dates are not added.
			if (context is ValidationContext)
			{
				result.Add(new PathsCollection { siaBeginDate, siaEndDate });
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);

			// If either date is null, the comparison is skipped and no error is raised here. The
			// test is >=, so equal values also fail: begin and end both at midnight of the same
			// day produce the error.
			if (!BeginDate.IsNull &&
				!EndDate.IsNull &&
				BeginDate.Value >= EndDate.Value)
			{
				// The error is keyed to the EndDate path, not to BeginDate.
				result[this, siaEndDate] = "Дата окончания не может быть меньше даты начала";
			}

			return result;
		}

		#region Типизирующие методы

		/// <summary>
		/// Calls with no arguments or with a bool bind here; a null apartment sends the request to
		/// BaseObject, otherwise to the apartment.
		/// </summary>
		public static ECONOMIC_PERIOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ECONOMIC_PERIOD)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ECONOMIC_PERIOD)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// The key lookup uses the same routing; a returned object of another type throws
		/// InvalidCastException at the cast.
		/// </summary>
		public static ECONOMIC_PERIOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ECONOMIC_PERIOD)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ECONOMIC_PERIOD)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
