/*
 * Declares the shape of the ADDDATA_PERIODICAL_EXAMINATION entity. Each attribute gets a string
 * name constant and a StepString built from the same text, plus a typed property that looks the
 * field up by that name. The class also supplies constructors for the framework's creation paths
 * and static factories. The a-prefixed names include both plain fields and the counters computed
 * in the other part of this partial class, pExamRequestResult refers to the examination result,
 * and the c-prefixed names are child lists; the other part dispatches its calculations on these
 * same constants. Instances come from GetInstance, which goes through an Apartment when one is
 * given and through BaseObject otherwise.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	[Serializable]
	public partial class ADDDATA_PERIODICAL_EXAMINATION: AKUZDataObject
	{
		/// <summary>
		/// Each name constant is paired with a StepString holding identical text. The string form
		/// serves switch cases and Fields lookups, and the StepString form serves GetAttribute, so
		/// changing one without the other breaks the match.
		/// </summary>
		public const string aAdddataPeriodicalExaminationID = "AdddataPeriodicalExaminationID";

		public static readonly PriteTra.Expression.StepString siaAdddataPeriodicalExaminationID = new PriteTra.Expression.StepString("AdddataPeriodicalExaminationID");

        public const string aWorkDirector = "WorkDirector";
        public static readonly PriteTra.Expression.StepString siaWorkDirector = new PriteTra.Expression.StepString("WorkDirector");

        public const string aWorkDirectorFIO = "WorkDirectorFIO";
        public static readonly PriteTra.Expression.StepString siaWorkDirectorFIO = new PriteTra.Expression.StepString("WorkDirectorFIO");

        public const string aSanitaryDoctor = "SanitaryDoctor";
        public static readonly PriteTra.Expression.StepString siaSanitaryDoctor = new PriteTra.Expression.StepString("SanitaryDoctor");

        public const string aSanitaryDoctorFIO = "SanitaryDoctorFIO";
        public static readonly PriteTra.Expression.StepString siaSanitaryDoctorFIO = new PriteTra.Expression.StepString("SanitaryDoctorFIO");

        public const string aTradeUnion = "TradeUnion";
        public static readonly PriteTra.Expression.StepString siaTradeUnion = new PriteTra.Expression.StepString("TradeUnion");

        public const string aTradeUnionFIO = "TradeUnionFIO";
        public static readonly PriteTra.Expression.StepString siaTradeUnionFIO = new PriteTra.Expression.StepString("TradeUnionFIO");

        public const string aAllWorkerCount = "AllWorkerCount";
        public static readonly PriteTra.Expression.StepString siaAllWorkerCount = new PriteTra.Expression.StepString("AllWorkerCount");

        public const string aAllWorkerFemaleCount = "AllWorkerFemaleCount";
        public static readonly PriteTra.Expression.StepString siaAllWorkerFemaleCount = new PriteTra.Expression.StepString("AllWorkerFemaleCount");

        /// <summary>
        /// Divisor for the percentage of finished results; that percentage stays 0 while this count
        /// is null or not positive.
        /// </summary>
        public const string aAllWorkerCountWithHazard = "AllWorkerCountWithHazard";
        public static readonly PriteTra.Expression.StepString siaAllWorkerCountWithHazard = new PriteTra.Expression.StepString("AllWorkerCountWithHazard");

        /// <summary>
        /// Divisor for the Sex-code-2 percentage, under the same null or non-positive rule that
        /// yields 0.
        /// </summary>
        public const string aAllWorkerFemaleCountWithHazard = "AllWorkerFemaleCountWithHazard";
        public static readonly PriteTra.Expression.StepString siaAllWorkerFemaleCountWithHazard = new PriteTra.Expression.StepString("AllWorkerFemaleCountWithHazard");
        
        public const string aIsOldAktEnable = "IsOldAktEnable";
        public static readonly PriteTra.Expression.StepString siaIsOldAktEnable = new PriteTra.Expression.StepString("IsOldAktEnable");

        /// <summary>
        /// Refers to the EXAM_REQUEST_RESULT whose request, groups and valuations every calculated
        /// attribute of this entity walks.
        /// </summary>
        public const string pExamRequestResult = "ExamRequestResult";
        public static readonly PriteTra.Expression.StepString sipExamRequestResult = new PriteTra.Expression.StepString("ExamRequestResult");

        /// <summary>
        /// This counter and the names that follow, up to aCardFemaleWithResultCounter, are computed
        /// by CalculateAttribute rather than read from stored data.
        /// </summary>
        public const string aCalcCardWithResultCounter = "CalcCardWithResultCounter";
        public static readonly PriteTra.Expression.StepString siaCalcCardWithResultCounter = new PriteTra.Expression.StepString("CalcCardWithResultCounter");

        public const string aCalcCardCount = "CalcCardCount";
        public static readonly PriteTra.Expression.StepString siaCalcCardCount = new PriteTra.Expression.StepString("CalcCardCount");

        public const string aCalcFemaleCardCount = "CalcFemaleCardCount";
        public static readonly PriteTra.Expression.StepString siaCalcFemaleCardCount = new PriteTra.Expression.StepString("CalcFemaleCardCount");

        public const string aCardWithResultinPercent = "CardWithResultinPercent";
        public static readonly PriteTra.Expression.StepString siaCardWithResultinPercent = new PriteTra.Expression.StepString("CardWithResultinPercent");

        public const string aCardFemaleWithResultinPercent = "CardFemaleWithResultinPercent";
        public static readonly PriteTra.Expression.StepString siaCardFemaleWithResultinPercent = new PriteTra.Expression.StepString("CardFemaleWithResultinPercent");

        public const string aCardFemaleWithResultCounter = "CardFemaleWithResultCounter";
        public static readonly PriteTra.Expression.StepString siaCardFemaleWithResultCounter = new PriteTra.Expression.StepString("CardFemaleWithResultCounter");
        
        /// <summary>
        /// Child list names: CalculateAttribute fills each one with the individual valuations that
        /// pass its IsFinished or Resolution test.
        /// </summary>
        public const string cWorkerListFinishExam = "WorkerListFinishExam";
        public static readonly PriteTra.Expression.StepString sicWorkerListFinishExam = new PriteTra.Expression.StepString("WorkerListFinishExam");

        public const string cWorkerListNoFinishExam = "WorkerListNoFinishExam";
        public static readonly PriteTra.Expression.StepString sicWorkerListNoFinishExam = new PriteTra.Expression.StepString("WorkerListNoFinishExam");

        public const string cWorkerListNoExam = "WorkerListNoExam";
        public static readonly PriteTra.Expression.StepString sicWorkerListNoExam = new PriteTra.Expression.StepString("WorkerListNoExam");

        public const string cWorkerListTemporaryContra = "WorkerListTemporaryContra";
        public static readonly PriteTra.Expression.StepString sicWorkerListTemporaryContra = new PriteTra.Expression.StepString("WorkerListTemporaryContra");

        public const string cWorkerListConstantContra = "WorkerListConstantContra";
        public static readonly PriteTra.Expression.StepString sicWorkerListConstantContra = new PriteTra.Expression.StepString("WorkerListConstantContra");

        public const string cWorkerListAdditionalExam = "WorkerListAdditionalExam";
        public static readonly PriteTra.Expression.StepString sicWorkerListAdditionalExam = new PriteTra.Expression.StepString("WorkerListAdditionalExam");

        public const string cWorkerListAmbulanceTherapy = "WorkerListAmbulanceTherapy";
        public static readonly PriteTra.Expression.StepString sicWorkerListAmbulanceTherapy = new PriteTra.Expression.StepString("WorkerListAmbulanceTherapy");

        public const string cWorkerListStacionarTherapy = "WorkerListStacionarTherapy";
        public static readonly PriteTra.Expression.StepString sicWorkerListStacionarTherapy = new PriteTra.Expression.StepString("WorkerListStacionarTherapy");

        public const string cWorkerListCPTherapy = "WorkerListCPTherapy";
        public static readonly PriteTra.Expression.StepString sicWorkerListCPTherapy = new PriteTra.Expression.StepString("WorkerListCPTherapy");

        public const string cWorkerListSanatoryTherapy = "WorkerListSanatoryTherapy";
        public static readonly PriteTra.Expression.StepString sicWorkerListSanatoryTherapy = new PriteTra.Expression.StepString("WorkerListSanatoryTherapy");

        public const string ObjectDescription = "Данные для формирования заключительного акта по приказу 302н";
		/// <summary>
		/// Entity name passed to the base by the public constructor and used by both GetInstance
		/// factories; the three must carry the same text.
		/// </summary>
		public const string _Entity = "AKUZ.ADDDATA_PERIODICAL_EXAMINATION";
		/// <summary>
		/// Creates the object under the fixed entity name, which is the same text as _Entity.
		/// </summary>
		public ADDDATA_PERIODICAL_EXAMINATION():base("AKUZ.ADDDATA_PERIODICAL_EXAMINATION")
		{
		}

		/// <summary>
		/// Lets KernelGetObject in the other part of the class build an instance under an arbitrary
		/// DataName.
		/// </summary>
		protected ADDDATA_PERIODICAL_EXAMINATION( string DataName ):base( DataName )
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override below to build an instance bound to a description,
		/// an Apartment and a primary key value.
		/// </summary>
		protected ADDDATA_PERIODICAL_EXAMINATION( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor matching the Serializable attribute; it hands the serialized
		/// data straight to the base class.
		/// </summary>
		protected ADDDATA_PERIODICAL_EXAMINATION( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ):base(info, context)
		{
		}

		/// <summary>
		/// Framework hook that returns this concrete type for a given description, apartment and
		/// key, so the base class can obtain ADDDATA_PERIODICAL_EXAMINATION objects without knowing
		/// the type.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new ADDDATA_PERIODICAL_EXAMINATION( od, apartment, pkValue);
		}

		#region Properties
		/// <summary>
		/// Each property looks up the field by its name constant and casts it to the expected field
		/// type; the direct cast throws InvalidCastException if a different field type is
		/// registered under that name.
		/// </summary>
		public GuidField AdddataPeriodicalExaminationID
		{
			get{	return ((PriteTra.Common.Fields.GuidField)(Fields[aAdddataPeriodicalExaminationID]));}
		}

		public StringField WorkDirector
		{
			get{	return ((PriteTra.Common.Fields.StringField)(Fields[aWorkDirector]));}
		}

		public StringField WorkDirectorFIO
		{
			get{	return ((PriteTra.Common.Fields.StringField)(Fields[aWorkDirectorFIO]));}
		}

		public StringField SanitaryDoctor
		{
			get{	return ((PriteTra.Common.Fields.StringField)(Fields[aSanitaryDoctor]));}
		}

		public StringField SanitaryDoctorFIO
		{
			get{	return ((PriteTra.Common.Fields.StringField)(Fields[aSanitaryDoctorFIO]));}
		}

		public StringField TradeUnion
		{
			get{	return ((PriteTra.Common.Fields.StringField)(Fields[aTradeUnion]));}
		}

		public StringField TradeUnionFIO
		{
			get{	return ((PriteTra.Common.Fields.StringField)(Fields[aTradeUnionFIO]));}
		}

		public IntField AllWorkerCount
		{
			get{	return ((PriteTra.Common.Fields.IntField)(Fields[aAllWorkerCount]));}
		}

		public IntField AllWorkerFemaleCount
		{
			get{	return ((PriteTra.Common.Fields.IntField)(Fields[aAllWorkerFemaleCount]));}
		}

        public IntField AllWorkerCountWithHazard
		{
			get{	return ((PriteTra.Common.Fields.IntField)(Fields[aAllWorkerCountWithHazard]));}
		}

        public IntField AllWorkerFemaleCountWithHazard
		{
			get{	return ((PriteTra.Common.Fields.IntField)(Fields[aAllWorkerFemaleCountWithHazard]));}
		}

        public BoolField IsOldAktEnable
        {
            get { return ((PriteTra.Common.Fields.BoolField)(Fields[aIsOldAktEnable])); }
        }


        /// <summary>
        /// Unlike the other properties, this one exposes the field's Value rather than the field
        /// itself, cast to EXAM_REQUEST_RESULT, and the setter writes that Value. A null Value
        /// reads back as null through the reference cast.
        /// </summary>
        public EXAM_REQUEST_RESULT ExamRequestResult
        {
            get { return (EXAM_REQUEST_RESULT)Fields[pExamRequestResult].Value; }
            set { Fields[pExamRequestResult].Value = value; }
        }

		#endregion Properties

		#region Methods
		/// <summary>
		/// Gets an instance by entity name. With no apartment it uses the static
		/// BaseObject.GetInstance, otherwise the apartment's own GetInstance; isNew defaults to
		/// true.
		/// </summary>
		static public ADDDATA_PERIODICAL_EXAMINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ADDDATA_PERIODICAL_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (ADDDATA_PERIODICAL_EXAMINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Uses the same routing to fetch by primary key, where a null apartment again selects the
		/// static BaseObject path.
		/// </summary>
		static public ADDDATA_PERIODICAL_EXAMINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ADDDATA_PERIODICAL_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ADDDATA_PERIODICAL_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods

	}
}
