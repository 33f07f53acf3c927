using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Respiratory findings of an autopsy. The vital-parameter list and its path name are inherited
	/// from CDA_SECTION_SYSTEMS_BODY_AUTOPSY, and this class only adds a minimum count for them.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESPIRATORY_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
	{
		#region Имена указателей
		/// <summary>
		/// CdaAutopsy
		/// </summary>
		public const string pCdaAutopsy    = "CdaAutopsy";
		#endregion
		
		#region Имена объекта и его описание
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Органы дыхания";
		/// <summary>
		/// Имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESPIRATORY_AUTOPSY";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Uses this class's _Entity, which hides the one declared by the autopsy base class.
		/// </summary>
		public CDA_SECTION_RESPIRATORY_AUTOPSY() : base(_Entity) { }
		
		/// <summary>
		/// Конструктор-наследник
		/// </summary>
		/// <param name="DataName">Имя объекта (таблицы)</param>
		protected CDA_SECTION_RESPIRATORY_AUTOPSY(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для существующего объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_RESPIRATORY_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		protected CDA_SECTION_RESPIRATORY_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Получить объект с заданными параметрами описания, квартиры и значения первичного ключа
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Возвращает объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESPIRATORY_AUTOPSY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получить новый объект текущего класса
		/// </summary>
		/// <returns>Возвращает экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// This always creates this exact class with the current DataName. A subclass must
			// override it to get its own type.
			return new CDA_SECTION_RESPIRATORY_AUTOPSY(DataName);
		}
		#endregion
		
		#region Поля локальные
		/// <summary>
		/// CDA_AUTOPSY
		/// </summary>
		public CDA_AUTOPSY CdaAutopsy
		{
			// A null Value reads back as null. The setter assigns without any check, and
			// validation here does not require this link.
			get { return (CDA_AUTOPSY)this.Fields[pCdaAutopsy].Value; }
			set { this.Fields[pCdaAutopsy].Value = value; }
		}
		#endregion
		
		#region Методы
		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="isNew">Создается новый объект. В приложении не используется</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESPIRATORY_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With a null apartment the shared factory is used, otherwise the apartment's. A bool
			// literal binds here, not to the primary-key overload.
			if (apartment == null)
				return (CDA_SECTION_RESPIRATORY_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESPIRATORY_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESPIRATORY_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_RESPIRATORY_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESPIRATORY_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Получить необходимые для работы объекта колонки
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Возвращает коллекцию описаний колонок (путей)</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if(context is PriteTra.ValidationContext)
			{
				// Adds the collection path alone, without child attributes, and only for
				// validation. This is the collection that the count check below reads.
				result.Add(sicCdaSvedenVitAutopsy);
			}
			return result;
		}
		
		/// <summary>
		/// Внутренняя процедура проверки объекта. Описание см. в базовом классе.
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Возвращает список сообщений об ошибках</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// Exactly 16 entries pass. With 15 or fewer, including an empty list, one error is set
			// on the collection. Entries are only counted, never validated here, so duplicates
			// also count toward the 16.
			if (this.CdaSvedenVitAutopsy.Count < 16)
			{
				result[this, sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 16 витальных параметров";
			}
			return result;
		}
		#endregion

		#region Стандартные имена
		/// <summary>
		/// Имя указателя CdaAutopsy
		/// </summary>
		public static readonly StepString  sipCdaAutopsy = new StepString(pCdaAutopsy);
		#endregion
	}
}
