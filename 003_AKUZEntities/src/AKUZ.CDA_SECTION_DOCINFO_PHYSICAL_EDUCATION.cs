/*
 * Binds one entity, named by _Entity, to typed accessors over the inherited Fields collection. Two
 * plain values are read as StringField and GuidField, and three relation properties hold
 * EHR_RUS_876TV2P893, EHR_RUS_SDJ7F10VV4 and CDA_MINOR_PHYSICAL_EDUCATION objects in field Values.
 * The GetInstance overloads obtain instances from BaseObject or from a supplied Apartment, and the
 * KernelGetObject overrides rebuild them as this class. Field names are kept both as constants and
 * as StepStrings, and the two must agree.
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
	public class CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION : AKUZDataObject
	{
		public const string aDoctorComment = "DoctorComment";
		public const string aCdaSectionDocinfoPhysicalEducationID = "CdaSectionDocinfoPhysicalEducationID";
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public const string pEhrRusSdj7f10vv4 = "EhrRusSdj7f10vv4";
		public const string pCdaMinorPhysicalEducation = "CdaMinorPhysicalEducation";
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// This literal and _Entity name the same entity and must be kept equal.
		/// </summary>
		public CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION() : base ("AKUZ.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION")
		{
		}
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION";
		protected CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION(string DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#region KernelGetObject Interface for BaseObject API
		/// <summary>
		/// Returns the derived type built from the unchanged arguments, so objects produced through
		/// the BaseObject API have this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Nothing but DataName is passed from this object to the new one.
			return new CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION(this.DataName);
		}
		#endregion
		#region members fields
		public StringField DoctorComment
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under aDoctorComment is
				// not a StringField.
				return (StringField)this.Fields[aDoctorComment];
			}
		}
		public GuidField CdaSectionDocinfoPhysicalEducationID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionDocinfoPhysicalEducationID];
			}
		}
		#endregion
		#region member properties
		/// <summary>
		/// The property name, type and constant string match those in
		/// CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP, though each class declares its own copy.
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get
			{
				return (EHR_RUS_876TV2P893)this.Fields[pEhrRus876TV2P893].Value;
			}
			set
			{
				// Whatever is assigned becomes the field's Value, which the getter casts back on
				// every read.
				this.Fields[pEhrRus876TV2P893].Value = value;
			}
		}
		public EHR_RUS_SDJ7F10VV4 EhrRusSdj7f10vv4
		{
			get
			{
				return (EHR_RUS_SDJ7F10VV4)this.Fields[pEhrRusSdj7f10vv4].Value;
			}
			set
			{
				this.Fields[pEhrRusSdj7f10vv4].Value = value;
			}
		}
		public CDA_MINOR_PHYSICAL_EDUCATION CdaMinorPhysicalEducation
		{
			get
			{
				return (CDA_MINOR_PHYSICAL_EDUCATION)this.Fields[pCdaMinorPhysicalEducation].Value;
			}
			set
			{
				this.Fields[pCdaMinorPhysicalEducation].Value = value;
			}
		}
		#endregion
		#region StepObjects

		/// <summary>
		/// These StepStrings spell the same names as the constants above, so a rename must update
		/// both.
		/// </summary>
		public static readonly StepString siaDoctorComment = new StepString("DoctorComment");
		public static readonly StepString siaCdaSectionDocinfoPhysicalEducationID = new StepString("CdaSectionDocinfoPhysicalEducationID");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
		public static readonly StepString sipEhrRusSdj7f10vv4 = new StepString("EhrRusSdj7f10vv4");
		public static readonly StepString sipCdaMinorPhysicalEducation = new StepString("CdaMinorPhysicalEducation");

		#endregion

		#region code for static GetInstance & ReadInstance from Apartment
		public static CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject.GetInstance, and a
			// non-null one resolves it directly. GetInstance() with no arguments reaches this
			// overload with isNew = true.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed as object to the selected lookup, and the cast of the result throws if
		/// the lookup returns another class.
		/// </summary>
		public static CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
