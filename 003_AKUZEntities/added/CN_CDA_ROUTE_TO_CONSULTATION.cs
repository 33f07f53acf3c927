/*
 * Creates the CARD_NOTE subclass for the entity AKUZ.CN_CDA_ROUTE_TO_CONSULTATION, adding a
 * CdaDocument link typed as CDA_ROUTE_TO_CONSULTATION. The link is stored in the base Fields
 * collection under "CdaDocument". Callers get instances from the static GetInstance overloads,
 * which pick between BaseObject and an Apartment and cast the result. Base code that builds
 * objects through the KernelGetObject overrides gets this class.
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
	public class CN_CDA_ROUTE_TO_CONSULTATION : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Карта записи";
		public new const string _Entity = "AKUZ.CN_CDA_ROUTE_TO_CONSULTATION";
		#endregion

		#region Constructors
		/// <summary>
		/// Ties a directly constructed object to this entity by passing _Entity as its data name.
		/// </summary>
		public CN_CDA_ROUTE_TO_CONSULTATION() : base(_Entity)
		{
		}

		protected CN_CDA_ROUTE_TO_CONSULTATION(string DataName) : base(DataName)
		{
		}

		protected CN_CDA_ROUTE_TO_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_ROUTE_TO_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_ROUTE_TO_CONSULTATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_ROUTE_TO_CONSULTATION(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of CDA_ROUTE_TO_CONSULTATION.CardNote).</summary>
		public new CDA_ROUTE_TO_CONSULTATION CdaDocument
		{
			// Casts the stored value to the route document type. A stored object of another type
			// throws InvalidCastException.
			get { return (CDA_ROUTE_TO_CONSULTATION)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_CDA_ROUTE_TO_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment argument only chooses who performs the lookup: null uses BaseObject,
			// and anything else uses that Apartment. The entity name and isNew are passed on
			// unchanged.
			return apartment == null ? (CN_CDA_ROUTE_TO_CONSULTATION)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_ROUTE_TO_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_ROUTE_TO_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ROUTE_TO_CONSULTATION)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_ROUTE_TO_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
