/*
 * Defines a membership entity that links a POST to a PLANNED_OPERATION and records the member's
 * role as a choice field. The role codes are the integer constants in the nested _SurgeonType
 * class, read and written through SurgeonType.Value. Instances are created or loaded by the static
 * GetInstance overloads, which route through the global BaseObject factory or a supplied
 * Apartment. The KernelGetObject overrides let the base class produce this type.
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
    public class OPERATION_LINK_POST //EntityClassBody
        : AKUZDataObject //parClassParentName
    {
        // constructor
        public OPERATION_LINK_POST()
           : base("AKUZ.OPERATION_LINK_POST")//parEntityName
        {
        }

        // constructor
        protected OPERATION_LINK_POST(string DataName)
            : base(DataName)
        {
        }

        // constructor
        protected OPERATION_LINK_POST(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        // constructor
        protected OPERATION_LINK_POST(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook the base class uses to build this concrete type for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OPERATION_LINK_POST(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OPERATION_LINK_POST(DataName);
        }
        // properties

        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField OperationLinkPostID
        {
            get { return (GuidField)Fields[aOperationLinkPostID]; }
        }

        /// <summary>
        /// Integer codes 0 to 3 used with the SurgeonType choice field. Compare SurgeonType.Value
        /// with these constants rather than with literal numbers.
        /// </summary>
        public static class _SurgeonType
        {

            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// Роль в бригаде
        /// </summary>
        public ChoiceField SurgeonType
        {
            // Returns the ChoiceField itself; the selected code lives in its Value.
            get { return (ChoiceField)Fields[chSurgeonType]; }
        }

        /// <summary>
        /// Должность в операции
        /// </summary>
        public POST Post
        {
            // Reads and writes go through the field's Value. The getter's cast throws
            // InvalidCastException if another type is stored.
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        /// <summary>
        /// Операция
        /// </summary>
        public PLANNED_OPERATION PlannedOperation
        {
            get { return (PLANNED_OPERATION)Fields[pPlannedOperation].Value; }
            set { Fields[pPlannedOperation].Value = value; }
        }
        /// <summary>
        /// A call with no arguments resolves to this overload and creates a new instance. A null
        /// apartment routes to the global factory.
        /// </summary>
        public static OPERATION_LINK_POST GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
        {
            if (apartment == null)
                return ((OPERATION_LINK_POST)(BaseObject.GetInstance(_Entity, isNew)));
            return ((OPERATION_LINK_POST)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Loads by primary key, scoped to the apartment when one is passed.
        /// </summary>
        public static OPERATION_LINK_POST GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OPERATION_LINK_POST)(BaseObject.GetInstance(_Entity, primaryKey)));
            return ((OPERATION_LINK_POST)(apartment.GetInstance(_Entity, primaryKey)));
        }

        #region siaDescriptor
        /// <summary>
        /// Идентификатор
        /// </summary>
        public static readonly StepString siaOperationLinkPostID = new StepString("OperationLinkPostID");
        /// <summary>
        /// Роль в бригаде
        /// </summary>
        public static readonly StepString sichSurgeonType = new StepString("SurgeonType");
        /// <summary>
        /// Должность в операции
        /// </summary>
        public static readonly StepString sipPost = new StepString("Post");
        /// <summary>
        /// Операция
        /// </summary>
        public static readonly StepString sipPlannedOperation = new StepString("PlannedOperation");
        #endregion
        #region Entity_data
        // AKUZ.OPERATION_LINK_POST
        public const string aOperationLinkPostID = "OperationLinkPostID";
        public const string chSurgeonType = "SurgeonType";
        public const string pPost = "Post";
        public const string pPlannedOperation = "PlannedOperation";
        public const string ObjectDescription = "Член оперирующей бригады";
        /// <summary>
        /// Entity name used by GetInstance. It must equal the literal the public constructor passes
        /// to the base.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_LINK_POST";
        #endregion

        #region Entity_funcdecl
        #endregion

        #region Entity_body
        #endregion

        #region extension

        #endregion
    } // class OPERATION_LINK_POST
} // namespace AKUZ.Entities
