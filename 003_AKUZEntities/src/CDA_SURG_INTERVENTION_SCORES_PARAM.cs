#region using
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VMP.Entities;
using System.Runtime.Serialization;
using EHR.Entities;
#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, описывающий сведения об интегральном показателе общей тяжести состояния пациента, оценочной шкале, примененных с целью количественной оценки состояния или прогноза исхода, и прочих клинических шкалах и опросниках.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SCORES_PARAM : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// Attribute names start with "a" and relation names with "p". The properties below index
		/// Fields by these exact strings, so changing a value points a property at another field or
		/// makes the lookup fail.
		/// </summary>
		public const string aCdaSurgInterventionScoresParamID = "CdaSurgInterventionScoresParamID";
		public const string aMeasDate = "MeasDate";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string pCdaSurgInterventionScoresDetail = "CdaSurgInterventionScoresDetail";
		public const string ObjectDescription = "Параметры клинической шкалы и опросников";
		/// <summary>
		/// Entity name the public constructor hands to the base and both GetInstance methods look
		/// up.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SCORES_PARAM";
	#endregion Names

	#region Constructors
		public CDA_SURG_INTERVENTION_SCORES_PARAM() : base(_Entity)
		{
		}

		protected CDA_SURG_INTERVENTION_SCORES_PARAM(string DataName) : base(DataName)
		{
		}

	    protected CDA_SURG_INTERVENTION_SCORES_PARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// The base takes the ISerializable constructor arguments, so this constructor must stay
        /// for the type to be deserialized.
        /// </summary>
        protected CDA_SURG_INTERVENTION_SCORES_PARAM(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SURG_INTERVENTION_SCORES_PARAM(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Passes the current DataName rather than _Entity, so the new object keeps a name given
		/// through the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SURG_INTERVENTION_SCORES_PARAM(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Cведения об интегральном показателе общей тяжести состояния пациента, оценочной шкале, примененных с целью количественной оценки состояния или прогноза исхода, и прочих клинических шкалах и опросниках. Уникальный в контексте документа идентификатор.	[CHAR (form. 1.2.643.5.1.13.2.1.1.384)]
        /// </summary>
		public   GuidField                          CdaSurgInterventionScoresParamID     { get {return (GuidField)(Fields[aCdaSurgInterventionScoresParamID]);} }
		/// <summary>
		/// Cведения об интегральном показателе общей тяжести состояния пациента, оценочной шкале, примененных с целью количественной оценки состояния или прогноза исхода, и прочих клинических шкалах и опросниках.Дата получения сведения.		[DATETIME TIME]
        /// </summary>
		public   DateTimeField                      MeasDate                             { get {return (DateTimeField)(Fields[aMeasDate]);} }
        #endregion Attributes


/// <summary>
/// Cведения об шкале оценки EHR.RUS.EHNDEH99SI после преобразования типов.
/// </summary>
		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si 
		{ 
			// A null value comes back as null; an object of another type makes the cast throw
			// InvalidCastException. The setter stores the value without any check.
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI) Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value;} 
		}
/// <summary>
/// Cведения по примененным шкалам.
/// </summary>
		public AKUZ.Entities.CDA_SURG_INTERVENTION_SCORES_DETAIL CdaSurgInterventionScoresDetail 
		{ 
			get { return (AKUZ.Entities.CDA_SURG_INTERVENTION_SCORES_DETAIL) Fields[pCdaSurgInterventionScoresDetail].Value; }
			set { Fields[pCdaSurgInterventionScoresDetail].Value = value;} 
		}
    #region GetInstance
        /// <summary>
        /// GetInstance() with no arguments and GetInstance(true) both bind here: the key overload
        /// needs an argument, and bool is the better match. A bool key must be passed as object to
        /// reach the key lookup.
        /// </summary>
        public static CDA_SURG_INTERVENTION_SCORES_PARAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SCORES_PARAM) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SCORES_PARAM) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SCORES_PARAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SCORES_PARAM) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SCORES_PARAM) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// One entry per name constant, in the same order; a new attribute or relation needs its
        /// own entry.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionScoresParamID = new StepString(aCdaSurgInterventionScoresParamID);
        public static readonly StepString siaMeasDate = new StepString(aMeasDate);
        public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
        public static readonly StepString sipCdaSurgInterventionScoresDetail = new StepString(pCdaSurgInterventionScoresDetail);
        #endregion GetInstance
	}
}
