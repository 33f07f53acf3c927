namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
    using PriteTra.Expression;
	/// <summary>
	/// Объект "Полис ДМС"
	/// </summary>
	[Serializable()]
	public class DMS_POLICY: POLICY
	{
		/// <summary>
		/// Имя поля "Лимит"
		///
		/// </summary>
		public const string aLimit = "Limit";

		/// <summary>
		/// Имя поля "Договор ДМС"
		///
		/// </summary>
		public const string pDmsContract = "DmsContract";

		/// <summary>
		/// Имя поля "Оставшаяся сумма"
		///
		/// </summary>
		public const string aLimitRemains = "LimitRemains";

		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Полис ДМС";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.DMS_POLICY";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  DMS_POLICY():base("AKUZ.DMS_POLICY")
		{
		}
		protected DMS_POLICY(string DataName): base(DataName)
		{
		}

		protected DMS_POLICY(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		protected DMS_POLICY(
			SerializationInfo info, 
			StreamingContext context): base(info, context)
		{
		}

		#endregion
		#region Методы
		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue)
		{
			return new DMS_POLICY(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new DMS_POLICY(this.DataName);
		}
		#endregion Методы

		#region Свойства
		/// <summary>
		/// Лимит
		/// 
		/// public const string aLimit
		/// </summary>
		public DecimalField Limit
		{
			get
			{
				return (DecimalField)this.Fields[aLimit];
			}
		} 
		/// <summary>
		/// Договор ДМС
		/// 
		/// public const string pDmsContract
		/// </summary>
		public DMS_CONTRACT DmsContract
		{
			get
			{
				return	(DMS_CONTRACT)this.Fields[pDmsContract].Value;
			}
			set
			{
				this.Fields[pDmsContract].Value = value;
			}

		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="isNew">Признак того, что будет создана новая запись, а не загружена из базы</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new DMS_POLICY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (DMS_POLICY)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DMS_POLICY)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new DMS_POLICY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (DMS_POLICY)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DMS_POLICY)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion

		 /// <summary>
		 ///Оставшаяся сумма 
		 /// </summary>
		 public static readonly StepString siaLimitRemains = new StepString("LimitRemains");

		/// <summary>
		/// LimitRemains is never stored; it is computed here on every request. Every other
		/// attribute is passed to the base.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if(of.Description.Name == aLimitRemains)
			{
				// получаем дату
				DateTime testDate = LocalConfiguration.GetDateTime().Date;
				// Starts from the policy limit. Initialize sets that limit to 0 for a new policy.
				decimal remains = this.Limit.Value;

				// The optional first step parameter sets the as-of date and is evaluated against
				// this policy. A DateTime, or a field holding a DateTime, is used. Null or any
				// other value leaves today's date.
				if (step.ParametersCount > 0)
				{
					object objDate = step.GetParameter(0).Evaluate(this, null);
					if (objDate != null)
					{
						if (objDate is DateTime)
						{
							testDate = (DateTime)objDate;
						}
						else if (objDate is IObjectField && (((IObjectField)objDate).Value is DateTime))
						{
							testDate = (DateTime)((IObjectField)objDate).Value;
						}
					}
				}

				// Only some payments are deducted. A payment must exist, be created on or before
				// the as-of date (times are ignored), have no return and have a non-negative cost.
				// Example: a limit of 10000 with counted costs of 3000 and 2500 leaves 4500.
				// Nothing clamps the result at zero, so overspending gives a negative remainder.
				foreach (PAYMENT_LIMIT paymentLimit in PaymentLimits)
				{
					CONTRACT_PAYMENT paym = paymentLimit.ContractPayment;
					if (paym != null
						&& (paym.CreateDate.Value.Date <= testDate.Date)
						&& (paym.ReturnPaymentContract == null)
						&& (paymentLimit.Cost.Value >= 0))
					{
						remains -= paymentLimit.Cost.Value;
					}
				}

				// Returns without calling the base, so the computed value is what the field keeps.
				of.Value = remains;
				return;
			}

			base.CalculateAttribute(of, step);
		}

		protected override void Initialize()
		{
			base.Initialize();
			// Limit starts at 0, so a new policy with no payments shows 0 remaining.
			Limit.Value = 0;
		}

		 /// <summary>
		 ///Лимит 
		 /// </summary>
		 public static readonly StepString siaLimit = new StepString("Limit");
		 /// <summary>
		 ///Договор ДМС 
		 /// </summary>
		 public static readonly StepString sipDmsContract = new StepString("DmsContract");
	}
}
