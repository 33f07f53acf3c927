/*
 * Defines a stored entity with a GUID identifier, one reference to a CDA_WORK_EXEMPTION_FORDONOR
 * object, a blood donation date, and text fields for a document series, a document number and a
 * comment. Every value sits in the inherited Fields collection under a key constant, which is also
 * used to build a static StepString. The static GetInstance overloads return new or keyed
 * instances from a given Apartment or from BaseObject. The KernelGetObject overrides let the base
 * produce objects of this type.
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
	public class CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The ID key is read as a GuidField, while the reference key is read and written through
		/// Value.
		/// </summary>
		public const string aCdaSectionDocinfoWorkExemptionFordonorID = "CdaSectionDocinfoWorkExemptionFordonorID";
		public const string pCdaWorkExemptionFordonor = "CdaWorkExemptionFordonor";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR";
		#endregion

		#region Constructors
		/// <summary>
		/// The entity name passed to the base is _Entity, the class name prefixed with "AKUZ.".
		/// </summary>
		public CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class, so objects the base builds through the override keep the typed
			// properties below.
			return new CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoWorkExemptionFordonorID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoWorkExemptionFordonorID]; }
		}

		public CDA_WORK_EXEMPTION_FORDONOR CdaWorkExemptionFordonor
		{
			// Cast on read: a null value gives null, and an object of another type throws
			// InvalidCastException.
			get { return (CDA_WORK_EXEMPTION_FORDONOR)Fields[pCdaWorkExemptionFordonor].Value; }
			set { Fields[pCdaWorkExemptionFordonor].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument always resolves here rather than to the keyed overload. A null
			// apartment routes the request through BaseObject.
			return apartment == null ? (CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoWorkExemptionFordonorID = new StepString(aCdaSectionDocinfoWorkExemptionFordonorID);
		public static readonly StepString sipCdaWorkExemptionFordonor = new StepString(pCdaWorkExemptionFordonor);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The getter returns the DateTimeField itself, so the date is read and set through that
		/// field.
		/// </summary>
		public const string aBloodDonationDate = "BloodDonationDate";
		public global::PriteTra.Common.Fields.DateTimeField BloodDonationDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBloodDonationDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBloodDonationDate = new global::PriteTra.Expression.StepString(aBloodDonationDate);

		public const string aDocNumber = "DocNumber";
		public global::PriteTra.Common.Fields.StringField DocNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocNumber = new global::PriteTra.Expression.StepString(aDocNumber);

		/// <summary>
		/// Series and number live in two separate StringFields and are read and written
		/// independently.
		/// </summary>
		public const string aDocSeries = "DocSeries";
		public global::PriteTra.Common.Fields.StringField DocSeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocSeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocSeries = new global::PriteTra.Expression.StepString(aDocSeries);

		/// <summary>
		/// "Comment" is also used as a key by other entities in this namespace, but each class
		/// declares its own constant and reads its own field.
		/// </summary>
		public const string aComment = "Comment";
		public global::PriteTra.Common.Fields.StringField Comment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComment = new global::PriteTra.Expression.StepString(aComment);
		#endregion
	}
}
