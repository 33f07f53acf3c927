/*
 * Holds one newborn record. Its VaccinatedPregnancyInfo pointer places it under a
 * VACCINATED_PREGNANCY_INFO, and the VaccinatedPregnancyChildAnomalys list holds its congenital
 * anomaly records. Weight, height and Apgar score are integer fields and sex is a choice field,
 * all found in the base Fields collection by the name constants. Unlike the self-test and
 * pregnancy-info classes, it has no Initialize override, so no field gets a default here.
 * GetInstance sends creation or loading either to the global factory or to a supplied Apartment.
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
	/// Сведения о новорожденных
	/// </summary>
	[Serializable]
	public class VACCINATED_PREGNANCY_CHILD : AKUZDataObject
	{

		#region description
		/// <summary>
		/// Must match the literal in the public constructor, because GetInstance resolves objects
		/// by _Entity while the constructor uses its own copy of the name.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATED_PREGNANCY_CHILD";
		public const string ObjectDescription = "Сведения о новорожденном";
		#endregion

		#region Field consts
		// Поля объекта
		public const string aWeight = "Weight";
		public static readonly StepString siaWeight = new StepString(aWeight);
		public const string aVaccinatedPregnancyChildID = "VaccinatedPregnancyChildID";
		public static readonly StepString siaVaccinatedPregnancyChildID = new StepString(aVaccinatedPregnancyChildID);
		public const string aHeight = "Height";
		public static readonly StepString siaHeight = new StepString(aHeight);
		public const string aApgarScale = "ApgarScale";
		public static readonly StepString siaApgarScale = new StepString(aApgarScale);
		public const string chGender = "Gender";
		public static readonly StepString sichGender = new StepString(chGender);

		/// <summary>
		/// Пол ребенка
		/// </summary>
		public static class _Gender
		{
			/// <summary>
			/// These are the only codes declared for Gender. Nothing in this class limits
			/// Gender.Value to them.
			/// </summary>
			public const int _2 = 2; // Девочка
			public const int _1 = 1; // Мальчик

		}
		#endregion

		#region Pointer consts

		/// <summary>
		/// This parent key is the one that VACCINATED_PREGNANCY_INFO.VaccinatedPregnancyChilds
		/// lists from the other side.
		/// </summary>
		public const string pVaccinatedPregnancyInfo = "VaccinatedPregnancyInfo";
		public static readonly StepString sipVaccinatedPregnancyInfo = new StepString(pVaccinatedPregnancyInfo);
		#endregion

		#region Collection consts

		/// <summary>
		/// Key of the ChildList that is the reverse side of
		/// VACCINATED_PREGNANCY_CHILD_ANOMALY.VaccinatedPregnancyChild.
		/// </summary>
		public const string cVaccinatedPregnancyChildAnomalys = "VaccinatedPregnancyChildAnomalys";
		public static readonly StepString sicVaccinatedPregnancyChildAnomalys = new StepString(cVaccinatedPregnancyChildAnomalys);


		#endregion

		#region constructors

		public VACCINATED_PREGNANCY_CHILD()
		: base("AKUZ.VACCINATED_PREGNANCY_CHILD")
		{
		}



		protected VACCINATED_PREGNANCY_CHILD( string DataName )
		: base( DataName )
		{
		}

		protected VACCINATED_PREGNANCY_CHILD( IObjectDescription od, Apartment apartment, object pkValue )
		: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Lets base code that calls KernelGetObject build this subclass for a given description,
		/// apartment and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new VACCINATED_PREGNANCY_CHILD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCINATED_PREGNANCY_CHILD(this.DataName);
		}

		protected VACCINATED_PREGNANCY_CHILD(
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
		/// Сведения о новорожденных
		/// </summary>
		public IntField Weight {
			// No range check is made here. Weight, Height and ApgarScale accept whatever their
			// IntField accepts.
			get { return (IntField) Fields[aWeight]; }
		}

		/// <summary>
		/// Сведения о новорожденном
		/// </summary>
		public GuidField VaccinatedPregnancyChildID {
			get { return (GuidField) Fields[aVaccinatedPregnancyChildID]; }
		}

		/// <summary>
		/// Сведения о новорожденных
		/// </summary>
		public IntField Height {
			get { return (IntField) Fields[aHeight]; }
		}

		/// <summary>
		/// Сведения о новорожденных
		/// </summary>
		public IntField ApgarScale {
			get { return (IntField) Fields[aApgarScale]; }
		}
		/// <summary>
		/// Пол ребенка: Мальчик/Девочка
		/// </summary>
		public ChoiceField Gender {
			get { return (ChoiceField) Fields[chGender]; }
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Внешний ключ таблицы VACCINATED_PREGNANCY_INFO
		/// </summary>
		public VACCINATED_PREGNANCY_INFO VaccinatedPregnancyInfo {
			// VACCINATED_PREGNANCY_INFO is a class, so when the stored Value is null the cast
			// gives null instead of throwing.
			get { return (VACCINATED_PREGNANCY_INFO)Fields[pVaccinatedPregnancyInfo].Value; }
			set { Fields[pVaccinatedPregnancyInfo].Value = value; }
		}
		#endregion

		#region Collections

		/// <summary>
		/// Обратный ключ таблицы VACCINATED_PREGNANCY_CHILD_ANOMALY
		/// </summary>
		public ChildList VaccinatedPregnancyChildAnomalys {
			// Casts the field itself, not its Value, so callers get the ChildList object stored in
			// Fields.
			get { return (ChildList)Fields[cVaccinatedPregnancyChildAnomalys]; }
		}


		#endregion


		#region Method GetInstance
		/// <summary>
		/// Метод получения экземпляра объекта класса VACCINATED_PREGNANCY_CHILD
		/// </summary>
		/// <param name = "isNew"></param>
		/// <param name = "apartment"></param>
		/// <returns>Новый экземпляр объекта или считанный с диска</returns>
		public static VACCINATED_PREGNANCY_CHILD GetInstance(bool isNew = true,
		Apartment apartment = null)
		{

			// With no apartment, the static BaseObject factory handles the request. Otherwise the
			// given Apartment does. The defaults ask for a new object.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_CHILD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (VACCINATED_PREGNANCY_CHILD)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Метод получения считанного с диска экземпляра объекта класса VACCINATED_PREGNANCY_CHILD
		/// </summary>
		/// <param name = "primaryKey">Значение первичного ключа</param>
		/// <param name = "apartment"></param>
		/// <returns>Экземпляр объекта, считанный с диска</returns>
		public static VACCINATED_PREGNANCY_CHILD GetInstance( object primaryKey, Apartment apartment = null)
		{
			// Only a non-bool key reaches this overload. A bool argument binds to the isNew
			// overload above.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_CHILD) PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey);
			}
			return (VACCINATED_PREGNANCY_CHILD) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
