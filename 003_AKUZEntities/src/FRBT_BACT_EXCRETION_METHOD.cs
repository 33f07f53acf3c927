/*
 * Defines the data object for a method of confirming bacterial excretion, whose values live in the
 * base class's Fields collection under the string keys declared as constants. Typed properties
 * read a GuidField identifier and read or write the Value of two reference fields: one points to
 * an EHR.Entities.EHR_RUS_CRSQBHONND object, the other to a FRBT_CARD_POST_MORTEM_DETECTION card.
 * The static GetInstance overloads obtain objects by the entity name _Entity, either from
 * BaseObject or from a supplied Apartment. The KernelGetObject overrides let that machinery
 * construct this concrete class. StepString fields repeat the keys so other code can name these
 * members as steps, for example when keying validation errors.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
		/// <summary>
		/// [Serializable] pairs with the protected SerializationInfo constructor, which hands
		/// deserialization straight to the base class.
		/// </summary>
		[Serializable]
		public class FRBT_BACT_EXCRETION_METHOD : AKUZDataObject
        {
            #region Constants
            /// <summary>
            /// Атрибут "Идентификатор метода подтверждения бактериовыделения ФРБТ"
            /// </summary>
            public const string aFrbtID = "FrbtID";

            /// <summary>
            /// Предикат "Метод подтверждения бактериовыделения при установлении диагноза туберкулеза"
            /// </summary>
            public const string pTubBactExcretionMethod = "TubBactExcretionMethod";

            /// <summary>
            /// Предикат "Карта посмертного выявления больного туберкулёзом ФРБТ"
            /// </summary>
            public const string pFrbtCardPostMortemDetection = "FrbtCardPostMortemDetection";

            /// <summary>
            /// Описание объекта
            /// </summary>
            public const string ObjectDescription = "Метод подтверждения бактериовыделения ФРБТ";

            /// <summary>
            /// Полное имя объекта
            /// </summary>
            public const string _Entity = "AKUZ.FRBT_BACT_EXCRETION_METHOD";
            #endregion  Constants

            #region Constructors
            /// <summary>
            /// Конструктор для дочернего объекта
            /// </summary>
            public FRBT_BACT_EXCRETION_METHOD() : base("AKUZ.FRBT_BACT_EXCRETION_METHOD")
            {
            }

            /// <summary>
            /// Конструктор для потомка - дочернего объекта
            /// </summary>
            protected FRBT_BACT_EXCRETION_METHOD(string DataName) : base(DataName) { }

            /// <summary>
            /// Конструктор при создании объекта
            /// </summary>
            /// <param name="od">описание примененного типа объекта</param>
            /// <param name="apartment">квартира</param>
            /// <param name="pkValue">значение первичного ключа</param>
            protected FRBT_BACT_EXCRETION_METHOD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

            /// <summary>
            /// Конструктор сериализации
            /// </summary>
            protected FRBT_BACT_EXCRETION_METHOD(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
            #endregion  Constructors

            #region XProperties
            #endregion  XProperties

            #region CustomMethods
            /// <summary>
            /// Overrides the base hook with a type description, apartment and primary key, so
            /// objects built through it are this class and the casts in GetInstance can succeed.
            /// </summary>
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new FRBT_BACT_EXCRETION_METHOD(od, apartment, pkValue);
            }

            /// <summary>
            /// The parameterless variant reuses this instance's DataName, so the new object is
            /// bound to the same entity name as its source.
            /// </summary>
            protected override BaseObject KernelGetObject()
            {
                return new FRBT_BACT_EXCRETION_METHOD(DataName);
            }
            #endregion CustomMethods

            #region Properties
            /// <summary>
            /// Атрибут "Идентификатор метода подтверждения бактериовыделения ФРБТ"
            /// </summary>
            public GuidField FrbtID
            {
                // The cast assumes the field registered under aFrbtID is a GuidField; any other
                // field type makes it throw InvalidCastException.
                get { return (GuidField)Fields[aFrbtID]; }
            }

            /// <summary>
            /// Предикат "Метод подтверждения бактериовыделения при установлении диагноза туберкулеза"
            /// </summary>
            public EHR.Entities.EHR_RUS_CRSQBHONND TubBactExcretionMethod
            {
                // Returns the object held in the field's Value; a null Value yields null, and a
                // Value of another type makes the cast throw.
                get { return (EHR.Entities.EHR_RUS_CRSQBHONND)Fields[pTubBactExcretionMethod].Value; }
                set { Fields[pTubBactExcretionMethod].Value = value; }
            }

            /// <summary>
            /// Предикат "Карта посмертного выявления больного туберкулёзом ФРБТ"
            /// </summary>
            public FRBT_CARD_POST_MORTEM_DETECTION FrbtCardPostMortemDetection
            {
                // Links the record to its post-mortem detection card; the setter assigns the card
                // object itself to the field's Value.
                get { return (FRBT_CARD_POST_MORTEM_DETECTION)Fields[pFrbtCardPostMortemDetection].Value; }
                set { Fields[pFrbtCardPostMortemDetection].Value = value; }
            }
            #endregion Properties

            #region Steps
            /// <summary>
            /// Each StepString carries the same key as the matching constant, so renaming a field
            /// means changing both.
            /// </summary>
            public static readonly StepString siaFrbtID = new StepString("FrbtID");
            public static readonly StepString sipTubBactExcretionMethod = new StepString("TubBactExcretionMethod");
            public static readonly StepString sipFrbtCardPostMortemDetection = new StepString("FrbtCardPostMortemDetection");
            #endregion Steps

            #region Methods
            /// <summary>
            /// With no apartment the object comes from BaseObject, otherwise from that apartment;
            /// isNew defaults to true, so a bare GetInstance() requests a new object.
            /// </summary>
            public static FRBT_BACT_EXCRETION_METHOD GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                    return (FRBT_BACT_EXCRETION_METHOD)BaseObject.GetInstance(_Entity, isNew);
                return (FRBT_BACT_EXCRETION_METHOD)apartment.GetInstance(_Entity, isNew);
            }

            /// <summary>
            /// Loads by primary key with the same apartment choice; a bool argument selects the
            /// other overload, while a Guid or any other key lands here.
            /// </summary>
            public static FRBT_BACT_EXCRETION_METHOD GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                    return (FRBT_BACT_EXCRETION_METHOD)BaseObject.GetInstance(_Entity, primaryKey);
                return (FRBT_BACT_EXCRETION_METHOD)apartment.GetInstance(_Entity, primaryKey);
            }
            #endregion Methods
        }
}
