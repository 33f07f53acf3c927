/*
 * Exposes one stored record as typed properties over the name-keyed Fields collection inherited
 * from AKUZDataObject: each property looks up its string constant and casts what it finds.
 * Instances come from the static GetInstance overloads, which pass _Entity either to the shared
 * factory or to a given Apartment. The KernelGetObject overrides let the base create objects of
 * this exact class. The record has a Guid key, three strings, two date-times, one
 * COVID_REGISTRY_REG parent link and a child list of additional addresses.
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
	public class COVID_REGISTRY_EMERGENCY_NOTICE : AKUZDataObject
	{
		#region Предопределенные атрибуты объекта

		/// <summary>
		/// Keys into Fields. The properties below index with these exact strings, and the
		/// StepString constants at the end repeat them as separate literals, so a rename has to
		/// touch both places.
		/// </summary>
		public const string aCovidRegistryEmergencyNoticeID = "CovidRegistryEmergencyNoticeID";
		public const string acondacted_measures = "condacted_measures";
		public const string aprimary_signaling_date = "primary_signaling_date";
		public const string areporter_name = "reporter_name";
		public const string areceiver_name = "receiver_name";
		public const string asend_time = "send_time";

		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		public const string pCovidRegistryReg = "CovidRegistryReg";
		public const string cAdditionalAddresses = "AdditionalAddresses";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Экстренное извещение в регистровой записи регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_EMERGENCY_NOTICE"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		/// <summary>
		/// The literal equals _Entity, so an object made with new carries the same data name that
		/// the GetInstance overloads pass on.
		/// </summary>
		public COVID_REGISTRY_EMERGENCY_NOTICE() :
			base("AKUZ.COVID_REGISTRY_EMERGENCY_NOTICE") { }

		protected COVID_REGISTRY_EMERGENCY_NOTICE(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_EMERGENCY_NOTICE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor used by the [Serializable] pattern; it hands info and
		/// context unchanged to the base.
		/// </summary>
		protected COVID_REGISTRY_EMERGENCY_NOTICE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns this concrete class for a description, apartment and key, which matches the
		/// casts to this type in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_EMERGENCY_NOTICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_EMERGENCY_NOTICE(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта

		/// <summary>
		/// An explicit cast, so a field of another kind stored under this name throws
		/// InvalidCastException instead of returning null.
		/// </summary>
		public GuidField CovidRegistryEmergencyNoticeID
		{
			get { return (GuidField)Fields[aCovidRegistryEmergencyNoticeID]; }
		}

		public StringField condacted_measures
		{
			get { return (StringField)Fields[acondacted_measures]; }
		}

		public DateTimeField primary_signaling_date
		{
			get { return (DateTimeField)Fields[aprimary_signaling_date]; }
		}

		public StringField reporter_name
		{
			get { return (StringField)Fields[areporter_name]; }
		}

		public StringField receiver_name
		{
			get { return (StringField)Fields[areceiver_name]; }
		}

		public DateTimeField send_time
		{
			get { return (DateTimeField)Fields[asend_time]; }
		}

		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// The getter casts the field's Value, so a null Value yields null; the setter writes the
		/// object into that same Value.
		/// </summary>
		public COVID_REGISTRY_REG CovidRegistryReg
		{
			get { return (COVID_REGISTRY_REG)Fields[pCovidRegistryReg].Value; }
			set { Fields[pCovidRegistryReg].Value = value; }
		}

		/// <summary>
		/// Returns the field itself as a ChildList, not its Value as the parent link above does.
		/// </summary>
		public ChildList AdditionalAddresses
		{
			get { return (ChildList)Fields[cAdditionalAddresses]; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// A null apartment routes to the inherited static GetInstance, and any other apartment to
		/// apartment.GetInstance. Calling GetInstance() with no arguments binds here with isNew
		/// true, because the key overload needs an argument.
		/// </summary>
		public static COVID_REGISTRY_EMERGENCY_NOTICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_EMERGENCY_NOTICE)GetInstance(COVID_REGISTRY_EMERGENCY_NOTICE._Entity, isNew);
			else
				return (COVID_REGISTRY_EMERGENCY_NOTICE)apartment.GetInstance(COVID_REGISTRY_EMERGENCY_NOTICE._Entity, isNew);
		}

		/// <summary>
		/// Key lookup by the same two routes. A bool argument binds to the overload above instead,
		/// so it is never treated as a key.
		/// </summary>
		public static COVID_REGISTRY_EMERGENCY_NOTICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_EMERGENCY_NOTICE)GetInstance(COVID_REGISTRY_EMERGENCY_NOTICE._Entity, primaryKey);
			else
				return (COVID_REGISTRY_EMERGENCY_NOTICE)apartment.GetInstance(COVID_REGISTRY_EMERGENCY_NOTICE._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		public static readonly StepString siaCovidRegistryEmergencyNoticeID = new StepString("CovidRegistryEmergencyNoticeID");
		public static readonly StepString siacondacted_measures = new StepString("condacted_measures");
		public static readonly StepString siaprimary_signaling_date = new StepString("primary_signaling_date");
		public static readonly StepString siareporter_name = new StepString("reporter_name");
		public static readonly StepString siareceiver_name = new StepString("receiver_name");
		public static readonly StepString siasend_time = new StepString("send_time");
		public static readonly StepString sipCovidRegistryReg = new StepString("CovidRegistryReg");
		public static readonly StepString sicAdditionalAddresses = new StepString("AdditionalAddresses");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
