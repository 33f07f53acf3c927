namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;

    #region Сведения о законченном случае 95 (Херсонская обл.)

    /// <summary>
    /// Completed-case record for region 95. It declares no fields of its own: every field comes
    /// from HSCHET_Z_SL, and only the entity name "AKUZ.HSCHET_Z_SL_95" tells it apart.
    /// Deserialization relies on the protected (SerializationInfo, StreamingContext) constructor.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Сведения о законченном случае 95 (Херсонская обл.)
    /// </summary>
    public class HSCHET_Z_SL_95 : HSCHET_Z_SL
	{

        #region Constructors
        /// <summary>
		/// Сведения о законченном случае 95 (Херсонская обл.)
		/// </summary>
		public const string ObjectDescription = "Сведения о законченном случае 95 (Херсонская обл.)";
		
		/// <summary>
		/// Сведения о законченном случае 95 (Херсонская обл.)
		/// </summary>
		public const string _Entity = "AKUZ.HSCHET_Z_SL_95";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public HSCHET_Z_SL_95() : 
				base("AKUZ.HSCHET_Z_SL_95")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected HSCHET_Z_SL_95(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected HSCHET_Z_SL_95(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected HSCHET_Z_SL_95(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создание объекта с ключом, который определен заранее.
		/// </summary>
		/// <param name="od">Описание.</param>
		/// <param name="apartment">Оболочка.</param>
		/// <param name="pkValue">Значение.</param>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// This must return HSCHET_Z_SL_95, because GetInstance casts every object of this
			// entity to that type.
			return new HSCHET_Z_SL_95(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_Z_SL_95(this.DataName);
		}

		#endregion

		#region Get_Instance
		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new HSCHET_Z_SL_95 GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared BaseObject lookup, and a given apartment keeps the
			// object inside it. The new modifier hides the base method, so callers must name this
			// class to get this entity.
			if (apartment == null)
			{
				return (HSCHET_Z_SL_95)BaseObject.GetInstance(_Entity, isNew);
			}
			return (HSCHET_Z_SL_95)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект или возвращает уже существующий в апартаменте.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Апартамент (необязательно).</param>
		/// <returns>Требуемый объект.</returns>
		public static new HSCHET_Z_SL_95 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// For a lookup by key, a null result stays null after the cast, while an object of
			// another type throws InvalidCastException.
			if (apartment == null)
			{
				return (HSCHET_Z_SL_95)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (HSCHET_Z_SL_95)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
    }
	#endregion
}
