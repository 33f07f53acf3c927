/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_PATH_AUTOPSY, holding a Guid key, a reference to a
 * CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY and a string AutopsyNumber bound by client forms. All three
 * are read from the inherited Fields collection by name constant, and each is paired with a
 * StepString built from that constant. Instances are created or looked up with GetInstance, and
 * the base calls KernelGetObject to obtain objects of this type.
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
	/// <summary>
	/// Marked Serializable and paired with the protected SerializationInfo constructor so the
	/// object can go through .NET serialization.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_PATH_AUTOPSY : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoPathAutopsyID = "CdaSectionDocinfoPathAutopsyID";
		public const string pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";
		#endregion

		#region Object description
		public const string ObjectDescription = "Секция информации о документе";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PATH_AUTOPSY";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_PATH_AUTOPSY() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_PATH_AUTOPSY(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_PATH_AUTOPSY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_PATH_AUTOPSY(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoPathAutopsyID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoPathAutopsyID]; }
		}

		public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy
		{
			get { return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)Fields[pCdaDocumentPathoanatomicAutopsy].Value; }
			// Assigning the Value links this section to the autopsy document object, and reading
			// casts Value back, so a null Value returns null.
			set { Fields[pCdaDocumentPathoanatomicAutopsy].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoPathAutopsyID = new StepString(aCdaSectionDocinfoPathAutopsyID);
		public static readonly StepString sipCdaDocumentPathoanatomicAutopsy = new StepString(pCdaDocumentPathoanatomicAutopsy);
		#endregion

		#region Attributes the client forms use
		// Bound to form controls (the control kind gives the type).
		public const string aAutopsyNumber = "AutopsyNumber";
		/// <summary>
		/// Uses global:: qualified names so the types resolve from the root namespace whatever
		/// names exist inside AKUZ.Entities.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField AutopsyNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAutopsyNumber]; }
		}
		/// <summary>
		/// The StepString is static readonly and built from aAutopsyNumber, so changing the
		/// constant changes both the field lookup and the expression path.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaAutopsyNumber = new global::PriteTra.Expression.StepString(aAutopsyNumber);
		#endregion
	}
}
