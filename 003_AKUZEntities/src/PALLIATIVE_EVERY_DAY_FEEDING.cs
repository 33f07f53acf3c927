/*
 * Defines the entity "AKUZ.PALLIATIVE_EVERY_DAY_FEEDING", with a GUID key, a decimal Valume, an
 * integer EatenFrequency, a begin date, a ValumeADay attribute and links to a
 * PALLIATIVE_CARE_RECORD and a PALLIATIVE_FOOD. Properties wrap entries of the inherited Fields
 * collection keyed by the string constants. GetInstance gets instances through BaseObject or a
 * given Apartment. Initialize sets DateBegin to the current date after the base initialisation has
 * run. GetRequiredAttributes makes EatenFrequency and Valume required, but only in a validation
 * context.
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
    /// Описание класса PALLIATIVE_EVERY_DAY_FEEDING
    /// </summary>
    [Serializable]
    public class PALLIATIVE_EVERY_DAY_FEEDING : AKUZDataObject
    {

        #region Constants
        
        public static readonly PriteTra.Expression.StepString siaPalliativeEveryDayFeedingID = new PriteTra.Expression.StepString("PalliativeEveryDayFeedingID");
        public const string aPalliativeEveryDayFeedingID = "PalliativeEveryDayFeedingID";
        /// <summary>
        /// siaValume and siaEatenFrequency are the StepString forms that GetRequiredAttributes adds
        /// to the required list; they must name the same attributes as the const keys.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaValume = new PriteTra.Expression.StepString("Valume");
        public const string aValume = "Valume";
        public static readonly PriteTra.Expression.StepString siaEatenFrequency = new PriteTra.Expression.StepString("EatenFrequency");
        public const string aEatenFrequency = "EatenFrequency";
        public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
        public const string aDateBegin = "DateBegin";
        /// <summary>
        /// ValumeADay has name constants but no typed property in this class, so code here reaches
        /// it only through these names.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaValumeADay = new PriteTra.Expression.StepString("ValumeADay");
        public const string aValumeADay = "ValumeADay";

        public static readonly PriteTra.Expression.StepString sipPalliativeCareRecord = new PriteTra.Expression.StepString("PalliativeCareRecord");
        public const string pPalliativeCareRecord = "PalliativeCareRecord";
        public static readonly PriteTra.Expression.StepString sipPalliativeFood = new PriteTra.Expression.StepString("PalliativeFood");
        public const string pPalliativeFood = "PalliativeFood";
        public const string ObjectDescription = "Ежедневеый рацион паллиативного больного";

        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const String _Entity                     = "AKUZ.PALLIATIVE_EVERY_DAY_FEEDING";
        #endregion

        #region Constructor
        public PALLIATIVE_EVERY_DAY_FEEDING()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_EVERY_DAY_FEEDING(String DataName)
            : base(DataName)
        {
        }
        protected PALLIATIVE_EVERY_DAY_FEEDING(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern; it passes the stored data on
        /// to the base.
        /// </summary>
        protected PALLIATIVE_EVERY_DAY_FEEDING(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Очень клёвые методы которые надо переопределить
        //построение экземпляра БД (переопределять такой)
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this subclass built from the given description, apartment and key.
            return new PALLIATIVE_EVERY_DAY_FEEDING(od, apartment, pkValue);
        }
        //построение нового экземпляра в БД (переопределять такой)
        protected override BaseObject KernelGetObject()
        {
            // Builds a new instance carrying this object's DataName.
            return new PALLIATIVE_EVERY_DAY_FEEDING(DataName);
        }
        #endregion

        #region Variables

		public GuidField PalliativeEveryDayFeedingID
		{
		    get { return (GuidField)Fields[aPalliativeEveryDayFeedingID]; }   
		}

		public DecimalField Valume
		{
		    // Valume is a DecimalField while EatenFrequency is an IntField. Each cast throws if
		    // Fields holds another field type under that key.
		    get { return (DecimalField)Fields[aValume]; }   
		}

		public IntField EatenFrequency
		{
		    get { return (IntField)Fields[aEatenFrequency]; }   
		}

		public DateTimeField DateBegin
		{
		    get { return (DateTimeField)Fields[aDateBegin]; }   
		}

		public PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{   
			// Reads or writes the linked care record through the field's Value; a null Value gives
			// null.
			get { return (PALLIATIVE_CARE_RECORD)Fields[pPalliativeCareRecord].Value; }
			set { Fields[pPalliativeCareRecord].Value = value; }
		}

		public PALLIATIVE_FOOD PalliativeFood
		{   
			// Link to the food item used in this ration, stored the same way as
			// PalliativeCareRecord.
			get { return (PALLIATIVE_FOOD)Fields[pPalliativeFood].Value; }
			set { Fields[pPalliativeFood].Value = value; }
		}


		///<summary>
		///Добавление нового элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_EVERY_DAY_FEEDING GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // A null apartment falls back to BaseObject.GetInstance; otherwise the given apartment
		    // supplies the instance. A call with no arguments lands here with isNew set to true.
		    if (apartment == null)
		        return (PALLIATIVE_EVERY_DAY_FEEDING)BaseObject.GetInstance(_Entity, isNew);

 		    return (PALLIATIVE_EVERY_DAY_FEEDING)apartment.GetInstance(_Entity, isNew);
 		}

		/// <summary>
		///Вызов элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_EVERY_DAY_FEEDING GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // A non-bool argument such as a key selects this overload; a result of another type
		    // makes the cast throw.
		    if (apartment == null)
				return (PALLIATIVE_EVERY_DAY_FEEDING)BaseObject.GetInstance(_Entity, primaryKey);

 		    return (PALLIATIVE_EVERY_DAY_FEEDING)apartment.GetInstance(_Entity, primaryKey);
 		}


		#endregion // Составные свойства элемента БД
		protected override void Initialize()
		{
			// base.Initialize runs first, so the assignment below is the last one made to
			// DateBegin in this method.
			base.Initialize();
			// Date drops the time part: a clock value of 14:35 on some day becomes midnight of
			// that same day.
			DateBegin.Value = LocalConfiguration.GetDateTime().Date;
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list and adds to that same collection, so the base requirements
			// are kept.
			PathsCollection required = base.GetRequiredAttributes(context);
             // In a ValidationContext both EatenFrequency and Valume become required. Any other
             // context returns the base list unchanged.
             if (context is ValidationContext)
            {
                required.Add(siaEatenFrequency);
				required.Add(siaValume);
            }
            return required;
		}

    }
}
