/*
 * Maps the identity-document data of an accreditation onto the PriteTra base. It keeps a document
 * id, serial and number as field objects, plus two reference slots whose Value holds the
 * accreditation key and the secretaries object. Each property finds its slot in Fields by a string
 * constant and casts it. The static GetInstance overloads create or load instances through a given
 * Apartment, or through BaseObject when the apartment is null.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable()]
	public class FRMR_accreditation_document : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. Each typed property casts the slot to a fixed class, so the slot types
		/// must match.
		/// </summary>
		public const string aFrmrAccreditationDocumentID = "FrmrAccreditationDocumentID";
		public const string adocumentId = "documentId";
		public const string aserial = "serial";
		public const string anumber = "number";
		/// <summary>
		/// Named only as a constant; no typed property in this class reads the document slot.
		/// </summary>
		public const string pdocument = "document";
		public const string pFrmrAccreditationKey = "FrmrAccreditationKey";
		public const string pFrmrSecretaries = "FrmrSecretaries";
		/// <summary>
		/// Passes the same literal as _Entity, so the two must stay equal.
		/// </summary>
		public FRMR_accreditation_document() : base("AKUZ.FRMR_accreditation_document")
		{
		}
		protected FRMR_accreditation_document(string DataName) : base(DataName)
		{
		}
		protected FRMR_accreditation_document(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected FRMR_accreditation_document(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Factory overrides returning this concrete type, so the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new FRMR_accreditation_document(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new FRMR_accreditation_document(DataName);
		}
		public GuidField FrmrAccreditationDocumentID
		{
			get
			{
				return (GuidField)Fields[aFrmrAccreditationDocumentID];
			}
		}
		public IntField documentId
		{
			get
			{
				return (IntField)Fields[adocumentId];
			}
		}
		public StringField serial
		{
			get
			{
				return (StringField)Fields[aserial];
			}
		}
		public StringField number
		{
			get
			{
				return (StringField)Fields[anumber];
			}
		}
		/// <summary>
		/// Reads and writes the slot's Value. The getter returns null for an empty slot and throws
		/// InvalidCastException for a value of another type.
		/// </summary>
		public FRMR_accreditationKey FrmrAccreditationKey
		{
			get
			{
				return (FRMR_accreditationKey)Fields[pFrmrAccreditationKey].Value;
			}
			set
			{
				Fields[pFrmrAccreditationKey].Value = value;
			}
		}
		/// <summary>
		/// Same Value-based access, for the secretaries reference.
		/// </summary>
		public FRMR_secretaries FrmrSecretaries
		{
			get
			{
				return (FRMR_secretaries)Fields[pFrmrSecretaries].Value;
			}
			set
			{
				Fields[pFrmrSecretaries].Value = value;
			}
		}
		/// <summary>
		/// Without an apartment this falls back to BaseObject. Calling it with true or with no
		/// arguments picks this overload over the Object one.
		/// </summary>
		public static FRMR_accreditation_document GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_accreditation_document)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_accreditation_document)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key, through the apartment when one is given.
		/// </summary>
		public static FRMR_accreditation_document GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_accreditation_document)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_accreditation_document)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Russian display label for the entity.
		/// </summary>
		public const string ObjectDescription = "Данные документа, удостоверяющего личность";
		public const string _Entity = "AKUZ.FRMR_accreditation_document";
		/// <summary>
		/// StepString twins of the string constants, spelled identically.
		/// </summary>
		public static readonly StepString siaFrmrAccreditationDocumentID = new StepString("FrmrAccreditationDocumentID");
		public static readonly StepString siadocumentId = new StepString("documentId");
		public static readonly StepString siaserial = new StepString("serial");
		public static readonly StepString sianumber = new StepString("number");
		public static readonly StepString sipdocument = new StepString("document");
		public static readonly StepString sipFrmrAccreditationKey = new StepString("FrmrAccreditationKey");
		public static readonly StepString sipFrmrSecretaries = new StepString("FrmrSecretaries");
	}
}
