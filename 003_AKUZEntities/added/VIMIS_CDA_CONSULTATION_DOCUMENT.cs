/*
 * Typed wrapper for the CDA document AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT. It derives from
 * CDA_DOCUMENT rather than AKUZDataObject and adds a link to a MEDICAL_EXAMINATION, read and
 * written through its field's Value. It also overrides CdaSectionsPaths with a list built lazily
 * into the inherited cdaSectionsPaths field. Instances come from the GetInstance overloads, with
 * an optional Apartment, and the KernelGetObject overrides let the base create this concrete
 * class.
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
	public class VIMIS_CDA_CONSULTATION_DOCUMENT : CDA_DOCUMENT
	{
		#region Attributes names
		/// <summary>
		/// Fields is keyed by these string values. pMedicalExamination names an attribute whose
		/// Value is an object, while the ID is returned as a GuidField.
		/// </summary>
		public const string aVimisCdaConsultationDocumentID = "VimisCdaConsultationDocumentID";
		public const string pMedicalExamination = "MedicalExamination";
		#endregion

		#region Object description
		public const string ObjectDescription = "Reference to a complex document 'Документ CDA осмотра врача'";
		public const string _Entity = "AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT";
		#endregion

		#region Constructors
		public VIMIS_CDA_CONSULTATION_DOCUMENT() : base(_Entity)
		{
		}

		protected VIMIS_CDA_CONSULTATION_DOCUMENT(string DataName) : base(DataName)
		{
		}

		protected VIMIS_CDA_CONSULTATION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_CDA_CONSULTATION_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new document of this class, so objects the CDA_DOCUMENT base creates through
		/// this hook keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_CDA_CONSULTATION_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_CDA_CONSULTATION_DOCUMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisCdaConsultationDocumentID
		{
			get { return (GuidField)Fields[aVimisCdaConsultationDocumentID]; }
		}

		/// <summary>
		/// A field with no value reads back as null. The setter stores the examination object as
		/// given.
		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
			set { Fields[pMedicalExamination].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Goes through the apartment if one is passed and through BaseObject.GetInstance
		/// otherwise. The cast to this class throws if the returned object is of another type.
		/// </summary>
		public static VIMIS_CDA_CONSULTATION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup on the same apartment-or-BaseObject path, casting the result the same way.
		/// </summary>
		public static VIMIS_CDA_CONSULTATION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: none is declared (the tree gives none).</summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on the first read and the same instance is returned on every
				// later read, because the null test is skipped once cdaSectionsPaths is set.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
					};
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the two name constants, so expressions and property lookups stay on the same
		/// attribute names.
		/// </summary>
		public static readonly StepString siaVimisCdaConsultationDocumentID = new StepString(aVimisCdaConsultationDocumentID);
		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		#endregion
	}
}
