namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// Анализатор
    /// </summary>
    [Serializable]
    public class CDA_ANALYSER_CYT_EXAM : AKUZDataObject
    {
    
    /// <summary>
    /// Идентификатор анализатора
    /// </summary>
    public const string aCdaAnalyserCytExamID = "CdaAnalyserCytExamID";
    /// <summary>
    /// Наименование
    /// </summary>
    public const string aName = "Name";
    /// <summary>
    /// LIS-идентификатор исследуемой пробы
    /// </summary>
    public const string aLISId = "LISId";
    /// <summary>
    /// Дополнительное расширение LIS-идентификатора
    /// </summary>
    public const string aLisIdExtension = "LisIdExtension";
    /// <summary>
    /// Секция сведений о результатах цитологического исследования
    /// </summary>
    public const string pCdaSectionAnalysersCytExam = "CdaSectionAnalysersCytExam";

    /// <summary>
    /// Объект, описывающий Анализатор
    /// </summary>
    public const string ObjectDescription = "Анализатор";
    /// <summary>
    /// Идентификатор, под которым Анализатор описан в конфигурации
    /// </summary>
    public const string _Entity = "AKUZ.CDA_ANALYSER_CYT_EXAM";
        
        /// <summary>
        /// Public constructor for a new analyser record, bound to the configuration entry named by
        /// _Entity.
        /// </summary>
        public CDA_ANALYSER_CYT_EXAM() : 
                base(_Entity)
        {
        }
        
        /// <summary>
        /// Used by KernelGetObject() so the new object keeps this object's data name.
        /// </summary>
        protected CDA_ANALYSER_CYT_EXAM(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// The framework uses this constructor for a record loaded by description and primary key
        /// in an apartment.
        /// </summary>
        protected CDA_ANALYSER_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor for the [Serializable] class.
        /// </summary>
        protected CDA_ANALYSER_CYT_EXAM(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Overridden so that objects the framework creates through this factory are analyser
        /// records.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ANALYSER_CYT_EXAM(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ANALYSER_CYT_EXAM(this.DataName);
        }
        /// <summary>
        /// Идентификатор объекта Анализатор
        /// </summary>
        public GuidField CdaAnalyserCytExamID
        {
            get
            {
                return ((GuidField)(this.Fields[aCdaAnalyserCytExamID]));
            }
        }
        /// <summary>
        /// Наименование анализатора.
        /// </summary>
        public StringField Name
        {
            get
            {
                return ((StringField)(this.Fields[aName]));
            }
        }
        /// <summary>
        /// LIS-идентификатор исследуемой пробы.
        /// </summary>
        public StringField LISId
        {
            get
            {
                return ((StringField)(this.Fields[aLISId]));
            }
        }
        /// <summary>
        /// Дополнительное расширение LIS-идентификатора.
        /// </summary>
        public StringField LisIdExtension
        {
            get
            {
                return ((StringField)(this.Fields[aLisIdExtension]));
            }
        }
        /// <summary>
        /// Секция сведений о результатах цитологического исследования
        /// </summary>
        public CDA_SECTION_ANALYSERS_CYT_EXAM CdaSectionAnalysersCytExam
        {
            get
            {
                return ((CDA_SECTION_ANALYSERS_CYT_EXAM)(this.Fields[pCdaSectionAnalysersCytExam].Value));
            }
            set
            {
                this.Fields[pCdaSectionAnalysersCytExam].Value = value;
            }
        }
        /// <summary>
        /// Получить экземпляр объекта Анализатор
        /// </summary>
        /// <param name="isNew">Будет ли объект новым (не сохраненным в базе данных)</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_ANALYSER_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the record comes from BaseObject.GetInstance. Otherwise it is
            // created in the given apartment.
            if ((apartment == null))
            {
                return ((CDA_ANALYSER_CYT_EXAM)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_ANALYSER_CYT_EXAM)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        /// <summary>
        /// Получить экземпляр объекта Анализатор
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_ANALYSER_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_ANALYSER_CYT_EXAM)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_ANALYSER_CYT_EXAM)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        protected override void Initialize()
        {
            // Base initialisation runs first, so the LIS identifier set below replaces any value
            // the base class gave it.
            base.Initialize();
            // Joins the organisation OID with the local MIS numbers. For example, oid "1.2.3",
            // MisNumber 7 and EkzMisNumber 2 give "1.2.3.100.7.2.67". LisIdExtension is not set
            // here.
            this.LISId.Value = ((LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value
                        + (".100."
                        + (LocalConfiguration.MisNumber.ToString()
                        + ("."
                        + (LocalConfiguration.EkzMisNumber.ToString() + ".67"))))));
        }
        /// <summary>
        /// Each step name must equal the constant of the same member, because paths built from it
        /// address that field.
        /// </summary>
        public static readonly StepString siaCdaAnalyserCytExamID = new StepString("CdaAnalyserCytExamID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaLISId = new StepString("LISId");
        public static readonly StepString siaLisIdExtension = new StepString("LisIdExtension");
        public static readonly StepString sipCdaSectionAnalysersCytExam = new StepString("CdaSectionAnalysersCytExam");
    }
}
