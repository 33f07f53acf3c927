/*
 * Defines a persisted data object that holds personal and document data plus links to a
 * GroupValuation and an IndividualExamResult, exposed as typed properties over a name-keyed Fields
 * collection. Most of its logic is in CalculateAttribute, which fills computed attributes on
 * demand. Two cost totals and a service list come from filtering
 * GroupValuation.CalcLinkMedicalServices by the CustomIsNeed flag, by Sex and, for some items, by
 * an age threshold of 40. The remaining cases build semicolon-separated texts from work factors
 * and from the exam result linkers, using a fixed fallback text when nothing is found. Any other
 * attribute is handled by the base class, and commands are the standard set.
 */
using System;
using System.Text;

using VCLib;
using VCLib.Entities;
using VCLib.SDProcessing;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Индивидуальный расчет
	/// </summary>
	[Serializable]
	public class INDIVIDUAL_VALUATION : AKUZDataObject
	{
        #region Константы
		
		/// <summary>
		/// Stored field names used as keys into Fields; each property below reads the entry with
		/// the matching constant.
		/// </summary>
		public const string aFIO = "FIO";
		public const string aBirthDate = "BirthDate";
		public const string aLastExaminationDate = "LastExaminationDate";
		public const string aIndividualValuationID = "IndividualValuationID";
		public const string aPatientAddress = "PatientAddress";
		public const string aGrowth = "Growth";
		public const string aWeight = "Weight";
		public const string aPhoneNumber = "PhoneNumber";
		public const string aDocumentSeria = "DocumentSeria";
		public const string aDocumentNumber = "DocumentNumber";
		public const string pPatient = "Patient";
		public const string pSocialStatus = "SocialStatus";
		public const string pSex = "Sex";
		public const string pGroupValuation = "GroupValuation";
		public const string pExaminationBase = "ExaminationBase";
		public const string pDocType = "DocType";
		public const string lIndividualJob = "IndividualJob";
		public const string lIndividualExamResult = "IndividualExamResult";
		/// <summary>
		/// Names of computed attributes that are only filled by CalculateAttribute; they have no
		/// typed property and are matched by name in its switch.
		/// </summary>
		public const string aCalculateCurrentCost = "CalculateCurrentCost";
		public const string aCalculateContractCost = "CalculateContractCost";
		public const string cCalculateMedicalServiceList = "CalculateMedicalServiceList";
		public const string aCalcWorkFactors = "CalcWorkFactors";
		public const string aCalcRectruction = "CalcRectruction";
		public const string aCalcRecomendation = "CalcRecomendation";
		public const string aCalcResolution = "CalcResolution";
		public const string ObjectDescription = "Индивидуальный расчет";
        public const string _Entity = "AKUZ.INDIVIDUAL_VALUATION";

        #endregion

        #region Конструкторы
        public INDIVIDUAL_VALUATION()
            : base(_Entity)
        {
        }
        protected INDIVIDUAL_VALUATION(string DataName)
            : base(DataName)
        {
        }
        protected INDIVIDUAL_VALUATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected INDIVIDUAL_VALUATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory overrides that make the base create this concrete class; the parameterless one
        /// keeps the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INDIVIDUAL_VALUATION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new INDIVIDUAL_VALUATION(DataName);
        }
        #endregion

        #region Поля объекта
        /// <summary>
        /// Value properties return the field object, so callers read and write its Value; a field
        /// of another type stored under the key fails the cast.
        /// </summary>
        public StringField FIO { get { return (StringField)Fields[aFIO]; } }
        public DateTimeField BirthDate { get { return (DateTimeField)Fields[aBirthDate]; } }
        public DateTimeField LastExaminationDate { get { return (DateTimeField)Fields[aLastExaminationDate]; } }
        public GuidField IndividualValuationID { get { return (GuidField)Fields[aIndividualValuationID]; } }
        public StringField PatientAddress { get { return (StringField)Fields[aPatientAddress]; } }
        public StringField Growth { get { return (StringField)Fields[aGrowth]; } }
        public StringField Weight { get { return (StringField)Fields[aWeight]; } }
        public StringField PhoneNumber { get { return (StringField)Fields[aPhoneNumber]; } }
        public StringField DocumentSeria { get { return (StringField)Fields[aDocumentSeria]; } }
        public StringField DocumentNumber { get { return (StringField)Fields[aDocumentNumber]; } }
        /// <summary>
        /// Reference properties cast Fields[...].Value to the related entity and write assignments
        /// back into that field; Sex and DocType are both ENUMS entries.
        /// </summary>
        public PATIENT Patient {get {return (PATIENT)Fields[pPatient].Value;}set {Fields[pPatient].Value = value;}}
        public SOCIAL_STATUS SocialStatus {get {return (SOCIAL_STATUS)Fields[pSocialStatus].Value;}set {Fields[pSocialStatus].Value = value;}}
        public ENUMS Sex {get {return (ENUMS)Fields[pSex].Value;}set {Fields[pSex].Value = value;}}
        public GROUP_VALUATION GroupValuation {get {return (GROUP_VALUATION)Fields[pGroupValuation].Value;}set {Fields[pGroupValuation].Value = value;}}
        public AMBULANCE_EVENT ExaminationBase {get {return (AMBULANCE_EVENT)Fields[pExaminationBase].Value;}set {Fields[pExaminationBase].Value = value;}}
        public ENUMS DocType {get {return (ENUMS)Fields[pDocType].Value;}set {Fields[pDocType].Value = value;}}
        public INDIVIDUAL_JOB IndividualJob {get {return (INDIVIDUAL_JOB)Fields[lIndividualJob].Value;}set {Fields[lIndividualJob].Value = value;}}
        public INDIVIDUAL_EXAM_RESULT IndividualExamResult {get {return (INDIVIDUAL_EXAM_RESULT)Fields[lIndividualExamResult].Value;}set {Fields[lIndividualExamResult].Value = value;}}
        #endregion

        #region Статические поля
        /// <summary>
        /// One static StepString per name constant, including the computed attribute names, created
        /// once when the type loads.
        /// </summary>
        public static readonly StepString siaFIO = new StepString(aFIO);
        public static readonly StepString siaBirthDate = new StepString(aBirthDate);
        public static readonly StepString siaLastExaminationDate = new StepString(aLastExaminationDate);
        public static readonly StepString siaIndividualValuationID = new StepString(aIndividualValuationID);
        public static readonly StepString siaPatientAddress = new StepString(aPatientAddress);
        public static readonly StepString siaGrowth = new StepString(aGrowth);
        public static readonly StepString siaWeight = new StepString(aWeight);
        public static readonly StepString siaPhoneNumber = new StepString(aPhoneNumber);
        public static readonly StepString siaDocumentSeria = new StepString(aDocumentSeria);
        public static readonly StepString siaDocumentNumber = new StepString(aDocumentNumber);
        public static readonly StepString sipPatient = new StepString(pPatient);
        public static readonly StepString sipSocialStatus = new StepString(pSocialStatus);
        public static readonly StepString sipSex = new StepString(pSex);
        public static readonly StepString sipGroupValuation = new StepString(pGroupValuation);
        public static readonly StepString sipExaminationBase = new StepString(pExaminationBase);
        public static readonly StepString sipDocType = new StepString(pDocType);
        public static readonly StepString silIndividualJob = new StepString(lIndividualJob);
        public static readonly StepString silIndividualExamResult = new StepString(lIndividualExamResult);
        public static readonly StepString siaCalculateCurrentCost = new StepString(aCalculateCurrentCost);
        public static readonly StepString siaCalculateContractCost = new StepString(aCalculateContractCost);
        public static readonly StepString sicCalculateMedicalServiceList = new StepString(cCalculateMedicalServiceList);
        public static readonly StepString siaCalcWorkFactors = new StepString(aCalcWorkFactors);
        public static readonly StepString siaCalcRectruction = new StepString(aCalcRectruction);
        public static readonly StepString siaCalcRecomendation = new StepString(aCalcRecomendation);
        public static readonly StepString siaCalcResolution = new StepString(aCalcResolution);
        #endregion

        #region Статические методы получения экземпляров

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static INDIVIDUAL_VALUATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment routes to the inherited static GetInstance; otherwise the given
            // apartment creates or loads the object, and the result is cast to this type.
            if (apartment == null)
                return (INDIVIDUAL_VALUATION)GetInstance(_Entity, isNew);
            else
                return (INDIVIDUAL_VALUATION)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает экземпляр объекта по первичному ключу
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static INDIVIDUAL_VALUATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INDIVIDUAL_VALUATION)GetInstance(_Entity, primaryKey);
            else
                return (INDIVIDUAL_VALUATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion     
        #region Переопределяемые методы

        #region Команды        
        
        /// <summary>
        /// Определяет набор команд доступных для объекта в зависимости от контекста
        /// </summary>
        /// <param name="collection">Коллекция команд</param>
        /// <param name="bo">Сущеновть из которой определяется контекст</param>
        /// <param name="context">Контекст создания команд</param>
        /// <param name="requestType">Тип запроса</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // When no context object is passed, this instance is used as the context for the
            // standard commands.
            CreateStandardCommands(collection, bo ?? this, context, requestType);
        }

        #endregion Команды

        /// <summary>
        /// Fills a computed attribute on request: the attribute name is read from the field
        /// description and matched against the computed name constants. Each handled case writes
        /// of.Value; an unmatched name goes to the base.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            string an = ((IAttribute)of.Description).Name;
            switch (an)
            {
				// Total of CurrentCost over the group's medical service links that apply to this
				// person. GroupValuation must be set, because it is dereferenced without a check.
				// If Sex matches neither of the two ENUMS entries tested below, no item qualifies
				// and the total is 0.
				case aCalculateContractCost:
                {
					decimal sum = 0;
                    // The same filter is repeated in the current cost and service list cases, so a
                    // change to which items apply has to be made in all three.
                    foreach (CALC_LINK_MEDICAL_SERVICE item in GroupValuation.CalcLinkMedicalServices)
                    {
                        // Items with CustomIsNeed off never count, whatever their counts.
                        if (item.CustomIsNeed.Value)
                        {
                            // The branches form an else-if chain, so each item is added at most
                            // once even when several counts are positive. Example with Sex equal
                            // to the entry at index 1: item A with MaleCount 1 and cost 500 is
                            // added; item B with MaleCount 0, Male40Count 1 and cost 300 is added
                            // only when the age check passes, giving 800 or 500.
                            if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,1]) && item.MaleCount.Value > 0)
                            {
								sum += item.CurrentCost.Value;
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,1]) && item.Male40Count.Value > 0)
                            {
                                DateTime birthDate = BirthDate.Value.Date;
                                // The age check casts to int the result of U.GetDateTimeDiff by
                                // year from the birth date to the creation date of
                                // GroupValuation.ExaminationRequest, and requires at least 40.
                                // ExaminationRequest is read only when this branch is reached.
                                if ((int)U.GetDateTimeDiff(DatePartEnum.Year, birthDate, GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                                {
								    sum += item.CurrentCost.Value;
                                }
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,2]) && item.FemaleCount.Value > 0)
                            {
								sum += item.CurrentCost.Value;
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,2]) && item.Female40Count.Value > 0)
                            {
                                DateTime birthDate = BirthDate.Value.Date;
                                if ((int)U.GetDateTimeDiff(DatePartEnum.Year, birthDate, GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                                {
								    sum += item.CurrentCost.Value;
                                }
                            }
                        }
                    }
                    // The sum is written even when it is 0, so an empty or unmatched list yields 0
                    // and not the previous value.
                    of.Value = sum;
                    return;
				}
				// Same filter and summation as the contract cost case, over the same links and the
				// same CurrentCost values, so both attributes get equal totals.
				case aCalculateCurrentCost:
                {
					decimal sum = 0;
                    foreach (CALC_LINK_MEDICAL_SERVICE item in GroupValuation.CalcLinkMedicalServices)
                    {
                        bool currentCorrekt = item.MedicalService.Code.Value == "ПФ110";
                        if (item.CustomIsNeed.Value)
                        {
                            if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,1]) && item.MaleCount.Value > 0)
                            {
								sum += item.CurrentCost.Value;
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,1]) && item.Male40Count.Value > 0)
                            {
                                DateTime birthDate = BirthDate.Value.Date;
                                if ((int)U.GetDateTimeDiff(DatePartEnum.Year, birthDate, GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                                {
								    sum += item.CurrentCost.Value;
                                }
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,2]) && item.FemaleCount.Value > 0)
                            {
								sum += item.CurrentCost.Value;
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,2]) && item.Female40Count.Value > 0)
                            {
                                DateTime birthDate = BirthDate.Value.Date;
                                if ((int)U.GetDateTimeDiff(DatePartEnum.Year, birthDate, GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                                {
								    sum += item.CurrentCost.Value;
                                }
                            }
                        }
                    }
                    of.Value = sum;
                    return;
				}
				// Adds each link that passes the same sex and age filter to the list already held
				// in the field, instead of returning a sum.
				case cCalculateMedicalServiceList:
                {
					// The field value is expected to be a ChildList; items are appended to it, and
					// nothing here clears it first.
					ChildList lst = (ChildList)of.Value;
                    foreach (CALC_LINK_MEDICAL_SERVICE item in GroupValuation.CalcLinkMedicalServices)
                    {
                        if (item.CustomIsNeed.Value)
                        {
                            if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,1]) && item.MaleCount.Value > 0)
                            {
							    lst.Add(item);
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,1]) && item.Male40Count.Value > 0)
                            {
                                DateTime birthDate = BirthDate.Value.Date;
                                if ((int)U.GetDateTimeDiff(DatePartEnum.Year, birthDate, GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                                {
								    lst.Add(item);
                                }
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,2]) && item.FemaleCount.Value > 0)
                            {
							    lst.Add(item);
                            }
                            else if (BaseObject.Equals(Sex, ENUMS.CurrentHolder[pSex,2]) && item.Female40Count.Value > 0)
                            {
                                DateTime birthDate = BirthDate.Value.Date;
                                if ((int)U.GetDateTimeDiff(DatePartEnum.Year, birthDate, GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                                {
								    lst.Add(item);
                                }
                            }
                        }
                    }
				    // Leaves the switch without calling the base, like the other cases.
				    break;
				}
				// Joins the codes of the group's work factor links with semicolons. A factor that
				// is an EXAMINATION_FACTOR contributes its code as is; any other factor type gets
				// the prefix п2. before its code.
				case aCalcWorkFactors:
				{
					var sb = new StringBuilder();
					foreach (CALC_LINK_WORK_FACTOR item in GroupValuation.CalcLinkWorkFactors)
					{
                        // The cast with as yields null for other factor types, which selects the
                        // prefixed branch.
                        var ef = item.BaseExaminationWorkFactor as EXAMINATION_FACTOR;
                        if (ef != null)
                            sb.Append(ef.Code.Value);
                        else
                        {
                            sb.Append("п2.");
                            sb.Append(item.BaseExaminationWorkFactor.Code.Value);
                        }
                        sb.Append(";");
					}
					string res = sb.ToString();
					// Every code is followed by a semicolon, so the last one is cut off. Example:
					// codes A (EXAMINATION_FACTOR) and B (other type) give A;п2.B;, stored as
					// A;п2.B. With no links the value is an empty string.
					if (res.Length > 0)
						of.Value = res.Substring(0, res.Length-1);
					else
						of.Value = string.Empty;
					return;
				}
				// Joins the Resolution of each exam result linker, turned into text by ToString,
				// with semicolons.
				case aCalcResolution:
				{
				    StringBuilder sb =  new StringBuilder();
                    // With no linked IndividualExamResult the loop is skipped and the fixed
                    // no-restrictions text is used.
                    if (IndividualExamResult != null)
                        foreach (IND_EXAM_RESULT_LINKER item in IndividualExamResult.IndExamResultLinkers)
						{
                            sb.Append(item.Resolution.ToString());
							sb.Append(";");
						}
				    string result = sb.ToString();
                    // Drops the trailing semicolon; an empty result gets the fixed text instead.
                    if (result.Length > 0)
					    of.Value = result.Substring(0, result.Length - 1);
                    else
                        of.Value = "Не имеет ограничений";
					return;
				}
				// Builds the recommendation text from the exam result linkers, with a fixed
				// fallback when the result is empty.
				case aCalcRecomendation:
				{
                    StringBuilder sb =  new StringBuilder();
                    if (IndividualExamResult != null)
					    foreach (IND_EXAM_RESULT_LINKER item in IndividualExamResult.IndExamResultLinkers)
					    {
                            // Recommendation texts within one linker are appended with no
                            // separator between them.
                            foreach (IND_EXAM_RESULT_LINK_RECOMENDATION item2 in item.IndExamResultLinkRecomendations)						    
                            {
                                sb.Append(item2.RecomendationText.Value);
                            }
						    // The semicolon is added once per linker, even when it has no
						    // recommendations. Example: linker 1 with texts X and Y and linker 2
						    // with none give XY;; which is stored as the prefix followed by XY;.
						    // The fallback text therefore appears only when there are no linkers
						    // or no IndividualExamResult.
						    sb.Append(";");
					    }
				    string result = sb.ToString();
                    if (result.Length > 0)
                        of.Value = "Рекомендации работнику:" + result.Substring(0, result.Length - 1);
                    else
                        of.Value = "Отдельных рекомендаций не имеет";
					return;
				}
				// Lists the MKB codes and then the factor codes of each exam result linker, each
				// followed by a semicolon, under a fixed prefix. Factor codes follow the same
				// EXAMINATION_FACTOR or п2. rule as the work factor case.
				case aCalcRectruction:
				{
                    StringBuilder sb =  new StringBuilder();
                    if (IndividualExamResult != null)
                        foreach (IND_EXAM_RESULT_LINKER item in IndividualExamResult.IndExamResultLinkers)
				        {
                            foreach (EXAM_RESULT_LINK_MKB item2 in item.ExamResultLinkMkbs)
				            {
                                sb.Append(item2.MKBCode.Value);
					            sb.Append(";");
				            }
                            foreach (EXAM_RESULT_LINK_FACTOR item2 in item.ExamResultLinkFactors)
                            {
                                var ef = item2.BaseExaminationWorkFactor as EXAMINATION_FACTOR;
                                if (ef != null)
                                    sb.Append(ef.Code.Value);
                                else
                                {
                                    sb.Append("п2.");
                                    sb.Append(item2.BaseExaminationWorkFactor.Code.Value);
                                }
					            sb.Append(";");
				            }
				        }
				    string result = sb.ToString();
                    // The trailing semicolon is dropped before the prefix is added; with nothing
                    // collected the value is a single dash.
                    if (result.Length > 0)
                        of.Value = "Причины ограничений:" + result.Substring(0, result.Length - 1);
                    else
                        of.Value = "-";
					return;
				}
				// Attributes not named above, including the stored ones, are computed by the base
				// class.
				default:
					base.CalculateAttribute(of, step);
					break;
			}
        }

        #endregion

        #region Методы поведения объекта


        /// <summary>
        /// Only the base initialization runs; unlike some other entities, this one sets no default
        /// values.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        #endregion
    }
}
