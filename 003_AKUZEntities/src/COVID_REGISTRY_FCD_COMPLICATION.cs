/*
 * Has the same shape as COVID_REGISTRY_FCD_ACCOMPANY: a Guid key, a string code under MKBCode, and
 * a link to a COVID_REGISTRY_FINAL_CLINICAL_DIAG through the CovidRegistryFinalClinicalDiag field.
 * Properties cast entries of the inherited Fields collection. GetInstance chooses between the
 * shared factory and an Apartment, and the KernelGetObject overrides return this class.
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
	public class COVID_REGISTRY_FCD_COMPLICATION : AKUZDataObject
	{
		#region Предопределенные атрибуты объекта

		/// <summary>
		/// The key attribute name belongs only to this class, unlike MKBCode, which the sibling
		/// diagnosis classes also use.
		/// </summary>
		public const string aCovidRegistryFcdComplicationID = "CovidRegistryFcdComplicationID";
		public const string aMKBCode = "MKBCode";

		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// Same link name as in COVID_REGISTRY_FCD_ACCOMPANY; it still resolves against this
		/// object's own Fields.
		/// </summary>
		public const string pCovidRegistryFinalClinicalDiag = "CovidRegistryFinalClinicalDiag";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Диагноз осложнения основного диагноза";
		public const string _Entity = "AKUZ.COVID_REGISTRY_FCD_COMPLICATION"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		/// <summary>
		/// Entity name literal equal to _Entity.
		/// </summary>
		public COVID_REGISTRY_FCD_COMPLICATION() :
			base("AKUZ.COVID_REGISTRY_FCD_COMPLICATION") { }

		/// <summary>
		/// Used by the parameterless KernelGetObject to create an instance under an existing data
		/// name.
		/// </summary>
		protected COVID_REGISTRY_FCD_COMPLICATION(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_FCD_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; info and context go to the base unchanged.
		/// </summary>
		protected COVID_REGISTRY_FCD_COMPLICATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_FCD_COMPLICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_FCD_COMPLICATION(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта

		/// <summary>
		/// Guid key field. The cast throws InvalidCastException if this name holds another field
		/// kind.
		/// </summary>
		public GuidField CovidRegistryFcdComplicationID
		{
			get { return (GuidField)Fields[aCovidRegistryFcdComplicationID]; }
		}

		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}

		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// Link to the diagnosis object, held in the field's Value; the getter casts it to
		/// COVID_REGISTRY_FINAL_CLINICAL_DIAG.
		/// </summary>
		public COVID_REGISTRY_FINAL_CLINICAL_DIAG CovidRegistryFinalClinicalDiag
		{
			get { return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)Fields[pCovidRegistryFinalClinicalDiag].Value; }
			set { Fields[pCovidRegistryFinalClinicalDiag].Value = value; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// A given apartment takes the call; a null one sends it to the inherited static factory.
		/// Either result is cast to this class.
		/// </summary>
		public static COVID_REGISTRY_FCD_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FCD_COMPLICATION)GetInstance(COVID_REGISTRY_FCD_COMPLICATION._Entity, isNew);
			else
				return (COVID_REGISTRY_FCD_COMPLICATION)apartment.GetInstance(COVID_REGISTRY_FCD_COMPLICATION._Entity, isNew);
		}

		/// <summary>
		/// The apartment defaults to null, so passing only a key uses the static factory.
		/// </summary>
		public static COVID_REGISTRY_FCD_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FCD_COMPLICATION)GetInstance(COVID_REGISTRY_FCD_COMPLICATION._Entity, primaryKey);
			else
				return (COVID_REGISTRY_FCD_COMPLICATION)apartment.GetInstance(COVID_REGISTRY_FCD_COMPLICATION._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		/// <summary>
		/// Expression-name literals that repeat the attribute and link keys above.
		/// </summary>
		public static readonly StepString siaCovidRegistryFcdComplicationID = new StepString("CovidRegistryFcdComplicationID");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipCovidRegistryFinalClinicalDiag = new StepString("CovidRegistryFinalClinicalDiag");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
