/*
 * Maps one stored entity, registered under the name held in _Entity, onto typed accessors over the
 * inherited Fields collection. Plain values are read through StringField, DateTimeField and
 * GuidField wrappers, each looked up by an a-prefixed name constant. The single p-prefixed
 * constant names a field whose Value holds a CDA_DOCUMENT_MEDRECORD_EXTRACT object. Callers obtain
 * instances from the static GetInstance overloads, which defer either to BaseObject or to a
 * supplied Apartment. The KernelGetObject overrides return objects of this class when new ones are
 * built. Each field name is written twice, once as a constant and once as a StepString, so the two
 * copies must change together.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The protected SerializationInfo/StreamingContext constructor below forwards to the base,
	/// giving the type the constructor that custom serialization calls when an object is rebuilt.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT : AKUZDataObject
	{
		public const string aExtractPurpose = "ExtractPurpose";
		public const string aWorkPlaceOccupation = "WorkPlaceOccupation";
		public const string aOnsetIllnesDate = "OnsetIllnesDate";
		public const string aBriefAnamnesis = "BriefAnamnesis";
		public const string aMedicalLaborRecom = "MedicalLaborRecom";
		public const string aCdaSectionDocinfoMedrecordExtractID = "CdaSectionDocinfoMedrecordExtractID";
		public const string pCdaDocumentMedrecordExtract = "CdaDocumentMedrecordExtract";
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Passes the same literal as _Entity. If the two strings drift apart, objects made by this
		/// constructor carry a different entity name than the one GetInstance requests.
		/// </summary>
		public CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT() : base ("AKUZ.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT")
		{
		}
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT";
		protected CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT(string DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#region KernelGetObject Interface for BaseObject API
		/// <summary>
		/// Returns a new object of this class and passes the description, apartment and key through
		/// unchanged, so the result has the derived type rather than a bare base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Only this object's DataName is passed on, so the new instance receives nothing else
			// from the current one through this call.
			return new CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT(this.DataName);
		}
		#endregion
		#region members fields
		public StringField ExtractPurpose
		{
			get
			{
				// This is a direct cast, so if the field stored under this name is not a
				// StringField the getter throws InvalidCastException instead of returning null.
				return (StringField)this.Fields[aExtractPurpose];
			}
		}
		public StringField WorkPlaceOccupation
		{
			get
			{
				return (StringField)this.Fields[aWorkPlaceOccupation];
			}
		}
		public DateTimeField OnsetIllnesDate
		{
			get
			{
				return (DateTimeField)this.Fields[aOnsetIllnesDate];
			}
		}
		public StringField BriefAnamnesis
		{
			get
			{
				return (StringField)this.Fields[aBriefAnamnesis];
			}
		}
		public StringField MedicalLaborRecom
		{
			get
			{
				return (StringField)this.Fields[aMedicalLaborRecom];
			}
		}
		public GuidField CdaSectionDocinfoMedrecordExtractID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionDocinfoMedrecordExtractID];
			}
		}
		#endregion
		#region member properties
		public CDA_DOCUMENT_MEDRECORD_EXTRACT CdaDocumentMedrecordExtract
		{
			get
			{
				// The related object lives in the field's Value, and the setter writes the same
				// slot. The cast therefore relies on nothing else storing a different type there.
				return (CDA_DOCUMENT_MEDRECORD_EXTRACT)this.Fields[pCdaDocumentMedrecordExtract].Value;
			}
			set
			{
				this.Fields[pCdaDocumentMedrecordExtract].Value = value;
			}
		}
		#endregion
		#region StepObjects

		/// <summary>
		/// These are built from the same text as the a- and p- constants above, so renaming a field
		/// means updating both the constant and its StepString.
		/// </summary>
		public static readonly StepString siaExtractPurpose = new StepString("ExtractPurpose");
		public static readonly StepString siaWorkPlaceOccupation = new StepString("WorkPlaceOccupation");
		public static readonly StepString siaOnsetIllnesDate = new StepString("OnsetIllnesDate");
		public static readonly StepString siaBriefAnamnesis = new StepString("BriefAnamnesis");
		public static readonly StepString siaMedicalLaborRecom = new StepString("MedicalLaborRecom");
		public static readonly StepString siaCdaSectionDocinfoMedrecordExtractID = new StepString("CdaSectionDocinfoMedrecordExtractID");
		public static readonly StepString sipCdaDocumentMedrecordExtract = new StepString("CdaDocumentMedrecordExtract");

		#endregion

		#region code for static GetInstance & ReadInstance from Apartment
		public static CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the lookup goes to the static BaseObject.GetInstance, and
			// otherwise the given Apartment resolves it. A call to GetInstance() with no arguments
			// binds to this overload with isNew = true, because the key overload requires its
			// first argument.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is typed as object, so a Guid or any other value type is boxed before either
		/// lookup sees it. The result is cast to this class, so a lookup that yields another type
		/// throws.
		/// </summary>
		public static CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
