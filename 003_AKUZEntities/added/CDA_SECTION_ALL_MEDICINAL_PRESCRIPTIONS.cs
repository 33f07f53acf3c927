/*
 * Declares the persistent object for entity AKUZ.CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS. It has a
 * Guid key, a child list CdaAllAllergicReactions, references to a CDA_COMPLETED_PRESCRIPTIONS and
 * a CDA_DOCUMENT_COMPLETED_MED_APP, and a BoolField IsAllergicReactionsExists declared in a
 * separate region. The list and the bool are handed out as field objects to be changed in place,
 * while the references go through the field Value with casts. Every lookup uses a name constant
 * against the inherited Fields collection, and GetInstance goes through an Apartment or through
 * BaseObject.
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
	public class CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionAllMedicinalPrescriptionsID = "CdaSectionAllMedicinalPrescriptionsID";
		/// <summary>
		/// The c prefix marks the collection attribute, and p marks the two references.
		/// </summary>
		public const string cCdaAllAllergicReactions = "CdaAllAllergicReactions";
		public const string pCdaCompletedPrescriptions = "CdaCompletedPrescriptions";
		public const string pCdaDocumentCompletedMedApp = "CdaDocumentCompletedMedApp";
		#endregion

		#region Object description
		public const string ObjectDescription = "Возвращает или задает атрибут \"Cda";
		public const string _Entity = "AKUZ.CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS";
		#endregion

		#region Constructors
		public CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS() : base(_Entity)
		{
		}

		protected CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base build an object of this class from a description, an apartment and a
			// key.
			return new CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName, which need not equal _Entity.
			return new CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionAllMedicinalPrescriptionsID
		{
			get { return (GuidField)Fields[aCdaSectionAllMedicinalPrescriptionsID]; }
		}

		public ChildList CdaAllAllergicReactions
		{
			// Hands out the list field itself, so entries are added or removed in place; there is
			// no setter that replaces the list.
			get { return (ChildList)Fields[cCdaAllAllergicReactions]; }
		}

		public CDA_COMPLETED_PRESCRIPTIONS CdaCompletedPrescriptions
		{
			// Null when unset; a stored value of another type throws InvalidCastException on the
			// cast.
			get { return (CDA_COMPLETED_PRESCRIPTIONS)Fields[pCdaCompletedPrescriptions].Value; }
			set { Fields[pCdaCompletedPrescriptions].Value = value; }
		}

		public CDA_DOCUMENT_COMPLETED_MED_APP CdaDocumentCompletedMedApp
		{
			// The setter writes the field's Value and the getter casts it back to
			// CDA_DOCUMENT_COMPLETED_MED_APP.
			get { return (CDA_DOCUMENT_COMPLETED_MED_APP)Fields[pCdaDocumentCompletedMedApp].Value; }
			set { Fields[pCdaDocumentCompletedMedApp].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses BaseObject when apartment is null, otherwise the given apartment; GetInstance()
			// with no arguments means isNew true.
			return apartment == null ? (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any argument that is not a bool, because the overload is picked by the
			// argument's static type.
			return apartment == null ? (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionAllMedicinalPrescriptionsID = new StepString(aCdaSectionAllMedicinalPrescriptionsID);
		public static readonly StepString sicCdaAllAllergicReactions = new StepString(cCdaAllAllergicReactions);
		public static readonly StepString sipCdaCompletedPrescriptions = new StepString(pCdaCompletedPrescriptions);
		public static readonly StepString sipCdaDocumentCompletedMedApp = new StepString(pCdaDocumentCompletedMedApp);
		#endregion

		#region Attributes the client forms use
		// Bound to form controls (the control kind gives the type).
		public const string aIsAllergicReactionsExists = "IsAllergicReactionsExists";
		/// <summary>
		/// Qualified with global:: so the names resolve from the root namespace whatever the usings
		/// are. These are the same BoolField and StepString types as the short names above, and the
		/// field is looked up by aIsAllergicReactionsExists like all the others.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField IsAllergicReactionsExists
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsAllergicReactionsExists]; }
		}
		/// <summary>
		/// Reads a const, so its place after the other static initializers does not change its
		/// value.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaIsAllergicReactionsExists = new global::PriteTra.Expression.StepString(aIsAllergicReactionsExists);
		#endregion
	}
}
