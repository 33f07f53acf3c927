/*
 * Models the perinatal death certificate as a persistent framework object that adds its own
 * attributes and a child list of death-cause rows to the inherited MEDICAL_DEATH_CERTIFICATE. Each
 * attribute name is kept three ways: as a string constant, as a static StepString path built from
 * that constant, and as a typed property that reads the matching entry of Fields. The GetInstance
 * factories and the KernelGetObject overrides create or load instances under the _Entity name. A
 * calculated attribute, cPerinatalDeathOccurence, is filled in CalculateAttribute by calling
 * GetDeathOccurences. That method picks a row from PerinatalDeathOccurences by its CauseOfDeath
 * value.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{
    /// <summary>
    /// Медицинское свидетельство о перинатальной смерти
    /// </summary>
    [Serializable]
    public class PERINATAL_DEATH_CERTIFICATE : MEDICAL_DEATH_CERTIFICATE
    {
        #region Constants
        // Атрибуты
        public const string aChildLength = "ChildLength";
        public const string aActNumber = "ActNumber";
        public const string aActDate = "ActDate";
        public const string aOrganizationName = "OrganizationName";
        public const string aEmployee = "Employee";
        public const string aNumberOfChildbirth = "NumberOfChildbirth";
        public const string aFetusesNumber = "FetusesNumber";
        public const string aFetusSerialNumber = "FetusSerialNumber";
        public const string aFilledWithWotherWords = "FilledWithWotherWords";
        // Хранилища
        public const string chDeathCausesDetermined = "DeathCausesDetermined";
        public const string chBasementDeath = "BasementDeath";
        public const string chDeathOccurred = "DeathOccurred";
        public const string chPlaceOfDeath = "PlaceOfDeath";
        public const string chMaritalStatus = "MaritalStatus";
        public const string chPersonBirth = "PersonBirth";
        public const string chCauseOfChildDeath = "CauseOfChildDeath";
        public const string chDeliveryType = "DeliveryType";
        public const string pChildRegistration = "ChildRegistration";
        public const string pMoRegistration = "MoRegistration";
        // Коллекции
        public const string cPerinatalDeathOccurences = "PerinatalDeathOccurences";
        // Кэш коллекций
        public const string pcPerinatalDeathOccurence = "cPerinatalDeathOccurence";
        // Краткое описание класса
        public const string ObjectDescription = "Медицинское свидетельство о перинатальной смерти";
        /// <summary>
        /// Full entity name used by the parameterless constructor and by both GetInstance
        /// factories, so all of them address the same object description.
        /// </summary>
        public const string _Entity = "AKUZ.PERINATAL_DEATH_CERTIFICATE";
        #endregion Constants
        #region Ctor
        /// <summary>
        /// The public constructor always passes _Entity. The protected overloads forward a
        /// description name, an already resolved description with apartment and key, or
        /// serialization data unchanged to the base class.
        /// </summary>
        public PERINATAL_DEATH_CERTIFICATE() : base(_Entity) { }
        protected PERINATAL_DEATH_CERTIFICATE(string DataName) : base(DataName) { }
        protected PERINATAL_DEATH_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PERINATAL_DEATH_CERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Override called by the base class to create objects of this type. It uses the matching
        /// protected constructor, so loaded or copied objects stay PERINATAL_DEATH_CERTIFICATE
        /// instead of the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PERINATAL_DEATH_CERTIFICATE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new PERINATAL_DEATH_CERTIFICATE(DataName);
        }
        #endregion Ctor
        #region Named Steps
        /// <exclude></exclude>   
        public static readonly StepString siaChildLength = new StepString(aChildLength);
        /// <exclude></exclude>   
        public static readonly StepString siaActNumber = new StepString(aActNumber);
        /// <exclude></exclude>   
        public static readonly StepString siaActDate = new StepString(aActDate);
        /// <exclude></exclude>   
        public static readonly StepString siaOrganizationName = new StepString(aOrganizationName);
        /// <exclude></exclude>   
        public static readonly StepString siaEmployee = new StepString(aEmployee);
        /// <exclude></exclude>   
        public static readonly StepString siaNumberOfChildbirth = new StepString(aNumberOfChildbirth);
        /// <exclude></exclude>   
        public static readonly StepString siaFetusesNumber = new StepString(aFetusesNumber);
        /// <exclude></exclude>   
        public static readonly StepString siaFetusSerialNumber = new StepString(aFetusSerialNumber);
        /// <exclude></exclude>   
        public static readonly StepString siaFilledWithWotherWords = new StepString(aFilledWithWotherWords);
        /// <exclude></exclude>   
        public static readonly StepString sichDeathCausesDetermined = new StepString(chDeathCausesDetermined);
        /// <exclude></exclude>   
        public static readonly StepString sichBasementDeath = new StepString(chBasementDeath);
        /// <exclude></exclude>   
        public static readonly StepString sichDeathOccurred = new StepString(chDeathOccurred);
        /// <exclude></exclude>   
        public static readonly StepString sichPlaceOfDeath = new StepString(chPlaceOfDeath);
        /// <exclude></exclude>   
        public static readonly StepString sichMaritalStatus = new StepString(chMaritalStatus);
        /// <exclude></exclude>   
        public static readonly StepString sichPersonBirth = new StepString(chPersonBirth);
        /// <exclude></exclude>   
        public static readonly StepString sichCauseOfChildDeath = new StepString(chCauseOfChildDeath);
        /// <exclude></exclude>   
        public static readonly StepString sichDeliveryType = new StepString(chDeliveryType);
        /// <exclude></exclude>   
        public static readonly StepString sipChildRegistration = new StepString(pChildRegistration);
        /// <exclude></exclude>   
        public static readonly StepString sipMoRegistration = new StepString(pMoRegistration);
        /// <exclude></exclude>   
        public static readonly StepString sicPerinatalDeathOccurences = new StepString(cPerinatalDeathOccurences);
        /// <exclude></exclude>   
        public static readonly StepString sipcPerinatalDeathOccurence = new StepString(pcPerinatalDeathOccurence);
        #endregion Named Steps
        #region Fields
        /// <summary>
        /// Each accessor looks up the field by its attribute constant and casts it with "as". If
        /// the stored field has another type the accessor returns null rather than throwing.
        /// Callers get the field object itself and read or write its Value.
        /// </summary>
        public IntField ChildLength { get { return (Fields[aChildLength] as IntField); } }
        public StringField ActNumber { get { return (Fields[aActNumber] as StringField); } }
        public DateTimeField ActDate { get { return (Fields[aActDate] as DateTimeField); } }
        public StringField OrganizationName { get { return (Fields[aOrganizationName] as StringField); } }
        public StringField Employee { get { return (Fields[aEmployee] as StringField); } }
        public IntField NumberOfChildbirth { get { return (Fields[aNumberOfChildbirth] as IntField); } }
        public IntField FetusesNumber { get { return (Fields[aFetusesNumber] as IntField); } }
        public IntField FetusSerialNumber { get { return (Fields[aFetusSerialNumber] as IntField); } }
        public BoolField FilledWithWotherWords { get { return (Fields[aFilledWithWotherWords] as BoolField); } }
        public ChoiceField DeathCausesDetermined { get { return (Fields[chDeathCausesDetermined] as ChoiceField); } }
        public ChoiceField BasementDeath { get { return (Fields[chBasementDeath] as ChoiceField); } }
        public ChoiceField DeathOccurred { get { return (Fields[chDeathOccurred] as ChoiceField); } }
        public ChoiceField PlaceOfDeath { get { return (Fields[chPlaceOfDeath] as ChoiceField); } }
        public ChoiceField MaritalStatus { get { return (Fields[chMaritalStatus] as ChoiceField); } }
        public ChoiceField PersonBirth { get { return (Fields[chPersonBirth] as ChoiceField); } }
        public ChoiceField CauseOfChildDeath { get { return (Fields[chCauseOfChildDeath] as ChoiceField); } }
        public ChoiceField DeliveryType { get { return (Fields[chDeliveryType] as ChoiceField); } }
        /// <summary>
        /// Reference attributes differ from the fields above. The getter casts the field's Value to
        /// the related entity, giving null when it is empty or of another type, and the setter
        /// stores the object into that Value.
        /// </summary>
        public CHILD_REGISTRATION ChildRegistration { get { return (Fields[pChildRegistration].Value as CHILD_REGISTRATION); } set { Fields[pChildRegistration].Value = value; } }
        public LPU_MAIN MoRegistration { get { return (Fields[pMoRegistration].Value as LPU_MAIN); } set { Fields[pMoRegistration].Value = value; } }
        /// <summary>
        /// Child rows of type PERINATAL_DEATH_OCCURENCE. GetDeathOccurences iterates this list and
        /// casts each item to that type in its foreach.
        /// </summary>
        public ChildList PerinatalDeathOccurences { get { return (Fields[cPerinatalDeathOccurences] as ChildList); } }
        #endregion Fields
        #region Object Factory Methods
        /// <summary>
        /// Creates a new object, or an existing one if isNew is false, for _Entity. With no
        /// apartment it goes through the base static GetInstance, otherwise through the given
        /// apartment. A bool argument binds to this overload and any other key binds to the object
        /// overload below. The cast throws if the returned object is not this type.
        /// </summary>
        public static PERINATAL_DEATH_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (PERINATAL_DEATH_CERTIFICATE)PERINATAL_DEATH_CERTIFICATE.GetInstance(_Entity, isNew);
            else
                return (PERINATAL_DEATH_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads the object with the given primary key, using the base static factory when no
        /// apartment is given and the apartment otherwise.
        /// </summary>
        public static PERINATAL_DEATH_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (PERINATAL_DEATH_CERTIFICATE)PERINATAL_DEATH_CERTIFICATE.GetInstance(_Entity, primaryKey);
            else
                return (PERINATAL_DEATH_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Метод при новой записи устанавливает значения по умолчанию
        /// </summary>
        protected override void Initialize()
        {
            // The flag is set before base.Initialize runs, so the base initialization already sees
            // it as false.
            FilledWithWotherWords.Value = false;
            base.Initialize();
        }
        #endregion Object Factory Methods
        #region CalculateAttribute
        /// <summary>
        /// Read-only accessor for the calculated attribute. The step it passes has no parameters,
        /// so when CalculateAttribute computes this value the lookup uses cause type 0.
        /// </summary>
        public PERINATAL_DEATH_OCCURENCE cPerinatalDeathOccurence
        {
            get { return (GetAttribute(sipcPerinatalDeathOccurence) as PERINATAL_DEATH_OCCURENCE); }
        }

        /// <summary>
        /// Only the attribute named by pcPerinatalDeathOccurence is handled here; every other
        /// attribute goes to the base class. The first step parameter, if there is one, is
        /// evaluated against this object to get a cause type. The first matching child row is then
        /// stored as the field value, or null if no row matches.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Default cause type. It stays 0 when the step has no parameters, when the parameter
            // evaluates to null, or when it yields an IntField whose value is null.
            int ETIOLOGY_CAUSE_OF_DEATH_type = 0;
            if ((of.Description as IAttribute).Name == pcPerinatalDeathOccurence)
            {
                if (step.ParametersCount > 0)
                {
                    object tmp = step.GetParameter(0).Evaluate(this, null);
                    if (tmp != null)
                    {
                        // An expression may return either a field object or a bare value. For
                        // example, an IntField holding 2 gives type 2.
                        if (tmp is IntField)
                        {
                            if (!(tmp as IntField).IsNull)
                            {
                                ETIOLOGY_CAUSE_OF_DEATH_type = (tmp as IntField).Value;
                            }
                        }
                        else
                        {
                            // Unboxing cast. A non-null result that is not a boxed int throws
                            // InvalidCastException here.
                            ETIOLOGY_CAUSE_OF_DEATH_type = (int)tmp;
                        }
                    }
                }
                // With type 2 this returns the first row in PerinatalDeathOccurences whose
                // CauseOfDeath equals 2. The result is assigned to of.Value even when it is null.
                PERINATAL_DEATH_OCCURENCE cPerinatalDeathOccurence = this.GetDeathOccurences(ETIOLOGY_CAUSE_OF_DEATH_type);
                of.Value = cPerinatalDeathOccurence;
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }
        
        /// <summary>
        /// Integer values accepted by the BasementDeath choice field, named only by their number.
        /// </summary>
        public static class _BasementDeath
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        
        /// <summary>
        /// Linear search over PerinatalDeathOccurences in list order. It stops at the first row
        /// whose CauseOfDeath value equals type, so later duplicates are never returned. An empty
        /// list or no match yields null.
        /// </summary>
        public PERINATAL_DEATH_OCCURENCE GetDeathOccurences(int type)
        {
            PERINATAL_DEATH_OCCURENCE cPerinatalDeathOccurence = null;
            foreach (PERINATAL_DEATH_OCCURENCE _cPerinatalDeathOccurence in PerinatalDeathOccurences)
            {
                if (_cPerinatalDeathOccurence.CauseOfDeath.Value == type)
                {
                    cPerinatalDeathOccurence = _cPerinatalDeathOccurence;
                    break;
                }
            }
            return cPerinatalDeathOccurence;
        }
        
        /// <summary>
        /// Integer values accepted by the CauseOfChildDeath choice field, named only by their
        /// number.
        /// </summary>
        public static class _CauseOfChildDeath
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        
        /// <summary>
        /// Integer values 0 to 6 accepted by the DeathCausesDetermined choice field.
        /// </summary>
        public static class _DeathCausesDetermined
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }

        
        /// <summary>
        /// Integer values accepted by the DeathOccurred choice field.
        /// </summary>
        public static class _DeathOccurred
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        
        /// <summary>
        /// The DeliveryType choice field has only the two values 0 and 1.
        /// </summary>
        public static class _DeliveryType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        
        /// <summary>
        /// Integer values accepted by the MaritalStatus choice field.
        /// </summary>
        public static class _MaritalStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        
        /// <summary>
        /// Integer values accepted by the PersonBirth choice field.
        /// </summary>
        public static class _PersonBirth
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        
        /// <summary>
        /// Integer values accepted by the PlaceOfDeath choice field.
        /// </summary>
        public static class _PlaceOfDeath
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion CalculateAttribute
    }
}
