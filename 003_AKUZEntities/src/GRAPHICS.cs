/*
 * Typed view over a chart record: day and header fields, a Monitoring parent, and four child lists
 * named Syspresures, Diapresures, Pulses and Temperatures. Attributes and children are both looked
 * up in the same Fields store by name constant. Attributes and children are cast from the entry
 * itself, while the parent is taken from the entry's Value. DIAPRESURE and PULSE point back to
 * this class through their Graphics property.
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
	/// Графика
	/// </summary>
	[Serializable]
	public class GRAPHICS : AKUZDataObject
	{
		public const string aGraphicsID = "GraphicsID";
		public const string aDayFrom = "DayFrom";
		public const string aHeadName = "HeadName";

		public const string pMonitoring = "Monitoring";

		/// <summary>
		/// Child-list names, used as keys into the same Fields store as the attribute constants;
		/// the sic StepString members below reuse them.
		/// </summary>
		public const string cSyspresures = "Syspresures";
		public const string cDiapresures = "Diapresures";
		public const string cPulses = "Pulses";
		public const string cTemperatures = "Temperatures";

		public const string ObjectDescription = "Графика";
		public const string _Entity = "AKUZ.GRAPHICS";

		#region Basic Part

		public GRAPHICS()
			: base("AKUZ.GRAPHICS")
		{
		}

		protected GRAPHICS(string DataName)
			: base(DataName)
		{
		}

		protected GRAPHICS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected GRAPHICS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GRAPHICS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GRAPHICS(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField GraphicsID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aGraphicsID]; }
		}

		/// <summary>
		/// Whole-number day field; DESTINATION_WEB has a field of the same name, but each object
		/// reads its own Fields.
		/// </summary>
		public PriteTra.Common.Fields.IntField DayFrom
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayFrom]; }
		}

		public PriteTra.Common.Fields.StringField HeadName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aHeadName]; }
		}
		#endregion

		#region Parents

		public MONITORING Monitoring
		{
			get { return (MONITORING)Fields[pMonitoring].Value; }
			set { Fields[pMonitoring].Value = value; }
		}

		#endregion

		#region Children

		/// <summary>
		/// Unlike the parent, the child list is the Fields entry itself cast to ChildList, not its
		/// Value; the cast returns the very object the indexer yields, with no copy made.
		/// </summary>
		public PriteTra.Common.Collections.ChildList Syspresures
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cSyspresures]; }
		}

		public PriteTra.Common.Collections.ChildList Diapresures
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cDiapresures]; }
		}

		public PriteTra.Common.Collections.ChildList Pulses
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cPulses]; }
		}

		public PriteTra.Common.Collections.ChildList Temperatures
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cTemperatures]; }
		}
		#endregion

		#region Selectors

		/// <summary>
		/// With both arguments omitted, isNew defaults to true and apartment to null, so
		/// GetInstance() alone asks BaseObject for a new GRAPHICS.
		/// </summary>
		public static new GRAPHICS GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (GRAPHICS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (GRAPHICS)apartment.GetInstance(_Entity, isNew);
		}

		public static new GRAPHICS GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (GRAPHICS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (GRAPHICS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaGraphicsID = new StepString(aGraphicsID);

		public static readonly StepString siaDayFrom = new StepString(aDayFrom);

		public static readonly StepString siaHeadName = new StepString(aHeadName);

		public static readonly StepString sipMonitoring = new StepString(pMonitoring);

		/// <summary>
		/// StepString forms of the four child-list names, paired one to one with the c-constants.
		/// </summary>
		public static readonly StepString sicSyspresures = new StepString(cSyspresures);

		public static readonly StepString sicDiapresures = new StepString(cDiapresures);

		public static readonly StepString sicPulses = new StepString(cPulses);

		public static readonly StepString sicTemperatures = new StepString(cTemperatures);
		#endregion
	}
}
