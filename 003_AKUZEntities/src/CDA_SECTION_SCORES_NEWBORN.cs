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
    /// Класс: Объективизированная оценка состояния<br/>
    /// Таблица: CDA_SECTION_SCORES_NEWBORN
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SCORES_NEWBORN : AKUZDataObject
    {
  

  

  		#region Имена атрибутов
        /// <summary>
        /// These strings are the Fields keys and are repeated verbatim in the StepString
        /// declarations below; change them together.
        /// </summary>
        public const string
        aApgarsScale1minute = "ApgarsScale1minute",
        aApgarsScale5minute = "ApgarsScale5minute",
        aApgarsTime1Minute = "ApgarsTime1Minute",
        aApgarsTime5Minute = "ApgarsTime5Minute",
		aCdaSectionID = "CdaSectionID";
        #endregion  
       
        #region Имена ссылок


        public const string
        pCdaNewborn = "CdaNewborn";
        #endregion
        
        #region Имена коллекций
        #endregion
        
        #region Имена объекта и сущности
        public const string 
            ObjectDescription = "Объективизированная оценка состояния",
            _Entity = "AKUZ.CDA_SECTION_SCORES_NEWBORN";
        #endregion
        
  		#region Конструкторы
		
        /// <summary>
        /// <para>Конструктор по умолчанию.</para>
        /// <para>Создает новый объект  типа "Объективизированная оценка состояния".</para>
        /// </summary>
        public CDA_SECTION_SCORES_NEWBORN() : base(_Entity)
        {
        }
  		
        /// <summary>
        /// <para>Конструктор для порожденных классов.</para>
        /// <para>Создает новый объект типа, указанного в dataName.</para>
        /// </summary>
        /// <param name="dataName">Наименование сущности</param>
        protected CDA_SECTION_SCORES_NEWBORN(string dataName) : base(dataName)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для создания полноценного объекта.</para>
        /// <para>Создает и загружает объект в указанном пространстве с данным типом и первичным ключем.</para>
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Пространство объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_SCORES_NEWBORN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для десериализации.</para>
        /// <para>Требуется для работы сериализации.</para>
        /// </summary>
        /// <param name="info">Контейнер для сериализованных данных</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_SCORES_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        #endregion

  		#region Скрытые свойства
        /// <summary>
        /// Создает и полностью загружает новый объект.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the framework construct this concrete type when it loads a record by primary
            // key.
            return new CDA_SECTION_SCORES_NEWBORN(od, apartment, pkValue);
        }

        /// <summary>
        /// <para>Создает новый объект с таким же типом, что и у этого.</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses DataName, so a copy from a derived entity keeps that entity's name.
            return new CDA_SECTION_SCORES_NEWBORN(DataName);
        }
        
        
        #endregion
        
  #region Fields

		#region Гетеры и сетеры атрибутов

        /// <summary>
        /// Атрибут "Оценка по шкале Апгар (1-я минута)". 
        /// </summary>
        public IntField ApgarsScale1minute
        {
            // This class adds no validation, so neither score is required or range-checked here. A
            // value of 11 or -1 on the 0-to-10 Apgar scale is not rejected by this code.
            get { return (IntField)Fields[aApgarsScale1minute]; }
        }

        /// <summary>
        /// Атрибут "Оценка по шкале Апгар к 5-ой минуте". 
        /// </summary>
        public IntField ApgarsScale5minute
        {
            get { return (IntField)Fields[aApgarsScale5minute]; }
        }

        /// <summary>
        /// Атрибут "Время для первой оценки по шкале АПГАР". 
        /// </summary>
        public DateTimeField ApgarsTime1Minute
        {
            // Both times are full DateTime values. Nothing here checks that the repeat assessment
            // time comes after the first one.
            get { return (DateTimeField)Fields[aApgarsTime1Minute]; }
        }

        /// <summary>
        /// Атрибут "Время для повторной оценки по шкале АПГАР". 
        /// </summary>
        public DateTimeField ApgarsTime5Minute
        {
            get { return (DateTimeField)Fields[aApgarsTime5Minute]; }
        }

        /// <summary>
        /// Атрибут "Ссылка на секцию (первичный ключ)". 
        /// </summary>
        public GuidField CdaSectionID
        {
            // Unlike the other sections, the key is named CdaSectionID rather than after its
            // table, and its step string below uses the same name.
            get { return (GuidField)Fields[aCdaSectionID]; }
        }
        #endregion  
        
        #region Гетеры и сетеры ссылок
        /// <summary>
        /// Ссылка "CDA_NEWBORN (CDA_NEWBORN)". Описание Карты регистрации родов в стационаре и новорожденного (ф. 113/у).
        /// </summary>
        public CDA_NEWBORN CdaNewborn
        {
            // The setter stores the object in the link field. The getter cast throws if that field
            // holds a different type.
            get { return (CDA_NEWBORN)Fields[pCdaNewborn].Value; }
            set { Fields[pCdaNewborn].Value = value; }
        }
        #endregion
        
        #region Гетеры и сетеры коллекций
        #endregion      
        #endregion
        #region Объявление степов для навигации


        /// <summary>
        /// Оценка по шкале Апгар (1-я минута)
        /// </summary>
        public static readonly StepString siaApgarsScale1minute = new StepString("ApgarsScale1minute");

        /// <summary>
        /// Оценка по шкале Апгар к 5-ой минуте
        /// </summary>
        public static readonly StepString siaApgarsScale5minute = new StepString("ApgarsScale5minute");

        /// <summary>
        /// Время для первой оценки по шкале АПГАР
        /// </summary>
        public static readonly StepString siaApgarsTime1Minute = new StepString("ApgarsTime1Minute");

        /// <summary>
        /// Время для повторной оценки по шкале АПГАР
        /// </summary>
        public static readonly StepString siaApgarsTime5Minute = new StepString("ApgarsTime5Minute");

        /// <summary>
        /// Ссылка на секцию (первичный ключ)
        /// </summary>
        public static readonly StepString siaCdaSectionID = new StepString("CdaSectionID");

        /// <summary>
        /// Описание Карты регистрации родов в стационаре и новорожденного (ф. 113/у)
        /// </summary>
        public static readonly StepString sipCdaNewborn = new StepString("CdaNewborn");
        #endregion  

        /// <summary>
        /// Without an apartment, the static lookup by _Entity is used; otherwise the apartment
        /// creates the object. isNew is passed through unchanged.
        /// </summary>
        public static CDA_SECTION_SCORES_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_SCORES_NEWBORN)GetInstance(_Entity, isNew);
            return (CDA_SECTION_SCORES_NEWBORN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing record by key. A bool argument binds to the isNew overload instead.
        /// </summary>
        public static CDA_SECTION_SCORES_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_SCORES_NEWBORN)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_SCORES_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
        }

    }
}
