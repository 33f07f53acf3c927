/*
 * Records a type of local contractility for a VIMIS record: a Guid key, a reference to the owning
 * VIMIS_SECTION_INFORMATION and a reference to an EHR_RUS_FCAIO8LEB5 classifier entry. It derives
 * directly from AKUZDataObject and has no Initialize override. The constructors and
 * KernelGetObject overrides produce this same type. The static GetInstance overloads fetch a new
 * or existing record by entity name, through either the inherited lookup or a given Apartment.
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
    ///  ВИМИС. Вид локальной сократимости
    /// </summary>
    [Serializable]
    public class VIMIS_TYPE_LOCAL_CONTRACTILITY : AKUZDataObject
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя поля VimisTypeLocalContractilityID
        /// </summary>
        public const string aVimisTypeLocalContractilityID = @"VimisTypeLocalContractilityID";
        /// <summary>
        /// Built from the key constant above; rename both together.
        /// </summary>
        public static readonly StepString siaVimisTypeLocalContractilityID = new StepString(aVimisTypeLocalContractilityID);
        /// <summary>
        /// Информация о записи
        /// </summary>
        public const string pVimisSectionInformation = "VimisSectionInformation";
        /// <summary>
        /// VIMIS_VIOLATION_ZONE_LOC_CONTR uses the same key string for its own
        /// VimisSectionInformation reference.
        /// </summary>
        public static readonly StepString sipVimisSectionInformation = new StepString(pVimisSectionInformation);
        /// <summary>
        /// Вид локальной сократимости
        /// </summary>
        public const string pEhrRusFcaio8leb5 = "EhrRusFcaio8leb5";
        public static readonly StepString sipEhrRusFcaio8leb5 = new StepString(pEhrRusFcaio8leb5);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"ВИМИС. Вид локальной сократимости";

        /// <summary>
        /// Entity name both GetInstance overloads request; the public constructor repeats the
        /// literal.
        /// </summary>
        public const string _Entity = "AKUZ.VIMIS_TYPE_LOCAL_CONTRACTILITY";
        #endregion Константы

        #region Конструкторы
        public VIMIS_TYPE_LOCAL_CONTRACTILITY() : base("AKUZ.VIMIS_TYPE_LOCAL_CONTRACTILITY") { }
        /// <summary>
        /// Lets KernelGetObject() create an object under the current DataName.
        /// </summary>
        protected VIMIS_TYPE_LOCAL_CONTRACTILITY(string DataName) : base(DataName) { }

        protected VIMIS_TYPE_LOCAL_CONTRACTILITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Declares no instance fields, so deserialization relies on the base alone.
        /// </summary>
        protected VIMIS_TYPE_LOCAL_CONTRACTILITY(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Returns this class for the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_TYPE_LOCAL_CONTRACTILITY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VIMIS_TYPE_LOCAL_CONTRACTILITY(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Код записи справочника
        /// </summary>
        public GuidField VimisTypeLocalContractilityID
        {
            // Get-only: the key is read or set through the returned GuidField.
            get { return (GuidField)Fields[aVimisTypeLocalContractilityID]; }
        }
        /// <summary>
        /// Информация о записи
        /// </summary>
        public VIMIS_SECTION_INFORMATION VimisSectionInformation
        {
            // Value holds the section information object; the setter replaces it, and the getter
            // throws InvalidCastException if Value holds another type.
            get { return (VIMIS_SECTION_INFORMATION)(Fields[pVimisSectionInformation].Value); }
            set { Fields[pVimisSectionInformation].Value = value; }
        }

        /// <summary>
        /// Вид локальной сократимости
        /// </summary>
        public EHR_RUS_FCAIO8LEB5 EhrRusFcaio8leb5
        {
            // Same pattern, pointing at the classifier entry for the contractility type.
            get { return (EHR_RUS_FCAIO8LEB5)(Fields[pEhrRusFcaio8leb5].Value); }
            set { Fields[pEhrRusFcaio8leb5].Value = value; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// A null apartment routes to the inherited static lookup with the entity name and isNew;
        /// otherwise the apartment's GetInstance is called. Either result is cast to this type.
        /// </summary>
        public static VIMIS_TYPE_LOCAL_CONTRACTILITY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_TYPE_LOCAL_CONTRACTILITY)GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_TYPE_LOCAL_CONTRACTILITY)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Chosen for any non-bool argument, including null; a Guid key, for example, binds here as
        /// object.
        /// </summary>
        public static VIMIS_TYPE_LOCAL_CONTRACTILITY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_TYPE_LOCAL_CONTRACTILITY)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_TYPE_LOCAL_CONTRACTILITY)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса
    }
}
