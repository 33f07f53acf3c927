#pragma warning disable 1591

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Прочие важные состояния в медицинском свидетельстве о смерти пациента в этапе лечения регистровой записи регистра COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_DEATHCERT_OIC : AKUZDataObject
	{
		#region Константы

		/// <summary>
		/// Each key has the same text as the StepString declared for it below, so renaming a key
		/// needs its step renamed too.
		/// </summary>
		public const string aCovidRegistryDeathcertOicID = "CovidRegistryDeathcertOicID";
		public const string aMKBCode = "MKBCode";
		public const string pCovidRegistryStageDeathcert = "CovidRegistryStageDeathcert";

		public const string ObjectDescription = "Прочие важные состояния в медицинском свидетельстве о смерти пациента в этапе лечения регистровой записи регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_DEATHCERT_OIC";
		#endregion Константы

		#region Шаги выражений

		public static readonly StepString siaCovidRegistryDeathcertOicID = new StepString("CovidRegistryDeathcertOicID");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipCovidRegistryStageDeathcert = new StepString("CovidRegistryStageDeathcert");
		#endregion Шаги выражений

		#region Конструкторы

		public COVID_REGISTRY_DEATHCERT_OIC()
			: base(_Entity)
		{
		}

		protected COVID_REGISTRY_DEATHCERT_OIC(string DataName)
			: base(DataName)
		{
		}

		protected COVID_REGISTRY_DEATHCERT_OIC(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected COVID_REGISTRY_DEATHCERT_OIC(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory hook and returns a new instance built through the protected
		/// constructor with the same arguments.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_DEATHCERT_OIC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_DEATHCERT_OIC(DataName);
		}

		#endregion Конструкторы

		#region Свойства

		/// <summary>
		/// Each typed accessor casts the field stored under its key, so a field of another type
		/// under that key throws InvalidCastException on access rather than at construction.
		/// </summary>
		public GuidField CovidRegistryDeathcertOicID => (GuidField)Fields[aCovidRegistryDeathcertOicID];

		public StringField MKBCode => (StringField)Fields[aMKBCode];

		/// <summary>
		/// The link to the death certificate stage is held on this side, in the field's Value.
		/// Reading a null Value gives null, and the setter writes the object back into the same
		/// field.
		/// </summary>
		public COVID_REGISTRY_STAGE_DEATHCERT CovidRegistryStageDeathcert
		{
			get { return (COVID_REGISTRY_STAGE_DEATHCERT)Fields[pCovidRegistryStageDeathcert].Value; }
			set { Fields[pCovidRegistryStageDeathcert].Value = value; }
		}

		#endregion Свойства

		#region Методы

		/// <summary>
		/// Uses BaseObject.GetInstance when apartment is null and the apartment's GetInstance
		/// otherwise. isNew defaults to true, so a call with no arguments asks for a new object.
		/// </summary>
		public static COVID_REGISTRY_DEATHCERT_OIC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_DEATHCERT_OIC)BaseObject.GetInstance(_Entity, isNew);
			}

			return (COVID_REGISTRY_DEATHCERT_OIC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing object by primary key with the same routing, and the cast throws if
		/// the result is of another class.
		/// </summary>
		public static COVID_REGISTRY_DEATHCERT_OIC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_DEATHCERT_OIC)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (COVID_REGISTRY_DEATHCERT_OIC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Методы
	}
}
