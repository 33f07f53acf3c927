/*
 * Defines a request-step entity tied to a Report. It extends REQUEST_TYPE with a single Report
 * reference. It has no Initialize override, so new objects take NeedSign false and ProcessType 0
 * from REQUEST_TYPE. Its GetInstance overloads hide the parent's and fetch
 * AKUZ.REQUEST_TYPE_REPORT.
 */
namespace AKUZ.Entities { 
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	using STOR.Entities;
	using PHARM.Entities;
	using FIAS.Entities;
	using VCLib.Entities;
	[Serializable]
	public class REQUEST_TYPE_REPORT : REQUEST_TYPE {
		/// <summary>
		/// Chains through REQUEST_TYPE's protected string constructor, so the object carries this
		/// entity's name.
		/// </summary>
		public REQUEST_TYPE_REPORT() : base("AKUZ.REQUEST_TYPE_REPORT") { } 
		protected REQUEST_TYPE_REPORT(string DataName) : base(DataName) { } 
		protected REQUEST_TYPE_REPORT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } 
		protected REQUEST_TYPE_REPORT(SerializationInfo info, StreamingContext context) : base(info, context) { } 
		/// <summary>
		/// Overridden here as well, so objects the framework builds for this entity are
		/// REQUEST_TYPE_REPORT and not the parent type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { 
			return new REQUEST_TYPE_REPORT(od, apartment, pkValue);
		} 
		protected override BaseObject KernelGetObject() { 
			return new REQUEST_TYPE_REPORT(DataName);
		} 
 
		/// <summary>
		/// The getter casts Value to Report, so a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public Report Report { 
			get { return (Report)Fields[pReport].Value; }
			set { Fields[pReport].Value = value; }
		}
		public const string pReport = "Report"; 
		public static readonly StepString sipReport = new StepString("Report"); 

		public const string ObjectDescription = "Формирование файла по отчету"; 
		public const string _Entity = "AKUZ.REQUEST_TYPE_REPORT"; 

		/// <summary>
		/// With apartment null this uses the global BaseObject registry. Otherwise it asks the
		/// given apartment for the AKUZ.REQUEST_TYPE_REPORT entity.
		/// </summary>
		public static REQUEST_TYPE_REPORT GetInstance(bool isNew = true,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE_REPORT)BaseObject.GetInstance(_Entity, isNew);
			return (REQUEST_TYPE_REPORT)apartment.GetInstance(_Entity, isNew);
		} 
		public static REQUEST_TYPE_REPORT GetInstance(object primaryKey,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE_REPORT)BaseObject.GetInstance(_Entity, primaryKey);
			return (REQUEST_TYPE_REPORT)apartment.GetInstance(_Entity, primaryKey);
		} 

	} 
} 
