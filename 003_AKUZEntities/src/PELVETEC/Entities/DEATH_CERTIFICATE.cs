using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс-сущность - Свидетельство о смерти.
    /// </summary>
    [Serializable]
    public class DEATH_CERTIFICATE : MEDICAL_DEATH_CERTIFICATE
    {
        /// <summary>
        /// Атрибут - Место получения повреждения.
        /// </summary>
        public const string aInjuryPlace = "InjuryPlace";
        /// <summary>
        /// Атрибут - Место рождения.
        /// </summary>
        public const string aPlaceOfBirth = "PlaceOfBirth";
        /// <summary>
        /// Атрибут - Дата и время получения повреждения.
        /// </summary>
        public const string aInjuryDateTime = "InjuryDateTime";
        
        /// <summary>
        /// Ссылка на сущность - Врач-патологоанатом.
        /// </summary>
        public const string pAutopsyDoctor = "AutopsyDoctor";
        /// <summary>
        /// Ссылка на сущность - Смерть наступила.
        /// </summary>
        public const string pDeathOccured = "DeathOccured";
        /// <summary>
        /// Ссылка на сущность - При каком сроке беременности наступила смерть.
        /// </summary>
        public const string pTermOfPregnancy = "TermOfPregnancy";
        /// <summary>
        /// Ссылка на сущность - Семейное положение.
        /// </summary>
        public const string pMaritalStatus = "MaritalStatus";
        /// <summary>
        /// Ссылка на сущность - Место смерти.
        /// </summary>
        public const string pTheDeathOccured = "TheDeathOccured";
        /// <summary>
        /// Ссылка на сущность - По данным судебно-медицинской экспертизы, причины смерти установлены.
        /// </summary>
        public const string pDeathCausesDetermined = "DeathCausesDetermined";
        /// <summary>
        /// Ссылка на сущность - Смерть произошла в подвале.
        /// </summary>
        public const string pBasementDeath = "BasementDeath";
        /// <summary>
        /// Ссылка на сущность - Смерть наступила в результате транспортного происшествия.
        /// </summary>
        public const string pCarAccidentDeath = "CarAccidentDeath";
        /// <summary>
        /// Ссылка на сущность - Смерть беременной.
        /// </summary>
        public const string pPregnantDeath = "PregnantDeath";
        /// <summary>
        /// Ссылка на сущность - Место регистрации.
        /// </summary>
        public const string pMoRegistration = "MoRegistration";
        
        /// <summary>
        /// Дочерняя сущность -  Внутренняя коллекция причин смерти (на этапе пользовательского интерфейса
        /// используется для отображения причин смерти).
        /// </summary>
        public const string cDeathOccurences = "DeathOccurences";
        /// <summary>
        /// Вычисляемый атрибут - Причина смерти по типу.
        /// </summary>
        public const string pcDeathOccurence = "cDeathOccurence";
        /// <summary>
        /// Наименование объекта для ручного создания
        /// </summary>
        public const string ObjectDescription = "Свидетельство о смерти";
        /// <summary>
        /// Наименование объекта для динамического создания
        /// </summary>
        public const string _Entity = "AKUZ.DEATH_CERTIFICATE";
        
        /// <summary>
        /// Конструктор сущности
        /// </summary>
        public DEATH_CERTIFICATE() : base(_Entity) { }

        /// <summary>
        /// Конструктор сущности
        /// </summary>
        protected DEATH_CERTIFICATE(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор сущности, вызывается при создании через описание
        /// </summary>
        protected DEATH_CERTIFICATE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор сущности, вызывается при гидратации
        /// </summary>
        protected DEATH_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Called when the object is built from a description. It returns this exact type so that
		/// the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DEATH_CERTIFICATE(od, apartment, pkValue);
        }
            
        /// <summary>
        /// Реализация базового метода, вызываемого при создании сущности
        /// </summary> 
        protected override BaseObject KernelGetObject()
        {
            // Creates a blank instance under this object's data name.
            return new DEATH_CERTIFICATE(this.DataName);
        }
        /// <summary>
        /// Поле объекта Место получения повреждения
        /// </summary>
        public StringField InjuryPlace
        {
            get
            {
                // Returns the field object itself, not its value. The cast throws
                // InvalidCastException if the description defines the attribute with another field
                // type.
                return (StringField)Fields[aInjuryPlace];
            }
        }
        /// <summary>
        /// Поле объекта Место рождения
        /// </summary>
        public StringField PlaceOfBirth
        {
            get
            {
                return (StringField)Fields[aPlaceOfBirth];
            }
        }
        /// <summary>
        /// Поле объекта Дата и время получения повреждения
        /// </summary>
        public DateTimeField InjuryDateTime
        {
            get
            {
                return (DateTimeField)Fields[aInjuryDateTime];
            }
        }
        /// <summary>
        /// Ссылка на объект Врач-патологоанатом
        /// </summary>
        public POST AutopsyDoctor
        {
            get
            {
                // A null field value casts to null, so an unset reference reads as null; the other
                // reference getters behave the same way.
                return (POST)Fields[pAutopsyDoctor].Value;
            }
            set
            {
                Fields[pAutopsyDoctor].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Смерть наступила
        /// </summary>
        public EHR.Entities.EHR_RUS_L0T0ENKF8H DeathOccured
        {
            get
            {
                return (EHR.Entities.EHR_RUS_L0T0ENKF8H)Fields[pDeathOccured].Value;
            }
            set
            {
                Fields[pDeathOccured].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект При каком сроке беременности наступила смерть
        /// </summary>
        public EHR.Entities.EHR_RUS_71DRHAEA4K TermOfPregnancy
        {
            get
            {
                return (EHR.Entities.EHR_RUS_71DRHAEA4K)Fields[pTermOfPregnancy].Value;
            }
            set
            {
                Fields[pTermOfPregnancy].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Семейное положение
        /// </summary>
        public EHR.Entities.EHR_RUS_JJD6FHFVQC MaritalStatus
        {
            get
            {
                return (EHR.Entities.EHR_RUS_JJD6FHFVQC)Fields[pMaritalStatus].Value;
            }
            set
            {
                Fields[pMaritalStatus].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Место смерти
        /// </summary>
        public EHR.Entities.EHR_RUS_PJMM362TUB TheDeathOccured
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PJMM362TUB)Fields[pTheDeathOccured].Value;
            }
            set
            {
                Fields[pTheDeathOccured].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект По данным судебно-медицинской экспертизы, причины смерти установлены
        /// </summary>
        public EHR.Entities.EHR_RUS_FPUN0LJG39 DeathCausesDetermined
        {
            get
            {
                return (EHR.Entities.EHR_RUS_FPUN0LJG39)Fields[pDeathCausesDetermined].Value;
            }
            set
            {
                Fields[pDeathCausesDetermined].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Смерть произошла в подвале
        /// </summary>
        public EHR.Entities.EHR_RUS_1U0MKKMBN1 BasementDeath
        {
            get
            {
                return (EHR.Entities.EHR_RUS_1U0MKKMBN1)Fields[pBasementDeath].Value;
            }
            set
            {
                Fields[pBasementDeath].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Смерть наступила в результате транспортного происшествия
        /// </summary>
        public EHR.Entities.EHR_RUS_1H6TQ33OHC CarAccidentDeath
        {
            get
            {
                return (EHR.Entities.EHR_RUS_1H6TQ33OHC)Fields[pCarAccidentDeath].Value;
            }
            set
            {
                Fields[pCarAccidentDeath].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Смерть беременной
        /// </summary>
        public EHR.Entities.EHR_RUS_M0O0U0OFMK PregnantDeath
        {
            get
            {
                return (EHR.Entities.EHR_RUS_M0O0U0OFMK)Fields[pPregnantDeath].Value;
            }
            set
            {
                Fields[pPregnantDeath].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Место регистрации
        /// </summary>
        public LPU_MAIN MoRegistration
        {
            get
            {
                return (LPU_MAIN)Fields[pMoRegistration].Value;
            }
            set
            {
                Fields[pMoRegistration].Value = value;
            }
        }
        /// <summary>
        /// Получение поля-коллекции Внутренняя коллекция причин смерти (на этапе пользовательского интерфейса
        /// используется для отображения причин смерти)
        /// </summary>
        public PriteTra.Common.Collections.ChildList DeathOccurences
        {
            get
            {
                // The child list that GetDeathOccurences searches by category.
                return (PriteTra.Common.Collections.ChildList)Fields[cDeathOccurences];
            }
        }
        /// <summary>
        /// Создание экземпляра объекта
        /// </summary>
        /// <param name="isNew">Создать ли новый объект?</param>
        /// <param name="apartment">Контейнер для объекта</param>
        /// <returns></returns>
        public static DEATH_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject factory is used, otherwise the given
            // container. The cast throws InvalidCastException if the entity name resolves to
            // another type.
            if (apartment == null)
            {
                return (DEATH_CERTIFICATE)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DEATH_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание или получение экземпляра объекта
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контейнер для объекта</param>
        /// <returns></returns>
        public static DEATH_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, but gets or creates the object by primary key.
            if (apartment == null)
            {
                return (DEATH_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DEATH_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Геттер объекта - Причина смерти по типу.
        /// </summary>
        public DEATH_OCCURENCE cDeathOccurence
        {
            get
            {
                // Goes through the calculated-attribute path, so the value comes from
                // CalculateAttribute and the category from the step's parameter.
                return (DEATH_OCCURENCE)GetAttribute(sipcDeathOccurence);
            }
        }
        
        /// <summary>
        /// Реализация метода CalculateAttribute
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Category defaults to 0. A step with no parameter, a null parameter or an IntField
            // holding null therefore looks up the cause with category 0 rather than failing.
            int type = 0;
            // Only the calculated attribute named by pcDeathOccurence is computed here, and that
            // name must stay equal to the string in sipcDeathOccurence. Every other attribute
            // falls through to the base class.
            if (of.Description.Name == pcDeathOccurence)
            {
                if (step.ParametersCount > 0)
                {
                    // Only the first parameter is used, evaluated against this certificate; any
                    // further parameters are ignored.
                    object par = step.GetParameter(0).Evaluate(this, null);
                    if (par != null)
                    {
                        // An IntField is unwrapped, and when it holds null the category stays 0.
                        if (par is IntField)
                        {
                            if (!((IntField)par).IsNull)
                                type = ((IntField)par).Value;
                        }
                        else
                        {
                            // Any other non-null parameter must be a boxed int. Unboxing a long, a
                            // string or another field type throws InvalidCastException.
                            type = (int)par;
                        }
                    }
                }
                var res = this.GetDeathOccurences(type);
                // The stored value is null when the certificate has no cause of the requested
                // category.
                of.Value = res;
                
            }
            else
                base.CalculateAttribute(of, step);
        }
        /// <summary>
        /// Получение причины смерти по типу
        /// </summary>
        /// <param name="type">Тип причины смерти</param>
        public DEATH_OCCURENCE GetDeathOccurences(int type)
        {
            DEATH_OCCURENCE res = null;

            // Scans the child causes in collection order. Each element is cast to DEATH_OCCURENCE,
            // so a child of another type throws InvalidCastException.
            foreach (DEATH_OCCURENCE usd in this.DeathOccurences)
            {
                // The first match wins, so when several causes share a category the later ones are
                // never returned by this lookup. For example, with causes of categories 1, 4, 4 in
                // that order, type 4 returns the second entry.
                if (usd.CauseOfDeath.Value == type)
                {
                    res = usd;
                    break;
                }
            }

            // Null when the collection is empty or no cause has this category.
            return res;
        }

        #region steps
        /// <summary>
        /// Step names must match the attribute constants above; they address attributes by path, as
        /// in GetAttribute.
        /// </summary>
        public static readonly StepString siaInjuryPlace = new StepString("InjuryPlace");
        public static readonly StepString siaPlaceOfBirth = new StepString("PlaceOfBirth");
        public static readonly StepString siaInjuryDateTime = new StepString("InjuryDateTime");
        public static readonly StepString sipAutopsyDoctor = new StepString("AutopsyDoctor");
        public static readonly StepString sipDeathOccured = new StepString("DeathOccured");
        public static readonly StepString sipTermOfPregnancy = new StepString("TermOfPregnancy");
        public static readonly StepString sipMaritalStatus = new StepString("MaritalStatus");
        public static readonly StepString sipTheDeathOccured = new StepString("TheDeathOccured");
        public static readonly StepString sipDeathCausesDetermined = new StepString("DeathCausesDetermined");
        public static readonly StepString sipBasementDeath = new StepString("BasementDeath");
        public static readonly StepString sipCarAccidentDeath = new StepString("CarAccidentDeath");
        public static readonly StepString sipPregnantDeath = new StepString("PregnantDeath");
        public static readonly StepString sipMoRegistration = new StepString("MoRegistration");
        public static readonly StepString sicDeathOccurences = new StepString("DeathOccurences");
        /// <summary>
        /// Must equal pcDeathOccurence, since CalculateAttribute picks this attribute out by that
        /// name.
        /// </summary>
        public static readonly StepString sipcDeathOccurence = new StepString("cDeathOccurence");
        #endregion steps

        #region Topics
        #endregion Topics

        #region Hintss 
        #endregion Hints

        #region Images
        #endregion Images

        #region ValueTransitions
        #endregion
    }
}
