/*
 * Defines a tree of medical service types. Each node holds a Name, a ParentID reference to its
 * parent node, a Children list and a MedicalServices list, plus integer LeftIndex, RightIndex and
 * TreeLevel fields. Nothing in this class computes those three numbers or keeps them in step with
 * ParentID, so they hold whatever was last written to them. Instances come from GetInstance by the
 * _Entity name.
 */
#region using

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

#endregion

namespace AKUZ.Entities
{
    ///<summary>
    ///Объект &quot;Виды медицинских услуг&quot;
    ///Чистый сгенерированный объект не предназначен для создания наследников
    ///</summary>
    [Serializable]
    public class MEDICAL_SERVICE_TYPE : AKUZDataObject
    {

        #region Constants

        public const string aMedicalServiceTypeID = @"MedicalServiceTypeID";
        public const string aLeftIndex = @"LeftIndex";
        public const string aRightIndex = @"RightIndex";
        public const string aTreeLevel = @"TreeLevel";
        public const string aName = @"Name";
        /// <summary>
        /// Despite the name, the property below returns the parent MEDICAL_SERVICE_TYPE object
        /// itself, not an ID value.
        /// </summary>
        public const string pParentID = @"ParentID";
        /// <summary>
        /// These keys name child lists, which are read below as ChildList.
        /// </summary>
        public const string cChildren = @"Children";
        public const string cMedicalServices = @"MedicalServices";
        new public const string ObjectDescription = @"Виды медицинских услуг";
        /// <summary>
        /// Hides the base constants. The public constructor and both GetInstance overloads pass
        /// _Entity on.
        /// </summary>
        new public const string _Entity = @"AKUZ.MEDICAL_SERVICE_TYPE";
        #endregion

        #region .ctors

        public MEDICAL_SERVICE_TYPE() : base(_Entity) { }

        protected MEDICAL_SERVICE_TYPE(string DataName) : base(DataName) { }

        protected MEDICAL_SERVICE_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected MEDICAL_SERVICE_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Создать объект с заданными параметрами
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Контекст</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_SERVICE_TYPE(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект с параметрами по умолчанию
        /// </summary>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Creates an empty node under the same DataName. The casts in GetInstance expect this
            // concrete type back.
            return new MEDICAL_SERVICE_TYPE(DataName);
        }

        #endregion

        #region Components

        #region Aliases

        public static readonly StepString siaMedicalServiceTypeID = new StepString(aMedicalServiceTypeID);
        public static readonly StepString siaLeftIndex = new StepString(aLeftIndex);
        public static readonly StepString siaRightIndex = new StepString(aRightIndex);
        public static readonly StepString siaTreeLevel = new StepString(aTreeLevel);
        public static readonly StepString siaName = new StepString(aName);
        /// <summary>
        /// Path objects can use sipParentID together with sicChildren to walk up or down the tree.
        /// </summary>
        public static readonly StepString sipParentID = new StepString(pParentID);
        public static readonly StepString sicChildren = new StepString(cChildren);
        public static readonly StepString sicMedicalServices = new StepString(cMedicalServices);

        #endregion

        #region Fields

        #region Aliases

        public GuidField MedicalServiceTypeID { get { return (GuidField)Fields[aMedicalServiceTypeID]; } }
        /// <summary>
        /// These accessors return IntField objects rather than numbers. No ordering between
        /// LeftIndex and RightIndex, and no range for TreeLevel, is enforced here.
        /// </summary>
        public IntField LeftIndex { get { return (IntField)Fields[aLeftIndex]; } }
        public IntField RightIndex { get { return (IntField)Fields[aRightIndex]; } }
        public IntField TreeLevel { get { return (IntField)Fields[aTreeLevel]; } }
        public StringField Name { get { return (StringField)Fields[aName]; } }

        #endregion

        #region Properties

        /// <summary>
        /// Returns null when Value is null. Setting this property changes only the link, not the
        /// three index fields.
        /// </summary>
        public MEDICAL_SERVICE_TYPE ParentID
        {
            get { return (MEDICAL_SERVICE_TYPE)Fields[pParentID].Value; }
            set { Fields[pParentID].Value = value; }
        }
        
        /// <summary>
        /// Both getters cast the Fields entry to ChildList and throw if the entry has another type.
        /// </summary>
        public ChildList Children { get { return (ChildList)Fields[cChildren]; } }
        public ChildList MedicalServices { get { return (ChildList)Fields[cMedicalServices]; } }
       
        #endregion        


        #endregion

        #region Methods

        public static MEDICAL_SERVICE_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
        {
           // With no arguments this overload gives a new instance. Without an apartment it uses
           // the static base lookup by _Entity.
           return (MEDICAL_SERVICE_TYPE) (apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        public static MEDICAL_SERVICE_TYPE GetInstance(object primaryKey, Apartment apartment = null)
        {
           // Loads an instance by primary key. A lone null argument selects this overload, because
           // null cannot convert to bool.
           return (MEDICAL_SERVICE_TYPE) (apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        /// <summary>
        /// The body is empty and does not call the base, so no commands are added for this entity.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }

        #endregion

        #endregion

    }
}
