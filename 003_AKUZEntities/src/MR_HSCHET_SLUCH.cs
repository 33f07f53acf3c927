namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    using System.Xml;

    #region Реестр сведений о выписке

    /// <summary>
    /// Discharge register case. It extends HSCHET_SLUCH with the MovementsResult field and is
    /// stored under the entity name "AKUZ.MR_HSCHET_SLUCH". Deserialization goes through the
    /// protected (SerializationInfo, StreamingContext) constructor.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Реестр сведений о выписке
    /// </summary>
    public class MR_HSCHET_SLUCH : HSCHET_SLUCH
	{
        /// <summary>
        /// Поле "MovementsResult"
        /// </summary>
        public const string aMovementsResult = "MovementsResult";

        #region Constructors
        /// <summary>
		/// Реестр сведений о выписке
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о выписке";
		
		/// <summary>
		/// Реестр сведений о выписке
		/// </summary>
		public const string _Entity = "AKUZ.MR_HSCHET_SLUCH";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public MR_HSCHET_SLUCH() : 
				base("AKUZ.MR_HSCHET_SLUCH")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected MR_HSCHET_SLUCH(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected MR_HSCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected MR_HSCHET_SLUCH(SerializationInfo info, StreamingContext context) :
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
			// This must construct MR_HSCHET_SLUCH, since GetInstance casts every object of _Entity
			// to this type.
			return new MR_HSCHET_SLUCH(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			return new MR_HSCHET_SLUCH(this.DataName);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Поле "MovementsResult"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public GuidField MovementsResult
		{
			// MovementsResult holds a Guid value, not an object reference like MovementResult in
			// the medicine entities, so this property returns only the identifier. The name is
			// plural here and singular there, and the path strings must match exactly.
			get { return (GuidField)(Fields[aMovementsResult]); }
		}

		#endregion		

        #region Get_Instance
        /// <summary>
        /// Создает объект или возвращает уже существующий в апартаменте.
        /// </summary>
        /// <param name="isNew">Признак нового объекта.</param>
        /// <param name="apartment">Апартамент (необязательно).</param>
        /// <returns>Требуемый объект.</returns>
        public static new MR_HSCHET_SLUCH GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the shared BaseObject lookup, while a given apartment
            // confines the object to it. The new modifier hides HSCHET_SLUCH.GetInstance, so calls
            // through the base class name get the base entity.
            if (apartment == null)
            {
                return (MR_HSCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew);
            }
            return (MR_HSCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает объект или возвращает уже существующий в апартаменте.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ.</param>
        /// <param name="apartment">Апартамент (необязательно).</param>
        /// <returns>Требуемый объект.</returns>
        public static new MR_HSCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // For a lookup by key, a null result passes through the cast, while an object of
            // another type throws InvalidCastException.
            if (apartment == null)
            {
                return (MR_HSCHET_SLUCH)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (MR_HSCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Static Expressions
        /// <summary>
        /// Выражение "MovementsResult"
        /// </summary>
        public static readonly StepString siaMovementsResult = new StepString("MovementsResult");
        #endregion
    }
	#endregion
}
