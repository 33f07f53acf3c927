using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using EHR.Entities;
using STOR.Entities;
namespace AKUZ.Entities
{
    /// <summary>
    ///  ласс сущности "ѕульмо регистр"
    /// </summary>
    [Serializable]
    public class PULMO_REGISTRY : AKUZDataObject
    {
    /// <summary>
    /// »ндетификатор сущности "ѕульмо регистр"
    /// </summary>
    public const string aPulmoRegistryID = "PulmoRegistryID";
    /// <summary>
    /// Ётрибут PulmoRegistryID сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPulmoRegistryID = new PriteTra.Expression.StepString("PulmoRegistryID");
    /// <summary>
    /// ƒата записи в базу
    /// </summary>
    public const string aRecordDate = "RecordDate";
    /// <summary>
    /// Ётрибут RecordDate сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaRecordDate = new PriteTra.Expression.StepString("RecordDate");
    /// <summary>
    /// ‘амили¤
    /// </summary>
    public const string aLastName = "LastName";
    /// <summary>
    /// Ётрибут LastName сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString("LastName");
    /// <summary>
    /// »м¤
    /// </summary>
    public const string aFirstName = "FirstName";
    /// <summary>
    /// Ётрибут FirstName сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString("FirstName");
    /// <summary>
    /// ќтчество
    /// </summary>
    public const string aFatherName = "FatherName";
    /// <summary>
    /// Ётрибут FatherName сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFatherName = new PriteTra.Expression.StepString("FatherName");
    /// <summary>
    /// ƒата рождени¤
    /// </summary>
    public const string aBirthDay = "BirthDay";
    /// <summary>
    /// Ётрибут BirthDay сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaBirthDay = new PriteTra.Expression.StepString("BirthDay");
    /// <summary>
    /// “елефон
    /// </summary>
    public const string aPhoneNumber = "PhoneNumber";
    /// <summary>
    /// Ётрибут PhoneNumber сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPhoneNumber = new PriteTra.Expression.StepString("PhoneNumber");
    /// <summary>
    /// Ќомер
    /// </summary>
    public const string aNumber = "Number";
    /// <summary>
    /// Ётрибут Number сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString("Number");
    /// <summary>
    /// ФИО
    /// </summary>
    public const string aFIO = "FIO";
    /// <summary>
    /// Ётрибут FIO сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFIO = new PriteTra.Expression.StepString("FIO");
    /// <summary>
    /// Отчество отсутствует
    /// </summary>
    public const string aIsFatherNameNull = "IsFatherNameNull";
    /// <summary>
    /// Ётрибут IsFatherNameNull сущности "ѕульмо регистр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaIsFatherNameNull = new PriteTra.Expression.StepString("IsFatherNameNull");
    /// <summary>
    /// аказчик направлени¤
    /// </summary>
    public const string pCreatedPost = "CreatedPost";
    /// <summary>
    /// »дентификатор "аказчик направлени¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipCreatedPost = new PriteTra.Expression.StepString("CreatedPost");
    /// <summary>
    /// ѕользователь сделавший сегмент
    /// </summary>
    public const string pUser = "User";
    /// <summary>
    /// »дентификатор "ѕользователь сделавший сегмент"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipUser = new PriteTra.Expression.StepString("User");
    /// <summary>
    /// ѕациент
    /// </summary>
    public const string pPatient = "Patient";
    /// <summary>
    /// »дентификатор "ѕациент"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipPatient = new PriteTra.Expression.StepString("Patient");
    /// <summary>
    /// Ћѕ”, от имени которой совершенно действие
    /// </summary>
    public const string pLpuMain = "LpuMain";
    /// <summary>
    /// »дентификатор "Ћѕ”, от имени которой совершенно действие"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
    /// <summary>
    /// Ѕольница, куда направляетс¤ пациент
    /// </summary>
    public const string pConsultationLpu = "ConsultationLpu";
    /// <summary>
    /// »дентификатор "Ѕольница, куда направл¤етс¤ пациент"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipConsultationLpu = new PriteTra.Expression.StepString("ConsultationLpu");
    /// <summary>
    /// ƒокумент гос. статист.наблюдени¤ карта талона на выезд бригады Ћѕ”
    /// </summary>
    public const string lPulmoAmbulanceMovementCard = "PulmoAmbulanceMovementCard";
    /// <summary>
    /// »дентификатор "ƒокумент гос. статист.наблюдени¤ карта талона на выезд бригады Ћѕ”"
    /// </summary>
    public static readonly PriteTra.Expression.StepString silPulmoAmbulanceMovementCard = new PriteTra.Expression.StepString("PulmoAmbulanceMovementCard");
    /// <summary>
    /// »сход пульмо регистра
    /// </summary>
    public const string lPulmoOutcome = "PulmoOutcome";
    /// <summary>
    /// »дентификатор "»сход пульмо регистра"
    /// </summary>
    public static readonly PriteTra.Expression.StepString silPulmoOutcome = new PriteTra.Expression.StepString("PulmoOutcome");
    /// <summary>
    /// «аписи пульмо регистра
    /// </summary>
    public const string cPulmoRecords = "PulmoRecords";
    /// <summary>
    /// »дентификатор "«аписи пульмо регистра"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicPulmoRecords = new PriteTra.Expression.StepString("PulmoRecords");
    /// <summary>
    /// ѕеревозки пульмо регистра
    /// </summary>
    public const string cPulmoHospitalMovementCards = "PulmoHospitalMovementCards";
    /// <summary>
    /// »дентификатор "ѕеревозки пульмо регистра"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicPulmoHospitalMovementCards = new PriteTra.Expression.StepString("PulmoHospitalMovementCards");

