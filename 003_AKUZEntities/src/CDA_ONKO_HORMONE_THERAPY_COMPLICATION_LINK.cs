/*
 * Represents a link record that attaches one EHR_RUS_NK0439 entity to one
 * CDA_ONKO_HORMONE_THERAPY_DESCRIPTION record. Its description calls it data on complications of
 * the hormone therapy method. One instance holds one pairing, so a description with two such
 * entries needs two records. Everything is stored in the inherited Fields collection and read by
 * name through typed properties. Static GetInstance overloads create or load instances globally or
 * through an Apartment, and the KernelGetObject overrides let the base class build this concrete
 * type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Declares no instance fields; the protected SerializationInfo constructor hands
	/// deserialization to the base class.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK : AKUZDataObject
	{
		
		#region Имена полей в БД
		/// <summary>
		/// Field keys; the a and p prefixes separate the plain identifier from the two references.
		/// </summary>
		public const string aCdaOnkoHormoneTherapyComplicationLinkID = "CdaOnkoHormoneTherapyComplicationLinkID";
		public const string pEhrRusNk0439 = "EhrRusNk0439";
		public const string pCdaOnkoHormoneTherapyDescription = "CdaOnkoHormoneTherapyDescription";
		#endregion
		
		public const string ObjectDescription = "Данных об осложнениях метода лечения гормонотерапии";
		/// <summary>
		/// Entity name passed to the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK";
        #region Constructors
		
		public CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK() : base(_Entity) { }
		protected CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		            protected CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		/// <summary>
		/// Static wrappers of the field names, built once per type and mirroring the a/p prefix
		/// split.
		/// </summary>
		public static readonly StepString siaCdaOnkoHormoneTherapyComplicationLinkID = new StepString(aCdaOnkoHormoneTherapyComplicationLinkID);
		public static readonly StepString sipEhrRusNk0439 = new StepString(pEhrRusNk0439);
		public static readonly StepString sipCdaOnkoHormoneTherapyDescription = new StepString(pCdaOnkoHormoneTherapyDescription);

		#region override KernelGetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Reuses this.DataName so a derived instance is reproduced under its own name rather
			// than _Entity.
			return new CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK(this.DataName);
		}
		#endregion
		#region Get Properties
		/// <summary>
		/// Returns the field object itself, so there is no setter; the cast throws if the field has
		/// another type.
		/// </summary>
		public GuidField CdaOnkoHormoneTherapyComplicationLinkID
		{
			get { return  (GuidField)Fields[aCdaOnkoHormoneTherapyComplicationLinkID]; }
		}
		public EHR_RUS_NK0439 EhrRusNk0439
        {
			get { return  (EHR_RUS_NK0439)Fields[pEhrRusNk0439].Value; }
			set { Fields[pEhrRusNk0439].Value = value; }
		}
		/// <summary>
		/// Reading casts Value, so an unset reference gives null and another type throws
		/// InvalidCastException; writing stores the object as given.
		/// </summary>
		public CDA_ONKO_HORMONE_THERAPY_DESCRIPTION CdaOnkoHormoneTherapyDescription
        {
			get { return  (CDA_ONKO_HORMONE_THERAPY_DESCRIPTION)Fields[pCdaOnkoHormoneTherapyDescription].Value; }
			set { Fields[pCdaOnkoHormoneTherapyDescription].Value = value; }
		}
		
		#endregion
		#region Статические методы

		/// <summary>
		/// GetInstance() with no arguments binds here and asks for a new record; a non-null
		/// apartment replaces the inherited static lookup.
		/// </summary>
		public static CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key through the chosen source; a null result passes through the cast unchanged.
		/// </summary>
		public static CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK)apartment.GetInstance(_Entity, primaryKey);
		}




		#endregion

		
	}
}
