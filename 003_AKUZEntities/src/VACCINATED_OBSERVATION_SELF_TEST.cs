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
	/// Самостоятельные анализы на SARS-COV2
	/// </summary>
	[Serializable]
	public class VACCINATED_OBSERVATION_SELF_TEST : AKUZDataObject
	{

		#region description
		/// <summary>
		/// Entity key used by both GetInstance overloads. The public constructor passes its own
		/// copy of this text to the base, so a rename must change both.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATED_OBSERVATION_SELF_TEST";
		public const string ObjectDescription = "Самостоятельная сдача анализов";
		#endregion

		#region Field consts
		// Поля объекта
		public const string aVaccinatedObservationSelfTestID = "VaccinatedObservationSelfTestID";
		/// <summary>
		/// Each StepString is built from the constant above it, so the two always carry the same
		/// text. That text is the key the property getters pass to Fields.
		/// </summary>
		public static readonly StepString siaVaccinatedObservationSelfTestID = new StepString(aVaccinatedObservationSelfTestID);
		public const string aAnalysisDate = "AnalysisDate";
		public static readonly StepString siaAnalysisDate = new StepString(aAnalysisDate);
		public const string aIgM = "IgM";
		public static readonly StepString siaIgM = new StepString(aIgM);
		public const string aIgG = "IgG";
		public static readonly StepString siaIgG = new StepString(aIgG);
		public const string chAnalysisType = "AnalysisType";
		public static readonly StepString sichAnalysisType = new StepString(chAnalysisType);

		/// <summary>
		/// Тип анализа: ПЦР/ИФА
		/// </summary>
		public static class _AnalysisType
		{
			/// <summary>
			/// Only the stored numbers matter: 2 for ИФА and 1 for ПЦР. The declaration order has
			/// no meaning.
			/// </summary>
			public const int _2 = 2; // ИФА
			public const int _1 = 1; // ПЦР

		}
		public const string chResultPCR = "ResultPCR";
		public static readonly StepString sichResultPCR = new StepString(chResultPCR);

		/// <summary>
		/// Результат ПЦР
		/// </summary>
		public static class _ResultPCR
		{
			/// <summary>
			/// Initialize writes the literal 3 as the starting result, so renumbering these values
			/// means changing that line too.
			/// </summary>
			public const int _2 = 2; // Не обнаружен
			public const int _1 = 1; // Обнаружен
			public const int _3 = 3; // Неопределено
		}
		#endregion

		#region Pointer consts

		public const string pVaccinatedRegistryPatientObservation = "VaccinatedRegistryPatientObservation";
		public static readonly StepString sipVaccinatedRegistryPatientObservation = new StepString(pVaccinatedRegistryPatientObservation);
		#endregion

		#region Collection consts



		#endregion

		#region constructors

		public VACCINATED_OBSERVATION_SELF_TEST()
		: base("AKUZ.VACCINATED_OBSERVATION_SELF_TEST")
		{
		}



		protected VACCINATED_OBSERVATION_SELF_TEST( string DataName )
		: base( DataName )
		{
		}

		protected VACCINATED_OBSERVATION_SELF_TEST( IObjectDescription od, Apartment apartment, object pkValue )
		: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Factory hook that must build this class rather than a base type, so the casts in
		/// GetInstance can succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new VACCINATED_OBSERVATION_SELF_TEST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCINATED_OBSERVATION_SELF_TEST(this.DataName);
		}

		/// <summary>
		/// Deserialization constructor. The class declares no instance state of its own, so it only
		/// forwards to the base.
		/// </summary>
		protected VACCINATED_OBSERVATION_SELF_TEST(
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
		/// Самостоятельные анализы на SARS-COV2
		/// </summary>
		public GuidField VaccinatedObservationSelfTestID {
			// A cast to the wrong field type throws InvalidCastException on first read, so each
			// cast must match the field's type.
			get { return (GuidField) Fields[aVaccinatedObservationSelfTestID]; }
		}

		/// <summary>
		/// Дата сдачи анализа
		/// </summary>
		public DateTimeField AnalysisDate {
			get { return (DateTimeField) Fields[aAnalysisDate]; }
		}

		/// <summary>
		/// Протокол ЛИС: IgM (Да/Нет)
		/// </summary>
		public BoolField IgM {
			get { return (BoolField) Fields[aIgM]; }
		}

		/// <summary>
		/// Протокол ЛИС: IgG (Да/Нет)
		/// </summary>
		public BoolField IgG {
			get { return (BoolField) Fields[aIgG]; }
		}
		/// <summary>
		/// Тип анализа: ПЦР/ИФА
		/// </summary>
		public ChoiceField AnalysisType {
			get { return (ChoiceField) Fields[chAnalysisType]; }
		}
		/// <summary>
		/// Результат ПЦР: Обнаружен/Не обнаружен/Неопределено
		/// </summary>
		public ChoiceField ResultPCR {
			get { return (ChoiceField) Fields[chResultPCR]; }
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Внешний ключ таблицы VACCINATED_REGISTRY_PATIENT_OBSERVATION
		/// </summary>
		public VACCINATED_REGISTRY_PATIENT_OBSERVATION VaccinatedRegistryPatientObservation {
			// A null Value passes the cast, so this returns null when no parent observation is
			// set.
			get { return (VACCINATED_REGISTRY_PATIENT_OBSERVATION)Fields[pVaccinatedRegistryPatientObservation].Value; }
			set { Fields[pVaccinatedRegistryPatientObservation].Value = value; }
		}
		#endregion

		#region Collections



		#endregion


		#region Method GetInstance
		/// <summary>
		/// Метод получения экземпляра объекта класса VACCINATED_OBSERVATION_SELF_TEST
		/// </summary>
		/// <param name = "isNew"></param>
		/// <param name = "apartment"></param>
		/// <returns>Новый экземпляр объекта или считанный с диска</returns>
		public static VACCINATED_OBSERVATION_SELF_TEST GetInstance(bool isNew = true,
		Apartment apartment = null)
		{

			// With no apartment the lookup goes through the static BaseObject.GetInstance,
			// otherwise through the given apartment. A call with no arguments binds here and asks
			// for a new object.
			if(apartment == null)
			{
				return (VACCINATED_OBSERVATION_SELF_TEST)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (VACCINATED_OBSERVATION_SELF_TEST)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Метод получения считанного с диска экземпляра объекта класса VACCINATED_OBSERVATION_SELF_TEST
		/// </summary>
		/// <param name = "primaryKey">Значение первичного ключа</param>
		/// <param name = "apartment"></param>
		/// <returns>Экземпляр объекта, считанный с диска</returns>
		public static VACCINATED_OBSERVATION_SELF_TEST GetInstance( object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key binds here. A null result passes the cast unchanged, but an object
			// of another type throws InvalidCastException.
			if(apartment == null)
			{
				return (VACCINATED_OBSERVATION_SELF_TEST) PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey);
			}
			return (VACCINATED_OBSERVATION_SELF_TEST) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region Method SetDefaultValues
		/// <summary>
		/// Метод, задающий значения полей, которые должен содержать объект класса VACCINATED_OBSERVATION_SELF_TEST при создании
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults run first, so the values below replace anything the base sets for
			// these fields.
			base.Initialize();
			IgG.Value = false;
			IgM.Value = false;
			// 3 is _ResultPCR._3 (Неопределено). It is set even when AnalysisType is ИФА, and
			// AnalysisType itself gets no default here.
			ResultPCR.Value = 3;
		}
		#endregion

	}
}
