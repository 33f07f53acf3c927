/*
 * Mirrors COVID_REGISTRY_FPD_ACCOMPANY: a Guid key, a string code under MKBCode, and a link to a
 * COVID_REGISTRY_STAGE_FPD object. Typed properties cast entries of the inherited Fields
 * collection. The GetInstance overloads pick the shared factory or an Apartment, and the
 * KernelGetObject overrides ensure the base builds this class.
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
	public class COVID_REGISTRY_FPD_COMPLICATION : AKUZDataObject
	{
		#region Предопределенные атрибуты объекта

		/// <summary>
		/// The key name is unique to this class; MKBCode is shared with the other diagnosis classes
		/// but resolves per object.
		/// </summary>
		public const string aCovidRegistryFpdComplicationID = "CovidRegistryFpdComplicationID";
		public const string aMKBCode = "MKBCode";

		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// Same link name as in COVID_REGISTRY_FPD_ACCOMPANY.
		/// </summary>
		public const string pCovidRegistryStageFpd = "CovidRegistryStageFpd";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		/// <summary>
		/// This text matches ObjectDescription in COVID_REGISTRY_FCD_COMPLICATION; only _Entity
		/// differs between the two classes.
		/// </summary>
		public const string ObjectDescription = "Диагноз осложнения основного диагноза";
		public const string _Entity = "AKUZ.COVID_REGISTRY_FPD_COMPLICATION"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		/// <summary>
		/// The literal equals _Entity.
		/// </summary>
		public COVID_REGISTRY_FPD_COMPLICATION() :
			base("AKUZ.COVID_REGISTRY_FPD_COMPLICATION") { }

		protected COVID_REGISTRY_FPD_COMPLICATION(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_FPD_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor passing info and context to the base.
		/// </summary>
		protected COVID_REGISTRY_FPD_COMPLICATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Creates this class for a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_FPD_COMPLICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_FPD_COMPLICATION(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта

		/// <summary>
		/// Guid key wrapper, cast from Fields.
		/// </summary>
		public GuidField CovidRegistryFpdComplicationID
		{
			get { return (GuidField)Fields[aCovidRegistryFpdComplicationID]; }
		}

		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}

		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// Link through Value; the getter's cast fails if an object of another type was stored.
		/// </summary>
		public COVID_REGISTRY_STAGE_FPD CovidRegistryStageFpd
		{
			get { return (COVID_REGISTRY_STAGE_FPD)Fields[pCovidRegistryStageFpd].Value; }
			set { Fields[pCovidRegistryStageFpd].Value = value; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// GetInstance() with no arguments lands here with isNew true.
		/// </summary>
		public static COVID_REGISTRY_FPD_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FPD_COMPLICATION)GetInstance(COVID_REGISTRY_FPD_COMPLICATION._Entity, isNew);
			else
				return (COVID_REGISTRY_FPD_COMPLICATION)apartment.GetInstance(COVID_REGISTRY_FPD_COMPLICATION._Entity, isNew);
		}

		/// <summary>
		/// Key lookup; a null result from either branch stays null after the cast.
		/// </summary>
		public static COVID_REGISTRY_FPD_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FPD_COMPLICATION)GetInstance(COVID_REGISTRY_FPD_COMPLICATION._Entity, primaryKey);
			else
				return (COVID_REGISTRY_FPD_COMPLICATION)apartment.GetInstance(COVID_REGISTRY_FPD_COMPLICATION._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		/// <summary>
		/// Separate literals repeating the three keys above.
		/// </summary>
		public static readonly StepString siaCovidRegistryFpdComplicationID = new StepString("CovidRegistryFpdComplicationID");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipCovidRegistryStageFpd = new StepString("CovidRegistryStageFpd");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
