using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	#region AMOUNT_BED
	/// <summary>
	/// Bed counts of one profile for a date period. Periods under the same DivisionLinkStructureBed
	/// must not overlap.
	/// </summary>
	[Serializable]
	public class AMOUNT_BED : AKUZDataObject
	{
		#region Names
		#region Attributes
		/// <summary>
		/// AmountBedID
		/// </summary>
		public const string aAmountBedID = "AmountBedID";
		/// <summary>
		/// Дата начала периода
		/// </summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Дата окончания периода
		/// </summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Ремонтные койки
		/// </summary>
		public const string aRepairBed = "RepairBed";
		/// <summary>
		/// Число женских коек
		/// </summary>
		public const string aFemaleBed = "FemaleBed";
		/// <summary>
		/// Число мужских коек
		/// </summary>
		public const string aMaleBed = "MaleBed";
		/// <summary>
		/// Коек всего
		/// </summary>
		public const string aBedsCount = "BedsCount";
		/// <summary>
		/// Плановое количество коек
		/// </summary>
		public const string aPlannedBedsCount = "PlannedBedsCount";
		/// <summary>
		/// Плановое количество мужских коек
		/// </summary>
		public const string aPlannedMaleBed = "PlannedMaleBed";
		/// <summary>
		/// Плановое количество женских коек
		/// </summary>
		public const string aPlannedFemaleBed = "PlannedFemaleBed";
		/// <summary>
		/// OtherID
		/// </summary>
		public const string aOtherID = "OtherID";
		/// <summary>
		/// Коек в резерве
		/// </summary>
		public const string aReserveBed = "ReserveBed";
		#endregion
		#region Pointers
		/// <summary>
		/// DivisionLinkStructureBed
		/// </summary>
		public const string pDivisionLinkStructureBed = "DivisionLinkStructureBed";
		#endregion
		#endregion

		#region Attributes
		/// <summary>
		/// AmountBedID
		/// </summary>
		public PriteTra.Common.Fields.GuidField AmountBedID { get { return (PriteTra.Common.Fields.GuidField)Fields[aAmountBedID]; } }
		/// <summary>
		/// Дата начала периода
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateBegin { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin]; } }
		/// <summary>
		/// Дата окончания периода
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateEnd { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd]; } }
		/// <summary>
		/// Ремонтные койки
		/// </summary>
		public PriteTra.Common.Fields.IntField RepairBed { get { return (PriteTra.Common.Fields.IntField)Fields[aRepairBed]; } }
		/// <summary>
		/// Число женских коек
		/// </summary>
		public PriteTra.Common.Fields.IntField FemaleBed { get { return (PriteTra.Common.Fields.IntField)Fields[aFemaleBed]; } }
		/// <summary>
		/// Число мужских коек
		/// </summary>
		public PriteTra.Common.Fields.IntField MaleBed { get { return (PriteTra.Common.Fields.IntField)Fields[aMaleBed]; } }
		/// <summary>
		/// Коек всего
		/// </summary>
		public PriteTra.Common.Fields.IntField BedsCount { get { return (PriteTra.Common.Fields.IntField)Fields[aBedsCount]; } }
		/// <summary>
		/// Плановое количество коек
		/// </summary>
		public PriteTra.Common.Fields.IntField PlannedBedsCount { get { return (PriteTra.Common.Fields.IntField)Fields[aPlannedBedsCount]; } }
		/// <summary>
		/// Плановое количество мужских коек
		/// </summary>
		public PriteTra.Common.Fields.IntField PlannedMaleBed { get { return (PriteTra.Common.Fields.IntField)Fields[aPlannedMaleBed]; } }
		/// <summary>
		/// Плановое количество женских коек
		/// </summary>
		public PriteTra.Common.Fields.IntField PlannedFemaleBed { get { return (PriteTra.Common.Fields.IntField)Fields[aPlannedFemaleBed]; } }
		/// <summary>
		/// OtherID
		/// </summary>
		public PriteTra.Common.Fields.GuidField OtherID { get { return (PriteTra.Common.Fields.GuidField)Fields[aOtherID]; } }
		/// <summary>
		/// Коек в резерве
		/// </summary>
		public PriteTra.Common.Fields.IntField ReserveBed { get { return (PriteTra.Common.Fields.IntField)Fields[aReserveBed]; } }
		#endregion
		#region Pointers
		/// <summary>
		/// DivisionLinkStructureBed
		/// </summary>
		public DIVISION_LINK_STRUCTURE_BED DivisionLinkStructureBed { get { return (DIVISION_LINK_STRUCTURE_BED)Fields[pDivisionLinkStructureBed].Value; } set { Fields[pDivisionLinkStructureBed].Value = value; } }
		#endregion

		#region Properties
		#region Static
		/// <summary>
		/// AmountBedID
		/// </summary>
		public static readonly StepString siaAmountBedID = new StepString("AmountBedID");
		/// <summary>
		/// Дата начала периода
		/// </summary>
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		/// <summary>
		/// Дата окончания периода
		/// </summary>
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		/// <summary>
		/// Ремонтные койки
		/// </summary>
		public static readonly StepString siaRepairBed = new StepString("RepairBed");
		/// <summary>
		/// Число женских коек
		/// </summary>
		public static readonly StepString siaFemaleBed = new StepString("FemaleBed");
		/// <summary>
		/// Число мужских коек
		/// </summary>
		public static readonly StepString siaMaleBed = new StepString("MaleBed");
		/// <summary>
		/// Коек всего
		/// </summary>
		public static readonly StepString siaBedsCount = new StepString("BedsCount");
		/// <summary>
		/// Плановое количество коек
		/// </summary>
		public static readonly StepString siaPlannedBedsCount = new StepString("PlannedBedsCount");
		/// <summary>
		/// Плановое количество мужских коек
		/// </summary>
		public static readonly StepString siaPlannedMaleBed = new StepString("PlannedMaleBed");
		/// <summary>
		/// Плановое количество женских коек
		/// </summary>
		public static readonly StepString siaPlannedFemaleBed = new StepString("PlannedFemaleBed");
		/// <summary>
		/// OtherID
		/// </summary>
		public static readonly StepString siaOtherID = new StepString("OtherID");
		/// <summary>
		/// Коек в резерве
		/// </summary>
		public static readonly StepString siaReserveBed = new StepString("ReserveBed");
		/// <summary>
		/// DivisionLinkStructureBed
		/// </summary>
		public static readonly StepString sipDivisionLinkStructureBed = new StepString("DivisionLinkStructureBed");
		#endregion
		#endregion

		#region Ctors
		/// <summary>
		/// The entity name passed here must stay equal to _Entity.
		/// </summary>
		public AMOUNT_BED() : base("AKUZ." + "AMOUNT_BED") { }
		protected AMOUNT_BED(string DataName) : base(DataName) { }
		protected AMOUNT_BED(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected AMOUNT_BED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AMOUNT_BED(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AMOUNT_BED(this.DataName);
		}
		#endregion

		#region Static
		#region Consts
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Количество коек в профиле";
		/// <summary>
	    /// Имя сущности.
	    /// </summary>
	    public new const string _Entity = "AKUZ." + "AMOUNT_BED";
		#endregion
		#region GetInstance
		/// <summary>
		/// Создает новый, или возвращает уже созданный в приложении экземпляр AMOUNT_BED (для режима ресурсного приложения, или для указанного окружения).
		/// </summary>
		/// <param name="isNew">Признак, отображающий, что экземпляр объекта должен быть создан заново.</param>
		/// <param name="apartment">Окружение, в котором нужно получить экземпляр объекта.</param>
		/// <returns>Если isNew = true, то новый экземпляр AMOUNT_BED, иначе существующий в приложении экземпляр AMOUNT_BED.</returns>
		public static new AMOUNT_BED GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null 
				? (AMOUNT_BED)PriteTra.Common.BaseObject.GetInstance(AMOUNT_BED._Entity, isNew) 
				: (AMOUNT_BED)apartment.GetInstance(AMOUNT_BED._Entity, isNew);
		}
		/// <summary>
		/// Создает новый, или возвращает уже созданный в приложении экземпляр AMOUNT_BED (для режима ресурсного приложения, или для указанного окружения).
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта.</param>
		/// <param name="apartment">Окружение, в котором нужно получить экземпляр объекта.</param>
		/// <returns>Новый экземпляр AMOUNT_BED.</returns>
		public static new AMOUNT_BED GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null 
				? (AMOUNT_BED)PriteTra.Common.BaseObject.GetInstance(AMOUNT_BED._Entity, primaryKey) 
				: (AMOUNT_BED)apartment.GetInstance(AMOUNT_BED._Entity, primaryKey);
		}
		#endregion
		#endregion

		#region Methods
        /// <summary>
        /// All counts start at 0, so the sums and comparisons in InternalValidate work on a new
        /// record. They are set before base.Initialize runs.
        /// </summary>
        protected override void Initialize()
        {
            this.FemaleBed.Value = 0;
            this.MaleBed.Value = 0;
        	this.BedsCount.Value = 0;
        	this.RepairBed.Value = 0;
            this.PlannedFemaleBed.Value = 0;
            this.PlannedMaleBed.Value = 0;
        	this.PlannedBedsCount.Value = 0;
        	this.ReserveBed.Value = 0;
        	base.Initialize();
        }

        /// <summary>
		/// Возвращает список путей до всех атрибутов, необходимых для работы логики объекта.
		/// </summary>
		/// <param name="context">Интерфейс, задающий контекст выполнения.</param>
		/// <returns>Массив путей до необходимых атрибутов.</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var Paths = base.GetRequiredAttributes(context);
            // The extra paths are requested only for validation, because only InternalValidate
            // reads these fields.
            if (context is PriteTra.ValidationContext)
            {
                var local = Paths;
                var list = new PriteTra.Expression.PathsCollection();
                list.Add(AMOUNT_BED.siaDateBegin);
                list.Add(AMOUNT_BED.siaDateEnd);
                list.Add(AMOUNT_BED.siaFemaleBed);
                list.Add(AMOUNT_BED.siaMaleBed);
                list.Add(AMOUNT_BED.siaRepairBed);
                list.Add(AMOUNT_BED.siaBedsCount);
                list.Add(AMOUNT_BED.siaPlannedBedsCount);
                list.Add(AMOUNT_BED.siaPlannedFemaleBed);
                list.Add(AMOUNT_BED.siaPlannedMaleBed);
                // Loads the dates of every sibling period through the parent's AmountBeds, since
                // the overlap check reads them.
                list.Add(new PriteTra.Expression.Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaDateBegin));
                list.Add(new PriteTra.Expression.Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaDateEnd));
                // local points to the same collection as Paths, so the list ends up in the
                // returned value.
                local.Add(list);
            }
            return Paths;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// Date order is checked only when either date was edited in this session. Equal begin
			// and end dates are accepted.
			if ((DateBegin.WasEdited || DateEnd.WasEdited))
            {
                if ((!DateEnd.IsNull && !DateBegin.IsNull) && (DateBegin.Value > DateEnd.Value))
                    errors[this, siaDateEnd] = "Дата окончания действия профиля должна быть больше даты начала действия профиля";
            }
			// Null counts count as 0. Example: female 10, male 8 and repair 2 give 20, so a
			// BedsCount of 19 is an error.
			int amountBeds = ((FemaleBed.IsNull) ? 0 : FemaleBed.Value) + ((MaleBed.IsNull) ? 0 : MaleBed.Value) + ((RepairBed.IsNull) ? 0 : RepairBed.Value);
			if (!BedsCount.IsNull && BedsCount.Value < amountBeds)
				errors[this, siaBedsCount] = "Общее количество коек не должно быть меньше суммы муж., жен. и коек на ремонте.";
			// Planned beds may not exceed the beds not under repair. Example: total 20 and repair
			// 2 allow at most 18 planned beds. The rule is skipped if any of the three is null.
			if (!PlannedBedsCount.IsNull && !BedsCount.IsNull && !RepairBed.IsNull && PlannedBedsCount.Value > BedsCount.Value - RepairBed.Value)
				errors[this, siaPlannedBedsCount] = "Общее количество плановых коек не должно быть больше общего кол-ва доступных коек.";
			// Set when a per-gender planned count is already wrong. The planned-total sum check
			// below is then skipped, so the more direct error is the one reported.
			bool planCountError = false;
			if (!PlannedFemaleBed.IsNull && !FemaleBed.IsNull && PlannedFemaleBed.Value > FemaleBed.Value)
            {
                planCountError = true;
				errors[this, siaPlannedFemaleBed] = "Количество плановых женских коек не должно быть больше количества женских коек.";
			}
			if (!PlannedMaleBed.IsNull && !MaleBed.IsNull && PlannedMaleBed.Value > MaleBed.Value)
            {
                planCountError = true;
				errors[this, siaPlannedMaleBed] = "Количество плановых мужских коек не должно быть больше количества мужских коек.";
			}
			// The planned total must cover the planned male and female beds. Example: male 5 and
			// female 6 need a total of at least 11.
			if (!planCountError && !PlannedBedsCount.IsNull && !PlannedMaleBed.IsNull && !PlannedFemaleBed.IsNull && PlannedBedsCount.Value < PlannedMaleBed.Value + PlannedFemaleBed.Value)
                errors[this, siaPlannedBedsCount] = "Общее количество плановых коек не должно быть меньше суммы плановых муж. и жен. коек.";
			// The overlap check runs only when DateBegin is set. A null DateEnd counts as
			// open-ended (DateTime.MaxValue). The check expects DivisionLinkStructureBed to be set
			// and each sibling to have a DateBegin.
			if (!this.DateBegin.IsNull)
			{
				DateTime newDateBeg = (DateTime)this.DateBegin.Value;
				DateTime newDateEnd = (this.DateEnd.IsNull) ? DateTime.MaxValue : (DateTime)this.DateEnd.Value;
				foreach (AMOUNT_BED item in DivisionLinkStructureBed.AmountBeds)
				{
					// Skips this record itself, which is also in the parent's AmountBeds.
					if (!EqualsTo(item))
					{
						DateTime curDateBeg = (DateTime)item.DateBegin.Value;
						DateTime curDateEnd = (item.DateEnd.IsNull) ? DateTime.MaxValue : (DateTime)item.DateEnd.Value;

						// Periods are treated as ending just before DateEnd, so touching periods
						// do not clash. Example: 1 Jan–1 Feb and 1 Feb–1 Mar pass, but 1 Jan–2 Feb
						// and 1 Feb–1 Mar clash. The third condition catches an existing period
						// lying strictly inside the new one.
						if (((curDateBeg <= newDateBeg) && (curDateEnd > newDateBeg)) ||
							((curDateBeg < newDateEnd) && (curDateEnd >= newDateEnd)) ||
							((curDateBeg > newDateBeg) && (curDateEnd < newDateEnd)))
						{
							// Both date fields get the same message. The loop stops at the first
							// overlap found.
							errors[this, siaDateBegin] = errors[this, siaDateEnd] = "Наличие пересекающихся интервалов";
							break;
						}
					}
				}
			}
			return errors;
		}
		#endregion
	}
	#endregion
}
