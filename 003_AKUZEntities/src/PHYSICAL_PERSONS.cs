/*
 * Maps a report record of physical person figures for a StartDate to EndDate span. It holds a GUID
 * key and thirteen IntField counts, two of which are HospSum and PersonsSum. Every property is a
 * read-only accessor that casts Fields by a constant below, and each constant has a matching
 * sia-prefixed StepString. Objects come from the GetInstance overloads through an Apartment or
 * BaseObject; there is no Initialize override, so no field gets a default here.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;



namespace AKUZ.Entities
{
    [Serializable()]
    public class PHYSICAL_PERSONS: AKUZDataObject
    {
        #region Конструкторы
        /// <summary>
        /// The public constructor passes _Entity to the base, and the protected ones forward their
        /// arguments unchanged.
        /// </summary>
        public PHYSICAL_PERSONS() : 
			base(PHYSICAL_PERSONS._Entity){}
		
		protected PHYSICAL_PERSONS(string DataName) : 
			base(DataName){}

		protected PHYSICAL_PERSONS(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue){}

		protected PHYSICAL_PERSONS(SerializationInfo info, StreamingContext context) : 
            base(info, context){}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PHYSICAL_PERSONS(od, apartment, pkValue);
        }
		
		protected override BaseObject KernelGetObject()
        {
            return new PHYSICAL_PERSONS(this.DataName);
        }
        #endregion
        #region Свойства
        #region Поля
        /// <summary>
        /// StartDate and EndDate are separate fields; nothing in this class checks that the start
        /// comes before the end.
        /// </summary>
        public DateTimeField StartDate
		{
			get
			{
				return (DateTimeField) this.Fields[aStartDate];
			}
		}
        public DateTimeField EndDate
        {
            get
            {
                return (DateTimeField)this.Fields[aEndDate];
            }
        }
        public IntField PersonsFromRajonRT
        {
            get
            {
                return (IntField)this.Fields[aPersonsFromRajonRT];
            }
        }
        public IntField PersonsFromKazan
        {
            get
            {
                return (IntField)this.Fields[aPersonsFromKazan];
            }
        }
        public IntField PersonsFromRajonAnother
        {
            get
            {
                return (IntField)this.Fields[aPersonsFromRajonAnother];
            }
        }
        public IntField Teenagers
        {
            get
            {
                return (IntField)this.Fields[aTeenagers];
            }
        }
        public IntField Missions
        {
            get
            {
                return (IntField)this.Fields[aMissions];
            }
        }
        public IntField Division
        {
            get
            {
                return (IntField)this.Fields[aDivision];
            }
        }
        /// <summary>
        /// The upper-case part of PersonsFromDORDEREL is kept exactly, because the constant string
        /// is the key into Fields.
        /// </summary>
        public IntField PersonsFromDORDEREL
        {
            get
            {
                return (IntField)this.Fields[aPersonsFromDORDEREL];
            }
        }
        public IntField HospRajonRT
        {
            get
            {
                return (IntField)this.Fields[aHospRajonRT];
            }
        }
        public IntField HospKazan
        {
            get
            {
                return (IntField)this.Fields[aHospKazan];
            }
        }
        public IntField HospPlan
        {
            get
            {
                return (IntField)this.Fields[aHospPlan];
            }
        }
        public IntField HospCito
        {
            get
            {
                return (IntField)this.Fields[aHospCito];
            }
        }
        public GuidField PhysicalPersonsID
        {
            get
            {
                return (GuidField)this.Fields[aPhysicalPersonsID];
            }
        }
        /// <summary>
        /// HospSum is stored like the other counts; nothing in this class adds HospRajonRT,
        /// HospKazan, HospPlan or HospCito into it, so it changes only when it is written.
        /// </summary>
        public IntField HospSum
        {
            get
            {
                return (IntField)this.Fields[aHospSum];
            }
        }
        /// <summary>
        /// PersonsSum is likewise a stored value, not one computed here from the Persons fields.
        /// </summary>
        public IntField PersonsSum
        {
            get
            {
                return (IntField)this.Fields[aPersonsSum];
            }
        }
        #endregion
        #endregion
        #region Методы
        /// <summary>
		/// Создать новый объект и инициализировать его умолчальным конструктором.
		/// </summary>
		public static new PHYSICAL_PERSONS GetInstance(bool isNew= true, Apartment apartment = null)
		{
			// GetInstance() or GetInstance(true) binds here and creates through the static
			// BaseObject factory unless an apartment is given; the cast throws
			// InvalidCastException if the factory returns another type.
			if (apartment == null)
			{
				return (PHYSICAL_PERSONS) BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (PHYSICAL_PERSONS) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Cоздать объект как экземпляр со значением первичного ключа.
		/// </summary>
		public static new PHYSICAL_PERSONS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A key of any non-bool type binds to this overload; the lookup goes to the given
			// apartment or, when that is null, to BaseObject.
			if (apartment == null)
			{
				return (PHYSICAL_PERSONS) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (PHYSICAL_PERSONS) apartment.GetInstance(_Entity, primaryKey);
			}
		}
        #endregion
        #region Константы
        #region Аттрибуты
        /// <summary>
        /// The sixteen name keys match the sixteen properties above one to one; as const strings
        /// they are compiled into callers, so a rename needs those callers rebuilt.
        /// </summary>
        public const string aStartDate = "StartDate";
        public const string aEndDate = "EndDate";
        public const string aPersonsFromRajonRT = "PersonsFromRajonRT";
        public const string aPersonsFromKazan = "PersonsFromKazan";
        public const string aPersonsFromRajonAnother = "PersonsFromRajonAnother";
        public const string aTeenagers = "Teenagers";
        public const string aMissions = "Missions";
        public const string aDivision = "Division";
        public const string aPersonsFromDORDEREL = "PersonsFromDORDEREL";
        public const string aHospRajonRT = "HospRajonRT";
        public const string aHospKazan = "HospKazan";
        public const string aHospPlan = "HospPlan";
        public const string aHospCito = "HospCito";
        public const string aPhysicalPersonsID = "PhysicalPersonsID";
        public const string aHospSum = "HospSum";
        public const string aPersonsSum = "PersonsSum";
        #endregion
        #region Метаданные
        public static readonly StepString siaStartDate = new StepString("StartDate");
        public static readonly StepString siaEndDate = new StepString("EndDate");
        public static readonly StepString siaPersonsFromRajonRT = new StepString("PersonsFromRajonRT");
        public static readonly StepString siaPersonsFromKazan = new StepString("PersonsFromKazan");
        public static readonly StepString siaPersonsFromRajonAnother = new StepString("PersonsFromRajonAnother");
        public static readonly StepString siaTeenagers = new StepString("Teenagers");
        public static readonly StepString siaMissions = new StepString("Missions");
        public static readonly StepString siaDivision = new StepString("Division");
        public static readonly StepString siaPersonsFromDORDEREL = new StepString("PersonsFromDORDEREL");
        public static readonly StepString siaHospRajonRT = new StepString("HospRajonRT");
        public static readonly StepString siaHospKazan = new StepString("HospKazan");
        public static readonly StepString siaHospPlan = new StepString("HospPlan");
        public static readonly StepString siaHospCito = new StepString("HospCito");
        public static readonly StepString siaPhysicalPersonsID = new StepString("PhysicalPersonsID");
        public static readonly StepString siaHospSum = new StepString("HospSum");
        public static readonly StepString siaPersonsSum = new StepString("PersonsSum");
        #endregion
        #region Описания
        public const string ObjectDescription = "Отчет по физическим лицам";
        #endregion
        #region Типы
		/// <summary>
		/// _Entity is passed to the base by the public constructor and by both GetInstance
		/// overloads, so all of them name the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.PHYSICAL_PERSONS";
		#endregion
        #endregion

    }
}
