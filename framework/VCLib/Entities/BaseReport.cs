/*
 * Maps the entity "VCLib.BaseReport" to a class with a Guid key and the RepName string, each
 * property casting the base Fields entry of that name. Instances come from the KernelGetObject
 * overrides and from GetInstance. GetInstance uses BaseObject's static store when no Apartment is
 * given, and the Apartment's store otherwise.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Отчет: a report the server makes by its name (process REPORT_CREATE); Report adds what it is made over.
	/// </summary>
	[Serializable]
	public class BaseReport : VCLibDataObject
	{
		#region Constants

		public const string aBaseReportID = "BaseReportID";
		public const string aRepName = "RepName";
		public const string ObjectDescription = "Отчет";
		public const string _Entity = "VCLib.BaseReport";

		public static readonly StepString siaBaseReportID = new StepString(aBaseReportID);
		public static readonly StepString siaRepName = new StepString(aRepName);

		#endregion

		#region Constructors

		public BaseReport()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own entity name instead of _Entity.
		/// </summary>
		protected BaseReport(string DataName)
			: base(DataName)
		{
		}

		protected BaseReport(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime.
		/// </summary>
		protected BaseReport(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BaseReport(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes DataName rather than _Entity, so the new object keeps this object's entity
			// name.
			return new BaseReport(DataName);
		}

		#endregion

		#region Properties

		public GuidField BaseReportID
		{
			// The cast runs on each read and throws InvalidCastException if the description gives
			// another field type.
			get { return (GuidField)Fields[aBaseReportID]; }
		}

		/// <summary>
		/// The name the report is made by.
		/// </summary>
		public StringField RepName
		{
			get { return (StringField)Fields[aRepName]; }
		}

		#endregion

		#region Get instance

		public static BaseReport GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the static store; isNew defaults to true.
			if (apartment == null)
				return (BaseReport)BaseObject.GetInstance(_Entity, isNew);
			else
				return (BaseReport)apartment.GetInstance(_Entity, isNew);
		}

		public static BaseReport GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the report up by primary key in the chosen store.
			if (apartment == null)
				return (BaseReport)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (BaseReport)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
