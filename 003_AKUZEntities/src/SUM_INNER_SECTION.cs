/*
 * Defines a subsection entry of treatment information. It holds only a GUID key and a reference to
 * a PATIENTROUTE_DEPARTINFO_SUM, both read from the inherited Fields collection. Callers create or
 * load it through GetInstance, which delegates to the global or apartment factory and casts the
 * result.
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
	public partial class SUM_INNER_SECTION: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// aSumInnerSectionID returns the GUID field object. pPatientrouteDepartinfoSum holds the
		/// linked entity in its field's Value.
		/// </summary>
		public const string aSumInnerSectionID = "SumInnerSectionID";
		public const string pPatientrouteDepartinfoSum = "PatientrouteDepartinfoSum";
		/// <summary>
		/// Hidden through new, so the value seen depends on the static type used.
		/// </summary>
		public new const string ObjectDescription = "Подсекции Информации о лечении";
		public new const string _Entity = "AKUZ.SUM_INNER_SECTION";

		/// <summary>
		/// Must match _Entity, which GetInstance passes to the factory.
		/// </summary>
		public SUM_INNER_SECTION() : base("AKUZ.SUM_INNER_SECTION") { }
		protected SUM_INNER_SECTION( string DataName): base( DataName) { }
		protected SUM_INNER_SECTION( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		protected SUM_INNER_SECTION( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		/// <summary>
		/// Returns this concrete type from the base creation hook.
		/// </summary>
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SUM_INNER_SECTION( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new SUM_INNER_SECTION( this.DataName); }

		public static readonly StepString siaSumInnerSectionID = new StepString("SumInnerSectionID");
		public GuidField SumInnerSectionID
		{
			get { return (GuidField)Fields[aSumInnerSectionID]; }
		}

		public static readonly StepString sipPatientrouteDepartinfoSum = new StepString("PatientrouteDepartinfoSum");
		public PATIENTROUTE_DEPARTINFO_SUM PatientrouteDepartinfoSum
		{
			// Null when no parent is linked; a Value of another type throws InvalidCastException.
			get { return (PATIENTROUTE_DEPARTINFO_SUM) Fields[pPatientrouteDepartinfoSum].Value; }
			set { Fields[pPatientrouteDepartinfoSum].Value = value; }
		}

		/// <summary>
		/// isNew defaults to true. A null apartment uses BaseObject's global factory.
		/// </summary>
		public static new SUM_INNER_SECTION GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (SUM_INNER_SECTION)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Loads by primary key with the same routing; the cast throws for another class's key.
		/// </summary>
		public static new SUM_INNER_SECTION GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (SUM_INNER_SECTION)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}
		#endregion
	}
}
