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
    /// Ссылка на анализатор
    /// </summary>
    [Serializable]
    public class CDA_ANALYSER_REF_CYT_EXAM : AKUZDataObject
    {
    
    /// <summary>
    /// Идентификатор ссылки на анализатор
    /// </summary>
    public const string aCdaAnalyserRefCytExamID = "CdaAnalyserRefCytExamID";
    /// <summary>
    /// Ссылка на описание анализатора.
    /// </summary>
    public const string pCdaAnalyserCytExam = "CdaAnalyserCytExam";
    /// <summary>
    /// Ссылка на набор параметров, содержащих результаты цитологического исследоания
    /// </summary>
    public const string pCdaCytologicalParameterCytExam = "CdaCytologicalParameterCytExam";

    /// <summary>
    /// Объект, описывающий Ссылка на анализатор
    /// </summary>
    public const string ObjectDescription = "Ссылка на анализатор";
    /// <summary>
    /// Идентификатор, под которым Ссылка на анализатор описан в конфигурации
    /// </summary>
    public const string _Entity = "AKUZ.CDA_ANALYSER_REF_CYT_EXAM";
        
        /// <summary>
        /// Public constructor for a new analyser link, bound to the configuration entry named by
        /// _Entity.
        /// </summary>
        public CDA_ANALYSER_REF_CYT_EXAM() : 
                base(_Entity)
        {
        }
        
        /// <summary>
        /// Used by KernelGetObject() so the new object keeps this object's data name.
        /// </summary>
        protected CDA_ANALYSER_REF_CYT_EXAM(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// The framework uses this constructor for a link loaded by description and primary key in
        /// an apartment.
        /// </summary>
        protected CDA_ANALYSER_REF_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor for the [Serializable] class.
        /// </summary>
        protected CDA_ANALYSER_REF_CYT_EXAM(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Overridden so that objects the framework creates through this factory are analyser
        /// links.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ANALYSER_REF_CYT_EXAM(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ANALYSER_REF_CYT_EXAM(this.DataName);
        }
        /// <summary>
        /// Идентификатор объекта Ссылка на анализатор
        /// </summary>
        public GuidField CdaAnalyserRefCytExamID
        {
            get
            {
                return ((GuidField)(this.Fields[aCdaAnalyserRefCytExamID]));
            }
        }
        /// <summary>
        /// Ссылка на описание анализатора.
        /// </summary>
        public CDA_ANALYSER_CYT_EXAM CdaAnalyserCytExam
        {
            get
            {
                // Reads the stored reference through the field's Value. The setter writes the same
                // field, so both go through Fields.
                return ((CDA_ANALYSER_CYT_EXAM)(this.Fields[pCdaAnalyserCytExam].Value));
            }
            set
            {
                this.Fields[pCdaAnalyserCytExam].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на набор параметров, содержащих результаты цитологического исследоания
        /// </summary>
        public CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM CdaCytologicalParameterCytExam
        {
            get
            {
                return ((CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)(this.Fields[pCdaCytologicalParameterCytExam].Value));
            }
            set
            {
                this.Fields[pCdaCytologicalParameterCytExam].Value = value;
            }
        }
        /// <summary>
        /// Получить экземпляр объекта Ссылка на анализатор
        /// </summary>
        /// <param name="isNew">Будет ли объект новым (не сохраненным в базе данных)</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_ANALYSER_REF_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the link comes from BaseObject.GetInstance. Otherwise it is
            // created in the given apartment.
            if ((apartment == null))
            {
                return ((CDA_ANALYSER_REF_CYT_EXAM)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_ANALYSER_REF_CYT_EXAM)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        /// <summary>
        /// Получить экземпляр объекта Ссылка на анализатор
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_ANALYSER_REF_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_ANALYSER_REF_CYT_EXAM)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_ANALYSER_REF_CYT_EXAM)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        /// <summary>
        /// Each step name must equal the constant of the same member, so that paths through this
        /// link resolve to its fields.
        /// </summary>
        public static readonly StepString siaCdaAnalyserRefCytExamID = new StepString("CdaAnalyserRefCytExamID");
        public static readonly StepString sipCdaAnalyserCytExam = new StepString("CdaAnalyserCytExam");
        public static readonly StepString sipCdaCytologicalParameterCytExam = new StepString("CdaCytologicalParameterCytExam");
    }
}
