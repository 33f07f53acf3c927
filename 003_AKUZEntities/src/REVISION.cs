/*
 * Defines a revision block of a document, with a GUID key, a long Id, begin and end dates and a
 * reference to a SUMMARY. SUMMARY in turn holds a Revision reference. Both setters only assign
 * their own field, so neither class keeps the pair pointing at each other. Fields are looked up in
 * the inherited collection by the constant names. Instances come from GetInstance via the global
 * or apartment factory.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class REVISION: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// The GUID key is ClinrecRevisionID; Id is a separate long-valued field.
		/// </summary>
		public const string aClinrecRevisionID = "ClinrecRevisionID";
		public const string aId = "Id";
		/// <summary>
		/// BeginDate and EndDate are independent DateTimeFields; nothing in this class compares
		/// them.
		/// </summary>
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string pSummary = "Summary";
		/// <summary>
		/// Hidden with new, so the value returned depends on whether access goes through this class
		/// or the base.
		/// </summary>
		public new const string ObjectDescription = "Блок описания редакции документа КР/ОМП";
		public new const string _Entity = "AKUZ.REVISION";

		/// <summary>
		/// Must equal _Entity, which both GetInstance overloads pass to the factory.
		/// </summary>
		public REVISION() : base("AKUZ.REVISION") { }
		protected REVISION( string DataName): base( DataName) { }
		protected REVISION( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		protected REVISION( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		/// <summary>
		/// Returns a REVISION so objects made through the base hook have this class.
		/// </summary>
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REVISION( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new REVISION( this.DataName); }

		public static readonly StepString siaClinrecRevisionID = new StepString("ClinrecRevisionID");
		public GuidField ClinrecRevisionID
		{
			get { return (GuidField)Fields[aClinrecRevisionID]; }
		}

		public static readonly StepString siaId = new StepString("Id");
		public LongField Id
		{
			get { return (LongField)Fields[aId]; }
		}

		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public DateTimeField BeginDate
		{
			get { return (DateTimeField)Fields[aBeginDate]; }
		}

		public static readonly StepString siaEndDate = new StepString("EndDate");
		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}

		public static readonly StepString sipSummary = new StepString("Summary");
		public SUMMARY Summary
		{
			// Null when no summary is linked. Setting it does not update SUMMARY.Revision.
			get { return (SUMMARY) Fields[pSummary].Value; }
			set { Fields[pSummary].Value = value; }
		}

		/// <summary>
		/// With no apartment the global BaseObject factory is used, otherwise the apartment's;
		/// isNew defaults to true.
		/// </summary>
		public static new REVISION GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (REVISION)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Loads by primary key with the same routing; the cast throws for a key of another class.
		/// </summary>
		public static new REVISION GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (REVISION)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}
		#endregion
	}
}
