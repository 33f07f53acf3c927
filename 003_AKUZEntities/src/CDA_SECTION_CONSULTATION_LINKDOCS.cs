using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Заметки
    ///  
    /// </summary>
    [Serializable]
    public class CDA_SECTION_CONSULTATION_LINKDOCS : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public const string aCdaSectionConsultationLinkdocsID = "CdaSectionConsultationLinkdocsID";

        #endregion

        #region Связи

        /// <summary>
        /// Освидетельствования в медицинской документации
        /// </summary>
        public const string pVimisCdaConsultationProtocol = "VimisCdaConsultationProtocol";

        /// <summary>
        /// Ссылки на документы
        /// </summary>
        public const string cCdaConsultationLinkdocss = "CdaConsultationLinkdocss";

        #endregion
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связанные документы";
		

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_CONSULTATION_LINKDOCS";

        /// <summary>
        /// Конструктор без параметров по сущности
        /// </summary>
		public CDA_SECTION_CONSULTATION_LINKDOCS() : 
                base("AKUZ.CDA_SECTION_CONSULTATION_LINKDOCS")
            { 
			
		}

		/// <summary>
		///  Конструктор с параметрами
		/// </summary>
		/// <param name="DataName">Сущность</param>
		protected CDA_SECTION_CONSULTATION_LINKDOCS(string DataName) : base(DataName)
		{
			
		}

        /// <summary>
        /// Основной конструктор
        /// </summary>
        protected CDA_SECTION_CONSULTATION_LINKDOCS(IObjectDescription od, 
            Apartment apartment, 
            object pkValue)
            : base(od, apartment, pkValue)
        {			
		}
        
        /// <summary>
        /// Конструктор для сериализатора
        /// </summary>
        /// <param name="info">Контекст сериализации</param>
        /// <param name="context">Информация для сериализации</param>
         protected CDA_SECTION_CONSULTATION_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, 
			   System.Runtime.Serialization.StreamingContext context) : 
				    base(info, context)
         {
            
         }

        /// <summary>
        /// Функция, возвращающая новый объект с параметрами
        /// (используется для заполнения apartment по первичному ключу)
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Номер квартиры</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Объект, заполенный значениями</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, 
                                                          Apartment apartment, 
			                                              object pkValue)
        {
            // Called when a record is loaded by primary key into an apartment. It must return this
            // exact class, because both GetInstance methods cast the result to
            // CDA_SECTION_CONSULTATION_LINKDOCS, and another type would throw
            // InvalidCastException.
            return new CDA_SECTION_CONSULTATION_LINKDOCS(od, apartment, pkValue);
	    }


        /// <summary>
        /// Функция, возвращающая новый объект
        /// (используется для регистрации типа объекта)
        /// </summary>
        /// <returns>Объект, заполенный значениями</returns>
	    protected override BaseObject  KernelGetObject()
	    {
            // Passes this.DataName instead of the _Entity constant. An instance built through the
            // protected string constructor under another entity name therefore produces objects
            // with that same name.
            return new CDA_SECTION_CONSULTATION_LINKDOCS(this.DataName);
	    }

        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public GuidField CdaSectionConsultationLinkdocsID
        {
            // The cast assumes the field registered under aCdaSectionConsultationLinkdocsID is a
            // GuidField. A field of another type fails here at run time, not at compile time.
            get { return (GuidField)Fields[aCdaSectionConsultationLinkdocsID]; }
        }

        #endregion
      
        #region Связанные объекты

        /// <summary>
        /// Освидетельствования в медицинской документации
        /// </summary>
        public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
        {
            // Casting a null Value gives null, so an unset link reads as null. A linked object of
            // another class throws InvalidCastException.
            get { return (VIMIS_CDA_CONSULTATION_PROTOCOL)Fields[pVimisCdaConsultationProtocol].Value; }
            // Stores the value without a type check. A wrong type only fails on the next read
            // through the getter.
            set { Fields[pVimisCdaConsultationProtocol].Value = value; }
        }

        /// <summary>
        /// Ссылки на документы
        /// </summary>
        public ChildList CdaConsultationLinkdocss
        {
            // Returns the list field itself, not its Value. InternalValidate reads its Count, so
            // an empty list is rejected on validation.
            get { return (ChildList)Fields[cCdaConsultationLinkdocss]; }
        }

        #endregion

        #region Статические методы

        /// <summary>
        /// Получить новый объект заданного типа.
        /// </summary>
        /// <param name="isNew">Выставить флаг "Новый"</param>
        /// <param name="apartment">Указатель на квартиру. Если не указан,
        /// то объект добавлен не будет.</param>
        /// <returns></returns>
        public static CDA_SECTION_CONSULTATION_LINKDOCS GetInstance(bool isNew = true,
            Apartment apartment = null)
        {

            // Without an apartment the object comes from BaseObject.GetInstance; with one, the
            // apartment creates it. isNew defaults to true.
            return apartment == null ?
                (CDA_SECTION_CONSULTATION_LINKDOCS)BaseObject.GetInstance(_Entity, isNew):
                (CDA_SECTION_CONSULTATION_LINKDOCS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает объект по первичному ключу.
        /// </summary>
        public static CDA_SECTION_CONSULTATION_LINKDOCS GetInstance
                        (object primaryKey, Apartment apartment = null)
        {
            // Same split, but by primary key. The result is cast to this class, so the key must
            // belong to an AKUZ.CDA_SECTION_CONSULTATION_LINKDOCS record or the cast throws.
            return apartment == null ?
                  (CDA_SECTION_CONSULTATION_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey) :
                  (CDA_SECTION_CONSULTATION_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Переопределенные методы BaseObject

		/// <summary>
		/// Функция получения необходимых атрибутов для указанного объекта
		/// </summary>
		/// <returns>Необходимые атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so attributes required by the parent class stay required.
			// This override only adds to that set.
			PathsCollection _Required = base.GetRequiredAttributes(context);

			// Child requirements are added only for a ValidationContext. In any other context the
			// caller gets just the base set.
			if (context is ValidationContext)
			{
				// Files the required attributes of AKUZ.CDA_CONSULTATION_LINKDOCS under the child
				// list path, so each linked-document item is checked against its own entity's
				// rules. The entity name string must match the child entity exactly.
				_Required.GetCollection(AKUZ.Entities.CDA_SECTION_CONSULTATION_LINKDOCS.sicCdaConsultationLinkdocss).Add
						(GetRequiredAttributes("AKUZ.CDA_CONSULTATION_LINKDOCS", context));
			}
			
			return _Required;
		}

        /// <summary>
        /// Внутренняя процедура проверки
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Коллекция ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are kept; this method only adds entries to the same collection.
            ValidateErrorsCollection _Errors = base.InternalValidate(context);

            // An empty list gives one "Обязательное поле" error on the list path and skips child
            // validation. Items are validated only when at least one exists. For example, 3 items
            // give no list-level error but may give errors per item.
            if (CdaConsultationLinkdocss.Count == 0)
            {
                // если список пуст, выдаем сообщение
                _Errors[this, AKUZ.Entities.CDA_SECTION_CONSULTATION_LINKDOCS.sicCdaConsultationLinkdocss] = "Обязательное поле";
            }
            else
            {
                // проверяем дочерние объекты
                Validate(context, AKUZ.Entities.CDA_SECTION_CONSULTATION_LINKDOCS.sicCdaConsultationLinkdocss, _Errors);
            }
            
            return _Errors;
        }

        #endregion

		#region Переменные пути в выражениях

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public static readonly StepString siaCdaSectionConsultationLinkdocsID = 
            new StepString(AKUZ.Entities.CDA_SECTION_CONSULTATION_LINKDOCS.aCdaSectionConsultationLinkdocsID);
        /// <summary>
        /// Освидетельствования в медицинской документации
        /// </summary>
        public static readonly StepString sipVimisCdaConsultationProtocol = 
            new StepString(AKUZ.Entities.CDA_SECTION_CONSULTATION_LINKDOCS.pVimisCdaConsultationProtocol);
        /// <summary>
        /// Ссылки на документы
        /// </summary>
        public static readonly StepString sicCdaConsultationLinkdocss = 
            new StepString(AKUZ.Entities.CDA_SECTION_CONSULTATION_LINKDOCS.cCdaConsultationLinkdocss);

		#endregion
	}
}
