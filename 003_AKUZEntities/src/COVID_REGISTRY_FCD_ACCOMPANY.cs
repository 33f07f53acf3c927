/*
 * Holds a Guid key and one string code, read through typed properties that index the inherited
 * Fields collection by name, plus a link to a COVID_REGISTRY_FINAL_CLINICAL_DIAG through the
 * CovidRegistryFinalClinicalDiag field. The two static GetInstance overloads create or look up
 * objects either through the shared factory or through a given Apartment. The KernelGetObject
 * overrides return this class so that those casts hold.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class COVID_REGISTRY_FCD_ACCOMPANY : AKUZDataObject
	{
		#region Предопределенные атрибуты объекта

		/// <summary>
		/// MKBCode is also the key name in COVID_REGISTRY_FCD_COMPLICATION and in the FPD classes.
		/// Each object resolves it only within its own Fields, so the shared name causes no clash.
		/// </summary>
		public const string aCovidRegistryFcdAccompanyID = "CovidRegistryFcdAccompanyID";
		public const string aMKBCode = "MKBCode";

		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// Key of the single link field; the getter and setter below both go through its Value.
		/// </summary>
		public const string pCovidRegistryFinalClinicalDiag = "CovidRegistryFinalClinicalDiag";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Диагноз сопутствующего заболевания";
		public const string _Entity = "AKUZ.COVID_REGISTRY_FCD_ACCOMPANY"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		/// <summary>
		/// The literal equals _Entity.
		/// </summary>
		public COVID_REGISTRY_FCD_ACCOMPANY() :
			base("AKUZ.COVID_REGISTRY_FCD_ACCOMPANY") { }

		protected COVID_REGISTRY_FCD_ACCOMPANY(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_FCD_ACCOMPANY(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; it passes both arguments straight to AKUZDataObject.
		/// </summary>
		protected COVID_REGISTRY_FCD_ACCOMPANY(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Override through which the base creates this exact class for a description, apartment
		/// and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_FCD_ACCOMPANY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_FCD_ACCOMPANY(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта

		public GuidField CovidRegistryFcdAccompanyID
		{
			get { return (GuidField)Fields[aCovidRegistryFcdAccompanyID]; }
		}

		/// <summary>
		/// Returns the StringField wrapper rather than a string.
		/// </summary>
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}

		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// Setting this assigns the diagnosis object to the field's Value, and reading casts it
		/// back to COVID_REGISTRY_FINAL_CLINICAL_DIAG.
		/// </summary>
		public COVID_REGISTRY_FINAL_CLINICAL_DIAG CovidRegistryFinalClinicalDiag
		{
			get { return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)Fields[pCovidRegistryFinalClinicalDiag].Value; }
			set { Fields[pCovidRegistryFinalClinicalDiag].Value = value; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// No apartment means the inherited static GetInstance; with isNew left at its default it
		/// is true.
		/// </summary>
		public static COVID_REGISTRY_FCD_ACCOMPANY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FCD_ACCOMPANY)GetInstance(COVID_REGISTRY_FCD_ACCOMPANY._Entity, isNew);
			else
				return (COVID_REGISTRY_FCD_ACCOMPANY)apartment.GetInstance(COVID_REGISTRY_FCD_ACCOMPANY._Entity, isNew);
		}

		/// <summary>
		/// The cast passes a null result from either route through unchanged.
		/// </summary>
		public static COVID_REGISTRY_FCD_ACCOMPANY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FCD_ACCOMPANY)GetInstance(COVID_REGISTRY_FCD_ACCOMPANY._Entity, primaryKey);
			else
				return (COVID_REGISTRY_FCD_ACCOMPANY)apartment.GetInstance(COVID_REGISTRY_FCD_ACCOMPANY._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		/// <summary>
		/// Expression names matching the three keys above, written as separate literals.
		/// </summary>
		public static readonly StepString siaCovidRegistryFcdAccompanyID = new StepString("CovidRegistryFcdAccompanyID");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipCovidRegistryFinalClinicalDiag = new StepString("CovidRegistryFinalClinicalDiag");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
