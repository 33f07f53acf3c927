/*
 * Defines a summary block with a GUID key, a Name string, a long Id and one REVISION reference.
 * REVISION holds a Summary reference back to this type, and each side is set on its own. All
 * values are read through the inherited Fields collection by the key names below. Creation goes
 * through GetInstance and the KernelGetObject overrides, which keep instances of this exact class.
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
	public partial class SUMMARY: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// ClinrecSummaryID is the GUID key. The Id key names a separate long field.
		/// </summary>
		public const string aClinrecSummaryID = "ClinrecSummaryID";
		public const string aName = "Name";
		public const string aId = "Id";
		/// <summary>
		/// The l-prefixed key holds a single REVISION in its field's Value, accessed the same way
		/// as the p-prefixed references in the other entities.
		/// </summary>
		public const string lRevision = "Revision";
		/// <summary>
		/// Hidden through new; access via the base type still gives the base values.
		/// </summary>
		public new const string ObjectDescription = "Блок описания клинической рекомендации или порядка оказания Мед. помощи";
		public new const string _Entity = "AKUZ.SUMMARY";

		/// <summary>
		/// Keep equal to _Entity, the name GetInstance resolves.
		/// </summary>
		public SUMMARY() : base("AKUZ.SUMMARY") { }
		protected SUMMARY( string DataName): base( DataName) { }
		protected SUMMARY( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		protected SUMMARY( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SUMMARY( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new SUMMARY( this.DataName); }

		public static readonly StepString siaClinrecSummaryID = new StepString("ClinrecSummaryID");
		public GuidField ClinrecSummaryID
		{
			get { return (GuidField)Fields[aClinrecSummaryID]; }
		}

		public static readonly StepString siaName = new StepString("Name");
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public static readonly StepString siaId = new StepString("Id");
		public LongField Id
		{
			get { return (LongField)Fields[aId]; }
		}

		public static readonly StepString silRevision = new StepString("Revision");
		public REVISION Revision
		{
			// Null when unset. The setter does not touch REVISION.Summary on the other object.
			get { return (REVISION) Fields[lRevision].Value; }
			set { Fields[lRevision].Value = value; }
		}

		/// <summary>
		/// Null apartment: global factory; otherwise the apartment's. isNew defaults to true.
		/// </summary>
		public static new SUMMARY GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (SUMMARY)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Same routing by primary key; the cast throws if the key resolves to another class.
		/// </summary>
		public static new SUMMARY GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (SUMMARY)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}
		#endregion
	}
}
