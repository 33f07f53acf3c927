/*
 * Models as a CDA_DOCUMENT entity a certificate stating that there are no medical
 * contraindications to work involving state-secret information. It has a GUID key, a card-note
 * reference and a single document-info section. Field values live in the inherited Fields
 * collection and are read and written by the name constants. GetRequiredAttributes and
 * InternalValidate make the document-info section mandatory when a ValidationContext is used.
 * CdaSectionsPaths caches a list holding only that section.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET: CDA_DOCUMENT
	{
		#region Constants
		public const string aCdaDocMedcontrAbsenceStateSecretID = "CdaDocMedcontrAbsenceStateSecretID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoStateSecret = "CdaSectionDocinfoStateSecret";
		public const string ObjectDescription = "Справка об отсутствии медицинских противопоказаний для работы с использованием сведений, составляющих государственную тайну";
		/// <summary>
		/// Hides the base constant with new so the factories request this entity, matching the
		/// literal passed by the public constructor.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET";
		#endregion
		#region Step references
		public static readonly StepString siaCdaDocMedcontrAbsenceStateSecretID = new StepString("CdaDocMedcontrAbsenceStateSecretID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfoStateSecret = new StepString("CdaSectionDocinfoStateSecret");
		#endregion
		public CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET()
			: base("AKUZ.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET")
		{
																
		}
		protected CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(string DataName) : base(DataName) {}
		protected CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
			
		}
		protected CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}
		/// <summary>
		/// Makes the base class produce this certificate type when it materialises an object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(DataName);
		}
		// Object members
		
		public GuidField CdaDocMedcontrAbsenceStateSecretID
		{
			get { return (GuidField) Fields[aCdaDocMedcontrAbsenceStateSecretID]; }
		}
		// end of CdaDocMedcontrAbsenceStateSecretID
		
		public CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET CardNote
		{
			// A null value passes through the cast; a value of another type throws
			// InvalidCastException.
			get { return (CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET) Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		// end of CardNote
		
		public CDA_SECTION_DOCINFO_STATE_SECRET CdaSectionDocinfoStateSecret
		{
			get { return (CDA_SECTION_DOCINFO_STATE_SECRET) Fields[lCdaSectionDocinfoStateSecret].Value; }
			set { Fields[lCdaSectionDocinfoStateSecret].Value = value; }
		}
		// end of CdaSectionDocinfoStateSecret
		
		public static CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static base factory; otherwise the apartment creates or
			// finds the certificate.
			if (apartment == null)
				return (CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET) GetInstance(_Entity, isNew);
			else
				return (CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// A bool argument binds to the overload above, while any other key binds here.
		/// </summary>
		public static CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET) GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET) apartment.GetInstance(_Entity, primaryKey);
		}
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Keeps the inherited requirements and adds the section only in a ValidationContext;
			// other contexts get the base list unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);
		
			if (context is PriteTra.ValidationContext)
			{
				result.Add(silCdaSectionDocinfoStateSecret);
			}
			return result;
		}
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Builds on the base errors and adds a message keyed by this object and the section
			// path when the document-info section is missing.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			if (GetAttribute(silCdaSectionDocinfoStateSecret) == null)
			{
				result[this, silCdaSectionDocinfoStateSecret] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			return result;
		}
		
		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// Built once on first read and kept in the inherited field, so later reads return
				// the same one-entry list.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList();
					cdaSectionsPaths.Add(silCdaSectionDocinfoStateSecret);
				}
				return cdaSectionsPaths;
			}
		}
	}
}
