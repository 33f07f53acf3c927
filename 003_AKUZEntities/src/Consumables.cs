using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PHARM.Entities;

namespace AKUZ.Entities
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Расходные средства
	/// </summary>
	[Serializable]
	public partial class CONSUMABLES : AKUZDataObject
    {
		#region Поля

		/// <summary>
		/// Количество
		/// </summary>
		public const string aAmount = "Amount";

		/// <summary>
		/// Расходные средства ID
		/// </summary>
		public const string aConsumablesID = "ConsumablesID";

		#region Ссылки

		/// <summary>
		/// Медикамент
		/// </summary>
		public const string pBillOfGoods = "BillOfGoods";

		/// <summary>
		/// Медуслуга-препарат
		/// </summary>
		public const string pMedicalServiceLinkMedicament = "MedicalServiceLinkMedicament";

		#endregion

		/// <summary>
		/// Понятное имя сущности
		/// </summary>
		public const string ObjectDescription = "Расходные средства";

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CONSUMABLES";

		#endregion
 
		#region Конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CONSUMABLES()
			: base(_Entity)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="DataName">Название сущности</param>
		protected CONSUMABLES(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор используется фабричным методом
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		protected CONSUMABLES(PriteTra.Description.IObjectDescription od
							, PriteTra.Common.Apartment apartment
							, object pkValue)
			: base(od, apartment, pkValue)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Информация</param>
		/// <param name="context">Контекст</param>
		protected CONSUMABLES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <param name="od">Описатели классов плоской иерархии</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od
																, PriteTra.Common.Apartment apartment
																, object pkValue)
		{
			// Builds this exact type, so objects the framework creates for linked data keep the
			// consumables type. A filled pkValue means a load from storage.
			return new CONSUMABLES(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than _Entity, so the new object keeps the same
			// entity name.
			return new CONSUMABLES(DataName);
		} 

		#endregion
	
		#region Свойства

		/// <summary>
		/// Количество
		/// </summary>
		public DecimalField Amount
		{
			// Decimal, so fractional amounts can be stored; InternalValidate checks the fraction
			// against the drug's rate.
			get { return this.Fields[aAmount] as DecimalField; }
		}

		/// <summary>
		/// Расходные средства ID
		/// </summary>
		public GuidField ConsumablesID
		{
			get { return this.Fields[aConsumablesID] as GuidField; }
		}

		#region Ссылки

		/// <summary>
		/// Медикамент
		/// </summary>
		public BILL_OF_GOODS BillOfGoods
		{
			get { return (BILL_OF_GOODS)this.Fields[pBillOfGoods].Value;}
			set { this.Fields[pBillOfGoods].Value = value;}
		}

		/// <summary>
		/// Медуслуга-препарат
		/// </summary>
		public MEDICAL_SERVICE_LINK_MEDICAMENT MedicalServiceLinkMedicament
		{
			get { return (MEDICAL_SERVICE_LINK_MEDICAMENT)this.Fields[pMedicalServiceLinkMedicament].Value;}
			set { this.Fields[pMedicalServiceLinkMedicament].Value = value;}
		}

		#endregion

		#endregion
		
		#region Методы

		/// <summary>
		/// Создает экземпляр Расходные средства
		/// </summary>
		/// <param name="isNew">Если true, то объект создается новый. Иначе создается объект соответствующий критерию. Для выборки выставить false</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new CONSUMABLES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment a new one is created, so objects from separate calls without one
			// never share an apartment.
			if (apartment == null)
			{
				return (CONSUMABLES)BaseObject.GetInstance(_Entity, isNew);
			}
			
			return (CONSUMABLES)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр Расходные средства
		/// </summary>
		/// <param name="primaryKey">Первичный ключ. Если указан критерий выборки, указывается null</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new CONSUMABLES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null primaryKey means selection by criterion rather than by key.
				return (CONSUMABLES)BaseObject.GetInstance(_Entity, primaryKey);
			}
			
			return (CONSUMABLES)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Получение коллекции пар путь-атрибутов необходимых при создании контекста валидации объекта
		/// </summary>
		/// <param name="context">Контекст создания необходимых атрибутов.</param>
		/// <returns>Коллекция пар путь-атрибутов</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Base paths come first; the paths added below are extra loads only.
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			
			
			// Only validation needs these paths. Other contexts get just the base paths.
			if (context is PriteTra.ValidationContext)
			{
				// Loads the drug's split rate together with the object, so InternalValidate can
				// read BillOfGoods.Rate.
				result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{ sipBillOfGoods, BILL_OF_GOODS.siaRate})); 
				result.Add(new PriteTra.Expression.Path(siaAmount)); 
				// Loads the drug's display name, which is used only in the error text.
				result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{ sipBillOfGoods, BaseObject.SSDisplayName})); 
			}
			
			return result;
		}

		/// <summary>
		/// Метод определения внутренней корректности объекта
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Коллекция возникших ошибок при проверке корректности объекта</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are kept; the amount check only adds to the same collection.
			PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
			
			
			// Nothing is checked when either the amount or the rate is null.
			if (!Amount.IsNull && !BillOfGoods.Rate.IsNull)
			{
				// Fractional part of the amount: 2.75 gives 0.75. The int cast throws
				// OverflowException for amounts outside the int range. For negative amounts the
				// result is zero or negative, so the check below is skipped.
				decimal amountremainder = Amount.Value - (int)Amount.Value;
				// Whole amounts pass whatever the rate is.
				if (amountremainder > 0)
				{
					// A rate of 0 or 1 rejects every fractional amount. Testing 0 first also keeps
					// the division from running on zero. Otherwise the fraction must be a whole
					// multiple of 1/rate: with rate 4 the step is 0.25, so 0.75 passes and 0.3
					// fails with a remainder of 0.05.
					if (BillOfGoods.Rate.Value == 0 || BillOfGoods.Rate.Value == 1 || amountremainder % ((decimal)1 / (decimal)BillOfGoods.Rate.Value) != 0)
					{
						// The error is attached to the Amount attribute and names the amount, the
						// drug and its rate.
						res[this, siaAmount] = String.Format("Указанное количество({0}), для препарата '{1}', не соответствует коэффициенту дробления({2})!", Amount.Value, BillOfGoods.DisplayName, BillOfGoods.Rate.Value); 
					}
				}
			}
			
			return res;
		}

		#endregion

		#region Степы

		/// <summary>
		/// Количество
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAmount = new PriteTra.Expression.StepString(@"Amount");

		/// <summary>
		/// Расходные средства ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaConsumablesID = new PriteTra.Expression.StepString(@"ConsumablesID");

		#region Ссылки

		/// <summary>
		/// Медикамент
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipBillOfGoods = new PriteTra.Expression.StepString(@"BillOfGoods");

		/// <summary>
		/// Медуслуга-препарат
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipMedicalServiceLinkMedicament = new PriteTra.Expression.StepString(@"MedicalServiceLinkMedicament");

		#endregion
		#endregion
	}
}
