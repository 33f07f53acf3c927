/*
 * Defines a database-backed entity registered as "AKUZ.PALLIATIVE_DISABILITY_DATA", with a GUID
 * key, a begin date and three references to other entities. Each property reads or writes an entry
 * of the inherited Fields collection, found by a string constant declared here, so a constant and
 * its property must stay in step. The two static GetInstance overloads get instances either
 * through BaseObject or through a given Apartment. The two KernelGetObject overrides let the base
 * class build objects of this exact type.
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
    /// Описание класса PALLIATIVE_DISABILITY_DATA
    /// </summary>
    [Serializable]
    public class PALLIATIVE_DISABILITY_DATA : AKUZDataObject
    {

        #region Constants
        
        /// <summary>
        /// Each attribute is declared twice with the same text: a StepString for expression paths
        /// and a const string used as the key into Fields. Renaming one without the other breaks
        /// the lookup.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPalliativeDisabilityDataID = new PriteTra.Expression.StepString("PalliativeDisabilityDataID");
        public const string aPalliativeDisabilityDataID = "PalliativeDisabilityDataID";
        public static readonly PriteTra.Expression.StepString siaBeginDate = new PriteTra.Expression.StepString("BeginDate");
        public const string aBeginDate = "BeginDate";

        public static readonly PriteTra.Expression.StepString sipPalliativeRegistryManipulation = new PriteTra.Expression.StepString("PalliativeRegistryManipulation");
        public const string pPalliativeRegistryManipulation = "PalliativeRegistryManipulation";
        public static readonly PriteTra.Expression.StepString sipInabilityViews = new PriteTra.Expression.StepString("InabilityViews");
        public const string pInabilityViews = "InabilityViews";
        public static readonly PriteTra.Expression.StepString sipInvalidity = new PriteTra.Expression.StepString("Invalidity");
        public const string pInvalidity = "Invalidity";
        public const string ObjectDescription = "Данные об инвалидности на момент создания документа";

        /// <summary>
        /// The public constructor passes this entity name to the base, and both GetInstance
        /// overloads use it as the lookup name.
        /// </summary>
        public const String _Entity                     = "AKUZ.PALLIATIVE_DISABILITY_DATA";
        #endregion

        #region Constructor
        public PALLIATIVE_DISABILITY_DATA()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_DISABILITY_DATA(String DataName)
            : base(DataName)
        {
        }
        protected PALLIATIVE_DISABILITY_DATA(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern; it hands the stored data
        /// straight to the base.
        /// </summary>
        protected PALLIATIVE_DISABILITY_DATA(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Очень клёвые методы которые надо переопределить
        //построение экземпляра БД (переопределять такой)
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns an instance of this class built from the given description, apartment and
            // key, not a plain base object.
            return new PALLIATIVE_DISABILITY_DATA(od, apartment, pkValue);
        }
        //построение нового экземпляра в БД (переопределять такой)
        protected override BaseObject KernelGetObject()
        {
            // Reuses this object's DataName, so the new instance carries the same entity name as
            // the one it was made from.
            return new PALLIATIVE_DISABILITY_DATA(DataName);
        }
        #endregion

        #region Variables

		public GuidField PalliativeDisabilityDataID
		{
		    // The cast throws InvalidCastException if the Fields entry under this key is not a
		    // GuidField.
		    get { return (GuidField)Fields[aPalliativeDisabilityDataID]; }   
		}

		public DateTimeField BeginDate
		{
		    get { return (DateTimeField)Fields[aBeginDate]; }   
		}

		public PALLIATIVE_REGISTRY_MANIPULATION PalliativeRegistryManipulation
		{   
			// Reference properties go through the field's Value, not the field itself. A null
			// Value comes back as null, because a reference cast of null does not throw.
			get { return (PALLIATIVE_REGISTRY_MANIPULATION)Fields[pPalliativeRegistryManipulation].Value; }
			set { Fields[pPalliativeRegistryManipulation].Value = value; }
		}

		/// <summary>
		/// InabilityViews and Invalidity both hold ENUMS objects and differ only in the key they
		/// use.
		/// </summary>
		public ENUMS InabilityViews
		{   
			get { return (ENUMS)Fields[pInabilityViews].Value; }
			set { Fields[pInabilityViews].Value = value; }
		}

		public ENUMS Invalidity
		{   
			get { return (ENUMS)Fields[pInvalidity].Value; }
			set { Fields[pInvalidity].Value = value; }
		}


		///<summary>
		///Добавление нового элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_DISABILITY_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // A null apartment falls back to the static BaseObject.GetInstance; otherwise the
		    // given apartment supplies the instance. GetInstance() with no arguments resolves to
		    // this overload with isNew set to true, because the primary-key overload needs its
		    // key.
		    if (apartment == null)
		        return (PALLIATIVE_DISABILITY_DATA)BaseObject.GetInstance(_Entity, isNew);

 		    return (PALLIATIVE_DISABILITY_DATA)apartment.GetInstance(_Entity, isNew);
 		}

		/// <summary>
		///Вызов элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_DISABILITY_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // Any argument that is not a bool, such as a Guid key, selects this overload. The
		    // result is cast, so an object of another type throws.
		    if (apartment == null)
				return (PALLIATIVE_DISABILITY_DATA)BaseObject.GetInstance(_Entity, primaryKey);

 		    return (PALLIATIVE_DISABILITY_DATA)apartment.GetInstance(_Entity, primaryKey);
 		}


		#endregion // Составные свойства элемента БД

    }
}
