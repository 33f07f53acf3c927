/*
 * Defines the entity that ties a division service to an operation-room-to-division link, exposing
 * both as settable references stored in the inherited Fields collection. Creation and loading
 * follow the same pattern as the other entities here. The static GetInstance overloads pass
 * _Entity to the global factory or to an Apartment, and the KernelGetObject overrides let the base
 * class construct this concrete type. The StepString descriptors name fields as path steps, and
 * the string constants are the keys the properties use.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable through the protected SerializationInfo constructor, which leaves all restoring
    /// to the base.
    /// </summary>
    [Serializable()]
    public class OPERATION_DIVISION_LINK_RESEARCH //EntityClassBody
        : AKUZDataObject //parClassParentName
    {
        // constructor
        public OPERATION_DIVISION_LINK_RESEARCH()
           : base("AKUZ.OPERATION_DIVISION_LINK_RESEARCH")//parEntityName
        {
        }

        // constructor
        protected OPERATION_DIVISION_LINK_RESEARCH(string DataName)
            : base(DataName)
        {
        }

        // constructor
        protected OPERATION_DIVISION_LINK_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        // constructor
        protected OPERATION_DIVISION_LINK_RESEARCH(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Called by the base class when it materialises a record with a known description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OPERATION_DIVISION_LINK_RESEARCH(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Only the entity name is passed to the new instance's constructor.
            return new OPERATION_DIVISION_LINK_RESEARCH(DataName);
        }
        // properties

        /// <summary>
        /// Ид
        /// </summary>
        public GuidField OperationDivisionLinkResearchID
        {
            // Key field of the record. The getter returns the GuidField itself, so callers read or
            // write its Value.
            get { return (GuidField)Fields[aOperationDivisionLinkResearchID]; }
        }

        /// <summary>
        /// Исследование
        /// </summary>
        public DIVISION_SERVICE DivisionService
        {
            // The cast throws InvalidCastException if the field holds an object of another type. A
            // null Value passes through as null.
            get { return (DIVISION_SERVICE)Fields[pDivisionService].Value; }
            set { Fields[pDivisionService].Value = value; }
        }

        /// <summary>
        /// Операционная для отделения
        /// </summary>
        public OPERATION_ROOM_LINK_DIVISION OperationRoomLinkDivision
        {
            get { return (OPERATION_ROOM_LINK_DIVISION)Fields[pOperationRoomLinkDivision].Value; }
            set { Fields[pOperationRoomLinkDivision].Value = value; }
        }
        /// <summary>
        /// A null apartment sends creation to the global BaseObject factory; otherwise the
        /// apartment builds the instance. With no arguments this overload is chosen and isNew is
        /// true.
        /// </summary>
        public static OPERATION_DIVISION_LINK_RESEARCH GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
        {
            if (apartment == null)
                return ((OPERATION_DIVISION_LINK_RESEARCH)(BaseObject.GetInstance(_Entity, isNew)));
            return ((OPERATION_DIVISION_LINK_RESEARCH)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Same routing as above, but it loads the record with the given primary key instead of
        /// creating one.
        /// </summary>
        public static OPERATION_DIVISION_LINK_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OPERATION_DIVISION_LINK_RESEARCH)(BaseObject.GetInstance(_Entity, primaryKey)));
            return ((OPERATION_DIVISION_LINK_RESEARCH)(apartment.GetInstance(_Entity, primaryKey)));
        }

        #region siaDescriptor
        /// <summary>
        /// Ид
        /// </summary>
        public static readonly StepString siaOperationDivisionLinkResearchID = new StepString("OperationDivisionLinkResearchID");
        /// <summary>
        /// Операционная
        /// </summary>
        public static readonly StepString sipOperationRoom = new StepString("OperationRoom");
        /// <summary>
        /// Исследование
        /// </summary>
        public static readonly StepString sipDivisionService = new StepString("DivisionService");
        /// <summary>
        /// Операционная для отделения
        /// </summary>
        public static readonly StepString sipOperationRoomLinkDivision = new StepString("OperationRoomLinkDivision");
        #endregion
        #region Entity_data
        // AKUZ.OPERATION_DIVISION_LINK_RESEARCH
        public const string aOperationDivisionLinkResearchID = "OperationDivisionLinkResearchID";
        public const string pOperationRoom = "OperationRoom";
        public const string pDivisionService = "DivisionService";
        public const string pOperationRoomLinkDivision = "OperationRoomLinkDivision";
        public const string ObjectDescription = "Операции отделения";
        /// <summary>
        /// Entity name used by both GetInstance overloads. It must equal the literal given to the
        /// public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_DIVISION_LINK_RESEARCH";
        #endregion

        #region Entity_funcdecl
        #endregion

        #region Entity_body
        #endregion

        #region extension

        #endregion
    } // class OPERATION_DIVISION_LINK_RESEARCH
} // namespace AKUZ.Entities
