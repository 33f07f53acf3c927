/*
 * Records a performed preventive vaccination by name and links it to a CDA_SECTION_DOCINFO_CHILD
 * section. Properties cast entries of the base Fields collection by their string keys, the static
 * GetInstance overloads create or load objects through an apartment or the base lookup, and no
 * validation overrides are present.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Проведенные профилактические прививки
	/// </summary>
	[Serializable]
	public class CDA_PREVENTIVE_VACCINATIONS : AKUZDataObject
	{
		#region [Константы]
		public const string aCdaPreventiveVaccinationsID = "CdaPreventiveVaccinationsID"; 
		/// <summary>
		/// Name is read through a StringField; the reference key's property instead stores the
		/// section object in the field's Value.
		/// </summary>
		public const string aName = "Name"; 
		public const string pCdaSectionDocinfoChild = "CdaSectionDocinfoChild"; 
		public const string ObjectDescription = "Проведенные профилактические прививки"; 
		public const string _Entity = "AKUZ.CDA_PREVENTIVE_VACCINATIONS"; 
		#endregion [Константы]

		#region Конструкторы
		public CDA_PREVENTIVE_VACCINATIONS ()
			: base(_Entity)
		{
		}


		/// <summary>
		/// Used by the parameterless KernelGetObject, which passes only the current DataName to a
		/// new object.
		/// </summary>
		protected CDA_PREVENTIVE_VACCINATIONS(string DataName) : base (DataName)
		{
		}


		protected CDA_PREVENTIVE_VACCINATIONS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Serialization constructor; everything is restored by the base, since this class keeps no
		/// fields of its own.
		/// </summary>
		protected CDA_PREVENTIVE_VACCINATIONS(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PREVENTIVE_VACCINATIONS(od, apartment, pkValue);
		}


		protected override BaseObject KernelGetObject()
		{
			return new CDA_PREVENTIVE_VACCINATIONS(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPreventiveVaccinationsID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPreventiveVaccinationsID]));
			 }
		}


		/// <summary>
		/// Наименование профилактической прививки
		/// </summary>
		public StringField Name
		{
			 get
			 {
				return ((StringField)(Fields[aName]));
			 }
		}


		public CDA_SECTION_DOCINFO_CHILD CdaSectionDocinfoChild
		{
			 get
			 {
				// Null when no section is linked; a value of another type makes the cast throw
				// InvalidCastException.
				return ((CDA_SECTION_DOCINFO_CHILD)(Fields[pCdaSectionDocinfoChild].Value));
			 }
			 set
			 {
				Fields[pCdaSectionDocinfoChild].Value = value;
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		public static CDA_PREVENTIVE_VACCINATIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PREVENTIVE_VACCINATIONS)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PREVENTIVE_VACCINATIONS)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Loads by key through the apartment when one is given, else through the static base
		/// lookup; a bool argument selects the isNew overload instead.
		/// </summary>
		public static CDA_PREVENTIVE_VACCINATIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PREVENTIVE_VACCINATIONS)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PREVENTIVE_VACCINATIONS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта
		#endregion Функционал объекта

		#region [Константы и Шаги]
		/// <summary>
		/// Path forms of the three keys, built from the string constants above.
		/// </summary>
		public static readonly StepString 
			siaCdaPreventiveVaccinationsID = new StepString(aCdaPreventiveVaccinationsID), 
			siaName = new StepString(aName), 
			sipCdaSectionDocinfoChild = new StepString(pCdaSectionDocinfoChild);
		#endregion [Константы и Шаги]
	}
}
