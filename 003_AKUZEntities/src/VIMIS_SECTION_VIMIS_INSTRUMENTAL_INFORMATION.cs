/*
 * Holds additional data for an instrumental study protocol: a Guid key and two references to EHR
 * classifier entities, EHR_RUS_C42001 for the study type and EHR_RUS_MAS7STEA9T for the study
 * kind. It derives directly from AKUZDataObject and has no Initialize override. KernelGetObject
 * rebuilds this same type from a description and key, or from the current DataName. The static
 * GetInstance overloads fetch a new or existing record by this entity name, either through the
 * inherited static lookup or through a supplied Apartment.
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
    ///  Дополнительные данные протокола инструментального исследования
    /// </summary>
    [Serializable]
    public class VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION : AKUZDataObject
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя поля VimisSectionVimisInstrumentalInformationID
        /// </summary>
        public const string aVimisSectionVimisInstrumentalInformationID = @"VimisSectionVimisInstrumentalInformationID";
        /// <summary>
        /// Built from the same text as the key constant; the two must stay in step.
        /// </summary>
        public static readonly StepString siaVimisSectionVimisInstrumentalInformationID = new StepString(aVimisSectionVimisInstrumentalInformationID);
        /// <summary>
        /// Тип исследования
        /// </summary>
        public const string pEhrRusC42001 = "EhrRusC42001";
        /// <summary>
        /// Field key for the study type reference.
        /// </summary>
        public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
        /// <summary>
        /// Вид исследования
        /// </summary>
        public const string pEhrRusMas7Stea9T = "EhrRusMas7Stea9T";
        /// <summary>
        /// Field key for the study kind reference; it has the same spelling as its property name.
        /// </summary>
        public static readonly StepString sipEhrRusMas7Stea9T = new StepString(pEhrRusMas7Stea9T);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"Дополнительные данные протокола инструментального исследования";

        /// <summary>
        /// Entity name the GetInstance methods pass on; the public constructor repeats this literal
        /// separately.
        /// </summary>
        public const string _Entity = "AKUZ.VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION";
        #endregion Константы

        #region Конструкторы
        public VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION() : base("AKUZ.VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION") { }
        /// <summary>
        /// Takes an arbitrary entity name; KernelGetObject() calls it with the current DataName.
        /// </summary>
        protected VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) to build a record for a given
        /// description, apartment and key.
        /// </summary>
        protected VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Declares no instance fields, so deserialization only hands the stored data to the base.
        /// </summary>
        protected VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Keeps the created object's type equal to this class rather than an ancestor's.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Код записи справочника
        /// </summary>
        public GuidField VimisSectionVimisInstrumentalInformationID
        {
            // Get-only: callers work through the returned GuidField.
            get { return (GuidField)Fields[aVimisSectionVimisInstrumentalInformationID]; }
        }
        /// <summary>
        /// Тип исследования
        /// </summary>
        public EHR_RUS_C42001 EhrRusC42001
        {
            // Value holds the classifier entry itself; the getter throws InvalidCastException if
            // Value holds another type.
            get { return (EHR_RUS_C42001)(Fields[pEhrRusC42001].Value); }
            set { Fields[pEhrRusC42001].Value = value; }
        }

        /// <summary>
        /// Вид исследования
        /// </summary>
        public EHR_RUS_MAS7STEA9T EhrRusMas7Stea9T
        {
            // Same get and set pattern as EhrRusC42001, under its own key.
            get { return (EHR_RUS_MAS7STEA9T)(Fields[pEhrRusMas7Stea9T].Value); }
            set { Fields[pEhrRusMas7Stea9T].Value = value; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// GetInstance() with no arguments binds here with isNew true. The unqualified call matches
        /// neither overload declared in this class, so it binds to an inherited static method that
        /// takes the entity name.
        /// </summary>
        public static VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION)GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// GetInstance(null) binds here because null cannot convert to bool; a non-null apartment
        /// performs the lookup instead of the inherited static method.
        /// </summary>
        public static VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса
    }
}
