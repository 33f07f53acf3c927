/*
 * Holds one prescription record. Its values live in a name-keyed Fields collection: the string
 * constants name each field, the StepString copies serve as path steps, and each typed property
 * casts the field stored under its name. Initialize fills defaults when the object is created.
 * During validation, GetRequiredAttributes and InternalValidate both take in the
 * DestinationComponentss child list, and NumberMake is required. CalculateAttribute works out five
 * attributes that have no typed property: the Signa text, the first execution date, and three
 * counts of execution times taken from the DestinationExecutionDates children. GetDayOfWeak turns
 * a date's weekday into one of the _DaysOfWeek values.
 */
using System;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using STOR.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Назначение
    ///</summary>
    [Serializable]
    public class DESTINATION : AKUZDataObject
    {
        /// <summary>
        /// Each field name here must match the entity description exactly, because the properties
        /// below look fields up by these strings. The prefix follows the field kind: "a" for plain
        /// values, "ch" for ChoiceField, "p" for references to other entities and "c" for
        /// ChildList. Some names have no typed property. Signa, DataBegin and the NumberExecution*
        /// names are filled by CalculateAttribute, and Prolongation is read there through
        /// GetAttribute.
        /// </summary>
        public const string aDataAdd = "DataAdd";
        public const string aName = "Name";
        public const string aDescr = "Descr";
        public const string aDestinationID = "DestinationID";
        public const string aCopyWhenAssignment = "CopyWhenAssignment";
        public const string aFrequency = "Frequency";
        public const string aNumberMake = "NumberMake";
        public const string aAppointmentGuid = "AppointmentGuid";
        public const string aDateCancel = "DateCancel";
        public const string aCancellationReason = "CancellationReason";
        public const string aDoneDays = "DoneDays";
        public const string aIntakeType = "IntakeType";
        public const string aProlongation = "Prolongation";
        public const string aEndDate = "EndDate";
        public const string aEndDateWithExtension = "EndDateWithExtension";
        public const string aSchemeReception = "SchemeReception";
        public const string aTimeCancel = "TimeCancel";
        public const string aTimeStart = "TimeStart";
        public const string chIntakeRegime = "IntakeRegime";
        public const string chAppointmentType = "AppointmentType";
        public const string chPeriodicity = "Periodicity";
        public const string chNumberType = "NumberType";
        public const string chMotorActivity = "MotorActivity";
        public const string chReceptionPeriod = "ReceptionPeriod";
        public const string chDaysOfWeek = "DaysOfWeek";
        public const string pPostAdd = "PostAdd";
        public const string pListOfDestination = "ListOfDestination";
        public const string pPostExclude = "PostExclude";
        public const string pAppointmentsFrequencyDictionary = "AppointmentsFrequencyDictionary";
        public const string pMedicalExamination = "MedicalExamination";
        public const string pEhrRusVls373 = "EhrRusVls373";
        public const string cDestinationComponentss = "DestinationComponentss";
        public const string cExpendableMaterialss = "ExpendableMaterialss";
        public const string cDestinationExecutionDates = "DestinationExecutionDates";
        public const string cFarmacyDocLinkDestinations = "FarmacyDocLinkDestinations";
        public const string cAppointmentProlongations = "AppointmentProlongations";
        public const string cTreatmentDiseaseLinkMedicaments = "TreatmentDiseaseLinkMedicaments";
        public const string aSigna = "Signa";
        public const string aDataBegin = "DataBegin";
        public const string aNumberExecutionAccept = "NumberExecutionAccept";
        public const string aNumberExecutionCancel = "NumberExecutionCancel";
        public const string aNumberExecutionAssigned = "NumberExecutionAssigned";

        /// <summary>
        /// These are path-step twins of the string constants above, and each holds the same text.
        /// They are used where the framework wants a StepString, such as error keys in
        /// InternalValidate, GetAttribute calls and Path objects. Renaming a field means changing
        /// both the string constant and its StepString.
        /// </summary>
        public static readonly StepString siaDataAdd = new StepString("DataAdd");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaDescr = new StepString("Descr");
        public static readonly StepString siaDestinationID = new StepString("DestinationID");
        public static readonly StepString siaCopyWhenAssignment = new StepString("CopyWhenAssignment");
        public static readonly StepString siaFrequency = new StepString("Frequency");
        public static readonly StepString siaNumberMake = new StepString("NumberMake");
        public static readonly StepString siaAppointmentGuid = new StepString("AppointmentGuid");
        public static readonly StepString siaDateCancel = new StepString("DateCancel");
        public static readonly StepString siaCancellationReason = new StepString("CancellationReason");
        public static readonly StepString siaDoneDays = new StepString("DoneDays");
        public static readonly StepString siaIntakeType = new StepString("IntakeType");
        public static readonly StepString siaProlongation = new StepString("Prolongation");
        public static readonly StepString siaEndDate = new StepString("EndDate");
        public static readonly StepString siaEndDateWithExtension = new StepString("EndDateWithExtension");
        public static readonly StepString siaSchemeReception = new StepString("SchemeReception");
        public static readonly StepString siaTimeCancel = new StepString("TimeCancel");
        public static readonly StepString siaTimeStart = new StepString("TimeStart");
        public static readonly StepString sichIntakeRegime = new StepString("IntakeRegime");
        public static readonly StepString sichAppointmentType = new StepString("AppointmentType");
        public static readonly StepString sichPeriodicity = new StepString("Periodicity");
        public static readonly StepString sichNumberType = new StepString("NumberType");
        public static readonly StepString sichMotorActivity = new StepString("MotorActivity");
        public static readonly StepString sichReceptionPeriod = new StepString("ReceptionPeriod");
        public static readonly StepString sichDaysOfWeek = new StepString("DaysOfWeek");
        public static readonly StepString sipPostAdd = new StepString("PostAdd");
        public static readonly StepString sipListOfDestination = new StepString("ListOfDestination");
        public static readonly StepString sipPostExclude = new StepString("PostExclude");
        public static readonly StepString sipAppointmentsFrequencyDictionary = new StepString("AppointmentsFrequencyDictionary");
        public static readonly StepString sipMedicalExamination = new StepString("MedicalExamination");
        public static readonly StepString sipEhrRusVls373 = new StepString("EhrRusVls373");
        public static readonly StepString sicDestinationComponentss = new StepString("DestinationComponentss");
        public static readonly StepString sicExpendableMaterialss = new StepString("ExpendableMaterialss");
        public static readonly StepString sicDestinationExecutionDates = new StepString("DestinationExecutionDates");
        public static readonly StepString sicFarmacyDocLinkDestinations = new StepString("FarmacyDocLinkDestinations");
        public static readonly StepString sicAppointmentProlongations = new StepString("AppointmentProlongations");
        public static readonly StepString sicTreatmentDiseaseLinkMedicaments = new StepString("TreatmentDiseaseLinkMedicaments");
        public static readonly StepString siaSigna = new StepString("Signa");
        public static readonly StepString siaDataBegin = new StepString("DataBegin");
        public static readonly StepString siaNumberExecutionAccept = new StepString("NumberExecutionAccept");
        public static readonly StepString siaNumberExecutionCancel = new StepString("NumberExecutionCancel");
        public static readonly StepString siaNumberExecutionAssigned = new StepString("NumberExecutionAssigned");
        
        /// <summary>
        /// This holds the stored integer codes of the AppointmentType choice field, which has no
        /// typed property in this class.
        /// </summary>
        public static class _AppointmentType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Each code has exactly one bit set. GetDayOfWeak maps Monday to 1, Tuesday to 2 and so on
        /// up to Sunday as 64. Initialize stores 0, which equals none of these codes.
        /// </summary>
        public static class _DaysOfWeek
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
            public const int _32 = 32;
            public const int _64 = 64;
        }
        /// <summary>
        /// These are the codes of the IntakeRegime choice. Initialize chooses _1.
        /// </summary>
        public static class _IntakeRegime
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        /// <summary>
        /// These are the codes of the MotorActivity choice field.
        /// </summary>
        public static class _MotorActivity
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        /// <summary>
        /// CalculateAttribute reads code 1 as "over N days" and any other non-null code as "N days
        /// in total". Initialize sets 0.
        /// </summary>
        public static class _NumberType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// These are the codes of the Periodicity choice. The Signa text shows the field's ToString
        /// form, not these numbers.
        /// </summary>
        public static class _Periodicity
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        /// <summary>
        /// These codes are powers of two, like _DaysOfWeek. Initialize stores 0, and
        /// CalculateAttribute leaves the reception-period part out of Signa when the value is 0.
        /// </summary>
        public static class _ReceptionPeriod
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
        }
        /// <summary>
        /// Название объекта для интерфейсного слоя
        /// </summary>
        public new const string ObjectDescription = "Назначение";
        /// <summary>
        /// Имя сущности для создания экземпляров
        /// </summary>
        public new const string _Entity = "AKUZ.DESTINATION";
        /// <summary>
        /// Конструктор объекта DESTINATION
        /// </summary>
        public DESTINATION() : base("AKUZ.DESTINATION")
        {
        }

        /// <summary>
        /// Конструктор объекта DESTINATION
        /// </summary>
        /// <param name="DataName">Наименование объекта</param>
        protected DESTINATION(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected DESTINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// This is the deserialization constructor needed by [Serializable] types that implement
        /// ISerializable; it hands all state restoration to the base class.
        /// </summary>
        protected DESTINATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Создание экземпляра DESTINATION
        /// </summary>
        /// <param name="od">Объект представляющий структуру создаваемого объекта данных</param>
        /// <param name="apartment">Квартира к которой принадлежит создаваемый объект</param>
        /// <param name="pkValue">Первичный ключ объекта</param>
        /// <returns>Созданный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // The framework calls this factory so that objects it builds for this entity are
            // DESTINATION instances and not instances of the base type.
            return new DESTINATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра DESTINATION
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
            // This builds a fresh instance with the same DataName as the current one, through the
            // protected name constructor.
            return new DESTINATION(this.DataName);
		}
        #region Получение полей хранимой ссылочной ячейки DataAdd
        /// <summary>
        /// Each typed accessor below returns the field object itself, not its value, so callers
        /// read and write through .Value and can test .IsNull. The cast throws InvalidCastException
        /// if the description holds a different field type under that name.
        /// </summary>
        public DateTimeField DataAdd
        {
            get
            {
                return (DateTimeField)this.Fields[aDataAdd];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки Name
        public StringField Name
        {
            get
            {
                return (StringField)this.Fields[aName];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки Descr
        public StringField Descr
        {
            get
            {
                return (StringField)this.Fields[aDescr];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки DestinationID
        public GuidField DestinationID
        {
            get
            {
                return (GuidField)this.Fields[aDestinationID];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки CopyWhenAssignment
        public BoolField CopyWhenAssignment
        {
            get
            {
                return (BoolField)this.Fields[aCopyWhenAssignment];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки Frequency
        public IntField Frequency
        {
            get
            {
                return (IntField)this.Fields[aFrequency];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки NumberMake
        public IntField NumberMake
        {
            get
            {
                return (IntField)this.Fields[aNumberMake];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки AppointmentGuid
        public GuidField AppointmentGuid
        {
            get
            {
                return (GuidField)this.Fields[aAppointmentGuid];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки DateCancel
        public DateTimeField DateCancel
        {
            get
            {
                return (DateTimeField)this.Fields[aDateCancel];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки CancellationReason
        public StringField CancellationReason
        {
            get
            {
                return (StringField)this.Fields[aCancellationReason];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки SchemeReception
        public StringField SchemeReception
        {
            get
            {
                return (StringField)this.Fields[aSchemeReception];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки TimeCancel
        public DateTimeField TimeCancel
        {
            get
            {
                return (DateTimeField)this.Fields[aTimeCancel];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки TimeStart
        public DateTimeField TimeStart
        {
            get
            {
                return (DateTimeField)this.Fields[aTimeStart];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки IntakeRegime
        /// <summary>
        /// For choice fields, Value holds the integer code from the matching nested class, while
        /// ToString gives the text that CalculateAttribute puts into Signa.
        /// </summary>
        public ChoiceField IntakeRegime
        {
            get
            {
                return (ChoiceField)this.Fields[chIntakeRegime];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки Periodicity
        public ChoiceField Periodicity
        {
            get
            {
                return (ChoiceField)this.Fields[chPeriodicity];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки NumberType
        public ChoiceField NumberType
        {
            get
            {
                return (ChoiceField)this.Fields[chNumberType];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки MotorActivity
        public ChoiceField MotorActivity
        {
            get
            {
                return (ChoiceField)this.Fields[chMotorActivity];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки ReceptionPeriod
        public ChoiceField ReceptionPeriod
        {
            get
            {
                return (ChoiceField)this.Fields[chReceptionPeriod];
            }
        }
        #endregion
        #region Получение полей хранимой ссылочной ячейки DaysOfWeek
        public ChoiceField DaysOfWeek
        {
            get
            {
                return (ChoiceField)this.Fields[chDaysOfWeek];
            }
        }
        #endregion
        #region Получение полей ссылочной ячейки PostAdd
        /// <summary>
        /// Название ячейки
        /// </summary>
        public POST PostAdd
        {
            get
            {
                // Reference properties return the referenced entity stored in the field's Value.
                // An empty reference comes back as null, which CalculateAttribute checks for
                // EhrRusVls373 and AppointmentsFrequencyDictionary.
                return (POST)this.Fields[pPostAdd].Value;
            }
	        set
            {
                // The setter writes the entity straight into the field's Value. Initialize uses it
                // to set PostAdd from the current post.
                this.Fields[pPostAdd].Value = value;
            }
        }
        #endregion
        #region Получение полей ссылочной ячейки ListOfDestination
        /// <summary>
        /// Название ячейки
        /// </summary>
        public LIST_OF_DESTINATION ListOfDestination
        {
            get
            {
                return (LIST_OF_DESTINATION)this.Fields[pListOfDestination].Value;
            }
	        set
            {
                this.Fields[pListOfDestination].Value = value;
            }
        }
        #endregion
        #region Получение полей ссылочной ячейки PostExclude
        /// <summary>
        /// Название ячейки
        /// </summary>
        public POST PostExclude
        {
            get
            {
                return (POST)this.Fields[pPostExclude].Value;
            }
	        set
            {
                this.Fields[pPostExclude].Value = value;
            }
        }
        #endregion
        #region Получение полей ссылочной ячейки AppointmentsFrequencyDictionary
        /// <summary>
        /// Название ячейки
        /// </summary>
        public APPOINTMENTS_FREQUENCY_DICTIONARY AppointmentsFrequencyDictionary
        {
            get
            {
                return (APPOINTMENTS_FREQUENCY_DICTIONARY)this.Fields[pAppointmentsFrequencyDictionary].Value;
            }
	        set
            {
                this.Fields[pAppointmentsFrequencyDictionary].Value = value;
            }
        }
        #endregion
        #region Получение полей ссылочной ячейки MedicalExamination
        /// <summary>
        /// Название ячейки
        /// </summary>
        public MEDICAL_EXAMINATION MedicalExamination
        {
            get
            {
                return (MEDICAL_EXAMINATION)this.Fields[pMedicalExamination].Value;
            }
	        set
            {
                this.Fields[pMedicalExamination].Value = value;
            }
        }
        #endregion
        #region Получение полей ссылочной ячейки EhrRusVls373
        /// <summary>
        /// Название ячейки
        /// </summary>
        public EHR_RUS_VLS373 EhrRusVls373
        {
            get
            {
                return (EHR_RUS_VLS373)this.Fields[pEhrRusVls373].Value;
            }
	        set
            {
                this.Fields[pEhrRusVls373].Value = value;
            }
        }
        #endregion
        #region Получение полей ячейки DestinationComponentss
        /// <summary>
        /// Название ячейки
        /// </summary>
        public ChildList DestinationComponentss
        {
            get
            {
                // Child lists return the ChildList field itself. For DestinationExecutionDates,
                // CalculateAttribute iterates it, sorts it and indexes into it.
                return (ChildList)this.Fields[cDestinationComponentss];
            }
        }
        #endregion
        #region Получение полей ячейки ExpendableMaterialss
        /// <summary>
        /// Название ячейки
        /// </summary>
        public ChildList ExpendableMaterialss
        {
            get
            {
                return (ChildList)this.Fields[cExpendableMaterialss];
            }
        }
        #endregion
        #region Получение полей ячейки DestinationExecutionDates
        /// <summary>
        /// Название ячейки
        /// </summary>
        public ChildList DestinationExecutionDates
        {
            get
            {
                return (ChildList)this.Fields[cDestinationExecutionDates];
            }
        }
        #endregion
        #region Получение полей ячейки FarmacyDocLinkDestinations
        /// <summary>
        /// Название ячейки
        /// </summary>
        public ChildList FarmacyDocLinkDestinations
        {
            get
            {
                return (ChildList)this.Fields[cFarmacyDocLinkDestinations];
            }
        }
        #endregion
        #region Получение полей ячейки AppointmentProlongations
        /// <summary>
        /// Название ячейки
        /// </summary>
        public ChildList AppointmentProlongations
        {
            get
            {
                return (ChildList)this.Fields[cAppointmentProlongations];
            }
        }
        #endregion
        #region Получение полей ячейки TreatmentDiseaseLinkMedicaments
        /// <summary>
        /// Название ячейки
        /// </summary>
        public ChildList TreatmentDiseaseLinkMedicaments
        {
            get
            {
                return (ChildList)this.Fields[cTreatmentDiseaseLinkMedicaments];
            }
        }
        #endregion

        /// <summary>
        /// Получение конкретного экземпляра DESTINATION исходя из условий
        /// </summary>
        /// <param name="isNew">Выполнить ли создание нового объекта, если в хранилище объект не найден. По умолчанию объект создается.</param>
        /// <param name="apartment">Квартира для создаваемого или получаемого из хранилища объекта. По умолчанию квартира создается автоматически.</param>
        /// <returns></returns>
        public static DESTINATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject lookup is used; otherwise the given
            // apartment creates or finds the object. isNew is passed on in both cases. The result
            // is cast to DESTINATION, so a lookup that yields a different entity type would throw
            // here.
            return (apartment == null) ?
                (DESTINATION)BaseObject.GetInstance(_Entity, isNew) :
                (DESTINATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение конкретного экземпляра DESTINATION  исходя из условий
        /// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта, который необходимо получить</param>
        /// <param name="apartment">Квартира для создаваемого или получаемого из хранилища объекта. По умолчанию, квартира создается автоматически.</param>
        /// <returns></returns>
        public static DESTINATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the same routing as the overload above, but the object is fetched by its
            // primary key instead of being created.
            return (apartment == null) ?
                (DESTINATION)BaseObject.GetInstance(_Entity, primaryKey) :
                (DESTINATION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Метод, выполн яющий необходимую инициализацию сразу после создания объекта
        /// </summary>
        protected override void Initialize()
        {
            // CopyWhenAssignment, NumberType and ReceptionPeriod are set before base.Initialize,
            // so if the base assigns any of them, the base value stands.
            this.CopyWhenAssignment.Value = true;
            this.NumberType.Value = 0;
            this.ReceptionPeriod.Value = 0;
            
            base.Initialize();
            // These four assignments come after base.Initialize, so they override anything the
            // base set. DataAdd takes the local clock with its time part, and PostAdd takes the
            // post from LocalConfiguration.
            this.PostAdd = LocalConfiguration.CurrentPost;
            this.DataAdd.Value = System.DateTime.Now;
            // DaysOfWeek starts at 0, which matches no single _DaysOfWeek code. IntakeRegime
            // starts at _IntakeRegime._1.
            DaysOfWeek.Value = 0;
            IntakeRegime.Value = 1;
            
        }


        /// <summary>
        /// Обработчика события, возникающего при запросе списка обязательных атрибутов, которые необходимо вычислить
        /// </summary>
        /// <param name="context">Контекст запроса</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rt = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Only for validation requests, the required attributes of the
                // AKUZ.DESTINATION_COMPONENTS entity are nested under the DestinationComponentss
                // path. This makes the child rows carry the data that base.Validate checks in
                // InternalValidate.
                rt.GetCollection(new Path(sicDestinationComponentss)).Add(BaseObject.GetRequiredAttributes("AKUZ.DESTINATION_COMPONENTS", context));
            }
            return rt;
        }

        /// <summary>
        /// Возможность вычислить значение необязательного атрибута. Вызывается при первом обращении к полю объекта для вычисляемого атрибута.
        /// </summary>
        /// <param name="of">Поле, значение которого предстоит вычислить</param>
        /// <param name="step">Шаг имени необязательного атрибута</param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Signa is built as text in up to four stages: a base phrase, an optional duration, an
            // optional prolongation and an optional reception period. Example: if NameEHR is "X",
            // Frequency is 3, Periodicity prints as "P", NumberType is 1 and NumberMake is 7, the
            // result is "X: 3 раз в день P  в течение 7 дня(дней)." with a double space, because
            // the base phrase ends with a space.
            if (of.Description.Name == aSigna)
            {
                // This default text is the whole result when EhrRusVls373 is empty.
                string nm = "Не имеет схемы назначения";
                if (EhrRusVls373 != null)
                {
                    // Frequency together with Periodicity takes priority. Otherwise the
                    // dictionary's DisplayName is joined straight to NameEHR with no separator. If
                    // neither is set, the default text is kept, and the duration and period parts
                    // below are still appended to it.
                    if (!Frequency.IsNull && !Periodicity.IsNull)
                    {
                        nm = EhrRusVls373.NameEHR.Value + ": " + Frequency.Value + " раз в день " + Periodicity.ToString() +" ";
                    }else if(AppointmentsFrequencyDictionary!=null){
                        nm = EhrRusVls373.NameEHR.Value + AppointmentsFrequencyDictionary.DisplayName;}
                    // Расчет схемы в сутках
                    if (!NumberType.IsNull && !NumberMake.IsNull)
                    {
                       // если длительность проводимой терапии, лекарственных препаратов, в сутках 
                        if (NumberType.Value == 1)
                        {
                            // NumberType 1 gives the "over N days" wording, where N is NumberMake.
                            nm = string.Format("{0} в течение {1} дня(дней).", nm, NumberMake.Value);

                            // Prolongation must come back as a boxed int, because unboxing a null
                            // or a different type with (int) throws. The prolongation phrase is
                            // added only when the value is positive.
                            if (((int)GetAttribute(siaProlongation)) > 0)
                                nm = string.Format("{0}. Продлено на {1} день(дня,дней).", nm, GetAttribute(siaProlongation));
                        }
                        else
                        {
                            // Any NumberType other than 1 gives the "N days in total" wording. The
                            // prolongation check that follows is the same as in the other branch.
                            nm = string.Format("{0} всего {1} день(дня,дней).", nm, NumberMake.Value);
                            if (((int)GetAttribute(siaProlongation)) > 0)
                                nm = string.Format("{0}. Продлено на {1} день(дня,дней).", nm, GetAttribute(siaProlongation));
                        }
                    }
                    // Периодичность приема в течение суток
                    if (!ReceptionPeriod.IsNull && ReceptionPeriod.Value != 0)
                    {
                        // This appends the ReceptionPeriod display text. The condition skips both
                        // a null value and the 0 that Initialize stores.
                        nm = string.Format("{0} Периодичность приема: {1}.", nm, ReceptionPeriod.ToString()) ;
                    }
                   
                }
                // The computed text is written into the requested field, and the method returns
                // early so that the base calculation does not run for Signa.
                of.Value = nm;
                return;
            }
            else if (of.Description.Name == aDataBegin)
            {
                // DataBegin is the DateExecution of the first entry after sorting the execution
                // dates by that field. With no execution dates it is DateTime.MinValue.
                DateTime dt = DateTime.MinValue;
                if (DestinationExecutionDates.Count > 0)
                {
                    DestinationExecutionDates.Sort(new PathsList(new Path(DESTINATION_EXECUTION_DATE.siaDateExecution)));
                    dt = ((DESTINATION_EXECUTION_DATE)DestinationExecutionDates[0]).DateExecution.Value;
                }
                of.Value = dt;
                return;
            }
            else if (of.Description.Name == aNumberExecutionAccept)
            {
                // These three counts walk every execution time under every execution date. Accept
                // counts ExecutionType 1, Cancel counts ExecutionType 2, and Assigned counts every
                // time whatever its type. Example: dates holding times of types {1, 2} and {1, 0}
                // give Accept 2, Cancel 1 and Assigned 4.
                int ct = 0;
                foreach (BaseObject bo in DestinationExecutionDates)
                {
                    // The foreach variable's type makes each element be cast to
                    // DESTINATION_EXECUTION_TIME, so an element of any other type throws
                    // InvalidCastException.
                    foreach (DESTINATION_EXECUTION_TIME bo2 in ((DESTINATION_EXECUTION_DATE)bo).AppointmentExecutionTimes)
                    {
                        if (bo2.ExecutionType.Value == 1)
                        {
                            ct++;
                        }
                    }
                }
                of.Value = ct;
                return;
            }
            else if (of.Description.Name == aNumberExecutionAssigned)
            {
                int ct = 0;
                foreach (BaseObject bo in DestinationExecutionDates)
                {
                    foreach (DESTINATION_EXECUTION_TIME bo2 in ((DESTINATION_EXECUTION_DATE)bo).AppointmentExecutionTimes)
                    {
                        ct++;
                    }
                }
                of.Value = ct;
                return;
            }
            else if (of.Description.Name == aNumberExecutionCancel)
            {
                int ct = 0;
                foreach (BaseObject bo in DestinationExecutionDates)
                {
                    foreach (DESTINATION_EXECUTION_TIME bo2 in ((DESTINATION_EXECUTION_DATE)bo).AppointmentExecutionTimes)
                    {
                        if (bo2.ExecutionType.Value == 2)
                        {
                            ct++;
                        }
                    }
                }
                of.Value = ct;
                return;
            }
            // Any attribute name not handled above goes to the base class.
            base.CalculateAttribute(of, step);
        }


        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection collection = base.InternalValidate(context);
                // The DestinationComponentss children are validated into the same error
                // collection, so their errors are reported together with this object's own errors.
                base.Validate(context, sicDestinationComponentss, collection);
            // NumberMake is required, and the error is keyed to this object and the NumberMake
            // step. Signa also depends on NumberMake for its duration text.
            if (NumberMake.IsNull)
            {
                   
                collection[this, siaNumberMake] = "Необходимо заполнить данное поле.";
                   
                
            }
            return collection;
        }//END InternalValidate
        /// <summary>
        /// This returns the _DaysOfWeek code for the date's weekday. Monday is 1, and each next day
        /// doubles the value up to Sunday as 64; for example, a Friday gives 16. The default branch
        /// returns 0 only for a DayOfWeek value outside the seven named days.
        /// </summary>
        public static int GetDayOfWeak(DateTime dd)
        {
            switch (dd.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        return _DaysOfWeek._64;
                    case DayOfWeek.Monday:
                        return _DaysOfWeek._1;
                    case DayOfWeek.Tuesday:
                        return _DaysOfWeek._2;
                    case DayOfWeek.Wednesday:
                        return _DaysOfWeek._4;
                    case DayOfWeek.Thursday:
                        return _DaysOfWeek._8;
                    case DayOfWeek.Friday:
                        return _DaysOfWeek._16;
                    case DayOfWeek.Saturday:
                        return _DaysOfWeek._32;
                    default :
                        return 0;
                }
        }
    }
}
