/*
 * Keeps one record of a patient's move as a data object whose values live in the base class's
 * Fields collection, keyed by the name constants declared below. Dates and the city text come back
 * as typed field objects. The links to a city, to a VACCINATED_REGISTRY_PATIENT_OBSERVATION and to
 * an EHR_RUS_O00015 are pointer properties that read and write the field's Value. Callers get
 * instances through the static GetInstance overloads, which go either to the global BaseObject
 * factory or to a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCL = VCLib.Expressions;
using EHR.Entities;
using ICSharpCode.SharpZipLib.Zip;
using VMP.Entities;
using VCLib.SDProcessing;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Перемещения пациента
	/// </summary>
	[Serializable]
	public class VACCINATED_OBSERVATION_SUB_MOVES : AKUZDataObject
	{

		#region description
		/// <summary>
		/// _Entity must stay equal to the literal passed by the public constructor. GetInstance
		/// looks objects up by _Entity, so renaming only one of them makes the factory and a
		/// directly built object use different entity names.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATED_OBSERVATION_SUB_MOVES";
		public const string ObjectDescription = "Перемещения пациента";
		#endregion

		#region Field consts
		// Поля объекта
		public const string aVaccinatedObservationSubMovesID = "VaccinatedObservationSubMovesID";
		/// <summary>
		/// Each name constant is the key the property getters pass to Fields, and its StepString
		/// twin wraps the same text, so a rename has to change both together.
		/// </summary>
		public static readonly StepString siaVaccinatedObservationSubMovesID = new StepString(aVaccinatedObservationSubMovesID);
		public const string aDateFrom = "DateFrom";
		public static readonly StepString siaDateFrom = new StepString(aDateFrom);
		public const string aDateTo = "DateTo";
		public static readonly StepString siaDateTo = new StepString(aDateTo);
		public const string aCityText = "CityText";
		public static readonly StepString siaCityText = new StepString(aCityText);
		#endregion

		#region Pointer consts

		/// <summary>
		/// For pointer keys the getter returns the referenced object taken from Fields[key].Value,
		/// not the field object itself as the plain-field properties do.
		/// </summary>
		public const string pCity = "City";
		public static readonly StepString sipCity = new StepString(pCity);
		public const string pVaccinatedRegistryPatientObservation = "VaccinatedRegistryPatientObservation";
		public static readonly StepString sipVaccinatedRegistryPatientObservation = new StepString(pVaccinatedRegistryPatientObservation);
		public const string pEhrRusO00015 = "EhrRusO00015";
		public static readonly StepString sipEhrRusO00015 = new StepString(pEhrRusO00015);
		#endregion

		#region Collection consts



		#endregion

		#region constructors

		public VACCINATED_OBSERVATION_SUB_MOVES()
		: base("AKUZ.VACCINATED_OBSERVATION_SUB_MOVES")
		{
		}



		protected VACCINATED_OBSERVATION_SUB_MOVES( string DataName )
		: base( DataName )
		{
		}

		protected VACCINATED_OBSERVATION_SUB_MOVES( IObjectDescription od, Apartment apartment, object pkValue )
		: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Creating VACCINATED_OBSERVATION_SUB_MOVES here lets base code that calls KernelGetObject
		/// get this subclass for a given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new VACCINATED_OBSERVATION_SUB_MOVES(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies this object's DataName, so the new instance carries the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATED_OBSERVATION_SUB_MOVES(this.DataName);
		}

		/// <summary>
		/// Deserialization constructor that adds nothing and leaves all restoring of state to the
		/// base.
		/// </summary>
		protected VACCINATED_OBSERVATION_SUB_MOVES(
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
		/// Перемещения пациента
		/// </summary>
		public GuidField VaccinatedObservationSubMovesID {
			get { return (GuidField) Fields[aVaccinatedObservationSubMovesID]; }
		}

		/// <summary>
		/// Дата начала
		/// </summary>
		public DateTimeField DateFrom {
			get { return (DateTimeField) Fields[aDateFrom]; }
		}

		/// <summary>
		/// Дата окончания
		/// </summary>
		public DateTimeField DateTo {
			get { return (DateTimeField) Fields[aDateTo]; }
		}

		/// <summary>
		/// Город выезда
		/// </summary>
		public StringField CityText {
			get { return (StringField) Fields[aCityText]; }
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Город выезда
		/// </summary>
		public CITY City {
			// The cast expects the stored value to be a CITY. Any other stored type throws
			// InvalidCastException.
			get { return (CITY)Fields[pCity].Value; }
			// Only the pointer field is written. Nothing here updates CityText, so the two can
			// hold different cities.
			set { Fields[pCity].Value = value; }
		}

		/// <summary>
		/// Внешний ключ таблицы VACCINATED_REGISTRY_PATIENT_OBSERVATION
		/// </summary>
		public VACCINATED_REGISTRY_PATIENT_OBSERVATION VaccinatedRegistryPatientObservation {
			get { return (VACCINATED_REGISTRY_PATIENT_OBSERVATION)Fields[pVaccinatedRegistryPatientObservation].Value; }
			set { Fields[pVaccinatedRegistryPatientObservation].Value = value; }
		}

		/// <summary>
		/// Внешний ключ таблицы EHR_RUS_O00015. Пробирка для эпидзаболевания
		/// </summary>
		public EHR_RUS_O00015 EhrRusO00015 {
			get { return (EHR_RUS_O00015)Fields[pEhrRusO00015].Value; }
			set { Fields[pEhrRusO00015].Value = value; }
		}
		#endregion

		#region Collections



		#endregion


		#region Method GetInstance
		/// <summary>
		/// Метод получения экземпляра объекта класса VACCINATED_OBSERVATION_SUB_MOVES
		/// </summary>
		/// <param name = "isNew"></param>
		/// <param name = "apartment"></param>
		/// <returns>Новый экземпляр объекта или считанный с диска</returns>
		public static VACCINATED_OBSERVATION_SUB_MOVES GetInstance(bool isNew = true,
		Apartment apartment = null)
		{

			// A null apartment falls back to the static BaseObject factory. Otherwise creation is
			// scoped to that Apartment. With the defaults, GetInstance() becomes
			// BaseObject.GetInstance(_Entity, true).
			if(apartment == null)
			{
				return (VACCINATED_OBSERVATION_SUB_MOVES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (VACCINATED_OBSERVATION_SUB_MOVES)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Метод получения считанного с диска экземпляра объекта класса VACCINATED_OBSERVATION_SUB_MOVES
		/// </summary>
		/// <param name = "primaryKey">Значение первичного ключа</param>
		/// <param name = "apartment"></param>
		/// <returns>Экземпляр объекта, считанный с диска</returns>
		public static VACCINATED_OBSERVATION_SUB_MOVES GetInstance( object primaryKey, Apartment apartment = null)
		{
			// The overload is chosen by argument type. A bool argument always binds to the isNew
			// overload above, so this one takes only non-bool keys, for example a Guid.
			if(apartment == null)
			{
				return (VACCINATED_OBSERVATION_SUB_MOVES) PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey);
			}
			return (VACCINATED_OBSERVATION_SUB_MOVES) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
