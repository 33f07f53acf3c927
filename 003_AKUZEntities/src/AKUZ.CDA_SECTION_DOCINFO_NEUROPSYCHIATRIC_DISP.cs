/*
 * Presents one entity, named by _Entity, as typed views over the inherited Fields collection. It
 * has a StringField and a GuidField for plain values, plus three relation properties whose objects
 * sit in the Value of the field named by each p-prefixed constant. Objects come from the
 * GetInstance overloads, which choose between BaseObject and a passed Apartment. They are
 * recreated through the KernelGetObject overrides, which always construct this class. Field names
 * appear once as constants and again as StepString objects, and the two copies must stay
 * identical.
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
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP : AKUZDataObject
	{
		public const string aComment = "Comment";
		public const string aCdaSectionDocinfoNeuropsychiatricDispID = "CdaSectionDocinfoNeuropsychiatricDispID";
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public const string pEhrRusCeqeuksg9r = "EhrRusCeqeuksg9r";
		public const string pCdaNeuropsychiatricDispensaryExaminationCertificate = "CdaNeuropsychiatricDispensaryExaminationCertificate";
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// The literal given to the base must equal _Entity, because both spell the entity name
		/// that instances are created and looked up under.
		/// </summary>
		public CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP() : base ("AKUZ.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP")
		{
		}
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP";
		protected CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP(string DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#region KernelGetObject Interface for BaseObject API
		/// <summary>
		/// Builds the derived type directly with the arguments unchanged, so callers going through
		/// the BaseObject API get this class back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Only the current DataName is handed to the new instance.
			return new CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP(this.DataName);
		}
		#endregion
		#region members fields
		public StringField Comment
		{
			get
			{
				// A mismatched field type under this name makes the cast throw
				// InvalidCastException when the getter is read.
				return (StringField)this.Fields[aComment];
			}
		}
		public GuidField CdaSectionDocinfoNeuropsychiatricDispID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionDocinfoNeuropsychiatricDispID];
			}
		}
		#endregion
		#region member properties
		/// <summary>
		/// CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION declares a property with this same name, type and
		/// constant string, and each class keeps its own copy of the constant.
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get
			{
				return (EHR_RUS_876TV2P893)this.Fields[pEhrRus876TV2P893].Value;
			}
			set
			{
				// The assigned object is stored as the field's Value, and the getter casts it
				// back. A read therefore fails if other code places a different type in that
				// Value.
				this.Fields[pEhrRus876TV2P893].Value = value;
			}
		}
		public EHR_RUS_CEQEUKSG9R EhrRusCeqeuksg9r
		{
			get
			{
				return (EHR_RUS_CEQEUKSG9R)this.Fields[pEhrRusCeqeuksg9r].Value;
			}
			set
			{
				this.Fields[pEhrRusCeqeuksg9r].Value = value;
			}
		}
		public CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE CdaNeuropsychiatricDispensaryExaminationCertificate
		{
			get
			{
				// The getter reads the same Value slot that the setter below writes.
				return (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)this.Fields[pCdaNeuropsychiatricDispensaryExaminationCertificate].Value;
			}
			set
			{
				this.Fields[pCdaNeuropsychiatricDispensaryExaminationCertificate].Value = value;
			}
		}
		#endregion
		#region StepObjects

		/// <summary>
		/// The text of each StepString repeats the matching a- or p- constant, so a rename must
		/// touch both lines.
		/// </summary>
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaCdaSectionDocinfoNeuropsychiatricDispID = new StepString("CdaSectionDocinfoNeuropsychiatricDispID");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
		public static readonly StepString sipEhrRusCeqeuksg9r = new StepString("EhrRusCeqeuksg9r");
		public static readonly StepString sipCdaNeuropsychiatricDispensaryExaminationCertificate = new StepString("CdaNeuropsychiatricDispensaryExaminationCertificate");

		#endregion

		#region code for static GetInstance & ReadInstance from Apartment
		public static CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment routes the request to the static BaseObject.GetInstance, and any
			// other apartment serves it itself. GetInstance() with no arguments resolves here with
			// isNew = true.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primary key is accepted as object and handed unchanged to whichever lookup is
		/// chosen. The cast of the result throws if the lookup returns an object of another class.
		/// </summary>
		public static CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
