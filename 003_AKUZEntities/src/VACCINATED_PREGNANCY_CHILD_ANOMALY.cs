/*
 * Holds one congenital anomaly entry for a newborn: a code string Mkb, a free-text Diagnosis, and
 * the VaccinatedPregnancyChild pointer that ties it to the VACCINATED_PREGNANCY_CHILD whose
 * VaccinatedPregnancyChildAnomalys list is the reverse of that key. It has no collections and no
 * Initialize override, so no field gets a default value. Callers obtain instances through
 * GetInstance, which goes to the global factory or to a supplied Apartment.
 */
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
	/// Данные о врожденных аномалиях
	/// </summary>
	[Serializable]
	public class VACCINATED_PREGNANCY_CHILD_ANOMALY : AKUZDataObject
	{

		#region description
		/// <summary>
		/// Kept equal to the public constructor's literal, since GetInstance resolves by _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATED_PREGNANCY_CHILD_ANOMALY";
		public const string ObjectDescription = "Врожденная аномалия";
		#endregion

		#region Field consts
		// Поля объекта
		public const string aVaccinatedPregnancyChildAnomalyID = "VaccinatedPregnancyChildAnomalyID";
		/// <summary>
		/// These keys index Fields in the getters below. A constant and its StepString twin must be
		/// renamed together.
		/// </summary>
		public static readonly StepString siaVaccinatedPregnancyChildAnomalyID = new StepString(aVaccinatedPregnancyChildAnomalyID);
		public const string aMkb = "Mkb";
		public static readonly StepString siaMkb = new StepString(aMkb);
		public const string aDiagnosis = "Diagnosis";
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		#endregion


		#region Pointer consts

		public const string pVaccinatedPregnancyChild = "VaccinatedPregnancyChild";
		public static readonly StepString sipVaccinatedPregnancyChild = new StepString(pVaccinatedPregnancyChild);
		#endregion

		#region Collection consts



		#endregion

		#region constructors

		public VACCINATED_PREGNANCY_CHILD_ANOMALY()
		: base("AKUZ.VACCINATED_PREGNANCY_CHILD_ANOMALY")
		{
		}



		protected VACCINATED_PREGNANCY_CHILD_ANOMALY( string DataName )
		: base( DataName )
		{
		}

		protected VACCINATED_PREGNANCY_CHILD_ANOMALY( IObjectDescription od, Apartment apartment, object pkValue )
		: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Lets base code that calls KernelGetObject create this concrete subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new VACCINATED_PREGNANCY_CHILD_ANOMALY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCINATED_PREGNANCY_CHILD_ANOMALY(this.DataName);
		}

		/// <summary>
		/// Deserialization constructor. The base restores all state.
		/// </summary>
		protected VACCINATED_PREGNANCY_CHILD_ANOMALY(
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
		/// Данные о врожденных аномалиях
		/// </summary>
		public GuidField VaccinatedPregnancyChildAnomalyID {
			get { return (GuidField) Fields[aVaccinatedPregnancyChildAnomalyID]; }
		}

		/// <summary>
		/// Данные о врожденных аномалиях
		/// </summary>
		public StringField Mkb {
			// Mkb and Diagnosis are separate StringFields. Nothing here keeps them consistent or
			// requires either one to be filled.
			get { return (StringField) Fields[aMkb]; }
		}

		/// <summary>
		/// Данные о врожденных аномалиях
		/// </summary>
		public StringField Diagnosis {
			get { return (StringField) Fields[aDiagnosis]; }
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Внешний ключ таблицы VACCINATED_PREGNANCY_CHILD
		/// </summary>
		public VACCINATED_PREGNANCY_CHILD VaccinatedPregnancyChild {
			// Setting this pointer is what links the anomaly to its child. Because
			// VACCINATED_PREGNANCY_CHILD is a class, a null stored Value reads back as null.
			get { return (VACCINATED_PREGNANCY_CHILD)Fields[pVaccinatedPregnancyChild].Value; }
			set { Fields[pVaccinatedPregnancyChild].Value = value; }
		}
		#endregion

		#region Collections



		#endregion


		#region Method GetInstance
		/// <summary>
		/// Метод получения экземпляра объекта класса VACCINATED_PREGNANCY_CHILD_ANOMALY
		/// </summary>
		/// <param name = "isNew"></param>
		/// <param name = "apartment"></param>
		/// <returns>Новый экземпляр объекта или считанный с диска</returns>
		public static VACCINATED_PREGNANCY_CHILD_ANOMALY GetInstance(bool isNew = true,
		Apartment apartment = null)
		{

			// A null apartment routes to the static BaseObject factory. Otherwise the call goes to
			// that Apartment's GetInstance.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_CHILD_ANOMALY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (VACCINATED_PREGNANCY_CHILD_ANOMALY)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Метод получения считанного с диска экземпляра объекта класса VACCINATED_PREGNANCY_CHILD_ANOMALY
		/// </summary>
		/// <param name = "primaryKey">Значение первичного ключа</param>
		/// <param name = "apartment"></param>
		/// <returns>Экземпляр объекта, считанный с диска</returns>
		public static VACCINATED_PREGNANCY_CHILD_ANOMALY GetInstance( object primaryKey, Apartment apartment = null)
		{
			// A bool argument never reaches this overload, because it binds to the isNew version
			// above.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_CHILD_ANOMALY) PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey);
			}
			return (VACCINATED_PREGNANCY_CHILD_ANOMALY) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
