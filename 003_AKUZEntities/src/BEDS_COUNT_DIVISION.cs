/*
 * Gives typed access to the "AKUZ.BEDS_COUNT_DIVISION" entity. It holds a Guid ID, three integer
 * counts, links to a RECORDS_MOVENMENTS_DIVISION and a STRUCTURE_BED, and a child list under
 * RecordMovenments. All state lives in the base Fields collection, keyed by the constants; the
 * c-prefixed key yields a ChildList rather than a single linked object. Initialize extends the
 * base setup by putting 0 into RepairBeds, SoprCount and BedsCount. Objects come from GetInstance,
 * through the base or an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// BEDS_COUNT_DIVISION <Генерируемый класс>. 
	/// </summary>
	[Serializable]
	public class BEDS_COUNT_DIVISION : AKUZDataObject
	{
		#region К о н с т а н т ы

		public const string aBedsCountDivisionID = "BedsCountDivisionID";
		public const string aRepairBeds = "RepairBeds";
		public const string aSoprCount = "SoprCount";
		public const string aBedsCount = "BedsCount";
		/// <summary>
		/// The p keys map to single linked objects read through Value, while cRecordMovenments maps
		/// to the field itself, cast to ChildList.
		/// </summary>
		public const string pRecordsMovenmentsDivision = "RecordsMovenmentsDivision";
		public const string pStructureBed = "StructureBed";
		public const string cRecordMovenments = "RecordMovenments";

		#region Ограничители
		#endregion
		#region Константные массивы
		#endregion
		#region Константы сущности
		/// <summary>
		/// Human-readable description of the entity, kept apart from the _Entity key that the
		/// factory methods use.
		/// </summary>
		public const string ObjectDescription = "Коечный фонд отделения по профилям";
		public const string _Entity = "AKUZ.BEDS_COUNT_DIVISION";
		#endregion
        #endregion
		#region К о н с т р у к т о р ы
		/// <summary>
		/// Простейший конструктор
		/// </summary>
		public BEDS_COUNT_DIVISION() : base("AKUZ.BEDS_COUNT_DIVISION")
		{
		}

		protected BEDS_COUNT_DIVISION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// KernelGetObject below calls this constructor and forwards the description, apartment and
		/// key unchanged.
		/// </summary>
		protected BEDS_COUNT_DIVISION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BEDS_COUNT_DIVISION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Override that answers the base's request for a new object with an object of this class,
        /// passing the description, apartment and key through.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BEDS_COUNT_DIVISION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BEDS_COUNT_DIVISION(DataName);
		}

		#endregion
		#region П о л я
        #region Для полей
        public GuidField BedsCountDivisionID
        {
            get { return (GuidField)Fields[aBedsCountDivisionID]; }
        }

        /// <summary>
        /// Returns the field object; Initialize sets its Value to 0, as it does for SoprCount and
        /// BedsCount.
        /// </summary>
        public IntField RepairBeds
        {
            get { return (IntField)Fields[aRepairBeds]; }
        }

        public IntField SoprCount
        {
            get { return (IntField)Fields[aSoprCount]; }
        }

        public IntField BedsCount
        {
            get { return (IntField)Fields[aBedsCount]; }
        }

        #endregion
        #region Для связей
        public RECORDS_MOVENMENTS_DIVISION RecordsMovenmentsDivision
        {
            get { return (RECORDS_MOVENMENTS_DIVISION)Fields[pRecordsMovenmentsDivision].Value; }
            set { Fields[pRecordsMovenmentsDivision].Value = value; }
        }

        public STRUCTURE_BED StructureBed
        {
            get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
            set { Fields[pStructureBed].Value = value; }
        }

        /// <summary>
        /// Unlike the link properties this has no setter, so callers change the returned ChildList
        /// itself rather than replacing it.
        /// </summary>
        public ChildList RecordMovenments
        {
            get { return (ChildList)Fields[cRecordMovenments]; }
        }

        #endregion
		#endregion
		#region Фабричные методы
		public new static BEDS_COUNT_DIVISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the inherited static GetInstance, and a given apartment
			// creates or finds the object itself. The cast throws InvalidCastException if the
			// returned object is of another type.
			if (apartment == null)
				return (BEDS_COUNT_DIVISION)GetInstance(_Entity, isNew);
			else
				return (BEDS_COUNT_DIVISION)apartment.GetInstance(_Entity, isNew);
		}

		public new static BEDS_COUNT_DIVISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (BEDS_COUNT_DIVISION)GetInstance(_Entity, primaryKey);
			else
				return (BEDS_COUNT_DIVISION)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
        #region МетодыОбъекта
        /// <summary>
        /// Calls base.Initialize first so the zeros written afterwards are the last values set for
        /// these three fields. If the base assigns defaults, reversing the order would let those
        /// defaults overwrite the zeros. Other fields keep whatever the base gives them.
        /// </summary>
        protected override void Initialize()
		{
			base.Initialize();
			SoprCount.Value = 0;
			RepairBeds.Value = 0;
			BedsCount.Value = 0;
		}
        #endregion
        #region СтатическиеМетоды

        #endregion
        #region Выражения.Числовые
        #endregion
        #region Выражения.Строковые
        public static readonly StepString siaBedsCountDivisionID = new StepString("BedsCountDivisionID");
        public static readonly StepString siaRepairBeds = new StepString("RepairBeds");
        public static readonly StepString siaSoprCount = new StepString("SoprCount");
        public static readonly StepString siaBedsCount = new StepString("BedsCount");
        public static readonly StepString sipRecordsMovenmentsDivision = new StepString("RecordsMovenmentsDivision");
        public static readonly StepString sipStructureBed = new StepString("StructureBed");
        /// <summary>
        /// The sic prefix mirrors the c-prefixed child-list constant, just as sia and sip mirror
        /// the a and p constants.
        /// </summary>
        public static readonly StepString sicRecordMovenments = new StepString("RecordMovenments");
        #endregion
    }
}
