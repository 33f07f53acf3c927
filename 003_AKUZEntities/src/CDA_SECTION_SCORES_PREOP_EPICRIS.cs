using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс: Объективизированная оценка состояния больного<br/>
    /// Таблица: CDA_SECTION_SCORES_PREOP_EPICRIS
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SCORES_PREOP_EPICRIS : AKUZDataObject
    {
  

  

  		#region Имена атрибутов
        /// <summary>
        /// Key string for Fields; the StepString value below must match it exactly.
        /// </summary>
        public const string
		aCdaSectionScoresPreopEpicrisID = "CdaSectionScoresPreopEpicrisID";
        #endregion  
       
        #region Имена ссылок


        public const string
        pCdaDocPreopEpicris = "CdaDocPreopEpicris";
        #endregion
        
        #region Имена коллекций
        /// <summary>
        /// The collection name is the key used by Fields and by the step string, so it must be kept
        /// exactly as written.
        /// </summary>
        public const string
        cCdaScoresPreopEpicriss = "CdaScoresPreopEpicriss";
        #endregion
        
        #region Имена объекта и сущности
        public const string 
            ObjectDescription = "Объективизированная оценка состояния больного",
            _Entity = "AKUZ.CDA_SECTION_SCORES_PREOP_EPICRIS";
        #endregion
        
  		#region Конструкторы
		
        /// <summary>
        /// <para>Конструктор по умолчанию.</para>
        /// <para>Создает новый объект  типа "Объективизированная оценка состояния больного".</para>
        /// </summary>
        public CDA_SECTION_SCORES_PREOP_EPICRIS() : base(_Entity)
        {
        }
  		
        /// <summary>
        /// <para>Конструктор для порожденных классов.</para>
        /// <para>Создает новый объект типа, указанного в dataName.</para>
        /// </summary>
        /// <param name="dataName">Наименование сущности</param>
        protected CDA_SECTION_SCORES_PREOP_EPICRIS(string dataName) : base(dataName)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для создания полноценного объекта.</para>
        /// <para>Создает и загружает объект в указанном пространстве с данным типом и первичным ключем.</para>
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Пространство объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_SCORES_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для десериализации.</para>
        /// <para>Требуется для работы сериализации.</para>
        /// </summary>
        /// <param name="info">Контейнер для сериализованных данных</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_SCORES_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        #endregion

  		#region Скрытые свойства
        /// <summary>
        /// Создает и полностью загружает новый объект.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the framework build this concrete type when it loads a record by key.
            return new CDA_SECTION_SCORES_PREOP_EPICRIS(od, apartment, pkValue);
        }

        /// <summary>
        /// <para>Создает новый объект с таким же типом, что и у этого.</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses DataName, so a copy from a derived entity keeps that name.
            return new CDA_SECTION_SCORES_PREOP_EPICRIS(DataName);
        }
        
        
        #endregion
        
  #region Fields

		#region Гетеры и сетеры атрибутов

        /// <summary>
        /// Атрибут "CDA_SECTION_SCORES_PREOP_EPICRIS_ID". 
        /// </summary>
        public GuidField CdaSectionScoresPreopEpicrisID
        {
            get { return (GuidField)Fields[aCdaSectionScoresPreopEpicrisID]; }
        }
        #endregion  
        
        #region Гетеры и сетеры ссылок
        /// <summary>
        /// Ссылка "CDA_DOC_PREOP_EPICRIS (CDA_SECTION_SCORES_PREOP_EPICRIS)". 
        /// </summary>
        public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
        {
            get { return (CDA_DOC_PREOP_EPICRIS)Fields[pCdaDocPreopEpicris].Value; }
            set { Fields[pCdaDocPreopEpicris].Value = value; }
        }
        #endregion
        
        #region Гетеры и сетеры коллекций
        /// <summary>
        /// Коллекция "CDA_SCORES_PREOP_EPICRIS". Описание данных оценки состояния пациента.
        /// </summary>
        public ChildList CdaScoresPreopEpicriss
        {
            // Child score records of this section. An empty list is valid; see InternalValidate.
            get { return (ChildList)Fields[cCdaScoresPreopEpicriss]; }
        }
        #endregion      
        #endregion
        #region Объявление степов для навигации


        /// <summary>
        /// CDA_SECTION_SCORES_PREOP_EPICRIS_ID
        /// </summary>
        public static readonly StepString siaCdaSectionScoresPreopEpicrisID = new StepString("CdaSectionScoresPreopEpicrisID");

        /// <summary>
        /// Объективизированная оценка состояния больного
        /// </summary>
        public static readonly StepString sipCdaDocPreopEpicris = new StepString("CdaDocPreopEpicris");


        /// <summary>
        /// Оценка состояния больного
        /// </summary>
        public static readonly StepString sicCdaScoresPreopEpicriss = new StepString("CdaScoresPreopEpicriss");
        #endregion  

  		#region Переопределенные методы
        /// <summary>
        /// <para>Метод GetRequiredAttributes</para> 
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Child requirements are added only for validation contexts.
            if (context is ValidationContext)
            {
                // Nests the required attributes of AKUZ.CDA_SCORES_PREOP_EPICRIS under the
                // collection path, so they apply to every child item rather than to this section.
                result.GetCollection(sicCdaScoresPreopEpicriss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SCORES_PREOP_EPICRIS", context));
            }

            return result;
        }
        
        /// <summary>
        /// <para>Метод Validate</para> 
        /// </summary>
	    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

			// Zero children produce no error, so the section may be saved without any scores.
			if (CdaScoresPreopEpicriss.Count > 0)
            {
                // Child errors go into the same result and are returned together with the base
                // errors.
                Validate(context, sicCdaScoresPreopEpicriss, result);
            }

            return result;
        }
        #endregion

  		#region Скрытые методы
  
   #endregion  
        /// <summary>
        /// Without an apartment, the static lookup by _Entity is used; otherwise the given
        /// apartment creates the object.
        /// </summary>
        public static CDA_SECTION_SCORES_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_SCORES_PREOP_EPICRIS)GetInstance(_Entity, isNew);
            return (CDA_SECTION_SCORES_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the isNew overload above, never to this key overload.
        /// </summary>
        public static CDA_SECTION_SCORES_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_SCORES_PREOP_EPICRIS)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_SCORES_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
        }

    }
}
