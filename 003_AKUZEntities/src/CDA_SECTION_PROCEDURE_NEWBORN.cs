/*
 * Defines the data object for a newborn procedures section. It links to one CDA_NEWBORN record and
 * owns a child list of procedure records. All values are stored in the base Fields table under the
 * string keys declared below, and the typed properties only cast or expose those fields. The two
 * static GetInstance overloads ask either the base factory or a given Apartment for the _Entity
 * name and cast the result. KernelGetObject lets the base build more objects of this class. No
 * initialization or validation override is declared, so inherited behaviour applies.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Consolidated Clinical Document Architecture.
    /// Медицинские процедуры (новорожденный)
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PROCEDURE_NEWBORN : AKUZ.Entities.AKUZDataObject
    {

        #region Создание экземпляра объекта.

        /// <summary>
        /// Passes _Entity, binding a plain new instance to the entity name
        /// AKUZ.CDA_SECTION_PROCEDURE_NEWBORN.
        /// </summary>
        public CDA_SECTION_PROCEDURE_NEWBORN()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для прямых наследников.
        /// </summary>
        protected CDA_SECTION_PROCEDURE_NEWBORN(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания несуществующего объекта.
        /// </summary>
        protected CDA_SECTION_PROCEDURE_NEWBORN(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации.
        /// </summary>
        protected CDA_SECTION_PROCEDURE_NEWBORN(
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
            // Builds this class rather than the base type, so objects the base creates from a
            // description, apartment and key keep the typed newborn members.
            return new CDA_SECTION_PROCEDURE_NEWBORN(od, apartment, pkValue);
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so a derived entity name is carried into the new
            // object.
            return new CDA_SECTION_PROCEDURE_NEWBORN(DataName);
        }
        #endregion


        #region Константы имен полей.

        /// <summary>
        /// First Level Heading: Медицинские процедуры (новорожденный)
        /// </summary>
        public const string aCdaSectionProcedureNewbornID = "CdaSectionProcedureNewbornID";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Эпикриз из истории родов. Данные о новорожденном
        /// </summary>
        public const string pCdaNewborn = "CdaNewborn";

        /// <summary>
        /// Процедуры
        /// </summary>
        public const string cCdaProcedures = "CdaProcedures";

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Медицинские процедуры (новорожденный)";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PROCEDURE_NEWBORN";

        #endregion

        #region Поля

        #region Свойства доступа к аттрибутам.
        /// <summary>
        /// First Level Heading: Медицинские процедуры (новорожденный)
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionProcedureNewbornID
        {
            // Returns the GuidField itself, through which the identifier value is read and set.
            get { return (PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionProcedureNewbornID]); }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Эпикриз из истории родов. Данные о новорожденном
        /// </summary>
        public AKUZ.Entities.CDA_NEWBORN CdaNewborn
        {
            // A null Value is returned as null; a stored object of another type makes this cast
            // throw InvalidCastException.
            get { return (AKUZ.Entities.CDA_NEWBORN)Fields[pCdaNewborn].Value; }
            // Writes the value into the field with no checks here.
            set { Fields[pCdaNewborn].Value = value; }
        }

        /// <summary>
        /// Процедуры
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaProcedures
        {
            // Exposes the collection field with no setter, so procedures are changed through the
            // list rather than by replacing it.
            get { return (PriteTra.Common.Collections.ChildList)(Fields[cCdaProcedures]); }
        }
        #endregion
        #endregion

        #region Статические методы.

        /// <summary>
        /// Uses the base factory when apartment is null and the given apartment otherwise; isNew is
        /// forwarded and defaults to true.
        /// </summary>
        public static new CDA_SECTION_PROCEDURE_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Both branches request _Entity and cast, so an entity registered as another class
            // would make the cast throw.
            if (apartment == null)
                return (CDA_SECTION_PROCEDURE_NEWBORN)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PROCEDURE_NEWBORN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key, choosing its source the same way as the
        /// overload above.
        /// </summary>
        public new static CDA_SECTION_PROCEDURE_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A null lookup result is returned as null, since the cast lets null through.
            if (apartment == null)
                return (CDA_SECTION_PROCEDURE_NEWBORN)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PROCEDURE_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Служебные константы.

        /// <summary>
        /// Path steps built once from the name constants so expressions can refer to these fields
        /// without repeating the string literals.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionProcedureNewbornID = new PriteTra.Expression.StepString(aCdaSectionProcedureNewbornID);
        public static readonly PriteTra.Expression.StepString sipCdaNewborn = new PriteTra.Expression.StepString(pCdaNewborn);
        /// <summary>
        /// The step for the procedures collection, the form needed to descend into the child
        /// procedure records.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaProcedures = new PriteTra.Expression.StepString(cCdaProcedures);
        #endregion
    }
}
