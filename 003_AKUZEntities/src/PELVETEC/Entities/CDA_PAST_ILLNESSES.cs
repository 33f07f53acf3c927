using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
    /// Перенесенные заболевания
	/// </summary>
	[Serializable]
	public class CDA_PAST_ILLNESSES : AKUZDataObject
	{
		#region Аттрибуты
        public const string aCdaPastIllnessesID = "CdaPastIllnessesID";
		#endregion Аттрибуты

        #region Ассоциации
         /// <summary>
         /// Association to the anamnesis-of-life section record this entry belongs to.
         /// </summary>
         public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
         /// <summary>
         /// Child collection of coding records; InternalValidate requires it to hold at least one.
         /// </summary>
         public const string cCdaPastIllnessCodingRecs = "CdaPastIllnessCodingRecs";
		#endregion Ассоциации

		#region Определения
		/// <summary>
		/// Declared with new, so it hides any inherited member of the same name; a reference typed
		/// as the base class reaches the inherited one.
		/// </summary>
		public static readonly new StepString siaCdaPastIllnessesID = new StepString(aCdaPastIllnessesID);
        public static readonly StepString sipCdaSectionAnamnesisLifeRec = new StepString(pCdaSectionAnamnesisLifeRec);
        public static readonly StepString sicCdaPastIllnessCodingRecs = new StepString(cCdaPastIllnessCodingRecs);
		#endregion Определения

        #region Описание объекта
        public const string ObjectDescription = "Перенесенные заболевания";
        public const string _Entity = "AKUZ.CDA_PAST_ILLNESSES";
        #endregion Описание объекта
        
		/// <summary>
		/// Статический конструктор
		/// </summary>
        static CDA_PAST_ILLNESSES()
		{
		}

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
        public CDA_PAST_ILLNESSES()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных
		/// </summary>
		/// <param name="DataName">Описание объекта</param>
        protected CDA_PAST_ILLNESSES(string DataName)
            : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных и заполнением полей сущности согласно первичному ключу
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
		/// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        protected CDA_PAST_ILLNESSES(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		 : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_PAST_ILLNESSES(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#region Реализация интерфейса IBaseObjectBuilder
		/// <summary>
		/// Создает заполненный и привязанный к источнику данных объект класса CDA_PAST_ILLNESSES
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        /// <returns>Объект класса CDA_PAST_ILLNESSES</returns>
        protected override BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_PAST_ILLNESSES(od, apartment, pkValue);
		}

		/// <summary>
        /// Создает сущность класса CDA_PAST_ILLNESSES, не привязанную к источнику данных
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            return new CDA_PAST_ILLNESSES(DataName);
		}
        #endregion Реализация интерфейса IBaseObjectBuilder

        #region Методы доступа к полям и коллекциям сущности
        public GuidField CdaPastIllnessesID
		{
            get { return ((GuidField)(Fields[aCdaPastIllnessesID])); }
		}
        #endregion Методы доступа к полям и коллекциям сущности

        #region Свойства ассоциаци
        public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec
        {
            get { return ((CDA_SECTION_ANAMNESIS_LIFE_REC)(Fields[pCdaSectionAnamnesisLifeRec].Value)); }
            set { Fields[pCdaSectionAnamnesisLifeRec].Value = value; }
        }
		/// <summary>
		/// Unlike the single associations, this returns the field itself cast to ChildList, not its
		/// Value; Count and child validation work on that list.
		/// </summary>
		public ChildList CdaPastIllnessCodingRecs
		{
			get { return ((ChildList)(Fields[cCdaPastIllnessCodingRecs])); }
		}
        #endregion Свойства ассоциаци

        #region Методы фабрики
		/// <summary>
        /// Создает и возвращает сущность класса CDA_PAST_ILLNESSES
		/// </summary>
        /// <param name="isNew">
		/// Задает будет ли возвращаемый объект считаться только что созданным false - 
		/// если мы хотим получить сущность с заполненными полями согласно первичному ключу.</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PAST_ILLNESSES</returns>
        public static CDA_PAST_ILLNESSES GetInstance(bool isNew = true, Apartment apartment = null)
		{
            return apartment == null
                ? (CDA_PAST_ILLNESSES)GetInstance(_Entity, isNew)
                : (CDA_PAST_ILLNESSES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Создает и возвращает сущность класса CDA_PAST_ILLNESSES
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемой сущности</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PAST_ILLNESSES</returns>
        public static CDA_PAST_ILLNESSES GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null
                ? (CDA_PAST_ILLNESSES)GetInstance(_Entity, primaryKey)
                : (CDA_PAST_ILLNESSES)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы фабрики

        #region Реализация интерфейса IValidatable
		/// <summary>
		/// Возвращает атрибуты объекта (при необходимости с учетом ассоциаций), которые необходимо 
		/// загрузить в соответствии с контекстом указанном в параметре context
		/// </summary>
		/// <param name="context">Контекст валидации или отображения</param>
		/// <returns>Динамическая структура, содержащая список имен атрибутов
		/// и пути к ассоциациям, которые необходимы для загрузки</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            PathsCollection rc = base.GetRequiredAttributes(context);
            // Only a ValidationContext adds the child paths; other contexts load the base set
            // only.
            if (context is ValidationContext)
			{
                // The paths each coding record needs are nested under the collection path and
                // taken from CDA_PAST_ILLNESS_CODING_REC's own GetRequiredAttributes, so a change
                // there also changes what is loaded here.
                rc.GetCollection(sicCdaPastIllnessCodingRecs)
                    .Add(GetRequiredAttributes(AKUZ.Entities.CDA_PAST_ILLNESS_CODING_REC._Entity, context));
			}
            return rc;
		}

		/// <summary>
		/// Содержит специфические алгоритмы валидации сущности. 
		/// Обязательно должен быть вызов метода родительского класса. Метод вызывается статическим методом Validate
		/// </summary>
		/// <param name="context">Контекст валидации</param>
		/// <returns>Коллекция ошибок валидации, которую должны вернуть метод InternalValidate</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var rc = base.InternalValidate(context);
			// An empty list is an error: "Обязательное поле" is recorded on the collection and no
			// child validation runs. With one or more records, every child is validated instead.
			if (CdaPastIllnessCodingRecs.Count > 0)
			{
                // Child errors go into the same rc, so the caller sees this entry's errors and its
                // records' errors together.
                Validate(context, sicCdaPastIllnessCodingRecs, rc);
			}
			else
			{
				rc[this, sicCdaPastIllnessCodingRecs] = "Обязательное поле";
			}
			return rc;
		}
        #endregion Реализация интерфейса IValidatable
	}
}
