/*
 * Defines the persisted operation block entity, an AKUZDataObject whose typed properties read and
 * write entries of the inherited Fields collection by the string keys declared at the bottom of
 * the class. Instances come from the static GetInstance overloads, which pass the _Entity name
 * either to the global BaseObject factory or to a given Apartment. The base class calls back into
 * the KernelGetObject overrides to build objects of this concrete type. A new block gets its
 * Branch reference from LocalConfiguration during Initialize, and its rooms are held as a child
 * list.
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
    /// Paired with the protected SerializationInfo constructor below, so runtime serialization can
    /// rebuild the object through the base class.
    /// </summary>
    [Serializable()]
    public class OPERATION_BLOCK //EntityClassBody
        : AKUZDataObject //parClassParentName
    {
        // constructor
        public OPERATION_BLOCK()
           : base("AKUZ.OPERATION_BLOCK")//parEntityName
        {
        }

        // constructor
        protected OPERATION_BLOCK(string DataName)
            : base(DataName)
        {
        }

        // constructor
        protected OPERATION_BLOCK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        // constructor
        protected OPERATION_BLOCK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook for the base class: it builds an instance bound to a description, apartment
        /// and primary key, so records come back as OPERATION_BLOCK rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OPERATION_BLOCK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Builds a fresh instance that carries the same entity name as this one.
            return new OPERATION_BLOCK(DataName);
        }
        // properties

        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField OperationBlockID
        {
            get { return (GuidField)Fields[aOperationBlockID]; }
        }

        /// <summary>
        /// Дата начала
        /// </summary>
        public DateTimeField DateBegin
        {
            get { return (DateTimeField)Fields[aDateBegin]; }
        }

        /// <summary>
        /// Наименование блока
        /// </summary>
        public StringField BlockName
        {
            get { return (StringField)Fields[aBlockName]; }
        }

        /// <summary>
        /// Дата окончания
        /// </summary>
        public DateTimeField DateEnd
        {
            get { return (DateTimeField)Fields[aDateEnd]; }
        }

        /// <summary>
        /// Филиал
        /// </summary>
        public BRANCH Branch
        {
            // Reference properties cast the field's Value. The attribute properties above return
            // the field object itself instead.
            get { return (BRANCH)Fields[pBranch].Value; }
            set { Fields[pBranch].Value = value; }
        }

        /// <summary>
        /// Операционные
        /// </summary>
        public ChildList OperationRooms
        {
            get { return (ChildList)Fields[cOperationRooms]; }
        }
        /// <summary>
        /// A call with no arguments resolves to this overload and gives a new instance. A null
        /// apartment falls back to the global BaseObject factory; otherwise the apartment creates
        /// the instance.
        /// </summary>
        public static OPERATION_BLOCK GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
        {
            if (apartment == null)
                return ((OPERATION_BLOCK)(BaseObject.GetInstance(_Entity, isNew)));
            return ((OPERATION_BLOCK)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Loads by primary key, scoped to the apartment when one is passed.
        /// </summary>
        public static OPERATION_BLOCK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OPERATION_BLOCK)(BaseObject.GetInstance(_Entity, primaryKey)));
            return ((OPERATION_BLOCK)(apartment.GetInstance(_Entity, primaryKey)));
        }
        protected override void Initialize()
        {
            base.Initialize();
            // New blocks default to the locally configured branch. This runs after
            // base.Initialize, so the default is set once the base setup has finished.
            Branch = LocalConfiguration.Branch;
            #region InitializeBody
            #endregion InitializeBody
        } //Initialize

        #region siaDescriptor
        /// <summary>
        /// Идентификатор
        /// </summary>
        public static readonly StepString siaOperationBlockID = new StepString("OperationBlockID");
        /// <summary>
        /// Дата начала
        /// </summary>
        public static readonly StepString siaDateBegin = new StepString("DateBegin");
        /// <summary>
        /// Наименование блока
        /// </summary>
        public static readonly StepString siaBlockName = new StepString("BlockName");
        /// <summary>
        /// Дата окончания
        /// </summary>
        public static readonly StepString siaDateEnd = new StepString("DateEnd");
        /// <summary>
        /// Филиал
        /// </summary>
        public static readonly StepString sipBranch = new StepString("Branch");
        /// <summary>
        /// Операционные
        /// </summary>
        public static readonly StepString sicOperationRooms = new StepString("OperationRooms");
        #endregion
        #region Entity_data
        // AKUZ.OPERATION_BLOCK
        public const string aOperationBlockID = "OperationBlockID";
        public const string aDateBegin = "DateBegin";
        public const string aBlockName = "BlockName";
        public const string aDateEnd = "DateEnd";
        public const string pBranch = "Branch";
        public const string cOperationRooms = "OperationRooms";
        public const string ObjectDescription = "Операционный блок";
        /// <summary>
        /// Must match the literal passed by the public constructor, since both GetInstance
        /// overloads create and load objects by this name.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_BLOCK";
        #endregion

        #region Entity_funcdecl
        #endregion

        #region Entity_body
        #endregion

        #region extension

        #endregion
    } // class OPERATION_BLOCK
} // namespace AKUZ.Entities
