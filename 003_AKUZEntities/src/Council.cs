/*
 * Models one consilium record of type AKUZ.COUNCIL with a Guid id, a date, and links to a
 * COUNCIL_GOAL and an OUTCOME_OF_INSPECTION. The id and date are handed out as the field objects
 * stored in Fields. The two links are unwrapped from and written to their fields' Value.
 * Field-name constants at the top must match the type's description. GetInstance creates or loads
 * records through the given Apartment or through BaseObject, and KernelGetObject keeps such
 * creation on this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{  
    /// <summary>
    /// The default constructor's literal has to match _Entity, since GetInstance resolves the type
    /// by _Entity. The serialization constructor is the form .NET deserialization calls for
    /// ISerializable types.
    /// </summary>
    [Serializable]
    public class COUNCIL : AKUZDataObject
    {
        /// <summary>Ид документа</summary>
        public const string aCouncilID = "CouncilID";
        /// <summary>Дата консилиума</summary>
        public const string aCouncilDate = "CouncilDate";
        public const string pCouncilGoal = "CouncilGoal";
        public const string pOutcomeOfInspection = "OutcomeOfInspection";
      
        /// <summary>Наименование сущности</summary>
       public const string ObjectDescription = "Консилиум";
       /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.COUNCIL";
        
        /// <summary>Конструктор по умолчанию</summary>
		public COUNCIL():base("AKUZ.COUNCIL")
		{
		}

        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
		protected COUNCIL(string DataName):base(DataName)
		{
		}
        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected COUNCIL(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
        /// <summary>Конструктор класса для сериализации</summary>
		protected COUNCIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <param name="od">Дескриптор загружаемого объекта</param>
        /// <param name="apartment">Коллекция для поиска объекта</param>
        /// <param name="pkValue">Первичный ключ запрашиваемого объекта</param>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns COUNCIL for the given descriptor, Apartment and key, so loaded records
            // expose the council properties.
            return new COUNCIL(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this object's DataName, so the type name chosen at construction carries over.
            return new COUNCIL(DataName);
        }

        /// <summary>Ид документа</summary>
      public GuidField CouncilID
        {
            get
            {
                // Returns the GuidField wrapper with no setter; the cast throws
                // InvalidCastException on a field of another kind.
                return (GuidField)Fields[aCouncilID];
            }
        }
        /// <summary>Дата консилиума</summary>
        public DateTimeField CouncilDate
        {
            get
            {
                // DateTimeField lookup for the council date, read the same way as the id.
                return (DateTimeField)Fields[aCouncilDate];
            }
        }
	  
      public COUNCIL_GOAL CouncilGoal 
		{
			get
			{
				// Casts the stored Value to COUNCIL_GOAL. Null reads as null, and any other type
				// throws.
				return (COUNCIL_GOAL)Fields[pCouncilGoal].Value;
			}
			set
			{
				Fields[pCouncilGoal].Value = value;
			}
		}
	  
      public OUTCOME_OF_INSPECTION OutcomeOfInspection 
		{
			get
			{
				// Same unwrap-and-cast pattern for OUTCOME_OF_INSPECTION. Its setter stores the
				// object in Value without checks.
				return (OUTCOME_OF_INSPECTION)Fields[pOutcomeOfInspection].Value;
			}
			set
			{
				Fields[pOutcomeOfInspection].Value = value;
			}
		}
        /// <summary>
        /// Taken by a call with no arguments, with isNew true. A null Apartment routes to
        /// BaseObject.GetInstance.
        /// </summary>
        public static COUNCIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (COUNCIL)BaseObject.GetInstance(_Entity, isNew);
            else
                return (COUNCIL)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Loads by key through the Apartment when one is given, or through BaseObject, and casts
        /// the result to COUNCIL.
        /// </summary>
        public static COUNCIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (COUNCIL)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (COUNCIL)apartment.GetInstance(_Entity, primaryKey);
        }

       /// <summary>
       /// One static StepString for each field-name constant, built once at type initialisation.
       /// </summary>
       public static readonly StepString siaCouncilID = new StepString(aCouncilID);
       public static readonly StepString siaCouncilDate = new StepString(aCouncilDate);
       public static readonly StepString sipCouncilGoal = new StepString(pCouncilGoal);
       public static readonly StepString sipOutcomeOfInspection = new StepString(pOutcomeOfInspection);
    }
}