        #region ќписание сущности
        /// <summary>
        /// ќписание сущности
        /// </summary>
        public const string ObjectDescription = @"Пульмо регистр";
        #endregion
        #region »м¤ сущности
        /// <summary>
        /// »м¤ сущности
        /// </summary>
        public                    const string _Entity = @"AKUZ.PULMO_REGISTRY";
        #endregion

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        public PULMO_REGISTRY() : base(_Entity) { }

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        /// <param name="DataName">»м¤ сущности</param>
        protected PULMO_REGISTRY(string DataName) : base(DataName) {}
        /// <summary>
        /// Builds an instance bound to an apartment and a primary key. KernelGetObject below uses
        /// it, so the framework gets this concrete type back when it loads a stored register entry.
        /// </summary>
        protected PULMO_REGISTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Serialization constructor that matches the [Serializable] attribute on the class. It
        /// hands the stored state to the base class and adds nothing of its own.
        /// </summary>
        protected PULMO_REGISTRY(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Each KernelGetObject override must return PULMO_REGISTRY, because both GetInstance
        /// overloads cast the framework's result to this type. Any other type would throw
        /// InvalidCastException there.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PULMO_REGISTRY(od, apartment, pkValue);
        }

        /// <summary>
        /// Makes a blank copy under the same DataName, so an instance built through the protected
        /// name constructor keeps that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PULMO_REGISTRY(DataName);
        }

