/*
 * Typed view over the generic Fields store for one entity kind. Each property looks up its entry
 * by a name constant and casts it to the expected field class. Monitoring reads and writes a
 * parent object through that entry's Value. Callers obtain instances through the static
 * GetInstance overloads, while the base class builds more objects through the KernelGetObject
 * overrides, and the StepString members wrap the same name strings.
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
	/// Назначения
	/// </summary>
	[Serializable]
	public class DESTINATION_WEB : AKUZDataObject
	{
		/// <summary>
		/// Each a-constant is the lookup key for its property and for the matching sia StepString
		/// below, so changing its text changes which entry both of them read.
		/// </summary>
		public const string aDestinationWebID = "DestinationWebID";
		public const string aName = "Name";
		public const string aDataAdd = "DataAdd";
		public const string aReceptionScheme = "ReceptionScheme";
		public const string aDayFrom = "DayFrom";

		public const string pMonitoring = "Monitoring";

		public const string ObjectDescription = "Назначения";
		/// <summary>
		/// Key that both GetInstance overloads hand to BaseObject or the Apartment; the public
		/// constructor passes the same literal to the base, so the two change together.
		/// </summary>
		public const string _Entity = "AKUZ.DESTINATION_WEB";

		#region Basic Part

		public DESTINATION_WEB()
			: base("AKUZ.DESTINATION_WEB")
		{
		}

		protected DESTINATION_WEB(string DataName)
			: base(DataName)
		{
		}

		protected DESTINATION_WEB(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected DESTINATION_WEB(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the object from the given description, apartment and key as this concrete
			// type, so code casting the result to DESTINATION_WEB succeeds.
			return new DESTINATION_WEB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Parameterless variant; the new object takes this object's DataName rather than the
			// entity literal.
			return new DESTINATION_WEB(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField DestinationWebID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aDestinationWebID]; }
		}

		public PriteTra.Common.Fields.StringField Name
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}

		public PriteTra.Common.Fields.DateTimeField DataAdd
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDataAdd]; }
		}

		public PriteTra.Common.Fields.StringField ReceptionScheme
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aReceptionScheme]; }
		}

		public PriteTra.Common.Fields.IntField DayFrom
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aDayFrom]; }
		}
		#endregion

		#region Parents

		public MONITORING Monitoring
		{
			// The parent is stored as the Value of its entry, not as the entry itself; a null
			// Value comes back as null, and a Value of another type throws InvalidCastException.
			get { return (MONITORING)Fields[pMonitoring].Value; }
			set { Fields[pMonitoring].Value = value; }
		}

		#endregion

		#region Children

		#endregion

		#region Selectors

		public static new DESTINATION_WEB GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (DESTINATION_WEB)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DESTINATION_WEB)apartment.GetInstance(_Entity, isNew);
		}

		public static new DESTINATION_WEB GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (DESTINATION_WEB)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DESTINATION_WEB)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaDestinationWebID = new StepString(aDestinationWebID);

		public static readonly StepString siaName = new StepString(aName);

		public static readonly StepString siaDataAdd = new StepString(aDataAdd);

		public static readonly StepString siaReceptionScheme = new StepString(aReceptionScheme);

		public static readonly StepString siaDayFrom = new StepString(aDayFrom);

		public static readonly StepString sipMonitoring = new StepString(pMonitoring);
		#endregion
	}
}
