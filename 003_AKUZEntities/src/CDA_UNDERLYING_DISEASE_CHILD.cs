using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Определяет структуру объекта "Уточнение характера течения заболевания".
    /// </summary>
    [Serializable]
	public class CDA_UNDERLYING_DISEASE_CHILD : AKUZDataObject
	{

		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaUnderlyingDiseaseChildID".
		/// </summary>
		public static readonly StepString siaCdaUnderlyingDiseaseChildID = new StepString("CdaUnderlyingDiseaseChildID");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaUnderlyingDiseaseOnko".
		/// </summary>
		public static readonly StepString sipCdaUnderlyingDiseaseOnko = new StepString("CdaUnderlyingDiseaseOnko");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRusHtz230".
		/// </summary>
		public static readonly StepString sipEhrRusHtz230 = new StepString("EhrRusHtz230");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "CdaUnderlyingDiseaseChildID".
		/// </summary>
		public const string aCdaUnderlyingDiseaseChildID = "CdaUnderlyingDiseaseChildID";
		/// <summary>
		/// Определяет имя свойства "CdaUnderlyingDiseaseOnko".
		/// </summary>
		public const string pCdaUnderlyingDiseaseOnko = "CdaUnderlyingDiseaseOnko";
		/// <summary>
		/// Определяет имя свойства "EhrRusHtz230".
		/// </summary>
		public const string pEhrRusHtz230 = "EhrRusHtz230";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Уточнение характера течения заболевания";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_UNDERLYING_DISEASE_CHILD";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Uses _Entity as the data name. CDA_UNDERLYING_DISEASE_ONKO looks up the required
        /// attributes of its refinements by this _Entity, so the constant must stay in step with
        /// that lookup.
        /// </summary>
        public CDA_UNDERLYING_DISEASE_CHILD() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_UNDERLYING_DISEASE_CHILD(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_UNDERLYING_DISEASE_CHILD(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored by the
        /// base.
        /// </summary>
        protected CDA_UNDERLYING_DISEASE_CHILD(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override, so objects created for this description are of this class and not the
        /// base type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_UNDERLYING_DISEASE_CHILD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a derived description name is kept.
			return new CDA_UNDERLYING_DISEASE_CHILD(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства Идентификатор уточнения характера течения заболевания
		/// </summary>
		public GuidField CdaUnderlyingDiseaseChildID { get {return (GuidField)Fields[CDA_UNDERLYING_DISEASE_CHILD.aCdaUnderlyingDiseaseChildID];} }
		#endregion

		#region Поля объектов
		/// <summary>
		/// Персональная информация состояния пациента. (Ссылка на таблицу CDA_ALL_DISEASE_ONKO).
		/// Возвращает объект свойства //Персональная информация состояния пациента. (Ссылка на таблицу CDA_ALL_DISEASE_ONKO). значение свойства или устанавливает его.
		/// </summary>
		public CDA_UNDERLYING_DISEASE_ONKO CdaUnderlyingDiseaseOnko
		{
			// The cast succeeds only for CDA_UNDERLYING_DISEASE_ONKO or a subclass; it yields null
			// when no parent is linked.
			get { return (CDA_UNDERLYING_DISEASE_ONKO)Fields[CDA_UNDERLYING_DISEASE_CHILD.pCdaUnderlyingDiseaseOnko].Value; }
			set { Fields[CDA_UNDERLYING_DISEASE_CHILD.pCdaUnderlyingDiseaseOnko].Value = value; }
		}
		/// <summary>
		/// Характер течения заболевания (по ЕЭПЗ).
		/// Возвращает объект свойства //Характер течения заболевания (по ЕЭПЗ). значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230
		{
			// Null when no course type is set; throws if the field holds a different type.
			get { return (EHR.Entities.EHR_RUS_HTZ230)Fields[CDA_UNDERLYING_DISEASE_CHILD.pEhrRusHtz230].Value; }
			set { Fields[CDA_UNDERLYING_DISEASE_CHILD.pEhrRusHtz230].Value = value; }
		}
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_UNDERLYING_DISEASE_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the default context is used. A bool argument, or none, binds
			// here rather than to the primary-key overload.
			if (apartment == null)
				return (CDA_UNDERLYING_DISEASE_CHILD) GetInstance(_Entity, isNew);
			else
				return (CDA_UNDERLYING_DISEASE_CHILD) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_UNDERLYING_DISEASE_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Non-bool keys bind to this overload; the apartment rule matches the one above.
			if (apartment == null)
				return (CDA_UNDERLYING_DISEASE_CHILD) GetInstance(_Entity, primaryKey);
			else
				return (CDA_UNDERLYING_DISEASE_CHILD) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
		#endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
