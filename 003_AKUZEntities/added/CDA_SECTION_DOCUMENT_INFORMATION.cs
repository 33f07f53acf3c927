/*
 * Defines a stored entity with a GUID identifier, a child collection of CdaNameRecProsthesiss, and
 * a reference to a CDA_CONCLUSION_VETERAN_PROSTHESES object. It also holds a document number, a
 * comment and a reference to an EHR entity. Each value is found in the inherited Fields collection
 * by a key constant, which also backs a static StepString. The static GetInstance overloads give
 * new or keyed instances from an Apartment or from BaseObject, and the KernelGetObject overrides
 * let the base build this type.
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
	public class CDA_SECTION_DOCUMENT_INFORMATION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocumentInformationID = "CdaSectionDocumentInformationID";
		/// <summary>
		/// Key of a child collection. Its property returns the ChildList itself, with no setter.
		/// </summary>
		public const string cCdaNameRecProsthesiss = "CdaNameRecProsthesiss";
		public const string pCdaConclusionVeteranProstheses = "CdaConclusionVeteranProstheses";
		#endregion

		#region Object description
		public const string ObjectDescription = "карточка класса CDA_SECTION_DOCUMENT_INFORMATION";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCUMENT_INFORMATION";
		#endregion

		#region Constructors
		/// <summary>
		/// Uses _Entity as the data name. The protected string constructor accepts another one.
		/// </summary>
		public CDA_SECTION_DOCUMENT_INFORMATION() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCUMENT_INFORMATION(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCUMENT_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCUMENT_INFORMATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class, so objects created through the override expose the typed
			// properties here.
			return new CDA_SECTION_DOCUMENT_INFORMATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCUMENT_INFORMATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocumentInformationID
		{
			get { return (GuidField)Fields[aCdaSectionDocumentInformationID]; }
		}

		public ChildList CdaNameRecProsthesiss
		{
			get { return (ChildList)Fields[cCdaNameRecProsthesiss]; }
		}

		public CDA_CONCLUSION_VETERAN_PROSTHESES CdaConclusionVeteranProstheses
		{
			// Reads Value with a cast. Null comes back as null, and any other type throws
			// InvalidCastException.
			get { return (CDA_CONCLUSION_VETERAN_PROSTHESES)Fields[pCdaConclusionVeteranProstheses].Value; }
			set { Fields[pCdaConclusionVeteranProstheses].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCUMENT_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCUMENT_INFORMATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCUMENT_INFORMATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Chosen for any non-bool argument, such as a Guid key. Without an apartment the lookup
		/// goes through BaseObject.
		/// </summary>
		public static CDA_SECTION_DOCUMENT_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCUMENT_INFORMATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCUMENT_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocumentInformationID = new StepString(aCdaSectionDocumentInformationID);
		public static readonly StepString sicCdaNameRecProsthesiss = new StepString(cCdaNameRecProsthesiss);
		public static readonly StepString sipCdaConclusionVeteranProstheses = new StepString(pCdaConclusionVeteranProstheses);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The document number is a StringField, so it is kept as text with any leading zeros
		/// intact.
		/// </summary>
		public const string aDocumentNumber = "DocumentNumber";
		public global::PriteTra.Common.Fields.StringField DocumentNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocumentNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocumentNumber = new global::PriteTra.Expression.StepString(aDocumentNumber);

		public const string aComment = "Comment";
		public global::PriteTra.Common.Fields.StringField Comment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComment = new global::PriteTra.Expression.StepString(aComment);

		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		/// <summary>
		/// Same key string and type as the property of the same name in CDA_SECTION_DOCINFO_WEAPON,
		/// but this entity has its own field for it.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (global::EHR.Entities.EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus876TV2P893 = new global::PriteTra.Expression.StepString(pEhrRus876TV2P893);
		#endregion
	}
}
