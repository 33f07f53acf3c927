/*
 * Defines the entity "AKUZ.PALLIATIVE_FOOD", with a GUID key, four string attributes (Name,
 * Dealer, Volume, Form) and an InsertionRoute choice field. Each property casts an entry of the
 * inherited Fields collection, found by its string constant. The two GetInstance overloads fetch
 * new or stored instances through BaseObject or a given Apartment. The KernelGetObject overrides
 * give the base class objects of this exact type.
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
    /// Описание класса PALLIATIVE_FOOD
    /// </summary>
    [Serializable]
    public class PALLIATIVE_FOOD : AKUZDataObject
    {
        /// <summary>
        /// Integer values 0 and 1, grouped under the InsertionRoute name, next to the
        /// InsertionRoute ChoiceField declared below.
        /// </summary>
        public static class _InsertionRoute
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        #region Constants
        
        /// <summary>
        /// Each attribute has a StepString for expressions and a const string used as its Fields
        /// key; both must carry the same text.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPalliativeFoodID = new PriteTra.Expression.StepString("PalliativeFoodID");
        public const string aPalliativeFoodID = "PalliativeFoodID";
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
        public const string aName = "Name";
        public static readonly PriteTra.Expression.StepString siaDealer = new PriteTra.Expression.StepString("Dealer");
        public const string aDealer = "Dealer";
        public static readonly PriteTra.Expression.StepString siaVolume = new PriteTra.Expression.StepString("Volume");
        public const string aVolume = "Volume";
        public static readonly PriteTra.Expression.StepString siaForm = new PriteTra.Expression.StepString("Form");
        public const string aForm = "Form";
        /// <summary>
        /// The choice attribute uses the sich and ch prefixes, and its const is the key for the
        /// ChoiceField accessor.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichInsertionRoute = new PriteTra.Expression.StepString("InsertionRoute");
        public const string chInsertionRoute = "InsertionRoute";
        public const string ObjectDescription = "Парэнтеральное/энтеральное питание для больных";

        /// <summary>
        /// Entity name passed to the base by the public constructor and used by both GetInstance
        /// overloads.
        /// </summary>
        public const String _Entity                     = "AKUZ.PALLIATIVE_FOOD";
        #endregion

        #region Constructor
        public PALLIATIVE_FOOD()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_FOOD(String DataName)
            : base(DataName)
        {
        }
        protected PALLIATIVE_FOOD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; it forwards the stored data to the base.
        /// </summary>
        protected PALLIATIVE_FOOD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Очень клёвые методы которые надо переопределить
        //построение экземпляра БД (переопределять такой)
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this subclass built from the given description, apartment and key.
            return new PALLIATIVE_FOOD(od, apartment, pkValue);
        }
        //построение нового экземпляра в БД (переопределять такой)
        protected override BaseObject KernelGetObject()
        {
            // Builds a new instance carrying this object's DataName.
            return new PALLIATIVE_FOOD(DataName);
        }
        #endregion

        #region Variables

		public GuidField PalliativeFoodID
		{
		    get { return (GuidField)Fields[aPalliativeFoodID]; }   
		}

		public StringField Name
		{
		    get { return (StringField)Fields[aName]; }   
		}

		public StringField Dealer
		{
		    get { return (StringField)Fields[aDealer]; }   
		}

		/// <summary>
		/// Volume is kept as a StringField, not a number, so arithmetic on it needs parsing first.
		/// </summary>
		public StringField Volume
		{
		    get { return (StringField)Fields[aVolume]; }   
		}

		public StringField Form
		{
		    get { return (StringField)Fields[aForm]; }   
		}

		public ChoiceField InsertionRoute
		{
		    // The cast throws if the entry under chInsertionRoute is not a ChoiceField.
		    get { return (ChoiceField)Fields[chInsertionRoute]; }   
		}


		///<summary>
		///Добавление нового элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_FOOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // A null apartment uses BaseObject.GetInstance; otherwise the apartment supplies the
		    // instance. GetInstance() with no arguments lands here with isNew set to true.
		    if (apartment == null)
		        return (PALLIATIVE_FOOD)BaseObject.GetInstance(_Entity, isNew);

 		    return (PALLIATIVE_FOOD)apartment.GetInstance(_Entity, isNew);
 		}

		/// <summary>
		///Вызов элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_FOOD GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // A key argument that is not a bool selects this overload; a result of another type
		    // makes the cast throw.
		    if (apartment == null)
				return (PALLIATIVE_FOOD)BaseObject.GetInstance(_Entity, primaryKey);

 		    return (PALLIATIVE_FOOD)apartment.GetInstance(_Entity, primaryKey);
 		}


		#endregion // Составные свойства элемента БД

    }
}
