using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCL = VCLib.Expressions;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения по беременности после вакцинации
	/// </summary>
	[Serializable]
	public class VACCINATED_PREGNANCY_INFO : AKUZDataObject
	{

		#region description
		/// <summary>
		/// Entity key for both GetInstance overloads. It must match the literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATED_PREGNANCY_INFO";
		public const string ObjectDescription = "Сведения по беременности после вакцинации";
		#endregion

		#region Field consts
		// Поля объекта
		public const string aVaccinatedPregnancyInfoID = "VaccinatedPregnancyInfoID";
		public static readonly StepString siaVaccinatedPregnancyInfoID = new StepString(aVaccinatedPregnancyInfoID);
		public const string aEstimatedDate = "EstimatedDate";
		public static readonly StepString siaEstimatedDate = new StepString(aEstimatedDate);
		/// <summary>
		/// PregnancyOrder and ChildbirthOrder are separate counters. Nothing here derives one from
		/// the other.
		/// </summary>
		public const string aPregnancyOrder = "PregnancyOrder";
		public static readonly StepString siaPregnancyOrder = new StepString(aPregnancyOrder);
		public const string aPregnancyOutcomeDate = "PregnancyOutcomeDate";
		public static readonly StepString siaPregnancyOutcomeDate = new StepString(aPregnancyOutcomeDate);
		public const string aChildBirthTerm = "ChildBirthTerm";
		public static readonly StepString siaChildBirthTerm = new StepString(aChildBirthTerm);
		public const string aChildBirthFeatures = "ChildBirthFeatures";
		public static readonly StepString siaChildBirthFeatures = new StepString(aChildBirthFeatures);
		/// <summary>
		/// The spelling is part of the key passed to Fields, so correcting it here changes which
		/// field is looked up.
		/// </summary>
		public const string aIsRegistred = "IsRegistred";
		public static readonly StepString siaIsRegistred = new StepString(aIsRegistred);
		public const string aChildbirthOrder = "ChildbirthOrder";
		public static readonly StepString siaChildbirthOrder = new StepString(aChildbirthOrder);
		#endregion

		#region Pointer consts

		/// <summary>
		/// Three references: the vaccination event this pregnancy follows, an EHR_RUS_HVP675 record
		/// and the facility where the birth took place.
		/// </summary>
		public const string pVaccinationEvent = "VaccinationEvent";
		public static readonly StepString sipVaccinationEvent = new StepString(pVaccinationEvent);
		public const string pEhrRusHvp675 = "EhrRusHvp675";
		public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
		public const string pBirthLpuMain = "BirthLpuMain";
		public static readonly StepString sipBirthLpuMain = new StepString(pBirthLpuMain);
		#endregion

		#region Collection consts

		/// <summary>
		/// Newborn and exam records point back to this record through their VaccinatedPregnancyInfo
		/// property.
		/// </summary>
		public const string cVaccinatedPregnancyChilds = "VaccinatedPregnancyChilds";
		public static readonly StepString sicVaccinatedPregnancyChilds = new StepString(cVaccinatedPregnancyChilds);
		public const string cVaccinatedPregnancyExams = "VaccinatedPregnancyExams";
		public static readonly StepString sicVaccinatedPregnancyExams = new StepString(cVaccinatedPregnancyExams);


		#endregion

		#region constructors

		/// <summary>
		/// Initialize below supplies the only default this class sets.
		/// </summary>
		public VACCINATED_PREGNANCY_INFO()
		: base("AKUZ.VACCINATED_PREGNANCY_INFO")
		{
		}



		protected VACCINATED_PREGNANCY_INFO( string DataName )
		: base( DataName )
		{
		}

		protected VACCINATED_PREGNANCY_INFO( IObjectDescription od, Apartment apartment, object pkValue )
		: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Factory hook that must build this class so the casts in GetInstance can succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new VACCINATED_PREGNANCY_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCINATED_PREGNANCY_INFO(this.DataName);
		}

		/// <summary>
		/// Deserialization constructor that only forwards to the base.
		/// </summary>
		protected VACCINATED_PREGNANCY_INFO(
		SerializationInfo info, StreamingContext context)
		: base( info, context )
		{
		}
		#endregion

		#region Base addons
		#endregion

		#region Interface members
		#endregion

		#region Properties

		/// <summary>
		/// Сведения по беременности после вакцинации
		/// </summary>
		public GuidField VaccinatedPregnancyInfoID {
			get { return (GuidField) Fields[aVaccinatedPregnancyInfoID]; }
		}

		/// <summary>
		/// Предполагаемая дата родов
		/// </summary>
		public DateTimeField EstimatedDate {
			get { return (DateTimeField) Fields[aEstimatedDate]; }
		}

		/// <summary>
		/// Номер беременности
		/// </summary>
		public IntField PregnancyOrder {
			get { return (IntField) Fields[aPregnancyOrder]; }
		}

		/// <summary>
		/// Сведения по беременности после вакцинации
		/// </summary>
		public DateTimeField PregnancyOutcomeDate {
			get { return (DateTimeField) Fields[aPregnancyOutcomeDate]; }
		}

		/// <summary>
		/// Срок родов
		/// </summary>
		public IntField ChildBirthTerm {
			get { return (IntField) Fields[aChildBirthTerm]; }
		}

		/// <summary>
		/// Особенности родов
		/// </summary>
		public StringField ChildBirthFeatures {
			get { return (StringField) Fields[aChildBirthFeatures]; }
		}

		/// <summary>
		/// Записи о родах внесены в ЕРИС
		/// </summary>
		public BoolField IsRegistred {
			get { return (BoolField) Fields[aIsRegistred]; }
		}

		/// <summary>
		/// Номер родов
		/// </summary>
		public IntField ChildbirthOrder {
			get { return (IntField) Fields[aChildbirthOrder]; }
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Внешний ключ таблицы VACCINATION_EVENT
		/// </summary>
		public VACCINATION_EVENT VaccinationEvent {
			get { return (VACCINATION_EVENT)Fields[pVaccinationEvent].Value; }
			set { Fields[pVaccinationEvent].Value = value; }
		}

		/// <summary>
		/// Внешний ключ таблицы EHR_RUS_HVP675
		/// </summary>
		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675 {
			// Fully qualified because this file does not import EHR.Entities.
			get { return (EHR.Entities.EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value; }
			set { Fields[pEhrRusHvp675].Value = value; }
		}

		/// <summary>
		/// МО, в котором были проведены роды
		/// </summary>
		public LPU_MAIN BirthLpuMain {
			// Returns null until a birth facility is set.
			get { return (LPU_MAIN)Fields[pBirthLpuMain].Value; }
			set { Fields[pBirthLpuMain].Value = value; }
		}
		#endregion

		#region Collections

		/// <summary>
		/// Обратный ключ таблицы VACCINATED_PREGNANCY_CHILD
		/// </summary>
		public ChildList VaccinatedPregnancyChilds {
			// The cast requires a ChildList under this name, otherwise it throws
			// InvalidCastException.
			get { return (ChildList)Fields[cVaccinatedPregnancyChilds]; }
		}

		/// <summary>
		/// Обратный ключ таблицы VACCINATED_PREGNANCY_EXAM
		/// </summary>
		public ChildList VaccinatedPregnancyExams {
			get { return (ChildList)Fields[cVaccinatedPregnancyExams]; }
		}


		#endregion


		#region Method GetInstance
		/// <summary>
		/// Метод получения экземпляра объекта класса VACCINATED_PREGNANCY_INFO
		/// </summary>
		/// <param name = "isNew"></param>
		/// <param name = "apartment"></param>
		/// <returns>Новый экземпляр объекта или считанный с диска</returns>
		public static VACCINATED_PREGNANCY_INFO GetInstance(bool isNew = true,
		Apartment apartment = null)
		{

			// A null apartment falls back to the static BaseObject.GetInstance. With no arguments,
			// a new record is returned.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_INFO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (VACCINATED_PREGNANCY_INFO)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Метод получения считанного с диска экземпляра объекта класса VACCINATED_PREGNANCY_INFO
		/// </summary>
		/// <param name = "primaryKey">Значение первичного ключа</param>
		/// <param name = "apartment"></param>
		/// <returns>Экземпляр объекта, считанный с диска</returns>
		public static VACCINATED_PREGNANCY_INFO GetInstance( object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key binds here. A result of another type throws InvalidCastException.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_INFO) PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey);
			}
			return (VACCINATED_PREGNANCY_INFO) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region Method SetDefaultValues
		/// <summary>
		/// Метод, задающий значения полей, которые должен содержать объект класса VACCINATED_PREGNANCY_INFO при создании
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults run first, so the value below replaces anything the base sets for
			// IsRegistred.
			base.Initialize();
			// Only IsRegistred gets a value here. The dates, orders, term and references are not
			// set by this method.
			IsRegistred.Value = false;
		}
		#endregion

	}
}
