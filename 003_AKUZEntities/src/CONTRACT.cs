/*
 * Holds a contract record linking an LPU_MAIN, an ORGANIZATION and a WARRANTY_PROGRAM, with a
 * number, a contract date, start and finish dates and a ContractType choice. Typed properties map
 * to fields by the name constants, GetInstance obtains instances globally or through an apartment,
 * and KernelGetObject returns CONTRACT objects. InternalValidate keeps the base's Organization
 * error only for CONTRACT itself and FSS_CONTRACT. OnReset drops the cached template list, and
 * ContractKind exposes the inherited DataIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using PriteTra;                 // SelectQueryParams
using PriteTra.Common;          // BaseObject, HierarchicalObject, DataSetContainer, ...
using PriteTra.Common.Fields;   // IntField, GuidField, ...
using PriteTra.Expression;      // PathInfo, SelectStatement, ...

namespace AKUZ.Entities
{
    /// <summary>
    /// Договор
    /// </summary>
    [Serializable]
    public class CONTRACT : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// As the properties below show, constants prefixed a are read as scalar fields, ch as a
        /// ChoiceField, and p as object references through Value.
        /// </summary>
        public const String aContractID = "ContractID";
        public const String aNumber = "Number";
        public const String aContractDate = "ContractDate";
        public const String aStartDate = "StartDate";
        public const String aFinishDate = "FinishDate";
        public const String chContractType = "ContractType";
        public const String pLpuMain = "LpuMain";
        public const String pOrganization = "Organization";
        public const String pWarrantyProgram = "WarrantyProgram";
        public const String ObjectDescription = "Договор";
        public const String _Entity = "AKUZ.CONTRACT";

        #endregion

        #region Классы

        /// <summary>
        /// Integer codes 0 through 9 for the ContractType choice field, one per kind of contract
        /// named in the trailing comments.
        /// </summary>
        public static class _ContractType
        {
            public const Int32  _0 = 0;                        // Договор со страховой компанией для лечения граждан в системе ОМС
            public const Int32  _1 = 1;                        // Договор с юридическим лицом по оказанию платных медицинских услуг
            public const Int32  _2 = 2;                        // Договор с Министерством здравоохранения по Базовой программе ОНОГВЗ
            public const Int32  _3 = 3;                        // Договор г страховой медицинской организацией по организации ДДС
            public const Int32  _4 = 4;                        // Государственный контракт по целевым программам
            public const Int32  _5 = 5;                        // Договор безвозмездного пользования
            public const Int32  _6 = 6;                        // Договор на оказание медицинских услуг для Фонда социального страхования
            public const Int32  _7 = 7;                        // Договор между поликлиникой и стоматологической поликлиникой
            public const Int32  _8 = 8;                        // Договор на работу в других ЛПУ
            public const Int32  _9 = 9;                        // Договор с ДМС
        }

        /// <summary>
        /// Contract kinds by name (RegisterForm: the register's template and headers). Ours: no file gives the value
        /// of either; neither is one of the codes of _ContractType.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// The values are set explicitly, so reordering the members does not change them.
            /// </summary>
            Attached = 10,
            SingleChannel = 11
        }

        #endregion

        #region Конструкторы

        public CONTRACT() : base(_Entity)
        {
        }

        protected CONTRACT(String DataName) : base(DataName)
        {
        }

        protected CONTRACT(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CONTRACT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        /// <summary>
        /// Returns a CONTRACT. A subclass that does not override this would get a CONTRACT rather
        /// than its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CONTRACT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CONTRACT(DataName);
        }

        #endregion

        #region Поля

        public GuidField ContractID
        {
            get { return (GuidField)Fields[aContractID]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public DateTimeField ContractDate
        {
            get { return (DateTimeField)Fields[aContractDate]; }
        }

        /// <summary>
        /// StartDate and FinishDate are independent fields; nothing in this class checks their
        /// order.
        /// </summary>
        public DateTimeField StartDate
        {
            get { return (DateTimeField)Fields[aStartDate]; }
        }

        public DateTimeField FinishDate
        {
            get { return (DateTimeField)Fields[aFinishDate]; }
        }

        /// <summary>
        /// Holds one of the _ContractType codes.
        /// </summary>
        public ChoiceField ContractType
        {
            get { return (ChoiceField)Fields[chContractType]; }
        }

        /// <summary>
        /// References are stored as objects in each field's Value. The getter casts it, so null
        /// comes back as null and a wrong type throws InvalidCastException.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        public ORGANIZATION Organization
        {
            get { return (ORGANIZATION)Fields[pOrganization].Value; }
            set { Fields[pOrganization].Value = value; }
        }

        public WARRANTY_PROGRAM WarrantyProgram
        {
            get { return (WARRANTY_PROGRAM)Fields[pWarrantyProgram].Value; }
            set { Fields[pWarrantyProgram].Value = value; }
        }

        #endregion

        #region Методы создания экземпляра

        /// <summary>
        /// Routes to BaseObject.GetInstance when no apartment is given and to the apartment
        /// otherwise, both by the name AKUZ.CONTRACT. Calling this static through a subclass
        /// therefore still asks for a plain contract.
        /// </summary>
        public static CONTRACT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (CONTRACT)BaseObject.GetInstance(_Entity, isNew)
                                       : (CONTRACT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, with the same apartment routing.
        /// </summary>
        public static CONTRACT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CONTRACT)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (CONTRACT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        /// <summary>
        /// Step keys built once from the same constants, for use where a StepString is expected.
        /// </summary>
        public static readonly StepString siaContractID = new StepString(aContractID);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaContractDate = new StepString(aContractDate);
        public static readonly StepString siaStartDate = new StepString(aStartDate);
        public static readonly StepString siaFinishDate = new StepString(aFinishDate);
        public static readonly StepString sichContractType = new StepString(chContractType);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipOrganization = new StepString(pOrganization);
        public static readonly StepString sipWarrantyProgram = new StepString(pWarrantyProgram);

        #endregion

        #region Свойства

        private List<BaseObject> _ContractTemplateFiles = null;

        /// <summary>
        /// Clears the cached template file list, so it is null again after any reset of this
        /// object.
        /// </summary>
        protected override void OnReset()
        {
            _ContractTemplateFiles = null;
        }


        #endregion

        #region Валидаторы

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // GetType() gives the runtime type, so this test is true only for subclasses other
            // than FSS_CONTRACT. For those the base's Organization error is removed, while
            // CONTRACT itself and FSS_CONTRACT keep it.
            if (GetType() != typeof(CONTRACT) && GetType() != typeof(FSS_CONTRACT))
            {
                errors.RemoveErrorMessage(this, pOrganization);
            }
            return errors;
        }

        #endregion

        #region Дополнительные публичные свойства

        /// <summary>
        /// Вид контракта
        /// </summary>
        public int ContractKind { get { return DataIndex; } }

        #endregion
    }
}
