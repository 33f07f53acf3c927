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
    /// Класс: Цель направления и медицинская организация, куда направлен (Назначенные лабораторные исследования (тесты))<br/>
    /// Таблица: CDA_SECTION_SCOPORG_ROUTTODIAG
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SCOPORG_ROUTTODIAG : AKUZDataObject
    {
  

  

  		#region Имена атрибутов
        /// <summary>
        /// These strings are the keys into Fields, and the StepString values below repeat them
        /// verbatim, so a rename has to change both.
        /// </summary>
        public const string
        aIsUrgency = "IsUrgency",
        aIsRepeatRoute = "IsRepeatRoute",
        aReasonsRepeatRoute = "ReasonsRepeatRoute",
		aCdaSectionScoporgRouttodiagID = "CdaSectionScoporgRouttodiagID";
        #endregion  
       
        #region Имена ссылок


        public const string
        pLpuMain = "LpuMain",
        pCdaRouttodiag = "CdaRouttodiag";
        #endregion
        
        #region Имена коллекций
        /// <summary>
        /// Both child lists are described as keyed by the same CDA_SECTION_SCOPORG_ROUTTODIAG_ID
        /// column and differ only by suffix. Per the step summaries, one holds the primary-care
        /// purposes and the other the specialised-care ones.
        /// </summary>
        public const string
        cCdaScoporgRouttodiag7sjg7js4t2Links = "CdaScoporgRouttodiag7sjg7js4t2Links",
        cCdaScoporgRouttodiagTtn3rj4bcgLinks = "CdaScoporgRouttodiagTtn3rj4bcgLinks";
        #endregion
        
        #region Имена объекта и сущности
        public const string 
            ObjectDescription = "Цель направления и медицинская организация, куда направлен (Назначенные лабораторные исследования (тесты))",
            _Entity = "AKUZ.CDA_SECTION_SCOPORG_ROUTTODIAG";
        #endregion
        
  		#region Конструкторы
		
        /// <summary>
        /// <para>Конструктор по умолчанию.</para>
        /// <para>Создает новый объект  типа "Цель направления и медицинская организация, куда направлен (Назначенные лабораторные исследования (тесты))".</para>
        /// </summary>
        public CDA_SECTION_SCOPORG_ROUTTODIAG() : base(_Entity)
        {
        }
  		
        /// <summary>
        /// <para>Конструктор для порожденных классов.</para>
        /// <para>Создает новый объект типа, указанного в dataName.</para>
        /// </summary>
        /// <param name="dataName">Наименование сущности</param>
        protected CDA_SECTION_SCOPORG_ROUTTODIAG(string dataName) : base(dataName)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для создания полноценного объекта.</para>
        /// <para>Создает и загружает объект в указанном пространстве с данным типом и первичным ключем.</para>
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Пространство объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_SCOPORG_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для десериализации.</para>
        /// <para>Требуется для работы сериализации.</para>
        /// </summary>
        /// <param name="info">Контейнер для сериализованных данных</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_SCOPORG_ROUTTODIAG(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        #endregion

  		#region Скрытые свойства
        /// <summary>
        /// Создает и полностью загружает новый объект.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the framework build this concrete type, not a plain base object, when it loads
            // a record by key.
            return new CDA_SECTION_SCOPORG_ROUTTODIAG(od, apartment, pkValue);
        }

        /// <summary>
        /// <para>Создает новый объект с таким же типом, что и у этого.</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName rather than _Entity, so a copy made from a derived entity keeps that
            // entity's name.
            return new CDA_SECTION_SCOPORG_ROUTTODIAG(DataName);
        }
        
        
        #endregion
        
  #region Fields

		#region Гетеры и сетеры атрибутов

        /// <summary>
        /// Атрибут "Признак срочности".
        /// </summary>
        public BoolField IsUrgency
        {
            // The cast throws InvalidCastException if the field registered under this name is not
            // a BoolField. The same holds for every typed getter in this class.
            get { return (BoolField)Fields[aIsUrgency]; }
        }

        /// <summary>
        /// Атрибут "Признак повторного направления". 
        /// </summary>
        public BoolField IsRepeatRoute
        {
            get { return (BoolField)Fields[aIsRepeatRoute]; }
        }

        /// <summary>
        /// Атрибут "Причина повторного направления". 
        /// </summary>
        public StringField ReasonsRepeatRoute
        {
            get { return (StringField)Fields[aReasonsRepeatRoute]; }
        }

        /// <summary>
        /// Атрибут "CDA_SECTION_SCOPORG_ROUTTODIAG_ID". 
        /// </summary>
        public GuidField CdaSectionScoporgRouttodiagID
        {
            get { return (GuidField)Fields[aCdaSectionScoporgRouttodiagID]; }
        }
        #endregion  
        
        #region Гетеры и сетеры ссылок

      

        /// <summary>
        /// Ссылка "MAIN (LPU_MAIN)". Main.Регион ЛПУ спр.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// Ссылка "CDA_ROUTTODIAG (CDA_ROUTTODIAG)". 
        /// </summary>
        public CDA_ROUTTODIAG CdaRouttodiag
        {
            get { return (CDA_ROUTTODIAG)Fields[pCdaRouttodiag].Value; }
            set { Fields[pCdaRouttodiag].Value = value; }
        }
        #endregion
        
        #region Гетеры и сетеры коллекций

        /// <summary>
        /// Коллекция "CDA_SCOPORG_ROUTTODIAG.CDA_SECTION_SCOPORG_ROUTTODIAG_ID (7sjg7js4t2)". 
        /// </summary>
        public ChildList CdaScoporgRouttodiag7sjg7js4t2Links
        {
            get { return (ChildList)Fields[cCdaScoporgRouttodiag7sjg7js4t2Links]; }
        }

        /// <summary>
        /// Коллекция "CDA_SCOPORG_ROUTTODIAG.CDA_SECTION_SCOPORG_ROUTTODIAG_ID (ttn3rj4bcg)". 
        /// </summary>
        public ChildList CdaScoporgRouttodiagTtn3rj4bcgLinks
        {
            get { return (ChildList)Fields[cCdaScoporgRouttodiagTtn3rj4bcgLinks]; }
        }
        #endregion      
        #endregion
        #region Объявление степов для навигации

        /// <summary>
        /// Признак срочности
        /// </summary>
        public static readonly StepString siaIsUrgency = new StepString("IsUrgency");

        /// <summary>
        /// Признак повторного направления
        /// </summary>
        public static readonly StepString siaIsRepeatRoute = new StepString("IsRepeatRoute");

        /// <summary>
        /// Причина повторного направления
        /// </summary>
        public static readonly StepString siaReasonsRepeatRoute = new StepString("ReasonsRepeatRoute");

        /// <summary>
        /// CDA_SECTION_SCOPORG_ROUTTODIAG_ID
        /// </summary>
        public static readonly StepString siaCdaSectionScoporgRouttodiagID = new StepString("CdaSectionScoporgRouttodiagID");

        /// <summary>
        /// Регион ЛПУ
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString("LpuMain");

        /// <summary>
        /// Назначенные лабораторные исследования (тесты) направления
        /// </summary>
        public static readonly StepString sipCdaRouttodiag = new StepString("CdaRouttodiag");

        /// <summary>
        /// Цель направления и оказание первичной медико-санитарной помощи (7sjg7js4t2)
        /// </summary>
        public static readonly StepString sicCdaScoporgRouttodiag7sjg7js4t2Links = new StepString("CdaScoporgRouttodiag7sjg7js4t2Links");

        /// <summary>
        /// Цель направления и оказание специализированной, в том числе высокотехнологичной, медицинской помощи (ttn3rj4bcg)
        /// </summary>
        public static readonly StepString sicCdaScoporgRouttodiagTtn3rj4bcgLinks = new StepString("CdaScoporgRouttodiagTtn3rj4bcgLinks");
        #endregion  

  		#region Переопределенные методы
        /// <summary>
        /// <para>Метод GetRequiredAttributes</para> 
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Extra paths are added only while validating; other RequiredAttributeContext kinds
            // get the base list unchanged.
            if (context is ValidationContext)
            {
                // These are the two values the repeat-route check in InternalValidate reads.
                result.Add(siaIsRepeatRoute);
                result.Add(siaReasonsRepeatRoute);
            }

            return result;
        }
        
        /// <summary>
        /// <para>Метод Validate</para> 
        /// </summary>
	    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // A reason is demanded only for a repeat referral. IsRepeatRoute true with a null
            // reason gives one error; IsRepeatRoute false passes whatever the reason holds.
            // Urgency is never checked here.
            if (IsRepeatRoute.Value && ReasonsRepeatRoute.IsNull)
            {
                // Keyed by the reason path, so the message attaches to the reason field rather
                // than to the flag.
                result[this, siaReasonsRepeatRoute] = "Необходимо внести причину повторного направления";
            }

            return result;
        }
  
   #endregion  
  		#region Скрытые методы
        /// <summary>
        /// <para>Метод Initialize.</para>
        /// <para>Выполняет первоначальное заполнение полей объекта при создании диалога.</para>
        /// </summary>
        protected override void Initialize()
        {
            // Base initialisation runs first, so the two defaults below are the last values
            // written on a new dialog object.
            base.Initialize();

            // A new record starts non-urgent and not repeated, so it passes the repeat-route check
            // with no reason entered.
            IsUrgency.Value = false;
            IsRepeatRoute.Value = false;
        }
        #endregion
        public static CDA_SECTION_SCOPORG_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static lookup by entity name is used; otherwise the object is
            // created inside the given apartment. The cast holds only while _Entity maps to this
            // class.
            if (apartment == null) return (CDA_SECTION_SCOPORG_ROUTTODIAG)GetInstance(_Entity, isNew);
            return (CDA_SECTION_SCOPORG_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing record by key. A bool argument binds to the isNew overload above,
        /// never to this one, because bool is a closer match than object.
        /// </summary>
        public static CDA_SECTION_SCOPORG_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_SCOPORG_ROUTTODIAG)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_SCOPORG_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
        }

    }
}
