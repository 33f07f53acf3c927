using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Xml.XPath;
using System.Xml.Xsl;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Adds no fields of its own. All data comes from CDA_ALL_DISEASE_ONKO, and only the entity
	/// name differs.
	/// </summary>
	[Serializable]
	public class CDA_OTHER_DISEASE_ONKO: CDA_ALL_DISEASE_ONKO
	{
#region Data Constants
        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Диагноз с указанием нозологической единицы";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OTHER_DISEASE_ONKO";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_OTHER_DISEASE_ONKO () : base("AKUZ.CDA_OTHER_DISEASE_ONKO") {}
		/// <summary>
		/// Forwards the data name so that KernelGetObject() can create a blank object of this
		/// subclass.
		/// </summary>
		protected CDA_OTHER_DISEASE_ONKO(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_OTHER_DISEASE_ONKO(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_OTHER_DISEASE_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Methods
#region KernelGetObject
		/// <summary>
		/// Основной метод доступа к данным объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Контекст объекта</param> 
		/// <param name="pkValue">Первичный ключ объекта</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_OTHER_DISEASE_ONKO(od, apartment, pkValue);
		}
		/// <summary>
		/// This override is needed because without it the base factory would create objects of the
		/// base class for this entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_OTHER_DISEASE_ONKO(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static new CDA_OTHER_DISEASE_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the global lookup. Otherwise the object comes from the
			// given context, and the result is cast to this subclass.
			if (apartment == null)
			{
                return (CDA_OTHER_DISEASE_ONKO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_OTHER_DISEASE_ONKO)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static new CDA_OTHER_DISEASE_ONKO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_OTHER_DISEASE_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OTHER_DISEASE_ONKO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
    }
}
