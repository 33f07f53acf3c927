/*
 * A minimal AKUZDataObject entity with the GUID key PmcID and a single link, Summary, to a
 * PMC_SUMMARY. The framework makes instances through KernelGetObject, and callers obtain them
 * through GetInstance. The two StepStrings address the key and the link in query paths.
 */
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
	public class PMC : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// lSummary keys a link attribute: unlike the a-named key, its property unwraps the field's
		/// Value and casts it to PMC_SUMMARY.
		/// </summary>
		public const string aPmcID = "PmcID";
		public const string lSummary = "Summary";
		#endregion

		#region Object description
		public const string ObjectDescription = "PMC";
		public const string _Entity = "AKUZ.PMC";
		#endregion

		#region Constructors
		public PMC() : base(_Entity)
		{
		}

		protected PMC(string DataName) : base(DataName)
		{
		}

		protected PMC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PMC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The factory must return a PMC so the casts in GetInstance succeed for objects the
		/// framework loads.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PMC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PMC(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField itself; the key value is in its Value.
		/// </summary>
		public GuidField PmcID
		{
			get { return (GuidField)Fields[aPmcID]; }
		}

		/// <summary>
		/// The procedure summary whose detail record this is (PMC_SUMMARY.Pmc).
		/// </summary>
		public PMC_SUMMARY Summary
		{
			get { return (PMC_SUMMARY)Fields[lSummary].Value; }
			set { Fields[lSummary].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the global BaseObject lookup, otherwise the apartment's; the
		/// result is cast to PMC.
		/// </summary>
		public static PMC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PMC)BaseObject.GetInstance(_Entity, isNew) : (PMC)apartment.GetInstance(_Entity, isNew);
		}

		public static PMC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PMC)BaseObject.GetInstance(_Entity, primaryKey) : (PMC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPmcID = new StepString(aPmcID);
		/// <summary>
		/// silSummary lets a Path step from a PMC into the attributes of its PMC_SUMMARY.
		/// </summary>
		public static readonly StepString silSummary = new StepString(lSummary);
		#endregion
	}
}
