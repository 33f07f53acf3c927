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
	/// Запрос удаления информации о результате ежедневного наблюдения в этапе лечения регистровой записи регистра COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_DAILY_REQUEST : COVID_REGISTRY_BASE_REQUEST
	{
		#region Константы

		/// <summary>
		/// The Fields key and the StepString below share the same text, so a rename must change
		/// both.
		/// </summary>
		public const string pCovidRegistryStageDaily = "CovidRegistryStageDaily";

		public const string ObjectDescription = "Запрос удаления информации о результате ежедневного наблюдения в этапе лечения регистровой записи регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_DAILY_REQUEST";
		#endregion Константы

		#region Шаги выражений

		public static readonly StepString sipCovidRegistryStageDaily = new StepString("CovidRegistryStageDaily");
		#endregion Шаги выражений

		#region Конструкторы

		public COVID_REGISTRY_DAILY_REQUEST()
			: base(_Entity)
		{
		}

		protected COVID_REGISTRY_DAILY_REQUEST(string DataName)
			: base(DataName)
		{
		}

		protected COVID_REGISTRY_DAILY_REQUEST(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected COVID_REGISTRY_DAILY_REQUEST(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory hook so that the base class receives an instance of this
		/// concrete type rather than of COVID_REGISTRY_BASE_REQUEST.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_DAILY_REQUEST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_DAILY_REQUEST(DataName);
		}

		#endregion Конструкторы

		#region Свойства

		/// <summary>
		/// Reads the Value of the field under the same key as sipCovidRegistryStageDaily. A null
		/// Value gives null, and a value of another type throws InvalidCastException.
		/// </summary>
		public COVID_REGISTRY_STAGE_DAILY CovidRegistryStageDaily
		{
			get { return (COVID_REGISTRY_STAGE_DAILY)Fields[pCovidRegistryStageDaily].Value; }
			set { Fields[pCovidRegistryStageDaily].Value = value; }
		}

		#endregion Свойства

		#region Методы

		/// <summary>
		/// Routes to BaseObject.GetInstance when apartment is null and to the apartment otherwise.
		/// Because isNew defaults to true, a call with no arguments asks for a new object.
		/// </summary>
		public static COVID_REGISTRY_DAILY_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_DAILY_REQUEST)BaseObject.GetInstance(_Entity, isNew);
			}

			return (COVID_REGISTRY_DAILY_REQUEST)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key with the same routing, and the cast throws if the returned
		/// object is not of this class.
		/// </summary>
		public static COVID_REGISTRY_DAILY_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_DAILY_REQUEST)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (COVID_REGISTRY_DAILY_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Методы
	}
}
