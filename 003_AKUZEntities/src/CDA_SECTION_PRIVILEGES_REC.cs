/*
 * Defines the data object for a privileges section. It links to one
 * CDA_ONKO_CONSULTATION_PROTOCOL_V4 record and owns a child list of preferential category records.
 * Every value is read and written through the base Fields table, using the string keys declared
 * below. Instances come from the two static GetInstance overloads: each asks either the base
 * factory or a given Apartment for the _Entity name and casts the result. KernelGetObject lets the
 * base build more objects of this exact class. No validation override is declared here, so the
 * rules inherited from AKUZDataObject apply unchanged.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Consolidated Clinical Document Architecture.
    /// Льготы
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PRIVILEGES_REC : AKUZ.Entities.AKUZDataObject
    {

        #region Создание экземпляра объекта.

        /// <summary>
        /// Passes _Entity to the base, so a plain new instance is bound to the entity name
        /// AKUZ.CDA_SECTION_PRIVILEGES_REC.
        /// </summary>
        public CDA_SECTION_PRIVILEGES_REC()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для прямых наследников.
        /// </summary>
        protected CDA_SECTION_PRIVILEGES_REC(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания несуществующего объекта.
        /// </summary>
        protected CDA_SECTION_PRIVILEGES_REC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации.
        /// </summary>
        protected CDA_SECTION_PRIVILEGES_REC(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns an object of this class rather than of the base type, so objects the base
            // builds from a description, apartment and key keep this class's typed properties.
            return new CDA_SECTION_PRIVILEGES_REC(od, apartment, pkValue);
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName, so the new object keeps the entity name of the instance
            // it was called on, including a name supplied by a derived class.
            return new CDA_SECTION_PRIVILEGES_REC(DataName);
        }
        #endregion


        #region Константы имен полей.

        /// <summary>
        /// First Level Heading: Льготы
        /// </summary>
        public const string aCdaSectionPrivilegesRecID = "CdaSectionPrivilegesRecID";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Карта онкоконсультации (версия 4)
        /// </summary>
        public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
        
        /// <summary>
        /// Льготные категории
        /// </summary>
        public const string cCdaPreferentialCategoryRecs = "CdaPreferentialCategoryRecs";

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Льготы";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PRIVILEGES_REC";

        #endregion

        #region Поля

        #region Свойства доступа к аттрибутам.
        /// <summary>
        /// First Level Heading: Льготы
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionPrivilegesRecID
        {
            // Returns the field object itself, not its Value, so callers read and set the
            // identifier through the GuidField.
            get { return (PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionPrivilegesRecID]); }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Карта онкоконсультации (версия 4)
        /// </summary>
        public AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
        {
            // A null Value passes through this reference cast as null. A stored object of another
            // type makes the cast throw InvalidCastException.
            get { return (AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; }
            // Assigns straight into the field's Value with no checks here; any type or null
            // handling is left to the field.
            set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
        }
        
        /// <summary>
        /// Льготные категории
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaPreferentialCategoryRecs
        {
            // Exposes the collection field itself and has no setter, so category records are added
            // or removed through the list rather than by replacing it.
            get { return (PriteTra.Common.Collections.ChildList)(Fields[cCdaPreferentialCategoryRecs]); }
        }
        #endregion
        #endregion

        #region Статические методы.

        /// <summary>
        /// With no apartment the base static GetInstance is used; otherwise the request goes to
        /// that apartment. isNew is forwarded unchanged and defaults to true.
        /// </summary>
        public static new CDA_SECTION_PRIVILEGES_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Both branches pass _Entity, so the type of the object returned depends on how that
            // entity name is registered, and the cast throws if it is not this class.
            if (apartment == null)
                return (CDA_SECTION_PRIVILEGES_REC)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PRIVILEGES_REC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Fetches by primary key instead of creating, using the same choice between the base
        /// factory and the given apartment as the overload above.
        /// </summary>
        public new static CDA_SECTION_PRIVILEGES_REC GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A null result from either source comes back as null, since the cast does not reject
            // null.
            if (apartment == null)
                return (CDA_SECTION_PRIVILEGES_REC)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PRIVILEGES_REC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Служебные константы.

        /// <summary>
        /// Path steps built once from the name constants so expressions can refer to these fields
        /// without repeating the string literals.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPrivilegesRecID = new PriteTra.Expression.StepString(aCdaSectionPrivilegesRecID);
        public static readonly PriteTra.Expression.StepString sipCdaOnkoConsultationProtocolV4 = new PriteTra.Expression.StepString(pCdaOnkoConsultationProtocolV4);
        /// <summary>
        /// The step for the child collection, the form a required-attribute path would use to
        /// descend into the category records.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaPreferentialCategoryRecs = new PriteTra.Expression.StepString(cCdaPreferentialCategoryRecs);
        #endregion
    }
}
