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
    /// Раздел "Диагноз заключительный клинический" истории болезни
    ///  
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DGN_COMPLETED_MEDAPP : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public const string aCdaSectionDgnCompletedMedappID = "CdaSectionDgnCompletedMedappID";

        #endregion

        #region Связи

        /// <summary>
        /// Абсолютные или относительные показания для госпитализации
        /// </summary>
        public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";

        /// <summary>
        /// Медицинская карта стационарного больного - История болезни 
        /// </summary>
        public const string pCdaDocumentCompletedMedApp = "CdaDocumentCompletedMedApp";

        /// <summary>
        /// Клинические диагнозы - список нозологических единиц
        /// </summary>
        public const string cCdaDgnCompletedMedapps = "CdaDgnCompletedMedapps";

        #endregion
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Диагнозы";
		

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_COMPLETED_MEDAPP";

        /// <summary>
        /// Конструктор без параметров по сущности
        /// </summary>
		public CDA_SECTION_DGN_COMPLETED_MEDAPP() : 
                base("AKUZ.CDA_SECTION_DGN_COMPLETED_MEDAPP")
            { 
			
		}

		/// <summary>
		///  Конструктор с параметрами
		/// </summary>
		/// <param name="DataName">Сущность</param>
		protected CDA_SECTION_DGN_COMPLETED_MEDAPP(string DataName) : base(DataName)
		{
			
		}

        /// <summary>
        /// Основной конструктор
        /// </summary>
        protected CDA_SECTION_DGN_COMPLETED_MEDAPP(IObjectDescription od, 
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
         protected CDA_SECTION_DGN_COMPLETED_MEDAPP(System.Runtime.Serialization.SerializationInfo info, 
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
            // exact class, because GetInstance casts the result to
            // CDA_SECTION_DGN_COMPLETED_MEDAPP.
            return new CDA_SECTION_DGN_COMPLETED_MEDAPP(od, apartment, pkValue);
	    }


        /// <summary>
        /// Функция, возвращающая новый объект
        /// (используется для регистрации типа объекта)
        /// </summary>
        /// <returns>Объект, заполенный значениями</returns>
	    protected override BaseObject  KernelGetObject()
	    {
            // Passes this.DataName rather than _Entity, so an instance built under another entity
            // name keeps that name in the objects it creates.
            return new CDA_SECTION_DGN_COMPLETED_MEDAPP(this.DataName);
	    }

        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public GuidField CdaSectionDgnCompletedMedappID
        {
            // The cast assumes the field under aCdaSectionDgnCompletedMedappID is a GuidField. A
            // field of another type fails at run time.
            get { return (GuidField)Fields[aCdaSectionDgnCompletedMedappID]; }
        }

        #endregion
      
        #region Связанные объекты

        /// <summary>
        /// Абсолютные или относительные показания для госпитализации
        /// </summary>
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            // Neither added to the required set nor checked in InternalValidate, so it may stay
            // null. Casting a null Value gives null.
            get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
            set { Fields[pEhrRusApke6ar2v5].Value = value; }
        }

        /// <summary>
        /// Медицинская карта стационарного больного - История болезни 
        /// </summary>
        public CDA_DOCUMENT_COMPLETED_MED_APP CdaDocumentCompletedMedApp
        {
            // Link to the inpatient record. Validation does not look at it, so a section with a
            // filled diagnosis list passes this class's checks without the link.
            get { return (CDA_DOCUMENT_COMPLETED_MED_APP)Fields[pCdaDocumentCompletedMedApp].Value; }
            set { Fields[pCdaDocumentCompletedMedApp].Value = value; }
        }

        /// <summary>
        /// Клинические диагнозы - список нозологических единиц
        /// </summary>
        public ChildList CdaDgnCompletedMedapps
        {
            // Returns the list field itself. InternalValidate demands at least one item.
            get { return (ChildList)Fields[cCdaDgnCompletedMedapps]; }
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
        public static CDA_SECTION_DGN_COMPLETED_MEDAPP GetInstance(bool isNew = true,
            Apartment apartment = null)
        {

            // Without an apartment the object comes from BaseObject.GetInstance; with one, the
            // apartment creates it. isNew defaults to true.
            return apartment == null ?
                (CDA_SECTION_DGN_COMPLETED_MEDAPP)BaseObject.GetInstance(_Entity, isNew):
                (CDA_SECTION_DGN_COMPLETED_MEDAPP)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает объект по первичному ключу.
        /// </summary>
        public static CDA_SECTION_DGN_COMPLETED_MEDAPP GetInstance
                        (object primaryKey, Apartment apartment = null)
        {
            // Same split, by primary key. The key must belong to an
            // AKUZ.CDA_SECTION_DGN_COMPLETED_MEDAPP record, or the cast throws.
            return apartment == null ?
                  (CDA_SECTION_DGN_COMPLETED_MEDAPP)BaseObject.GetInstance(_Entity, primaryKey) :
                  (CDA_SECTION_DGN_COMPLETED_MEDAPP)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Переопределенные методы BaseObject

		/// <summary>
		/// Функция получения необходимых атрибутов для указанного объекта
		/// </summary>
		/// <returns>Необходимые атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited requirements stay in force.
			PathsCollection _Required = base.GetRequiredAttributes(context);

			// Child requirements are added only for a ValidationContext; other contexts get only
			// the base set.
			if (context is ValidationContext)
			{
				// Each diagnosis item is checked against the required attributes of
				// AKUZ.CDA_DGN_COMPLETED_MEDAPP, filed under the list path. The string must match
				// the child entity name exactly.
				_Required.GetCollection(AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.sicCdaDgnCompletedMedapps).Add
						(GetRequiredAttributes("AKUZ.CDA_DGN_COMPLETED_MEDAPP", context));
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
            // Base errors are kept; this method only adds to the collection.
            ValidateErrorsCollection _Errors = base.InternalValidate(context);

            // An empty diagnosis list gives one "Обязательное поле" error on the list path, and
            // child validation is skipped. Items are validated only when the list has at least one
            // entry.
            if (CdaDgnCompletedMedapps.Count == 0)
            {
                // если список пуст, выдаем сообщение
                _Errors[this, AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.sicCdaDgnCompletedMedapps] = "Обязательное поле";
            }
            else
            {
                // проверяем дочерние объекты
                Validate(context, AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.sicCdaDgnCompletedMedapps, _Errors);
            }
            
            return _Errors;
        }

        #endregion

		#region Переменные пути в выражениях

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public static readonly StepString siaCdaSectionDgnCompletedMedappID = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.aCdaSectionDgnCompletedMedappID);
        /// <summary>
        /// Абсолютные или относительные показания для госпитализации
        /// </summary>
        public static readonly StepString sipEhrRusApke6ar2v5 = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.pEhrRusApke6ar2v5);
        /// <summary>
        /// Медицинская карта стационарного больного - История болезни 
        /// </summary>
        public static readonly StepString sipCdaDocumentCompletedMedApp = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.pCdaDocumentCompletedMedApp);
        /// <summary>
        /// Клинические диагнозы - список нозологических единиц
        /// </summary>
        public static readonly StepString sicCdaDgnCompletedMedapps = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_COMPLETED_MEDAPP.cCdaDgnCompletedMedapps);

		#endregion
	}
}
