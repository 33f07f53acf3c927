/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_STATE_SECRET, holding a Guid key, a child list of
 * CdaConsultStateSecrets and a reference to a CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET. Properties
 * read the inherited Fields collection by name constant, and StepString statics repeat those names
 * for expressions. A further Conclusion path is declared only as a constant and a StepString, with
 * no typed property. Objects come from GetInstance, and the base builds them through the
 * KernelGetObject overrides.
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
	public class CDA_SECTION_DOCINFO_STATE_SECRET : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoStateSecretID = "CdaSectionDocinfoStateSecretID";
		/// <summary>
		/// Prefix c marks a child collection, which the property returns as a ChildList.
		/// </summary>
		public const string cCdaConsultStateSecrets = "CdaConsultStateSecrets";
		public const string pCdaDocMedcontrAbsenceStateSecret = "CdaDocMedcontrAbsenceStateSecret";
		#endregion

		#region Object description
		public const string ObjectDescription = "Описание атрибута \"Паспорт документа\" (CDA_SECTION_DOCINFO_STATE_SECRET)";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_STATE_SECRET";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_STATE_SECRET() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected so that subclasses can register under their own entity name.
		/// </summary>
		protected CDA_SECTION_DOCINFO_STATE_SECRET(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_STATE_SECRET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_STATE_SECRET(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_STATE_SECRET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_STATE_SECRET(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoStateSecretID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoStateSecretID]; }
		}

		public ChildList CdaConsultStateSecrets
		{
			// Returns the ChildList object with no setter, so items are added or removed through
			// the list itself.
			get { return (ChildList)Fields[cCdaConsultStateSecrets]; }
		}

		public CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET CdaDocMedcontrAbsenceStateSecret
		{
			// Value is cast to the document class, so a null Value yields null and a Value of
			// another type throws InvalidCastException.
			get { return (CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)Fields[pCdaDocMedcontrAbsenceStateSecret].Value; }
			set { Fields[pCdaDocMedcontrAbsenceStateSecret].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_STATE_SECRET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_STATE_SECRET)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_STATE_SECRET)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_STATE_SECRET GetInstance(object primaryKey, Apartment apartment = null)
		{
			// primaryKey is passed on unchanged, and the result is cast, so an object of a
			// different entity throws InvalidCastException.
			return apartment == null ? (CDA_SECTION_DOCINFO_STATE_SECRET)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_STATE_SECRET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoStateSecretID = new StepString(aCdaSectionDocinfoStateSecretID);
		public static readonly StepString sicCdaConsultStateSecrets = new StepString(cCdaConsultStateSecrets);
		public static readonly StepString sipCdaDocMedcontrAbsenceStateSecret = new StepString(pCdaDocMedcontrAbsenceStateSecret);
		#endregion

		#region Links the client form binds (only the path is used)
		/// <summary>Заключение: the link CdaSectionDocinfoStateSecretForm binds its ConclusionvcLibLinkBox to.</summary>
		public const string pConclusion = "Conclusion";
		/// <summary>
		/// There is no property here, so code that needs the linked value reads
		/// Fields[pConclusion].Value itself.
		/// </summary>
		public static readonly StepString sipConclusion = new StepString(pConclusion);
		#endregion
	}
}
