/*
 * Defines "AKUZ.PALLIATIVE_MEDICAL_PRODUCT", an entity with a GUID key and integer LeftIndex,
 * RightIndex, TreeLevel and Code attributes. It also has a Name, a DateBegin and DateEnd pair, a
 * ParentID reference to another object of the same class, and a Children list. Every property
 * wraps an entry of the inherited Fields collection, found by a string constant. The static
 * GetInstance overloads fetch new or stored instances through BaseObject or a given Apartment. The
 * KernelGetObject overrides make the base class build this exact type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Описание класса PALLIATIVE_MEDICAL_PRODUCT
    /// </summary>
    [Serializable]
    public class PALLIATIVE_MEDICAL_PRODUCT : AKUZDataObject
    {

        #region Constants
        
        /// <summary>
        /// Each attribute has a StepString for expressions and a const string used as its Fields
        /// key; the two must match.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPalliativeMedicalProductID = new PriteTra.Expression.StepString("PalliativeMedicalProductID");
        public const string aPalliativeMedicalProductID = "PalliativeMedicalProductID";
        /// <summary>
        /// LeftIndex, RightIndex and TreeLevel are plain IntFields. This class neither computes nor
        /// checks them.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaLeftIndex = new PriteTra.Expression.StepString("LeftIndex");
        public const string aLeftIndex = "LeftIndex";
        public static readonly PriteTra.Expression.StepString siaRightIndex = new PriteTra.Expression.StepString("RightIndex");
        public const string aRightIndex = "RightIndex";
        public static readonly PriteTra.Expression.StepString siaTreeLevel = new PriteTra.Expression.StepString("TreeLevel");
        public const string aTreeLevel = "TreeLevel";
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
        public const string aName = "Name";
        public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
        public const string aCode = "Code";

        public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
        public const string aDateBegin = "DateBegin";
        public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
        public const string aDateEnd = "DateEnd";
        /// <summary>
        /// ParentID is a reference property and Children is a list, unlike the plain fields above,
        /// and both are keyed by these names.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipParentID = new PriteTra.Expression.StepString("ParentID");
        public const string pParentID = "ParentID";
        public static readonly PriteTra.Expression.StepString sicChildren = new PriteTra.Expression.StepString("Children");
        public const string cChildren = "Children";
        public const string ObjectDescription = "Медицинские изделия для поддержания организма человека";

        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const String _Entity                     = "AKUZ.PALLIATIVE_MEDICAL_PRODUCT";
        #endregion

        #region Constructor
        public PALLIATIVE_MEDICAL_PRODUCT()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_MEDICAL_PRODUCT(String DataName)
            : base(DataName)
        {
        }
        protected PALLIATIVE_MEDICAL_PRODUCT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; it forwards the stored data to the base.
        /// </summary>
        protected PALLIATIVE_MEDICAL_PRODUCT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Очень клёвые методы которые надо переопределить
        //построение экземпляра БД (переопределять такой)
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this subclass built from the given description, apartment and key.
            return new PALLIATIVE_MEDICAL_PRODUCT(od, apartment, pkValue);
        }
        //построение нового экземпляра в БД (переопределять такой)
        protected override BaseObject KernelGetObject()
        {
            // Builds a new instance carrying this object's DataName.
            return new PALLIATIVE_MEDICAL_PRODUCT(DataName);
        }
        #endregion

        #region Variables

		public GuidField PalliativeMedicalProductID
		{
		    get { return (GuidField)Fields[aPalliativeMedicalProductID]; }   
		}

		public IntField LeftIndex
		{
		    get { return (IntField)Fields[aLeftIndex]; }   
		}

		public IntField RightIndex
		{
		    get { return (IntField)Fields[aRightIndex]; }   
		}

		public IntField TreeLevel
		{
		    get { return (IntField)Fields[aTreeLevel]; }   
		}

		public StringField Name
		{
		    get { return (StringField)Fields[aName]; }   
		}

		/// <summary>
		/// Code is an IntField, so a code value cannot keep leading zeros.
		/// </summary>
		public IntField Code
		{
		    get { return (IntField)Fields[aCode]; }   
		}

		public DateTimeField DateBegin
		{
		    get { return (DateTimeField)Fields[aDateBegin]; }   
		}

		/// <summary>
		/// No rule here ties DateEnd to DateBegin, so either one can be set on its own.
		/// </summary>
		public DateTimeField DateEnd
		{
		    get { return (DateTimeField)Fields[aDateEnd]; }   
		}

		/// <summary>
		/// Returns the parent as a PALLIATIVE_MEDICAL_PRODUCT, or null when the field's Value is
		/// null. The setter stores the given object, so one product can point at another product of
		/// the same class.
		/// </summary>
		public PALLIATIVE_MEDICAL_PRODUCT ParentID
		{   
			get { return (PALLIATIVE_MEDICAL_PRODUCT)Fields[pParentID].Value; }
			set { Fields[pParentID].Value = value; }
		}

		/// <summary>
		/// Has no setter: callers get the ChildList object itself and work with its contents rather
		/// than replacing it.
		/// </summary>
		public ChildList Children
		{   
			get { return (ChildList)Fields[cChildren]; }
		}

		///<summary>
		///Добавление нового элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_MEDICAL_PRODUCT GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // A null apartment uses BaseObject.GetInstance; otherwise the apartment supplies the
		    // instance. A call with no arguments lands here with isNew set to true.
		    if (apartment == null)
		        return (PALLIATIVE_MEDICAL_PRODUCT)BaseObject.GetInstance(_Entity, isNew);

 		    return (PALLIATIVE_MEDICAL_PRODUCT)apartment.GetInstance(_Entity, isNew);
 		}

		/// <summary>
		///Вызов элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_MEDICAL_PRODUCT GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // A non-bool key argument selects this overload; a result of another type makes the
		    // cast throw.
		    if (apartment == null)
				return (PALLIATIVE_MEDICAL_PRODUCT)BaseObject.GetInstance(_Entity, primaryKey);

 		    return (PALLIATIVE_MEDICAL_PRODUCT)apartment.GetInstance(_Entity, primaryKey);
 		}


		#endregion // Составные свойства элемента БД

    }
}
