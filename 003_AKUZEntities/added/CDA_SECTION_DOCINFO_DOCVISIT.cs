/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_DOCVISIT with a Guid key field and a single
 * reference to a CDA_DOCUMENT_DOCTOR_VISIT. Properties read named fields from the inherited Fields
 * collection, and the StepString statics reuse the same name constants. Objects are obtained
 * through GetInstance, which picks the base store or a supplied Apartment, while KernelGetObject
 * lets the base create instances of this exact type.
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
	public class CDA_SECTION_DOCINFO_DOCVISIT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoDocvisitID = "CdaSectionDocinfoDocvisitID";
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		#endregion

		#region Object description
		public const string ObjectDescription = "Секция информации о документе";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_DOCVISIT";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_DOCVISIT() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_DOCVISIT(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_DOCVISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that hands the serialized state straight to the base, since
		/// this class declares no instance fields of its own to restore.
		/// </summary>
		protected CDA_SECTION_DOCINFO_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_DOCVISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than _Entity, so an instance made through this
			// hook keeps whatever entity name the object was created with.
			return new CDA_SECTION_DOCINFO_DOCVISIT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoDocvisitID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoDocvisitID]; }
		}

		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			get { return (CDA_DOCUMENT_DOCTOR_VISIT)Fields[pCdaDocumentDoctorVisit].Value; }
			set { Fields[pCdaDocumentDoctorVisit].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_DOCVISIT)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Whatever the store returns for the key is cast, so an object of another entity type
			// throws InvalidCastException.
			return apartment == null ? (CDA_SECTION_DOCINFO_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoDocvisitID = new StepString(aCdaSectionDocinfoDocvisitID);
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString(pCdaDocumentDoctorVisit);
		#endregion
	}
}
