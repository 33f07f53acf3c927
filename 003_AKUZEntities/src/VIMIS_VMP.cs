/*
 * Holds data on high-technology medical care: a Guid key, a form 055 document number, a start date
 * and a start time held as two separate DateTimeField values, a reference to a CDA_SECTION_SUM,
 * and a reference to an EHR_RUS_OO4KHHDI90 profile entry. It derives directly from AKUZDataObject
 * and has no Initialize override. Scalar values are exposed as get-only field objects, and
 * references are read and written through Fields[...].Value. Construction and lookup follow the
 * same pattern as the other entities: KernelGetObject rebuilds VIMIS_VMP, and GetInstance uses the
 * inherited static lookup or a supplied Apartment.
 */
namespace AKUZ.Entities
{
    using System;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    

    /// <summary>
    ///  Высокотехнологичная медицинская помощь
    /// </summary>
    [Serializable]
    public class VIMIS_VMP : AKUZDataObject
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя поля VimisVmpID
        /// </summary>
        public const string aVimisVmpID = @"VimisVmpID";
        /// <summary>
        /// Built from the key constant above; rename both together.
        /// </summary>
        public static readonly StepString siaVimisVmpID = new StepString(aVimisVmpID);
        /// <summary>
        /// Номер документа формы 055
        /// </summary>
        public const string aNumber = @"Number";
        /// <summary>
        /// Key of the document number text field.
        /// </summary>
        public static readonly StepString siaNumber = new StepString(aNumber);
        /// <summary>
        /// ВМП: Дата начала
        /// </summary>
        public const string aVMPDateBegin = @"VMPDateBegin";
        /// <summary>
        /// Start date and start time use separate keys, so each is stored and read independently.
        /// </summary>
        public static readonly StepString siaVMPDateBegin = new StepString(aVMPDateBegin);
        /// <summary>
        /// ВМП: Время начала
        /// </summary>
        public const string aVMPTimeBegin = @"VMPTimeBegin";
        public static readonly StepString siaVMPTimeBegin = new StepString(aVMPTimeBegin);
        /// <summary>
        /// CDA Суммарные данные по описанию
        /// </summary>
        public const string pCdaSectionSum = "CdaSectionSum";
        /// <summary>
        /// Key of the reference to the summary section record.
        /// </summary>
        public static readonly StepString sipCdaSectionSum = new StepString(pCdaSectionSum);
        /// <summary>
        /// ВМП: Профиль ВМП
        /// </summary>
        public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";
        /// <summary>
        /// Key of the profile classifier reference.
        /// </summary>
        public static readonly StepString sipEhrRusOo4khhdi90 = new StepString(pEhrRusOo4khhdi90);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"Высокотехнологичная медицинская помощь";

        /// <summary>
        /// Entity name used by both GetInstance overloads; the public constructor repeats the
        /// literal.
        /// </summary>
        public const string _Entity = "AKUZ.VIMIS_VMP";
        #endregion Константы

        #region Конструкторы
        public VIMIS_VMP() : base("AKUZ.VIMIS_VMP") { }
        /// <summary>
        /// Takes any entity name; KernelGetObject() passes the current DataName.
        /// </summary>
        protected VIMIS_VMP(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) to build a record for a given
        /// description, apartment and key.
        /// </summary>
        protected VIMIS_VMP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Declares no instance fields, so deserialization relies on the base.
        /// </summary>
        protected VIMIS_VMP(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Keeps objects created here typed as VIMIS_VMP.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_VMP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VIMIS_VMP(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Код записи справочника
        /// </summary>
        public GuidField VimisVmpID
        {
            get { return (GuidField)Fields[aVimisVmpID]; }
        }
        /// <summary>
        /// Номер документа формы 055
        /// </summary>
        public StringField Number
        {
            // Returns the StringField itself; the number is changed through that field, since the
            // property has no setter.
            get { return (StringField)Fields[aNumber]; }
        }
        /// <summary>
        /// ВМП: Дата начала
        /// </summary>
        public DateTimeField VMPDateBegin
        {
            // Only the date part is named here; the time of day has its own field, VMPTimeBegin.
            get { return (DateTimeField)Fields[aVMPDateBegin]; }
        }
        /// <summary>
        /// ВМП: Время начала
        /// </summary>
        public DateTimeField VMPTimeBegin
        {
            // Also a DateTimeField, so a full date-time is stored even though only the time is
            // meant; readers must know which part to use.
            get { return (DateTimeField)Fields[aVMPTimeBegin]; }
        }
        /// <summary>
        /// CDA Суммарные данные по описанию
        /// </summary>
        public CDA_SECTION_SUM CdaSectionSum
        {
            // Value holds the summary section object; the getter throws InvalidCastException if
            // Value holds another type.
            get { return (CDA_SECTION_SUM)(Fields[pCdaSectionSum].Value); }
            set { Fields[pCdaSectionSum].Value = value; }
        }

        /// <summary>
        /// ВМП: Профиль ВМП
        /// </summary>
        public EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
        {
            // Same get and set pattern for the profile classifier entry.
            get { return (EHR_RUS_OO4KHHDI90)(Fields[pEhrRusOo4khhdi90].Value); }
            set { Fields[pEhrRusOo4khhdi90].Value = value; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// GetInstance() with no arguments binds here with isNew true. The unqualified call matches
        /// neither overload declared in this class, so it binds to an inherited static method that
        /// takes the entity name.
        /// </summary>
        public static VIMIS_VMP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_VMP)GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_VMP)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// GetInstance(null) binds here because null cannot convert to bool; a non-null apartment
        /// does the lookup instead of the inherited static method.
        /// </summary>
        public static VIMIS_VMP GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_VMP)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_VMP)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса
    }
}
