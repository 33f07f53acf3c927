/*
 * Typed view over a patient monitoring record, which sits at the top of the links shown here. It
 * holds a Movement parent and child lists named Graphicss, RouteWebs and DestinationWebs, and
 * GRAPHICS and DESTINATION_WEB point back to it through their Monitoring property. Attributes and
 * children are cast from their Fields entries by name constant, while the parent comes from the
 * entry's Value. GetInstance creates or loads records, and the KernelGetObject overrides let the
 * base class build more of them.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Мониторинг пациента
	/// </summary>
	[Serializable]
	public class MONITORING : AKUZDataObject
	{
		public const string aMonitoringID = "MonitoringID";
		/// <summary>
		/// RecordDate is a DateTimeField while EventDate is text, so code comparing the two has to
		/// convert EventDate first.
		/// </summary>
		public const string aRecordDate = "RecordDate";
		public const string aEventDate = "EventDate";
		/// <summary>
		/// Whole-number count read as stored; nothing in this class derives it from the dates.
		/// </summary>
		public const string aDayCount = "DayCount";

		public const string pMovement = "Movement";

		/// <summary>
		/// The key keeps the doubled s in Graphicss; the property and sicGraphicss use the same
		/// spelling, so any code naming this list must use this exact string.
		/// </summary>
		public const string cGraphicss = "Graphicss";
		public const string cRouteWebs = "RouteWebs";
		public const string cDestinationWebs = "DestinationWebs";

		public const string ObjectDescription = "Мониторинг";
		public const string _Entity = "AKUZ.MONITORING";

		#region Basic Part

		public MONITORING()
			: base("AKUZ.MONITORING")
		{
		}

		protected MONITORING(string DataName)
			: base(DataName)
		{
		}

		protected MONITORING(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected MONITORING(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField MonitoringID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aMonitoringID]; }
		}

		public PriteTra.Common.Fields.DateTimeField RecordDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRecordDate]; }
		}

		public PriteTra.Common.Fields.StringField EventDate
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aEventDate]; }
		}

		public PriteTra.Common.Fields.IntField DayCount
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayCount]; }
		}
		#endregion

		#region Parents

		public MOVEMENT Movement
		{
			// MOVEMENT parent taken from the entry's Value; a null Value yields null, and a Value
			// of another type throws InvalidCastException.
			get { return (MOVEMENT)Fields[pMovement].Value; }
			set { Fields[pMovement].Value = value; }
		}

		#endregion

		#region Children

		public PriteTra.Common.Collections.ChildList Graphicss
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cGraphicss]; }
		}

		public PriteTra.Common.Collections.ChildList RouteWebs
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cRouteWebs]; }
		}

		public PriteTra.Common.Collections.ChildList DestinationWebs
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cDestinationWebs]; }
		}
		#endregion

		#region Selectors

		public static new MONITORING GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (MONITORING)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MONITORING)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key: primaryKey goes unchanged to BaseObject when apartment is null, otherwise
		/// to that Apartment, and the result is cast to MONITORING.
		/// </summary>
		public static new MONITORING GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (MONITORING)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MONITORING)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaMonitoringID = new StepString(aMonitoringID);

		public static readonly StepString siaRecordDate = new StepString(aRecordDate);

		public static readonly StepString siaEventDate = new StepString(aEventDate);

		public static readonly StepString siaDayCount = new StepString(aDayCount);

		public static readonly StepString sipMovement = new StepString(pMovement);

		public static readonly StepString sicGraphicss = new StepString(cGraphicss);

		public static readonly StepString sicRouteWebs = new StepString(cRouteWebs);

		public static readonly StepString sicDestinationWebs = new StepString(cDestinationWebs);
		#endregion
	}
}
