/*
 * Defines a route-sheet entity, keyed by a Guid, that belongs to one MONITORING record, holds an
 * integer DayFrom and owns a RouteValues child list. Field access, creation through GetInstance
 * and object creation through KernelGetObject have the same shape as the other entities in this
 * namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class ROUTE_WEB : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. p marks the parent reference and c marks the child list.
		/// </summary>
		public const string
			aRouteWebID = "RouteWebID",
			aDayFrom = "DayFrom",
			pMonitoring = "Monitoring",
			cRouteValues = "RouteValues";

		public static readonly StepString
			siaRouteWebID = new StepString("RouteWebID"),
			siaDayFrom = new StepString("DayFrom"),
			sipMonitoring = new StepString("Monitoring"),
			sicRouteValues = new StepString("RouteValues");

		public const string ObjectDescription = @"Лабораторно инструментальные исследования";

		/// <summary>
		/// Factory key for GetInstance. It must match the name passed by the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.ROUTE_WEB";


		/// <summary>
		/// ROUTE_WEB
		/// </summary>
		public ROUTE_WEB() : base("AKUZ.ROUTE_WEB")
		{
		}

		protected ROUTE_WEB(string DataName) : base(DataName)
		{
		}

		protected ROUTE_WEB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROUTE_WEB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new object of this type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_WEB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_WEB(DataName);
		}




		/// <summary>
		/// Первичный ключ.
		/// <br />Идентификатор маршрутного листа.
		/// </summary>
		public GuidField RouteWebID
		{
			get
			{
				return (GuidField)Fields[aRouteWebID];
			}
		}

		/// <summary>
		/// День от размещения
		/// </summary>
		public IntField DayFrom
		{
			get
			{
				// A plain integer with no range check in this class.
				return (IntField)Fields[aDayFrom];
			}
		}

		/// <summary>
		/// Мониторинг в течение дня
		/// </summary>
		public MONITORING Monitoring
		{
			get
			{
				// A direct cast, so a value of another type throws InvalidCastException.
				return (MONITORING)Fields[pMonitoring].Value;
			}
			set
			{
				Fields[pMonitoring].Value = value;
			}
		}

		/// <summary>
		/// Маршрутные листы промежуточные
		/// </summary>
		public ChildList RouteValues
		{
			get
			{
				// Returns the child list field itself, so callers work on that list and do not
				// assign a new one.
				return (ChildList)Fields[cRouteValues];
			}
		}




		/// <summary>
		/// Uses the given apartment if there is one, otherwise the global factory. isNew defaults
		/// to true.
		/// </summary>
		public static new ROUTE_WEB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(ROUTE_WEB)BaseObject.GetInstance(_Entity, isNew) : (ROUTE_WEB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new ROUTE_WEB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(ROUTE_WEB)BaseObject.GetInstance(_Entity, primaryKey) : (ROUTE_WEB)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
