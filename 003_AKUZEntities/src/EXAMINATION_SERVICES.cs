/*
 * Models one medical service row of an examination request, linking that request to a
 * MEDICAL_SERVICE. Its two cost procedures sum the current or contract cost of every
 * CALC_LINK_MEDICAL_SERVICE in its own CalcLinkMedicalServices collection. That collection is read
 * straight through the property, not gathered from the request the way factor rows gather theirs.
 * A service's totals therefore come only from its own link list, and that list is empty-safe,
 * giving 0.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Таблица с перечнем видов работ и объемами выполнения видов работ по данному контракту
    /// </summary>
    [Serializable()]
    public class EXAMINATION_SERVICES: AKUZDataObject
    {
        #region - определение констант-

        #region -- имен атрибутов --

        /// <summary>
        /// Key that the ExaminationServiceID property passes to Fields; same text as
        /// siaExaminationServiceID.
        /// </summary>
        public const string aExaminationServiceID = "ExaminationServiceID";

        #endregion

        #region -- имен ролей --

        /// <summary>
        /// Заявка на проведение медецинского осмотра
        /// </summary>
        public const string pExaminationRequest = "ExaminationRequest";

        /// <summary>
        /// Услуга медицинская
        /// </summary>
        public const string pMedicalService = "MedicalService";

        #endregion

        #region -- имен коллекций --

        /// <summary>
        /// Выборка по медицинским услугам
        /// </summary>
        public const string cCalcLinkMedicalServices = "CalcLinkMedicalServices";

        #endregion

        #region -- имен процедур --

        /// <summary>
        /// CalculateAttribute compares field description names with these two texts to choose which
        /// cost it sums.
        /// </summary>
        public const string aCalculateContractCost = "CalculateContractCost";

        public const string aCalculateCurrentCost = "CalculateCurrentCost";

        #endregion

        #region -- имен сущностей --

        public const string ObjectDescription = "Услуги по контракту";
        
        /// <summary>
        /// Entity name given to the base by the public constructor and used by both GetInstance
        /// overloads.
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINATION_SERVICES";

        #endregion

        #endregion

        #region  - определение шагов атрибутов 

		/// <summary>
		/// AKUZ.EXAMINATION_SERVICES.Идентификатор связи услуги и заявки на исследование
		/// </summary>
		public static readonly StepString siaExaminationServiceID = new StepString("ExaminationServiceID");
		
		#endregion

        #region - определение шагов ролей -

        /// <summary>
		/// AKUZ.EXAMINATION_SERVICES.Заявка на проведение медецинского осмотра
		/// </summary>
		public static readonly StepString sipExaminationRequest = new StepString("ExaminationRequest");
		
		/// <summary>
		/// AKUZ.EXAMINATION_SERVICES.Услуга медицинская
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		
		#endregion

		#region - определение шагов коллекций -
		
        /// <summary>
		/// AKUZ.EXAMINATION_SERVICES.Выборка по медицинским услугам
		/// </summary>
		public static readonly StepString sicCalcLinkMedicalServices = new StepString("CalcLinkMedicalServices");
		
		#endregion

		#region - определение шагов процедур -
		
		/// <summary>
		/// AKUZ.EXAMINATION_SERVICES.Процедура для вычисления стоимости по контракту
		/// </summary>
		public static readonly StepString siaCalculateContractCost = new StepString("CalculateContractCost");
		
		/// <summary>
		/// AKUZ.EXAMINATION_SERVICES.Процедура для вычисления расчетной стоимости
		/// </summary>
		public static readonly StepString siaCalculateCurrentCost = new StepString("CalculateCurrentCost");
		
		#endregion
		
        #region - конструкторы -

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_SERVICES
        /// </summary>
        public EXAMINATION_SERVICES() : base(_Entity) { }

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_SERVICES с указанным описанием
        /// </summary>
        /// <param name="DataName"> Описание сущности данного класса </param>
        protected EXAMINATION_SERVICES(string DataName) : base(DataName) { }
        
        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_SERVICES с указанными параметрами
        /// </summary>
        protected EXAMINATION_SERVICES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Создает экземпляр класса EXAMINATION_SERVICES при десериализации
        /// </summary>
        protected EXAMINATION_SERVICES(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        #region - Поля BusinessObject -

        /// <summary>
        /// Builds this class through the matching protected constructor, so objects produced
        /// through this hook are EXAMINATION_SERVICES.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EXAMINATION_SERVICES(od, apartment, pkValue);

        }

        /// <summary>
        /// The new object reuses this instance's DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new EXAMINATION_SERVICES(DataName);
        }
        #endregion

        #region - определение сокращений атрибутов -
        
        /// <summary>
        /// AKUZ.EXAMINATION_SERVICES.Идентификатор связи услуги и заявки на исследование
        /// </summary>
        public StringField ExaminationServiceID
        {
            get { return (StringField)Fields[aExaminationServiceID]; }
        }

        #endregion

        #region - определение сокращений ролей -

        /// <summary>
        /// AKUZ.EXAMINATION_SERVICES.Заявка на проведение медецинского осмотра
        /// </summary>
        public EXAMINATION_REQUEST ExaminationRequest
        {
            // Returns the field's Value cast to EXAMINATION_REQUEST, or null when the role is
            // unset.
            get { return (EXAMINATION_REQUEST)Fields[pExaminationRequest].Value; }
            set { Fields[pExaminationRequest].Value = value; }
        }
        
        /// <summary>
        /// AKUZ.EXAMINATION_SERVICES.Услуга медицинская
        /// </summary>
        public MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }

        #endregion

        #region - определение сокращений коллекций -
        
        /// <summary>
        /// AKUZ.EXAMINATION_SERVICES.Выборка по медицинским услугам
        /// </summary>
        public ChildList CalcLinkMedicalServices
        {
            // The field entry itself is cast to ChildList; both cost branches of
            // CalculateAttribute iterate this property.
            get { return (ChildList)Fields[cCalcLinkMedicalServices]; }
        }

        #endregion

        #region - Методы доступа к конкретным объектам -

        /// <summary>
        /// Without an apartment, the shared BaseObject registry supplies the object; otherwise the
        /// given apartment does. A bool argument, or none, binds to this overload rather than the
        /// key overload.
        /// </summary>
        public static EXAMINATION_SERVICES GetInstance(bool isNew = true, 
            Apartment apartment = null)
        {
            if (apartment == null)
                return (EXAMINATION_SERVICES)BaseObject.GetInstance(_Entity, isNew);
            else
                return (EXAMINATION_SERVICES)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Key-based lookup in the same two places; a non-null result of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static EXAMINATION_SERVICES GetInstance(object primaryKey, 
            Apartment apartment = null)
        {
            if (apartment == null)
                return (EXAMINATION_SERVICES)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EXAMINATION_SERVICES)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region - Методы вычисления атрибутов -

        /// <summary>
        /// Dispatches on the field description's name; only the two cost procedures are handled
        /// here.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
		{
            string methodName = of.Description.Name;

            switch(methodName)
            {
				case aCalculateCurrentCost:
                {
                    decimal value = 0;
					// Each item is cast to CALC_LINK_MEDICAL_SERVICE as it is enumerated. Links
					// with current costs of 12.40 and 7.60 give 20.00, and an empty list gives 0.
					foreach(CALC_LINK_MEDICAL_SERVICE obj in CalcLinkMedicalServices)
					{
						// The unboxing cast needs a boxed decimal from each link; null or another
						// numeric type throws.
						value += (decimal)obj.GetAttribute(
							new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateCurrentCost));
					}
                    of.Value = value;
                    break;
                }
                case aCalculateContractCost:
				{
					decimal value = 0;
					// Same walk over the same links, summing contract cost instead; neither total
					// reads the other.
					foreach(CALC_LINK_MEDICAL_SERVICE obj in CalcLinkMedicalServices)
					{
                        value += (decimal)obj.GetAttribute(
                            new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateContractCost));
					}
                    of.Value = value;
                    break;
                }
                // Any other attribute name is computed by the base implementation.
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }


        #endregion
    }
}