        #region јтрибуты и ссылки
        /// <summary>
        /// ѕолучить атрибут "»дентификатор"
        /// </summary>
        public PriteTra.Common.Fields.GuidField PulmoRegistryID
        {
            // Every attribute getter looks its field up by the name constant above and casts it.
            // If the entity description holds a field of another kind under that name, the cast
            // throws InvalidCastException on first access.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aPulmoRegistryID]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ƒата записи в базу"
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField RecordDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRecordDate]; }
        }

        /// <summary>
        /// ѕолучить атрибут "‘амили¤"
        /// </summary>
        public PriteTra.Common.Fields.StringField LastName
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aLastName]; }
        }

        /// <summary>
        /// ѕолучить атрибут "»м¤"
        /// </summary>
        public PriteTra.Common.Fields.StringField FirstName
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aFirstName]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ќтчество"
        /// </summary>
        public PriteTra.Common.Fields.StringField FatherName
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aFatherName]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ƒата рождени¤"
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField BirthDay
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthDay]; }
        }

        /// <summary>
        /// ѕолучить атрибут "“елефон"
        /// </summary>
        public PriteTra.Common.Fields.StringField PhoneNumber
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aPhoneNumber]; }
        }

        /// <summary>
        /// ѕолучить атрибут "Ќомер"
        /// </summary>
        public PriteTra.Common.Fields.IntField Number
        {
            get { return (PriteTra.Common.Fields.IntField)Fields[aNumber]; }
        }

        /// <summary>
        /// Получить атрибут "Отчество отсутствует"
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsFatherNameNull
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsFatherNameNull]; }
        }

        /// <summary>
        /// ѕолучить ссылку "аказчик направлени¤"
        /// </summary>
        public POST CreatedPost
        {
            // Reference getters cast the field's Value to the linked entity type. Setters replace
            // the link by writing Value, and this class does no checks on it.
            get { return (POST)Fields[pCreatedPost].Value; }
            set { Fields[pCreatedPost].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "ѕользователь сделавший сегмент"
        /// </summary>
        public AKUZ.Entities.USERS User
        {
            get { return (AKUZ.Entities.USERS)Fields[pUser].Value; }
            set { Fields[pUser].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "ѕациент"
        /// </summary>
        public PATIENT Patient
        {
            get { return (PATIENT)Fields[pPatient].Value; }
            set { Fields[pPatient].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "Ћѕ”, от имени которой совершенно действие"
        /// </summary>
        public AKUZ.Entities.LPU_MAIN LpuMain
        {
            get { return (AKUZ.Entities.LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "Ѕольница, куда направл¤етс¤ пациент"
        /// </summary>
        public AKUZ.Entities.LPU_MAIN ConsultationLpu
        {
            get { return (AKUZ.Entities.LPU_MAIN)Fields[pConsultationLpu].Value; }
            set { Fields[pConsultationLpu].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "ƒокумент гос. статист.наблюдени¤ карта талона на выезд бригады Ћѕ”"
        /// </summary>
        public AKUZ.Entities.PULMO_AMBULANCE_MOVEMENT_CARD PulmoAmbulanceMovementCard
        {
            get { return (AKUZ.Entities.PULMO_AMBULANCE_MOVEMENT_CARD)Fields[lPulmoAmbulanceMovementCard].Value; }
            set { Fields[lPulmoAmbulanceMovementCard].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "»сход пульмо регистра"
        /// </summary>
        public AKUZ.Entities.PULMO_OUTCOME PulmoOutcome
        {
            get { return (AKUZ.Entities.PULMO_OUTCOME)Fields[lPulmoOutcome].Value; }
            set { Fields[lPulmoOutcome].Value = value; }
        }

        /// <summary>
        /// ѕолучить дочерний массив "«аписи пульмо регистра"
        /// </summary>
        public PriteTra.Common.Collections.ChildList PulmoRecords
        {
            // The child list is exposed without a setter, so entries are added and removed through
            // the returned ChildList rather than by replacing it.
            get { return (PriteTra.Common.Collections.ChildList)Fields[cPulmoRecords]; }
        }

        /// <summary>
        /// ѕолучить дочерний массив "ѕеревозки пульмо регистра"
        /// </summary>
        public PriteTra.Common.Collections.ChildList PulmoHospitalMovementCards
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cPulmoHospitalMovementCards]; }
        }
        #endregion

        #region FindObject
        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="isNew">ѕризнак, что нужно получить объект с первичным ключом равным <c>null</c></param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static PULMO_REGISTRY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static lookup of the base class is used; otherwise the object
            // is created or found inside the given apartment. A bare bool argument binds to this
            // overload rather than the primary-key one, so a key of type bool must be passed as
            // object.
            if (apartment == null)
                return (PULMO_REGISTRY)GetInstance(_Entity, isNew);
            else
                return (PULMO_REGISTRY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="primaryKey">»дентификатор объекта(первичный ключ)</param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static PULMO_REGISTRY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up an existing entry by primary key. It searches the given apartment, or goes
            // through the base class when apartment is null.
            if (apartment == null)
                return (PULMO_REGISTRY)GetInstance(_Entity, primaryKey);
            else
                return (PULMO_REGISTRY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Validate
        /// <summary>
        /// Base checks run first and their errors are kept. The rules below only add to the same
        /// collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            
            // Father's name is required unless IsFatherNameNull is set. An empty FatherName with
            // the flag false, which is its default from Initialize, records "Required field"
            // against siaFatherName.
            if (FatherName.IsEmpty && !IsFatherNameNull.Value) result[this, siaFatherName] = "Обязательное поле";
            
            // A linked ambulance card is validated together with the register entry, and its
            // errors are merged into the same result. With no card this step is skipped.
            if (PulmoAmbulanceMovementCard != null)
            {
                result.Join(PulmoAmbulanceMovementCard.Validate(context));
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Sets the defaults for a new entry. base.Initialize runs first, so the values below are
        /// written after it and are not overwritten by it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Number is filled at creation from GEN_NUMBERS.GenerateNumber, with the entity name
            // passed as both arguments.
            Number.Value = GEN_NUMBERS.GenerateNumber(PULMO_REGISTRY._Entity, PULMO_REGISTRY._Entity);
            // Record date, creating post and user are taken from LocalConfiguration when the
            // instance is initialized, not when it is saved.
            RecordDate.Value = LocalConfiguration.GetDateTime();
            CreatedPost = LocalConfiguration.CurrentPost;
            User = LocalConfiguration.CurrentUser;
            // An explicit false keeps the father's-name check in InternalValidate active until the
            // name is marked as absent.
            IsFatherNameNull.Value = false;
        }
    }
}
