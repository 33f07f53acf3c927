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
	/// Complication of the main disease in the post-mortem diagnosis. It extends
	/// CDA_DGN_COML_PATH_AUTOPSY with references to its section and to a CDA_PATHANATDGN_CHILD
	/// diagnosis, and adds no validation of its own.
	/// </summary>
	[Serializable]
	public class CDA_PATHANATDGN_COML_PATH_AUTOPSY : CDA_DGN_COML_PATH_AUTOPSY
	{
		/// <summary>
		/// Наименование поля со ссылкой на объект "Секция: Патолого-анатомический диагноз"
		/// </summary>
		public const string pCdaSectionPathanatdgnPathAutopsy = "CdaSectionPathanatdgnPathAutopsy";
		/// <summary>
		/// Наименование поля со ссылкой на объект "Патолого-анатомический диагноз"
		/// </summary>
		public const string pCdaPathanatdgnChild = "CdaPathanatdgnChild";

		/// <summary>
		/// "new" hides inherited members of the same name. Constants bind at compile time, so code
		/// that names the base class gets the base values. GetInstance here names this class and
		/// therefore asks for this entity.
		/// </summary>
		public new const string ObjectDescription = "Осложнение основного заболевания";
		/// <summary>
		/// Must equal the name the public constructor passes to the base.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_PATHANATDGN_COML_PATH_AUTOPSY";

		#region ШАГИ
		/// <summary>
		/// Шаг на свойство со ссылкой на объект "Секция: Патолого-анатомический диагноз"
		/// </summary>
		public new readonly static StepString sipCdaSectionPathanatdgnPathAutopsy = new StepString("CdaSectionPathanatdgnPathAutopsy");
		/// <summary>
		/// Шаг на свойство со ссылкой на объект "Патолого-анатомический диагноз"
		/// </summary>
		public new readonly static StepString sipCdaPathanatdgnChild = new StepString("CdaPathanatdgnChild");
		#endregion

		/// <summary>
		/// Внутренний конструктор
		/// </summary>
		public CDA_PATHANATDGN_COML_PATH_AUTOPSY() : base("AKUZ.CDA_PATHANATDGN_COML_PATH_AUTOPSY") { }

		/// <summary>
		/// Защищенный конструктор
		/// </summary>
		/// <param name="DataName">Значение типа String</param>
		protected CDA_PATHANATDGN_COML_PATH_AUTOPSY(String DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент</param>
		/// <param name="pkValue">Значение ПК</param>
		protected CDA_PATHANATDGN_COML_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Защищенный конструктор
		/// </summary>
		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Потоковый контекст</param>
		protected CDA_PATHANATDGN_COML_PATH_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Защищенный метод для получения сущности с указанным описанием, апартаментом и значением первичного ключа
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент</param>
		/// <param name="pkValue">Значение ПК</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this subclass rather than the base class. The explicit casts in GetInstance
			// throw InvalidCastException on an object of another type.
			return new CDA_PATHANATDGN_COML_PATH_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный основной метод для создания новой сущности данного типа.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The parameterless path builds this subclass under the stored DataName.
			return new CDA_PATHANATDGN_COML_PATH_AUTOPSY(DataName);
		}

		#region Свойства
		/// <summary>
		/// Ссылающийся объект по свойству со ссылкой на объект "Секция: Патолого-анатомический диагноз"
		/// </summary>
		public new CDA_SECTION_PATHANATDGN_PATH_AUTOPSY CdaSectionPathanatdgnPathAutopsy
		{
			// A null reference reads as null. A stored object of another type throws
			// InvalidCastException on the cast.
			get{return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)Fields[pCdaSectionPathanatdgnPathAutopsy].Value;}
			set{Fields[pCdaSectionPathanatdgnPathAutopsy].Value = value;}
		}
		/// <summary>
		/// Ссылающийся объект по свойству со ссылкой на объект "Патолого-анатомический диагноз"
		/// </summary>
		public new CDA_PATHANATDGN_CHILD CdaPathanatdgnChild
		{
			// Same cast rule. A null value here means no diagnosis is linked.
			get{return (CDA_PATHANATDGN_CHILD)Fields[pCdaPathanatdgnChild].Value;}
			set{Fields[pCdaPathanatdgnChild].Value = value;}
		}
		#endregion

		/// <summary>
		/// Создает экземпляр сущности CDA_PATHANATDGN_COML_PATH_AUTOPSY
		/// </summary>
		/// <param name="isNew">Если true - рабочий экземпляр, по умолчанию -	true</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool)"/>
		public new static CDA_PATHANATDGN_COML_PATH_AUTOPSY GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment means the global lookup. Otherwise the given apartment is used.
			if (apartment == null)
				return (CDA_PATHANATDGN_COML_PATH_AUTOPSY)BaseObject.GetInstance(CDA_PATHANATDGN_COML_PATH_AUTOPSY._Entity, isNew);
			else
				return (CDA_PATHANATDGN_COML_PATH_AUTOPSY)apartment.GetInstance(CDA_PATHANATDGN_COML_PATH_AUTOPSY._Entity, isNew);
		}

		/// <summary>
		/// Получает по указанному значению первичного ключа экземпляр сущности CDA_PATHANATDGN_COML_PATH_AUTOPSY
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <exception cref="ObjectAlreadyDeletedException">Если экземпляр с указанным значением первичного ключа уже помечен операцией удаления</exception>
		public new static CDA_PATHANATDGN_COML_PATH_AUTOPSY GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// The primary-key lookup follows the same apartment rule.
			if (apartment == null)
				return (CDA_PATHANATDGN_COML_PATH_AUTOPSY)BaseObject.GetInstance(CDA_PATHANATDGN_COML_PATH_AUTOPSY._Entity, primaryKey);
			else
				return (CDA_PATHANATDGN_COML_PATH_AUTOPSY)apartment.GetInstance(CDA_PATHANATDGN_COML_PATH_AUTOPSY._Entity, primaryKey);
		}
	}
}
