/*
 * A card-note entity built on CARD_NOTE that adds one typed link to a CDA_ONKO_INPATIENT_TREATMENT
 * document. The CdaDocument property keeps no state of its own. It reads and writes the inherited
 * Fields collection under the name lCdaDocument. Objects come from the static GetInstance methods,
 * which are keyed by _Entity, or are built by the base through the KernelGetObject overrides.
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
	public class CN_CDA_ONKO_INPATIENT_TREATMENT : CARD_NOTE
	{
		#region Attributes names
		/// <summary>
		/// Key into Fields for both the CdaDocument property and silCdaDocument, so changing it
		/// changes the field that both of them address.
		/// </summary>
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Учетный документ ДС";
		/// <summary>
		/// The public constructor hands this name to the base, and both GetInstance methods use it
		/// to pick this class. Being new and const, it is bound at compile time, so code written
		/// against CARD_NOTE does not see this value.
		/// </summary>
		public new const string _Entity = "AKUZ.CN_CDA_ONKO_INPATIENT_TREATMENT";
		#endregion

		#region Constructors
		public CN_CDA_ONKO_INPATIENT_TREATMENT() : base(_Entity)
		{
		}

		protected CN_CDA_ONKO_INPATIENT_TREATMENT(string DataName) : base(DataName)
		{
		}

		protected CN_CDA_ONKO_INPATIENT_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_ONKO_INPATIENT_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook, overridden so that objects the base builds from a description and a key
		/// are of this class rather than CARD_NOTE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_ONKO_INPATIENT_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_ONKO_INPATIENT_TREATMENT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note: the in-patient oncology treatment.</summary>
		public new CDA_ONKO_INPATIENT_TREATMENT CdaDocument
		{
			// The explicit cast throws if the field holds a value of any other type.
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_CDA_ONKO_INPATIENT_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ONKO_INPATIENT_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_ONKO_INPATIENT_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_ONKO_INPATIENT_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ONKO_INPATIENT_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_ONKO_INPATIENT_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
