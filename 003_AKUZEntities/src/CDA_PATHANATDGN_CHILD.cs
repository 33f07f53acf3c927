using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Post-mortem diagnosis section. At least one main diagnosis is required, while competing
	/// diagnoses and complications are optional. On initialization the death-cause reference is
	/// preset from its reference table.
	/// </summary>
	[Serializable]
	public class CDA_PATHANATDGN_CHILD : AKUZDataObject
	{
		/// <summary>
		/// Наименование поля "Идентификатор"
		/// </summary>
		public const string aCdaPathanatdgnChildID = "CdaPathanatdgnChildID";
		/// <summary>
		/// Наименование поля со ссылкой на объект "Секция: Аутопсия. Результаты исследований. Патологоанатомический диагноз"
		/// </summary>
		public const string pCdaSectionAutopsyresinfoPathAutopsy = "CdaSectionAutopsyresinfoPathAutopsy";
		/// <summary>
		/// Наименование поля со ссылкой на объект "Элемент справочника "Общее заключение о причине смерти [EHR.Е.3.24.5.АРК.ЕJ6]" (Дата версии изменения: 07.02.2023). Номер в реестре НСИ 1.2.643.5.1.13.13.99.2.1933, методика 34-НСИ Рубрикатор клинических рекомендаций"
		/// </summary>
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		/// <summary>
		/// Наименование дочернего списка "Дочерний список по связи "1-M: Патологоанатомический диагноз основной""
		/// </summary>
		public const string cCdaPathanatdgnMainPathAutopsys = "CdaPathanatdgnMainPathAutopsys";
		/// <summary>
		/// Наименование дочернего списка "Дочерний список по связи "1-M: Патологоанатомический диагноз конкурирующий""
		/// </summary>
		public const string cCdaPathanatdgnConPathAutopsys = "CdaPathanatdgnConPathAutopsys";
		/// <summary>
		/// Наименование дочернего списка "Дочерний список по связи "1-M: Осложнения основного заболевания""
		/// </summary>
		public const string cCdaPathanatdgnComlPathAutopsys = "CdaPathanatdgnComlPathAutopsys";

		/// <summary>
		/// _Entity must match the name passed by the public constructor and used by GetInstance.
		/// </summary>
		public const string ObjectDescription = "СЕКЦИЯ: Патолого-анатомический диагноз";
		public const string _Entity = "AKUZ.CDA_PATHANATDGN_CHILD";

		#region ШАГИ
		/// <summary>
		/// Шаг на поле "Идентификатор"
		/// </summary>
		public readonly static StepString siaCdaPathanatdgnChildID = new StepString("CdaPathanatdgnChildID");
		/// <summary>
		/// Шаг на свойство со ссылкой на объект "Секция: Аутопсия. Результаты исследований. Патологоанатомический диагноз"
		/// </summary>
		public readonly static StepString sipCdaSectionAutopsyresinfoPathAutopsy = new StepString("CdaSectionAutopsyresinfoPathAutopsy");
		/// <summary>
		/// Шаг на свойство со ссылкой на объект "Элемент справочника "Общее заключение о причине смерти [EHR.Е.3.24.5.АРК.ЕJ6]" (Дата версии изменения: 07.02.2023). Номер в реестре НСИ 1.2.643.5.1.13.13.99.2.1933, методика 34-НСИ Рубрикатор клинических рекомендаций"
		/// </summary>
		public readonly static StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
		/// <summary>
		/// Шаг на дочерний список "Дочерний список по связи "1-M: Патологоанатомический диагноз основной""
		/// </summary>
		public readonly static StepString sicCdaPathanatdgnMainPathAutopsys = new StepString("CdaPathanatdgnMainPathAutopsys");
		/// <summary>
		/// Шаг на дочерний список "Дочерний список по связи "1-M: Патологоанатомический диагноз конкурирующий""
		/// </summary>
		public readonly static StepString sicCdaPathanatdgnConPathAutopsys = new StepString("CdaPathanatdgnConPathAutopsys");
		/// <summary>
		/// Шаг на дочерний список "Дочерний список по связи "1-M: Осложнения основного заболевания""
		/// </summary>
		public readonly static StepString sicCdaPathanatdgnComlPathAutopsys = new StepString("CdaPathanatdgnComlPathAutopsys");
		#endregion

		/// <summary>
		/// Внутренний конструктор
		/// </summary>
		public CDA_PATHANATDGN_CHILD() : base("AKUZ.CDA_PATHANATDGN_CHILD") { }

		/// <summary>
		/// Защищенный конструктор
		/// </summary>
		/// <param name="DataName">Значение типа String</param>
		protected CDA_PATHANATDGN_CHILD(String DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент</param>
		/// <param name="pkValue">Значение ПК</param>
		protected CDA_PATHANATDGN_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Защищенный конструктор
		/// </summary>
		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Потоковый контекст</param>
		protected CDA_PATHANATDGN_CHILD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Защищенный метод для получения сущности с указанным описанием, апартаментом и значением первичного ключа
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент</param>
		/// <param name="pkValue">Значение ПК</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class. The explicit casts in GetInstance throw
			// InvalidCastException on an object of another type.
			return new CDA_PATHANATDGN_CHILD(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный основной метод для создания новой сущности данного типа.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The parameterless path builds a new instance under the stored DataName.
			return new CDA_PATHANATDGN_CHILD(DataName);
		}

		#region Свойства
		/// <summary>
		/// Свойство "Идентификатор"
		/// </summary>
		public new GuidField CdaPathanatdgnChildID
		{
			get{return (GuidField)Fields[aCdaPathanatdgnChildID];}
		}
		/// <summary>
		/// Ссылающийся объект по свойству со ссылкой на объект "Секция: Аутопсия. Результаты исследований. Патологоанатомический диагноз"
		/// </summary>
		public new CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY CdaSectionAutopsyresinfoPathAutopsy
		{
			// A null reference reads as null. A stored object of another type throws
			// InvalidCastException.
			get{return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY)Fields[pCdaSectionAutopsyresinfoPathAutopsy].Value;}
			set{Fields[pCdaSectionAutopsyresinfoPathAutopsy].Value = value;}
		}
		/// <summary>
		/// Ссылающийся объект по свойству со ссылкой на объект "Элемент справочника "Общее заключение о причине смерти [EHR.Е.3.24.5.АРК.ЕJ6]" (Дата версии изменения: 07.02.2023). Номер в реестре НСИ 1.2.643.5.1.13.13.99.2.1933, методика 34-НСИ Рубрикатор клинических рекомендаций"
		/// </summary>
		public new EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get{return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value;}
			set{Fields[pEhrRusApke6ar2v5].Value = value;}
		}
		/// <summary>
		/// Дочерний список по связи "1-M: Патологоанатомический диагноз основной"
		/// </summary>
		public new ChildList CdaPathanatdgnMainPathAutopsys
		{
			get {return (ChildList)Fields[cCdaPathanatdgnMainPathAutopsys];}
		}
		/// <summary>
		/// Дочерний список по связи "1-M: Патологоанатомический диагноз конкурирующий"
		/// </summary>
		public new ChildList CdaPathanatdgnConPathAutopsys
		{
			get {return (ChildList)Fields[cCdaPathanatdgnConPathAutopsys];}
		}
		/// <summary>
		/// Дочерний список по связи "1-M: Осложнения основного заболевания"
		/// </summary>
		public new ChildList CdaPathanatdgnComlPathAutopsys
		{
			get {return (ChildList)Fields[cCdaPathanatdgnComlPathAutopsys];}
		}
		#endregion

		/// <summary>
		/// Создает экземпляр сущности CDA_PATHANATDGN_CHILD
		/// </summary>
		/// <param name="isNew">Если true - рабочий экземпляр, по умолчанию -	true</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool)"/>
		public new static CDA_PATHANATDGN_CHILD GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment means the global lookup. Otherwise the given apartment is used.
			if (apartment == null)
				return (CDA_PATHANATDGN_CHILD)BaseObject.GetInstance(CDA_PATHANATDGN_CHILD._Entity, isNew);
			else
				return (CDA_PATHANATDGN_CHILD)apartment.GetInstance(CDA_PATHANATDGN_CHILD._Entity, isNew);
		}

		/// <summary>
		/// Получает по указанному значению первичного ключа экземпляр сущности CDA_PATHANATDGN_CHILD
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <exception cref="ObjectAlreadyDeletedException">Если экземпляр с указанным значением первичного ключа уже помечен операцией удаления</exception>
		public new static CDA_PATHANATDGN_CHILD GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PATHANATDGN_CHILD)BaseObject.GetInstance(CDA_PATHANATDGN_CHILD._Entity, primaryKey);
			else
				return (CDA_PATHANATDGN_CHILD)apartment.GetInstance(CDA_PATHANATDGN_CHILD._Entity, primaryKey);
		}

		/// <summary>
		/// Base initialization runs first, so the reference set here replaces any default the base
		/// assigns.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// A query runs on every call of this method.
			Query epkey = new Query("EHR.EHR_RUS_APKE6AR2V5");
			epkey.Condition = new Criterion(EHR.Entities.EHR_RUS_APKE6AR2V5.siaIdEHR, new ConstOperand(42));// Общее заключение о причине смерти
			QueryResult r = epkey.Run();
			// If no row matches, the reference stays as it was. If several rows match, only the
			// first is used.
			if (r.Count > 0)
			{
				// The as-cast yields null for a row of another type, and that row is then skipped
				// instead of throwing.
				EHR.Entities.EHR_RUS_APKE6AR2V5 tg = r[0] as EHR.Entities.EHR_RUS_APKE6AR2V5;
				if (tg != null)
					EhrRusApke6ar2v5 = tg;
			}
		}

		/// <summary>
		/// Only for a ValidationContext, the required attributes of the main, competing and
		/// complication entities are added under their child-list steps, so required paths reach
		/// into each child.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection coll = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				coll.GetCollection(CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnMainPathAutopsys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PATHANATDGN_MAIN_PATH_AUTOPSY", context));
				coll.GetCollection(CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnConPathAutopsys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PATHANATDGN_CON_PATH_AUTOPSY", context));
				coll.GetCollection(CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnComlPathAutopsys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PATHANATDGN_COML_PATH_AUTOPSY", context));
			}
			return coll;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are gathered first, and all child errors go into the same collection.
			ValidateErrorsCollection res = base.InternalValidate(context);
			// An empty main list is reported as "Обязательное поле" on that step, and no children
			// are validated. A non-empty list is validated through the step.
			if (this.CdaPathanatdgnMainPathAutopsys.Count == 0)
			{
				#region Ошибка проверки
				res[this, sicCdaPathanatdgnMainPathAutopsys] = "Обязательное поле";
				#endregion
			}
			else
				Validate(context, CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnMainPathAutopsys, res);
			// Competing diagnoses and complications are optional. An empty list adds no error, and
			// a non-empty one is validated.
			if (this.CdaPathanatdgnConPathAutopsys.Count > 0)
				Validate(context, CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnConPathAutopsys, res);
			if (this.CdaPathanatdgnComlPathAutopsys.Count > 0)
				Validate(context, CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnComlPathAutopsys, res);
			return res;
		}
	}
}
