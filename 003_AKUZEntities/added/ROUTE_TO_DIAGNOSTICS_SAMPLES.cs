using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class ROUTE_TO_DIAGNOSTICS_SAMPLES : AKUZDataObject
	{
		#region Attributes names
		public const string aRouteToDiagnosticsSamplesID = "RouteToDiagnosticsSamplesID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Маршрутизация проб для проведения лабораторного исследования";
		public const string _Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES";
		#endregion

		#region Constructors
		public ROUTE_TO_DIAGNOSTICS_SAMPLES() : base(_Entity)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES(string DataName) : base(DataName)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_TO_DIAGNOSTICS_SAMPLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_TO_DIAGNOSTICS_SAMPLES(DataName);
		}
		#endregion

		#region Fields
		public GuidField RouteToDiagnosticsSamplesID
		{
			get { return (GuidField)Fields[aRouteToDiagnosticsSamplesID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DIAGNOSTICS_SAMPLES)BaseObject.GetInstance(_Entity, isNew) : (ROUTE_TO_DIAGNOSTICS_SAMPLES)apartment.GetInstance(_Entity, isNew);
		}

		public static ROUTE_TO_DIAGNOSTICS_SAMPLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DIAGNOSTICS_SAMPLES)BaseObject.GetInstance(_Entity, primaryKey) : (ROUTE_TO_DIAGNOSTICS_SAMPLES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRouteToDiagnosticsSamplesID = new StepString(aRouteToDiagnosticsSamplesID);
		#endregion
	}
}
