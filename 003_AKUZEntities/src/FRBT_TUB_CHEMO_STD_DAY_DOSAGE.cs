/*
 * Describes a daily-dosage record for an AKUZDataObject store. It holds a Guid identifier,
 * registry and card number strings, a set date and an intensive-phase flag. Values are kept in the
 * inherited Fields collection and reached by the string keys declared here. Unlike the course
 * cards, it has no choice fields and no links to other entities. Instances are obtained through
 * the two static GetInstance overloads.
 */
using System;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common;
using EHR.Entities;



/// ********************************************************** 
/// <summary> Доменное описание класса "Запись о назначении суточных доз противотуберкулёзных препаратов в карте химиотерапии 1-3 режима"</summary>  
/// *********************************************************/ 


namespace AKUZ.Entities
{
    [Serializable]
    public class FRBT_TUB_CHEMO_STD_DAY_DOSAGE : AKUZDataObject
    {
		#region Local consts

		#region Имена аттрибутов
        /// <summary>
        /// Keys into Fields. Each text is duplicated in a sia* StepString below and used by the
        /// property of the same name.
        /// </summary>
        public const string aFrbtTubChemoStdDayDosageID = "FrbtTubChemoStdDayDosageID";
        public const string aRegistryNumber = "RegistryNumber";
        public const string aCardNumber = "CardNumber";
        public const string aSetDate = "SetDate";
        public const string aIntensivePhase = "IntensivePhase";
		#endregion


        public const string ObjectDescription = "Запись о назначении суточных доз противотуберкулёзных препаратов в карте химиотерапии 1-3 режима";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.FRBT_TUB_CHEMO_STD_DAY_DOSAGE";
		#endregion

		#region Структуры
		public static readonly StepString siaFrbtTubChemoStdDayDosageID = new StepString("FrbtTubChemoStdDayDosageID");
        public static readonly StepString siaRegistryNumber = new StepString("RegistryNumber");
        public static readonly StepString siaCardNumber = new StepString("CardNumber");
        public static readonly StepString siaSetDate = new StepString("SetDate");
        public static readonly StepString siaIntensivePhase = new StepString("IntensivePhase");
        #endregion


		#region Конструкторы
		/// <summary>
		/// The public constructor ties the object to _Entity. The protected ones cover subclass
		/// names, description-based creation and deserialization.
		/// </summary>
		public FRBT_TUB_CHEMO_STD_DAY_DOSAGE() : base(_Entity) { }
        protected FRBT_TUB_CHEMO_STD_DAY_DOSAGE(string DataName) : base(DataName) { }
        protected FRBT_TUB_CHEMO_STD_DAY_DOSAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected FRBT_TUB_CHEMO_STD_DAY_DOSAGE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion



		#region Методы
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRBT_TUB_CHEMO_STD_DAY_DOSAGE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName so a subclass keeps its own name when the base asks for
			// a fresh object.
			return new FRBT_TUB_CHEMO_STD_DAY_DOSAGE(DataName);
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Each property casts the stored field on every call. A field of another type throws
		/// InvalidCastException at this point.
		/// </summary>
		public GuidField FrbtTubChemoStdDayDosageID { get { return (GuidField)Fields[aFrbtTubChemoStdDayDosageID];} }
        public StringField RegistryNumber { get { return (StringField)Fields[aRegistryNumber];} }
        public StringField CardNumber { get { return (StringField)Fields[aCardNumber];} }
        public DateTimeField SetDate { get { return (DateTimeField)Fields[aSetDate];} }
        /// <summary>
        /// Returns the BoolField itself, so callers read and set its value through the field
        /// object.
        /// </summary>
        public BoolField IntensivePhase { get { return (BoolField)Fields[aIntensivePhase];} }
		#endregion




		#region Статические методы
		public static FRBT_TUB_CHEMO_STD_DAY_DOSAGE GetInstance(bool isNew = true, Apartment apartment=null)
		{
			// A null apartment routes to the static BaseObject store. Otherwise the given
			// Apartment resolves the object.
			if (apartment == null)
				return (FRBT_TUB_CHEMO_STD_DAY_DOSAGE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_CHEMO_STD_DAY_DOSAGE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up by primary key. A bool passed as a literal binds to the isNew overload instead,
		/// so keys must arrive typed as object.
		/// </summary>
		public static FRBT_TUB_CHEMO_STD_DAY_DOSAGE GetInstance(object primaryKey, Apartment apartment=null)
        {
			if (apartment == null)
				return (FRBT_TUB_CHEMO_STD_DAY_DOSAGE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_CHEMO_STD_DAY_DOSAGE)apartment.GetInstance(_Entity, primaryKey);
		}		
		#endregion
	}
}
