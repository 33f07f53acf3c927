/*
 * Entity for the main dispensary register account. Its stored fields are read through the
 * inherited Fields collection, keyed by the string constants below. CalculateAttribute fills two
 * derived values when they are requested: TotalCost is summed from DpReestrItems, and
 * FreeItemCount is counted from DdReestrItemsAll. The static GetInstance overloads and the
 * KernelGetObject overrides make the framework produce this concrete type whenever it creates or
 * loads an object under the entity name.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Основной счет-реестр по диспансеризации
	///   Автогенерация
	/// </summary>	
	[Serializable]
	public class DP_REESTR_MAIN : DP_REESTR
	{
		/// <summary>
		/// Each key must match the attribute name in the object description. Otherwise the Fields
		/// lookup and the switch in CalculateAttribute will not find the field.
		/// </summary>
		public const string aNumber = "Number";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string pContract = "Contract";
		public const string pLpuMain = "LpuMain";
		public const string cDdReestrCorrs = "DdReestrCorrs";
		public const string cDdReestrItemsAll = "DdReestrItemsAll";
		public const string aTotalCost = "TotalCost";
		public const string aFreeItemCount = "FreeItemCount";
		public const string ObjectDescription = "Основной счет-реестр по диспансеризации";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads to identify
		/// this type.
		/// </summary>
		public const string _Entity = "AKUZ.DP_REESTR_MAIN";		

		public DP_REESTR_MAIN() : base(_Entity)
		{
		}

		protected DP_REESTR_MAIN(string DataName) : base(DataName)
		{
		}

		protected DP_REESTR_MAIN(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DP_REESTR_MAIN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this class here means objects loaded for this description are
			// DP_REESTR_MAIN, so the casts in GetInstance succeed.
			return new DP_REESTR_MAIN(od, apartment, pkValue);
		}
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DP_REESTR_MAIN(DataName);
		}

		/// <summary>
		/// Номер реестра
		/// </summary>
		public IntField Number
		{
			get { return (IntField)Fields[aNumber]; }		
		}

		/// <summary>
		/// Дата начала
		/// </summary>
		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }		
		}

		/// <summary>
		/// Дата окончания
		/// </summary>
		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }		
		}

		/// <summary>
		/// Договор
		/// </summary>
		public CONTRACT Contract
		{
			// Reference attributes hold the related object in Value, which is why this property
			// casts Value rather than the field itself.
			get { return (CONTRACT)Fields[pContract].Value; }
			set { Fields[pContract].Value = value; }
		}

		/// <summary>
		/// Справочник МО
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Корректировочные счет-реестры по д. случаям
		/// </summary>
		public ChildList DdReestrCorrs
		{
			get { return (ChildList)Fields[cDdReestrCorrs]; }		
		}

		/// <summary>
		/// Список документов в реестре
		/// </summary>
		public ChildList DdReestrItemsAll
		{
			get { return (ChildList)Fields[cDdReestrItemsAll]; }		
		}


		/// <summary>
		/// Итоговая стоимость услуг
		/// </summary>
		public static readonly StepString siaTotalCost = new StepString(aTotalCost);


		/// <summary>
		/// Кол-во не привязанных документов
		/// </summary>
		public static readonly StepString siaFreeItemCount = new StepString(aFreeItemCount);

		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			// The attribute's name from its description selects the calculation, so it must equal
			// aTotalCost or aFreeItemCount for the branches below to run.
			switch (((PriteTra.Description.IAttribute)of.Description).Name)
			{
				case aTotalCost:
					decimal totalSum = 0;
					foreach (DP_REESTR_ITEM item in DpReestrItems)
					{
						// Only items not linked to a main item and with SUM_KF set are counted.
						// For example, an unlinked item with SUM_KF 100, SUM_RF 20 and SUM_RT 5
						// adds 125, while a linked item adds nothing.
						if (item.DpReestrItemInMain == null && !item.SUM_KF.IsNull)
						{
							totalSum += item.SUM_KF.Value + item.SUM_RF.Value + item.SUM_RT.Value;
						}
					}
					// An empty item list yields 0.
					of.Value = totalSum;
					break;
				case aFreeItemCount:
					int cnt = 0;
					foreach (DP_REESTR_ITEM item in DdReestrItemsAll)
					{
						// Items whose DpReestr is null are counted as free. For example, with
						// three items of which one has no DpReestr, the result is 1.
						if (item.DpReestr == null)
							cnt++;
					}
					of.Value = cnt;
					break;
				default:
					// Every other attribute falls back to the base calculation.
					base.CalculateAttribute(of, step);
					break;
			}
		}

		/// <summary>
		/// StepString wrappers for the attribute names, one per key above.
		/// </summary>
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString sipContract = new StepString(pContract);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sicDdReestrCorrs = new StepString(cDdReestrCorrs);
		public static readonly StepString sicDdReestrItemsAll = new StepString(cDdReestrItemsAll);
	   
		/// <summary>
		/// Получить объект счета-реестра по диспансеризации из пула
		/// </summary>
		/// <param name="isNew">Признак - новый объект</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DP_REESTR_MAIN</returns>
		public static DP_REESTR_MAIN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited GetInstance resolves the entity by name. Otherwise
			// the given apartment creates or supplies it.
			if (apartment == null)
				return (DP_REESTR_MAIN)GetInstance(_Entity, isNew);
			else
				return (DP_REESTR_MAIN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект счета-реестра по диспансеризации из пула
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DP_REESTR_MAIN</returns>
		public static DP_REESTR_MAIN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the other overload, but the object is looked up by primary key.
			if (apartment == null)
				return (DP_REESTR_MAIN)GetInstance(_Entity, primaryKey);
			else
				return (DP_REESTR_MAIN)apartment.GetInstance(_Entity, primaryKey);
		}


	}
}
