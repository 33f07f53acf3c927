/*
 * Declares the template measuring schedule for a device link. It holds a TimeFrom–TimeTo window, a
 * DayTime choice and a GUID key, and belongs to a MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK parent.
 * Each typed property looks its field up in the inherited Fields collection by a string constant
 * and casts it, so the constant and its matching StepString must carry the same text. Objects come
 * from the static GetInstance overloads, which go either to the global BaseObject factory or to a
 * given Apartment, and the KernelGetObject overrides let the base produce this concrete type.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PHARM.Entities;
using VMP.Entities;
using STOR.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE : AKUZDataObject
	{
		#region Аттрибуты полей (AttrName)
		/// <summary>
		/// The properties below index Fields by exactly these strings, so each must equal a field
		/// name defined for this entity.
		/// </summary>
		public const string aTimeFrom = "TimeFrom";
		public const string aTimeTo = "TimeTo";
		public const string aMonitoringProgramTemplateMeasuringScheduleID = "MonitoringProgramTemplateMeasuringScheduleID";
		#endregion // Аттрибуты полей

		#region Выборочные поля (ChoiceName)
		public const string chDayTime = "DayTime";
		#endregion // Выборочные поля

		#region Ссылки на родительские объекты
		public const string pMonitoringProgramTemplateDeviceLink = "MonitoringProgramTemplateDeviceLink";
		#endregion // Ссылки на родительские объекты

		#region Информация о объекте
		// Описание объекта, используется при генерации документации
		public new const string ObjectDescription = "Расписание измерений для выданного прибора(шаблон)";
		// Имя сущности
		public new const string _Entity = "AKUZ.MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE";
		#endregion // Информация о объекте

		#region Выборочные значения полей поля
		/// <summary>
		/// The allowed DayTime codes are powers of two (1, 2, 4, 8), but nothing in this class
		/// combines them or tests them bitwise.
		/// </summary>
		public static class _DayTime
		{
			public const Int32 _1 = 1; // В рабочие дни
			public const Int32 _2 = 2; // В выходные дни
			public const Int32 _4 = 4; // Круглосуточно
			public const Int32 _8 = 8; // Праздничные дни
		}
		#endregion // Выборочные значения полей
		#region Конструкторы
		// Основной конструктор для создания экземляра дочернего объекта ("AKUZ.MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE")
		public MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE() : base("AKUZ.MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE") { }

		// Дополнительный конструктор, для создания объекта заранее определенного наследника
		protected MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE(string DataName) : base(DataName) { }
		#endregion // Конструкторы

		#region Конструкторы для серилизации объекта
		protected MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion // Конструкторы для серилизации объекта

		#region Методы для создания объектов
		/// <summary>
		/// These factory hooks return a new object of this exact type instead of a plain base
		/// object. The parameterless overload reuses the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE(base.DataName); }
		#endregion // Методы для создания объектов

		#region Поля
		/// <summary>
		/// This is a direct cast of the stored field, so a field of another type under aTimeFrom
		/// throws InvalidCastException. Nothing here checks that TimeFrom comes before TimeTo.
		/// </summary>
		public DateTimeField TimeFrom { get { return (DateTimeField)Fields[aTimeFrom]; } }
		public DateTimeField TimeTo { get { return (DateTimeField)Fields[aTimeTo]; } }
		public GuidField MonitoringProgramTemplateMeasuringScheduleID { get { return (GuidField)Fields[aMonitoringProgramTemplateMeasuringScheduleID]; } }
		public static readonly StepString siaTimeFrom = new StepString("TimeFrom");
		public static readonly StepString siaTimeTo = new StepString("TimeTo");
		public static readonly StepString siaMonitoringProgramTemplateMeasuringScheduleID = new StepString("MonitoringProgramTemplateMeasuringScheduleID");
		#endregion // Поля

		#region Выборочные поля
		public ChoiceField DayTime { get { return (ChoiceField)Fields[chDayTime]; } }
		public static readonly StepString sichDayTime = new StepString("DayTime");
		#endregion //Выборочные поля

		#region Ссылки на объекты-владельцы (родительские элементы иерархии)

		public MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK MonitoringProgramTemplateDeviceLink
		{
			// Casting a null Value gives null, so an unset parent reads as null and does not
			// throw.
			get { return (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)Fields[pMonitoringProgramTemplateDeviceLink].Value; }
			set { Fields[pMonitoringProgramTemplateDeviceLink].Value = value; }
		}
		public static readonly StepString sipMonitoringProgramTemplateDeviceLink = new StepString("MonitoringProgramTemplateDeviceLink");
		#endregion // Ссылки на объекты-владельцы (родительские элементы иерархии)

		#region Ссылки на дочерние объекты
		// Нет плоских дочерних объектов
		#endregion // Ссылки на дочерние объекты

		#region Методы
		public static MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the global BaseObject factory; otherwise the
			// given Apartment resolves it. The cast throws if the result is of another type.
			if (apartment == null)
				return (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This overload routes the same way but looks up by primary key. A bool argument binds to
		/// the isNew overload; any other argument binds here.
		/// </summary>
		public static MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion // Методы
	}
}
