using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
    /// <summary>
    /// Questionnaire that scores treatment quality. It holds the score sum, the maximum and the
    /// questionnaire's weight, and its answers sit in the ListQualityQuestions child list.
    /// </summary>
    [System.Serializable]
    public class LIST_QUALITY : AKUZDataObject
    {
        #region Constants
        /// <summary> Нзвание объекта: 'Анкета оценки качества лечения'; </summary>
        public new const string ObjectDescription = @"Анкета оценки качества лечения";
        /// <summary> Метаимя сущности: 'AKUZ.LIST_QUALITY'; </summary>
        public new const string _Entity = "AKUZ.LIST_QUALITY";
        
        #endregion Constants
        
        #region Constructors
        
        /// <summary>Конструктор</summary>
        public LIST_QUALITY()
            : base("AKUZ.LIST_QUALITY") { }
        
        /// <summary> Конструктор для наследников</summary>
        /// <param name="DataName"> Имя сущности объекта</param>
        protected LIST_QUALITY(string DataName) : base(DataName) { }
        
        /// <summary>  Конструктор для наследников</summary>
        protected LIST_QUALITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>  Конструктор для сериализации</summary>
        protected LIST_QUALITY(SerializationInfo info, StreamingContext context) : base (info, context) {}
        
        /// <summary>
        /// Factory that builds an instance for a given description, apartment and key. A subclass
        /// that does not override it gets LIST_QUALITY objects.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LIST_QUALITY(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes the current DataName, so a copy made from a derived entity keeps that
            // entity's name.
            return new LIST_QUALITY(this.DataName);
        }
        
        #endregion Constructors
        
        #region Public properties
        
        public GuidField ListQualityID
        {
            get { return (GuidField) this.Fields[aListQualityID];  }
        }
        public DateTimeField PostingDate
        {
            get { return (DateTimeField) this.Fields[aPostingDate];  }
        }
        public StringField Name
        {
            get { return (StringField) this.Fields[aName];  }
        }
        public StringField Descr
        {
            get { return (StringField) this.Fields[aDescr];  }
        }
        /// <summary>
        /// Score sum, set to zero in Initialize. Nothing in this class recomputes it from the
        /// answers or checks it against MaxBall.
        /// </summary>
        public DecimalField Ball
        {
            get { return (DecimalField) this.Fields[aBall];  }
        }
        public DecimalField MaxBall
        {
            get { return (DecimalField) this.Fields[aMaxBall];  }
        }
        public DecimalField ListWeght
        {
            get { return (DecimalField) this.Fields[aListWeght];  }
        }

        /// <summary>
        /// Post is the questionnaire's creator, while ListPost below records who completed it. Both
        /// refer to POST but are separate fields, so setting one leaves the other unchanged.
        /// </summary>
        public POST Post
        {
            get { return (POST) this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }

        public OUTCOME_OF_INSPECTION OutcomeOfInspection
        {
            get { return (OUTCOME_OF_INSPECTION) this.Fields[pOutcomeOfInspection].Value; }
            set { this.Fields[pOutcomeOfInspection].Value = value; }
        }

        public SAMPLE_LIST_QUALITY SampleListQuality
        {
            get { return (SAMPLE_LIST_QUALITY) this.Fields[pSampleListQuality].Value; }
            set { this.Fields[pSampleListQuality].Value = value; }
        }

        public POST ListPost
        {
            get { return (POST) this.Fields[pListPost].Value; }
            set { this.Fields[pListPost].Value = value; }
        }
        /// <summary>
        /// Returns the field itself, not its Value, unlike the references above, so callers work on
        /// the list object directly. The cast throws if the field is not described as a ChildList.
        /// </summary>
        public ChildList ListQualityQuestions
        {
            get { return (ChildList) this.Fields[cListQualityQuestions];  }
        }
        #endregion Public properties
        #region Static accessors

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="apartment">Объект Apartment, определенный для создаваемой сущности</param>
        /// <param name="isNew">Вернуть новый пустой объект или объект из кэша</param>
        public static LIST_QUALITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment this falls back to the static BaseObject lookup. GetInstance()
            // with no arguments returns a new questionnaire.
            if (apartment==null)
                return (LIST_QUALITY) BaseObject.GetInstance(_Entity, isNew);
            else
                return (LIST_QUALITY) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="primaryKey">Значение первичного ключа объекта</param>
        public static LIST_QUALITY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the overload above, so a key that is a bool needs a cast to
            // object to reach this one.
            if (apartment == null)
                return (LIST_QUALITY) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (LIST_QUALITY) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Static accessors
        
        #region Processing instance
        protected override void Initialize()
        {
            // Ball is set before base.Initialize, the reverse of the order used for
            // CreationDateTime in EVENT_SERVICE_RESULT. The zero stands only if the base step
            // leaves Ball unchanged.
            Ball.Value = 0m;
            base.Initialize();
        }


        #endregion Processing instance
        #region Description Enumerator Fields
        #region Fields
        /// <summary> Field Название: 'Код анкеты', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.ListQualityID'</summary>
        public const string aListQualityID = "ListQualityID";
        /// <summary> Field Название: 'Дата анкеты', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.PostingDate', с типом (PriteTra.Common.Fields.DateTimeField) </summary>
        public const string aPostingDate = "PostingDate";
        /// <summary> Field Название: 'Название анкеты', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.Name', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aName = "Name";
        /// <summary> Field Название: 'Описание', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.Descr', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aDescr = "Descr";
        /// <summary> Field Название: 'Сумма баллов', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.Ball', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aBall = "Ball";
        /// <summary> Field Название: 'Максимальная сумма', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.MaxBall', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aMaxBall = "MaxBall";
        /// <summary> Field Название: 'Вес анкеты в составе  ОЦК', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.ListWeght', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aListWeght = "ListWeght";
        /// <summary> Field Название: 'Создатель', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.Post' </summary>
        public const string pPost = "Post";
        /// <summary> Field Название: 'Оценка контроля качества', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.OutcomeOfInspection' </summary>
        public const string pOutcomeOfInspection = "OutcomeOfInspection";
        /// <summary> Field Название: 'Образец анкеты', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.SampleListQuality' </summary>
        public const string pSampleListQuality = "SampleListQuality";
        /// <summary> Field Название: 'Анкета выполнена', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.ListPost' </summary>
        public const string pListPost = "ListPost";
        /// <summary> Field Назание: 'Ответы', 
        ///  Метаимя: 'AKUZ.LIST_QUALITY.ListQualityQuestions' </summary>
        public const string cListQualityQuestions = "ListQualityQuestions";
        #endregion Fields

        #region Step strings
        /// <summary>
        /// Each literal repeats its field constant above, so renaming a field means changing both
        /// places.
        /// </summary>
        public static readonly StepString siaListQualityID = new StepString("ListQualityID");
        public static readonly StepString siaPostingDate = new StepString("PostingDate");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaDescr = new StepString("Descr");
        public static readonly StepString siaBall = new StepString("Ball");
        public static readonly StepString siaMaxBall = new StepString("MaxBall");
        public static readonly StepString siaListWeght = new StepString("ListWeght");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipOutcomeOfInspection = new StepString("OutcomeOfInspection");
        public static readonly StepString sipSampleListQuality = new StepString("SampleListQuality");
        public static readonly StepString sipListPost = new StepString("ListPost");
        public static readonly StepString sicListQualityQuestions = new StepString("ListQualityQuestions");
        #endregion Step strings

        #region Enumerators
        #endregion Enumerators
        #endregion Description Enumerator Fields
    }
}
