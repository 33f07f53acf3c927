/*
 * Holds a patient transfer checklist as a data object over the AKUZ.TRANSFER_CHECK_LIST table. It
 * stores yes/no flags for identification, card transfer, oxygen, drains, venous, central venous
 * and urinary catheters, and bedsores, most of them paired with a free-text description, plus a
 * dressing area, an integer fall risk and a patient description. Each typed property reads its
 * column from the inherited Fields collection by a name constant, and two reference properties
 * link the record to a POST and a MOVEMENTS_DIVISION_CARD. GetInstance creates or loads records
 * through BaseObject or an Apartment, and Initialize gives each flag and the fall risk a definite
 * starting value.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    /// <summary>
    /// Чек лист перевода пациента
    /// </summary>
    public class TRANSFER_CHECK_LIST : AKUZDataObject
    {
        /// <summary>
        /// Наименование ключевого поля
        /// </summary>
        public const string aTransferCheckListID = "TransferCheckListID";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsIdentification = "IsIdentification";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsCardTransfer = "IsCardTransfer";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsOxigenNeed = "IsOxigenNeed";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsDrain = "IsDrain";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aDrainLocation = "DrainLocation";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsVenousCatheters = "IsVenousCatheters";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aVenousCathetersDescriptoin = "VenousCathetersDescriptoin";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsCentralVoenousCatheters = "IsCentralVoenousCatheters";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aCentralVenousCathetersDesc = "CentralVenousCathetersDesc";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsUrinalCatheter = "IsUrinalCatheter";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aUrinalCatheterDesc = "UrinalCatheterDesc";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aIsBedsores = "IsBedsores";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aBedsoresDesc = "BedsoresDesc";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aDressingArea = "DressingArea";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aFallRisk = "FallRisk";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aPatientDescription = "PatientDescription";

        /// <summary>
        /// StepString wrappers of the column names, built once when the type is initialized; each
        /// one wraps the a-prefixed constant with the same suffix, so a column rename touches only
        /// that constant.
        /// </summary>
        public static readonly StepString siaTransferCheckListID = new StepString(aTransferCheckListID);

        public static readonly StepString siaIsIdentification = new StepString(aIsIdentification);

        public static readonly StepString siaIsCardTransfer = new StepString(aIsCardTransfer);

        public static readonly StepString siaIsOxigenNeed = new StepString(aIsOxigenNeed);

        public static readonly StepString siaIsDrain = new StepString(aIsDrain);

        public static readonly StepString siaDrainLocation = new StepString(aDrainLocation);

        public static readonly StepString siaIsVenousCatheters = new StepString(aIsVenousCatheters);

        public static readonly StepString siaVenousCathetersDescriptoin = new StepString(aVenousCathetersDescriptoin);

        public static readonly StepString siaIsCentralVoenousCatheters = new StepString(aIsCentralVoenousCatheters);

        public static readonly StepString siaCentralVenousCathetersDesc = new StepString(aCentralVenousCathetersDesc);

        public static readonly StepString siaIsUrinalCatheter = new StepString(aIsUrinalCatheter);

        public static readonly StepString siaUrinalCatheterDesc = new StepString(aUrinalCatheterDesc);

        public static readonly StepString siaIsBedsores = new StepString(aIsBedsores);

        public static readonly StepString siaBedsoresDesc = new StepString(aBedsoresDesc);

        public static readonly StepString siaDressingArea = new StepString(aDressingArea);

        public static readonly StepString siaFallRisk = new StepString(aFallRisk);

        public static readonly StepString siaPatientDescription = new StepString(aPatientDescription);

        /// <summary>
        /// Описание свойства Post
        /// </summary>
        public const string pPost = "Post";

        /// <summary>
        /// Описание свойства MovementsDivisionCard
        /// </summary>
        public const string pMovementsDivisionCard = "MovementsDivisionCard";
        
        /// <summary>
        /// Wrappers for the two reference property names, built from pPost and
        /// pMovementsDivisionCard.
        /// </summary>
        public static readonly StepString sipPost = new StepString(pPost);

        public static readonly StepString sipMovementsDivisionCard = new StepString(pMovementsDivisionCard);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Чек лист перевода пациента";
        /// <summary>
        /// Наименование таблицы
        /// </summary>
        public const string _Entity = "AKUZ.TRANSFER_CHECK_LIST";

        /// <summary>
        /// The only public constructor, which binds the object to _Entity; the protected ones serve
        /// deserialization and the KernelGetObject factory hooks.
        /// </summary>
        public TRANSFER_CHECK_LIST()
            : base(_Entity)
        { }

        protected TRANSFER_CHECK_LIST(string DataName) : base(DataName) { }

        protected TRANSFER_CHECK_LIST(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected TRANSFER_CHECK_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context) {}

        /// <summary>
        /// Returns a new TRANSFER_CHECK_LIST, so objects built from a description, apartment and
        /// key keep this derived type and its typed properties.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new TRANSFER_CHECK_LIST(od,apartment,pkValue);
        }

        /// <summary>
        /// Produces a fresh object under the current DataName rather than _Entity, so the data name
        /// of the source object carries over.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new TRANSFER_CHECK_LIST(DataName);
        }

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public GuidField TransferCheckListID 
        {
            // Each accessor below indexes Fields by its constant and casts to the expected field
            // class; a mismatch between a column and that class throws InvalidCastException on the
            // first read.
            get { return (GuidField)Fields[aTransferCheckListID]; }
        }

        public BoolField IsIdentification
        {
            get { return (BoolField)Fields[aIsIdentification]; }
        }

        public BoolField IsCardTransfer
        {
            get { return (BoolField)Fields[aIsCardTransfer]; }
        }

        public BoolField IsOxigenNeed
        {
            get { return (BoolField)Fields[aIsOxigenNeed]; }
        }

        public BoolField IsDrain
        {
            get { return (BoolField)Fields[aIsDrain]; }
        }

        /// <summary>
        /// Text that goes with IsDrain; this class does not tie the two together, so it can be
        /// filled or empty whatever the flag holds, and the same holds for each description field
        /// after its flag.
        /// </summary>
        public StringField DrainLocation
        {
            get { return (StringField)Fields[aDrainLocation]; }
        }

        public BoolField IsVenousCatheters
        {
            get { return (BoolField)Fields[aIsVenousCatheters]; }
        }

        public StringField VenousCathetersDescriptoin
        {
            get { return (StringField)Fields[aVenousCathetersDescriptoin]; }
        }

        public BoolField IsCentralVoenousCatheters
        {
            get { return (BoolField)Fields[aIsCentralVoenousCatheters]; }
        }

        public StringField CentralVenousCathetersDesc
        {
            get { return (StringField)Fields[aCentralVenousCathetersDesc]; }
        }

        public BoolField IsUrinalCatheter
        {
            get { return (BoolField)Fields[aIsUrinalCatheter]; }
        }

        public StringField UrinalCatheterDesc
        {
            get { return (StringField)Fields[aUrinalCatheterDesc]; }
        }

        public BoolField IsBedsores
        {
            get { return (BoolField)Fields[aIsBedsores]; }
        }

        public StringField BedsoresDesc
        {
            get { return (StringField)Fields[aBedsoresDesc]; }
        }

        public StringField DressingArea
        {
            get { return (StringField)Fields[aDressingArea]; }
        }

        /// <summary>
        /// Integer risk level that Initialize sets to 0; this class enforces no range on it.
        /// </summary>
        public IntField FallRisk
        {
            get { return (IntField)Fields[aFallRisk]; }
        }

        public StringField PatientDescription
        {
            get { return (StringField)Fields[aPatientDescription]; }
        }

        /// <summary>
        /// Свойство Post
        /// </summary>
        public POST Post
        {
            // Casts the field's stored value to POST; the setter writes the given object, null
            // included, straight into the same field.
            get { return (POST)Fields[pPost].Value; }

            set { Fields[pPost].Value = value; }
        }

        /// <summary>
        /// Свойство MovementsDivisionCard
        /// </summary>
        public MOVEMENTS_DIVISION_CARD MovementsDivisionCard
        {
            // Same pattern for the movement card link: the getter casts the stored value, and the
            // setter stores the object in that field.
            get { return (MOVEMENTS_DIVISION_CARD)Fields[pMovementsDivisionCard].Value; }

            set { Fields[pMovementsDivisionCard].Value = value; }
        }

        public static TRANSFER_CHECK_LIST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static BaseObject registry serves the call; otherwise the
            // apartment does. isNew defaults to true, so a bare GetInstance() asks for a new
            // record.
            return (apartment == null)
                       ? (TRANSFER_CHECK_LIST)BaseObject.GetInstance(_Entity, isNew)
                       : (TRANSFER_CHECK_LIST)apartment.GetInstance(_Entity, isNew);
        }

        public static TRANSFER_CHECK_LIST GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primaryKey through the same apartment routing; the cast throws if the
            // returned object is not a TRANSFER_CHECK_LIST.
            return (apartment == null) 
                ? (TRANSFER_CHECK_LIST)BaseObject.GetInstance(_Entity, primaryKey) 
                : (TRANSFER_CHECK_LIST)apartment.GetInstance(_Entity, primaryKey);
        }
        
        #region Event-handlers

        protected override void Initialize()
        {
            // Base initialization runs first, and the assignments below then overwrite whatever
            // starting values it gave these fields, so the order matters.
            base.Initialize();
            //Начальные значения для bool-полей указываем как false (вместо значения "не указано")
            IsIdentification.Value = false;
            IsCardTransfer.Value = false;
            IsOxigenNeed.Value = false;
            IsDrain.Value = false;
            IsVenousCatheters.Value = false;
            IsCentralVoenousCatheters.Value = false;
            IsUrinalCatheter.Value = false;
            IsBedsores.Value = false;
            // Fall risk likewise starts at a definite 0 rather than unset; the string fields such
            // as DrainLocation, the descriptions, DressingArea and PatientDescription are left as
            // base initialization leaves them.
            FallRisk.Value = 0;
        }

        #endregion

    }
}
