/*
 * Models one coefficient row of an examination request, linked by roles to the request and to a
 * normative work-volume factor. Its calculated link collection is built by walking every group
 * valuation of the linked request. Only the CALC_LINK_WORK_FACTOR entries whose
 * BaseExaminationWorkFactor equals this row's own are kept, so the request role must be set and
 * the factor role decides what matches. The two cost procedures then sum the current or contract
 * cost of each link in that collection. The string constants are the keys the property shortcuts
 * pass to Fields and the names CalculateAttribute switches on.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Факторы к договору
    /// </summary>
    [Serializable()]
    public class EXAMINATION_FACTORS: AKUZDataObject
    {
        #region - определение констант-

        #region -- имен атрибутов --

        /// <summary>
        /// Same text as siaExaminationFactorID below; the ExaminationFactorID property uses it as
        /// its key into Fields.
        /// </summary>
        public const string aExaminationFactorID = "ExaminationFactorID";

        #endregion

        #region -- имен ролей --

        /// <summary>
        /// Заявка на проведение медицинского осмотра
        /// </summary>
        public const string pExaminationRequest = "ExaminationRequest";

        /// <summary>
        /// Нормативные данные - Нормативный коэффициент объема услуг
        /// </summary>
        public const string pBaseExaminationWorkFactor = "BaseExaminationWorkFactor";

        #endregion

        #region -- имен коллекций --

        /// <summary>
        /// Связь коэффициентов K с медицинскими услугами
        /// </summary>
        public const string cCalcLinkWorkFactors = "CalcLinkWorkFactors";

        #endregion

        #region -- имен процедур --

        /// <summary>
        /// CalculateAttribute compares each calculated field's description name with this text, so
        /// editing the value changes which field takes the summing branch.
        /// </summary>
        public const string aCalculateCurrentCost = "CalculateCurrentCost";

        public const string aCalculateContractCost = "CalculateContractCost";

        #endregion

        #region -- имен сущностей --

        public const string ObjectDescription = "Факторы к договору";
        
        /// <summary>
        /// Entity name that the public constructor hands to the base and that both GetInstance
        /// overloads look up.
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINATION_FACTORS";
        
        #endregion

        #endregion

        #region  - определение шагов атрибутов 

		/// <summary>
		/// AKUZ.EXAMINATION_FACTORS.Идентификатор фактора
		/// </summary>
		public static readonly StepString siaExaminationFactorID = new StepString("ExaminationFactorID");
		
		#endregion

        #region - определение шагов ролей -
        
        /// <summary>
		/// AKUZ.EXAMINATION_FACTORS.Заявка на проведение медицинского осмотра
		/// </summary>
		public static readonly StepString sipExaminationRequest = new StepString("ExaminationRequest");
		
		/// <summary>
		/// AKUZ.EXAMINATION_FACTORS.Нормативные данные - Нормативный коэффициент объема услуг
		/// </summary>
		public static readonly StepString sipBaseExaminationWorkFactor = new StepString("BaseExaminationWorkFactor");
		
		#endregion

		#region - определение шагов коллекций -
		
        /// <summary>
		/// AKUZ.EXAMINATION_FACTORS.Связь коэффициентов K с медицинскими услугами
		/// </summary>
		public static readonly StepString sicCalcLinkWorkFactors = new StepString("CalcLinkWorkFactors");
		
		#endregion

		#region - определение шагов процедур -
		
		/// <summary>
		/// AKUZ.EXAMINATION_FACTORS.Процедура для вычисления расчетной стоимости
		/// </summary>
		public static readonly StepString siaCalculateCurrentCost = new StepString("CalculateCurrentCost");
		
		/// <summary>
		/// AKUZ.EXAMINATION_FACTORS.Процедура для вычисления стоимости по контракту
		/// </summary>
		public static readonly StepString siaCalculateContractCost = new StepString("CalculateContractCost");
		
		#endregion
		
        #region - конструкторы -

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_FACTORS
        /// </summary>
        public EXAMINATION_FACTORS() : base(_Entity) { }

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_FACTORS с указанным описанием
        /// </summary>
        /// <param name="DataName"> Описание сущности данного класса </param>
        protected EXAMINATION_FACTORS(string DataName) : base(DataName) { }

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_FACTORS с указанными параметрами
        /// </summary>
        protected EXAMINATION_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Создает экземпляр класса EXAMINATION_FACTORS при десериализации
        /// </summary>
        protected EXAMINATION_FACTORS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        #region - Поля BusinessObject -

        /// <summary>
        /// Builds this class through the matching protected constructor, passing description,
        /// apartment and key unchanged, so objects produced through this hook are
        /// EXAMINATION_FACTORS.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EXAMINATION_FACTORS(od, apartment, pkValue);

        }

        /// <summary>
        /// The new object reuses this instance's DataName rather than _Entity, so it carries
        /// whatever description name this object was built with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new EXAMINATION_FACTORS(DataName);
        }
        #endregion

        #region - определение сокращений атрибутов -

        /// <summary>
        /// AKUZ.EXAMINATION_FACTORS.Идентификатор фактора
        /// </summary>
        public StringField ExaminationFactorID
        {
            get { return (StringField)Fields[aExaminationFactorID]; }
        }

        #endregion

        #region - определение сокращений ролей -

        /// <summary>
        /// AKUZ.EXAMINATION_FACTORS.Заявка на проведение медицинского осмотра
        /// </summary>
        public EXAMINATION_REQUEST ExaminationRequest
        {
            // Role reads return the field's Value cast to the entity type; an unset role yields
            // null, since a null reference passes the cast.
            get { return (EXAMINATION_REQUEST)Fields[pExaminationRequest].Value; }
            set { Fields[pExaminationRequest].Value = value; }
        }
        
        /// <summary>
        /// AKUZ.EXAMINATION_FACTORS.Нормативные данные - Нормативный коэффициент объема услуг
        /// </summary>
        public BASE_EXAMINATION_WORK_FACTOR BaseExaminationWorkFactor
        {
            get { return (BASE_EXAMINATION_WORK_FACTOR)Fields[pBaseExaminationWorkFactor].Value; }
            set { Fields[pBaseExaminationWorkFactor].Value = value; }
        }

        #endregion

        #region - определение сокращений коллекций -
        
        /// <summary>
        /// AKUZ.EXAMINATION_FACTORS.Связь коэффициентов K с медицинскими услугами
        /// </summary>
        public ChildList CalcLinkWorkFactors
        {
            // Unlike the roles, the field entry itself is cast to ChildList; its links are
            // gathered in the cCalcLinkWorkFactors branch of CalculateAttribute.
            get { return (ChildList)Fields[cCalcLinkWorkFactors]; }
        }

        #endregion

        #region - Методы доступа к конкретным объектам -

        /// <summary>
        /// With no apartment, the object comes from BaseObject's shared GetInstance, otherwise from
        /// the given apartment. A call with no arguments or with a bool binds here, so a key that
        /// is itself a bool must be passed typed as object.
        /// </summary>
        public static EXAMINATION_FACTORS GetInstance(bool isNew = true, 
            Apartment apartment = null)
        {
            if (apartment == null)
                return (EXAMINATION_FACTORS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (EXAMINATION_FACTORS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by primary key in the same two places; a non-null result of another type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static EXAMINATION_FACTORS GetInstance(object primaryKey, 
            Apartment apartment = null)
        {
            if (apartment == null)
                return (EXAMINATION_FACTORS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EXAMINATION_FACTORS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region - Методы вычисления атрибутов -

        /// <summary>
        /// Dispatches on the field description's name, not on step; three names are handled here
        /// and all others go to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
		{
            string methodName = of.Description.Name;

            switch(methodName)
            {
				case aCalculateCurrentCost:
                {
                    decimal value = 0;
					// Reads the links through GetAttribute with their step rather than the
					// property, and the contract branch below does the same. No links leaves the
					// total at 0; links costing 100.50 and 40 give 140.50.
					foreach(CALC_LINK_WORK_FACTOR obj in (ChildList)GetAttribute(sicCalcLinkWorkFactors))
					{
						// The unboxing cast needs each link's value to be a boxed decimal; null or
						// another numeric type throws.
						value += (decimal)obj.GetAttribute(
							new Path(CALC_LINK_WORK_FACTOR.siaCalculateCurrentCost));
					}
                    of.Value = value;
                    break;
                }
                case aCalculateContractCost:
				{
					decimal value = 0;
					foreach(CALC_LINK_WORK_FACTOR obj in (ChildList)GetAttribute(sicCalcLinkWorkFactors))
					{
                        value += (decimal)obj.GetAttribute(
                            new Path(CALC_LINK_WORK_FACTOR.siaCalculateContractCost));
					}
                    of.Value = value;
                    break;
                }
                // Adds to the ChildList already held in the field's Value instead of assigning a
                // new one.
                case cCalcLinkWorkFactors:
                {
                    ChildList collection = (ChildList)of.Value;
                    // ExaminationRequest is dereferenced directly, and each group valuation is
                    // cast to GROUP_VALUATION to reach its own links.
                    foreach(var groupValuation in ExaminationRequest.GroupValuations)
                        foreach(CALC_LINK_WORK_FACTOR obj in ((GROUP_VALUATION)groupValuation).CalcLinkWorkFactors)
                        {
                            // Matching uses BaseObject.Equals on the two factor references, so
                            // only links of this row's normative factor are kept.
                            if (BaseObject.Equals(obj.BaseExaminationWorkFactor, this.BaseExaminationWorkFactor))
                                collection.Add(obj);
                        }
                    break;                    
                }
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }


        #endregion
    }
}
