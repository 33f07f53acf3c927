/*
 * Declares the card note class for the entity AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE, a CARD_NOTE
 * subclass with a CdaDocument link typed as CDA_ROUTE_TO_TREATMENT_PLACE. Because the class holds
 * no fields, the link is kept in the inherited Fields collection under "CdaDocument". Objects come
 * from the KernelGetObject overrides, which return this class, or from GetInstance, which casts
 * the result of a global or per-Apartment lookup.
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
	public class CN_CDA_ROUTE_TO_TREATMENT_PLACE : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Карта записи";
		public new const string _Entity = "AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE";
		#endregion

		#region Constructors
		public CN_CDA_ROUTE_TO_TREATMENT_PLACE() : base(_Entity)
		{
		}

		protected CN_CDA_ROUTE_TO_TREATMENT_PLACE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Passes the description, apartment and key straight to CARD_NOTE. Loading by key is left
		/// entirely to the base constructor.
		/// </summary>
		protected CN_CDA_ROUTE_TO_TREATMENT_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_ROUTE_TO_TREATMENT_PLACE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_ROUTE_TO_TREATMENT_PLACE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_ROUTE_TO_TREATMENT_PLACE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of CDA_ROUTE_TO_TREATMENT_PLACE.CardNote).</summary>
		public new CDA_ROUTE_TO_TREATMENT_PLACE CdaDocument
		{
			get { return (CDA_ROUTE_TO_TREATMENT_PLACE)Fields[lCdaDocument].Value; }
			// Writes through Fields without checking the type here. The property's declared type
			// is what keeps callers to CDA_ROUTE_TO_TREATMENT_PLACE values.
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Example: GetInstance() uses the defaults, so it calls
		/// BaseObject.GetInstance("AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE", true). A returned object
		/// of another type throws InvalidCastException at the cast.
		/// </summary>
		public new static CN_CDA_ROUTE_TO_TREATMENT_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ROUTE_TO_TREATMENT_PLACE)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_ROUTE_TO_TREATMENT_PLACE)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_ROUTE_TO_TREATMENT_PLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ROUTE_TO_TREATMENT_PLACE)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_ROUTE_TO_TREATMENT_PLACE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
