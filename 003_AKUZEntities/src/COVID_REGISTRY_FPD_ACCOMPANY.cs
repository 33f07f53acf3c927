/*
 * Stores a Guid key and a string code under MKBCode, linked to a COVID_REGISTRY_STAGE_FPD object
 * through the CovidRegistryStageFpd field. It uses the same Fields-based property pattern as the
 * FCD classes. GetInstance forwards _Entity to the shared factory or to an Apartment, and the
 * KernelGetObject overrides return this class so that those casts hold.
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
	public class COVID_REGISTRY_FPD_ACCOMPANY : AKUZDataObject
	{
		#region Предопределенные атрибуты объекта

		/// <summary>
		/// Key attribute name; siaCovidRegistryFpdAccompanyID repeats it as a separate literal.
		/// </summary>
		public const string aCovidRegistryFpdAccompanyID = "CovidRegistryFpdAccompanyID";
		public const string aMKBCode = "MKBCode";

		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// Link field. Unlike the FCD classes, it points to COVID_REGISTRY_STAGE_FPD rather than to
		/// a final clinical diagnosis.
		/// </summary>
		public const string pCovidRegistryStageFpd = "CovidRegistryStageFpd";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Диагноз сопутствующего заболевания, в заключительном патологоанатомическом (судебно-медицинском) диагнозе пациента, в случае смерти";
		public const string _Entity = "AKUZ.COVID_REGISTRY_FPD_ACCOMPANY"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		/// <summary>
		/// The literal equals _Entity.
		/// </summary>
		public COVID_REGISTRY_FPD_ACCOMPANY() :
			base("AKUZ.COVID_REGISTRY_FPD_ACCOMPANY") { }

		protected COVID_REGISTRY_FPD_ACCOMPANY(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_FPD_ACCOMPANY(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor forwarding to AKUZDataObject.
		/// </summary>
		protected COVID_REGISTRY_FPD_ACCOMPANY(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_FPD_ACCOMPANY(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName for the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_FPD_ACCOMPANY(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта

		/// <summary>
		/// Explicit cast of the stored field; a different field kind under this name throws
		/// InvalidCastException.
		/// </summary>
		public GuidField CovidRegistryFpdAccompanyID
		{
			get { return (GuidField)Fields[aCovidRegistryFpdAccompanyID]; }
		}

		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}

		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// The setter stores the stage object in Value, and the getter casts it back, passing null
		/// through.
		/// </summary>
		public COVID_REGISTRY_STAGE_FPD CovidRegistryStageFpd
		{
			get { return (COVID_REGISTRY_STAGE_FPD)Fields[pCovidRegistryStageFpd].Value; }
			set { Fields[pCovidRegistryStageFpd].Value = value; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// Routes to the apartment when one is given, otherwise to the inherited static factory.
		/// </summary>
		public static COVID_REGISTRY_FPD_ACCOMPANY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FPD_ACCOMPANY)GetInstance(COVID_REGISTRY_FPD_ACCOMPANY._Entity, isNew);
			else
				return (COVID_REGISTRY_FPD_ACCOMPANY)apartment.GetInstance(COVID_REGISTRY_FPD_ACCOMPANY._Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup through the same two routes.
		/// </summary>
		public static COVID_REGISTRY_FPD_ACCOMPANY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FPD_ACCOMPANY)GetInstance(COVID_REGISTRY_FPD_ACCOMPANY._Entity, primaryKey);
			else
				return (COVID_REGISTRY_FPD_ACCOMPANY)apartment.GetInstance(COVID_REGISTRY_FPD_ACCOMPANY._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		/// <summary>
		/// Expression names for the three keys above.
		/// </summary>
		public static readonly StepString siaCovidRegistryFpdAccompanyID = new StepString("CovidRegistryFpdAccompanyID");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipCovidRegistryStageFpd = new StepString("CovidRegistryStageFpd");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
