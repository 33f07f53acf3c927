/*
 * Typed view over one indicator row under a ROUTE_WEB parent. It holds date, time, name, info and
 * unit fields plus a TypeRoute choice field, each read by casting its Fields entry. It is the only
 * class here with a nested constant set, _TypeRoute, which lists the integer codes 0 through 3.
 * GetInstance creates or loads rows, KernelGetObject lets the base class build more, and
 * StepString members wrap every name, the choice field included.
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
	/// Показатели
	/// </summary>
	[Serializable]
	public class ROUTE_VALUE : AKUZDataObject
	{
		public const string aRouteValueID = "RouteValueID";
		/// <summary>
		/// The date and the time are split: TicketDate is a DateTimeField while TicketTime is text,
		/// so a full timestamp has to be put together by the caller.
		/// </summary>
		public const string aTicketDate = "TicketDate";
		public const string aTicketTime = "TicketTime";
		/// <summary>
		/// Keep this exact spelling; the ReaserchName property and siaReaserchName both look up the
		/// field through this string.
		/// </summary>
		public const string aReaserchName = "ReaserchName";
		public const string aInfo = "Info";
		public const string aunits = "units";

		/// <summary>
		/// Key of the only ChoiceField in this class; the TypeRoute property and sichTypeRoute both
		/// use it.
		/// </summary>
		public const string chTypeRoute = "TypeRoute";

		public const string pRouteWeb = "RouteWeb";

		public const string ObjectDescription = "Показатели";
		public const string _Entity = "AKUZ.ROUTE_VALUE";

		#region Basic Part

		public ROUTE_VALUE()
			: base("AKUZ.ROUTE_VALUE")
		{
		}

		protected ROUTE_VALUE(string DataName)
			: base(DataName)
		{
		}

		protected ROUTE_VALUE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ROUTE_VALUE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_VALUE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_VALUE(DataName);
		}
		#endregion

		#region Consts Part
		#region Class: _TypeRoute

		/// <summary>
		/// Each constant's name is its own value, from 0 to 3. Nothing in this class links them to
		/// TypeRoute beyond the shared name, so any check that a value is one of them is up to the
		/// caller.
		/// </summary>
		public static class _TypeRoute
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		#endregion
		#endregion

		#region Fields

		public PriteTra.Common.Fields.GuidField RouteValueID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aRouteValueID]; }
		}

		public PriteTra.Common.Fields.DateTimeField TicketDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aTicketDate]; }
		}

		public PriteTra.Common.Fields.StringField TicketTime
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aTicketTime]; }
		}

		public PriteTra.Common.Fields.StringField ReaserchName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aReaserchName]; }
		}

		public PriteTra.Common.Fields.StringField Info
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aInfo]; }
		}

		public PriteTra.Common.Fields.StringField units
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aunits]; }
		}

		public PriteTra.Common.Fields.ChoiceField TypeRoute
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chTypeRoute]; }
		}
		#endregion

		#region Parents

		public ROUTE_WEB RouteWeb
		{
			// The getter casts the entry's Value to ROUTE_WEB, and the setter writes the given
			// parent straight into that Value.
			get { return (ROUTE_WEB)Fields[pRouteWeb].Value; }
			set { Fields[pRouteWeb].Value = value; }
		}

		#endregion

		#region Children

		#endregion

		#region Selectors

		public static new ROUTE_VALUE GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (ROUTE_VALUE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ROUTE_VALUE)apartment.GetInstance(_Entity, isNew);
		}

		public static new ROUTE_VALUE GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (ROUTE_VALUE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ROUTE_VALUE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaRouteValueID = new StepString(aRouteValueID);

		public static readonly StepString siaTicketDate = new StepString(aTicketDate);

		public static readonly StepString siaTicketTime = new StepString(aTicketTime);

		public static readonly StepString siaReaserchName = new StepString(aReaserchName);

		public static readonly StepString siaInfo = new StepString(aInfo);

		public static readonly StepString siaunits = new StepString(aunits);

		public static readonly StepString sichTypeRoute = new StepString(chTypeRoute);

		public static readonly StepString sipRouteWeb = new StepString(pRouteWeb);
		#endregion
	}
}
