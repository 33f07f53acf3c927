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
    /// Диагноз, установленный при проведении диспансерного наблюдения и (или) профилактического медицинского осмотра
    ///  
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DGN_DSIPANDPMO : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public const string aCdaSectionDgnDsipandpmoID = "CdaSectionDgnDsipandpmoID";

        #endregion

        #region Связи

        /// <summary>
        /// Заключительный эпикриз
        /// </summary>
        public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";

        /// <summary>
        /// Диагнозы
        /// </summary>
        public const string cCdaDgnDsipandpmos = "CdaDgnDsipandpmos";

        #endregion
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Выявленные заболевания";
		

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_DSIPANDPMO";

        /// <summary>
        /// Конструктор без параметров по сущности
        /// </summary>
		public CDA_SECTION_DGN_DSIPANDPMO() : 
                base("AKUZ.CDA_SECTION_DGN_DSIPANDPMO")
            { 
			
		}

		/// <summary>
		///  Конструктор с параметрами
		/// </summary>
		/// <param name="DataName">Сущность</param>
		protected CDA_SECTION_DGN_DSIPANDPMO(string DataName) : base(DataName)
		{
			
		}

        /// <summary>
        /// Основной конструктор
        /// </summary>
        protected CDA_SECTION_DGN_DSIPANDPMO(IObjectDescription od, 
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
         protected CDA_SECTION_DGN_DSIPANDPMO(System.Runtime.Serialization.SerializationInfo info, 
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
            // exact class, because GetInstance casts the result to CDA_SECTION_DGN_DSIPANDPMO.
            return new CDA_SECTION_DGN_DSIPANDPMO(od, apartment, pkValue);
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
            return new CDA_SECTION_DGN_DSIPANDPMO(this.DataName);
	    }

        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public GuidField CdaSectionDgnDsipandpmoID
        {
            // The cast assumes the field under aCdaSectionDgnDsipandpmoID is a GuidField.
            get { return (GuidField)Fields[aCdaSectionDgnDsipandpmoID]; }
        }

        #endregion
      
        #region Связанные объекты

        /// <summary>
        /// Заключительный эпикриз
        /// </summary>
        public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
        {
            // The epicrisis link is neither required nor checked in InternalValidate, so it may be
            // null. A linked object of another class makes the cast throw.
            get { return (CDA_DSIPANDPMO_EPICRIS)Fields[pCdaDsipandpmoEpicris].Value; }
            set { Fields[pCdaDsipandpmoEpicris].Value = value; }
        }

        /// <summary>
        /// Диагнозы
        /// </summary>
        public ChildList CdaDgnDsipandpmos
        {
            // Returns the list field itself. InternalValidate demands at least one diagnosis.
            get { return (ChildList)Fields[cCdaDgnDsipandpmos]; }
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
        public static CDA_SECTION_DGN_DSIPANDPMO GetInstance(bool isNew = true,
            Apartment apartment = null)
        {

            // Without an apartment the object comes from BaseObject.GetInstance; with one, the
            // apartment creates it. isNew defaults to true.
            return apartment == null ?
                (CDA_SECTION_DGN_DSIPANDPMO)BaseObject.GetInstance(_Entity, isNew):
                (CDA_SECTION_DGN_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает объект по первичному ключу.
        /// </summary>
        public static CDA_SECTION_DGN_DSIPANDPMO GetInstance
                        (object primaryKey, Apartment apartment = null)
        {
            // Same split, by primary key. The key must belong to an
            // AKUZ.CDA_SECTION_DGN_DSIPANDPMO record, or the cast throws.
            return apartment == null ?
                  (CDA_SECTION_DGN_DSIPANDPMO)BaseObject.GetInstance(_Entity, primaryKey) :
                  (CDA_SECTION_DGN_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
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

			// Child requirements are added only for a ValidationContext.
			if (context is ValidationContext)
			{
				// Each diagnosis item is checked against the required attributes of
				// AKUZ.CDA_DGN_DSIPANDPMO, filed under the list path. The string must match the
				// child entity name exactly.
				_Required.GetCollection(AKUZ.Entities.CDA_SECTION_DGN_DSIPANDPMO.sicCdaDgnDsipandpmos).Add
						(GetRequiredAttributes("AKUZ.CDA_DGN_DSIPANDPMO", context));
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

            // An empty list gives one "Обязательное поле" error on the list path. Child items are
            // validated only when at least one exists.
            if (CdaDgnDsipandpmos.Count == 0)
            {
                // если список пуст, выдаем сообщение
                _Errors[this, AKUZ.Entities.CDA_SECTION_DGN_DSIPANDPMO.sicCdaDgnDsipandpmos] = "Обязательное поле";
            }
            else
            {
                // проверяем дочерние объекты
                Validate(context, AKUZ.Entities.CDA_SECTION_DGN_DSIPANDPMO.sicCdaDgnDsipandpmos, _Errors);
            }
            
            return _Errors;
        }

        #endregion

		#region Переменные пути в выражениях

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public static readonly StepString siaCdaSectionDgnDsipandpmoID = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_DSIPANDPMO.aCdaSectionDgnDsipandpmoID);
        /// <summary>
        /// Заключительный эпикриз
        /// </summary>
        public static readonly StepString sipCdaDsipandpmoEpicris = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_DSIPANDPMO.pCdaDsipandpmoEpicris);
        /// <summary>
        /// Диагнозы
        /// </summary>
        public static readonly StepString sicCdaDgnDsipandpmos = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_DSIPANDPMO.cCdaDgnDsipandpmos);

		#endregion
	}
}
