/*
 * Gives one stored entity, named by _Entity, typed access through the inherited Fields collection.
 * It has eleven plain fields: six DateTimeField, four StringField and one GuidField, each keyed by
 * an a-prefixed constant. It also has six relation properties, each storing its object in the
 * Value of the field named by a p-prefixed constant and casting it back on read. Instances are
 * obtained with the GetInstance overloads, through BaseObject or a supplied Apartment, and are
 * recreated as this class by the KernelGetObject overrides. Every field name exists as a constant
 * and again as a StepString, and the two must stay identical.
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
	public class CDA_SECTION_DOCINFO_POISONING : AKUZDataObject
	{
		public const string aDiseaseDate = "DiseaseDate";
		public const string aFirstAppealDate = "FirstAppealDate";
		public const string aFirstAntiEpidemicMeasuresAndAdditionalInfo = "FirstAntiEpidemicMeasuresAndAdditionalInfo";
		public const string aFirstAlarmDate = "FirstAlarmDate";
		public const string aPoisoningPlace = "PoisoningPlace";
		public const string aPoisoningDate = "PoisoningDate";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string aHospitalizationDate = "HospitalizationDate";
		public const string aExodusDate = "ExodusDate";
		public const string aCdaSectionDocinfoPoisoningID = "CdaSectionDocinfoPoisoningID";
		public const string pEhrRusC42007 = "EhrRusC42007";
		public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
		public const string pPost = "Post";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		public const string pEhrRusC43006 = "EhrRusC43006";
		public const string pCdaPoisoningNotification = "CdaPoisoningNotification";
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// The string given to the base must equal _Entity, or objects built by this constructor
		/// would carry a different entity name than GetInstance looks up.
		/// </summary>
		public CDA_SECTION_DOCINFO_POISONING() : base ("AKUZ.CDA_SECTION_DOCINFO_POISONING")
		{
		}
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_POISONING";
		protected CDA_SECTION_DOCINFO_POISONING(string DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_POISONING(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization is left entirely to the base constructor, and no field here is restored
		/// separately.
		/// </summary>
		protected CDA_SECTION_DOCINFO_POISONING(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#region KernelGetObject Interface for BaseObject API
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Builds this derived class from the unchanged arguments, so creation through the
			// BaseObject API yields a CDA_SECTION_DOCINFO_POISONING.
			return new CDA_SECTION_DOCINFO_POISONING(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// The new instance receives only the current DataName, with no field values passed
			// along in this call.
			return new CDA_SECTION_DOCINFO_POISONING(this.DataName);
		}
		#endregion
		#region members fields
		/// <summary>
		/// Six date fields are declared (DiseaseDate, FirstAppealDate, FirstAlarmDate,
		/// PoisoningDate, HospitalizationDate, ExodusDate). This class does not compare them, so
		/// nothing here prevents an ExodusDate earlier than a PoisoningDate.
		/// </summary>
		public DateTimeField DiseaseDate
		{
			get
			{
				return (DateTimeField)this.Fields[aDiseaseDate];
			}
		}
		public DateTimeField FirstAppealDate
		{
			get
			{
				return (DateTimeField)this.Fields[aFirstAppealDate];
			}
		}
		public StringField FirstAntiEpidemicMeasuresAndAdditionalInfo
		{
			get
			{
				// A direct cast is used, so a field of another type stored under this name throws
				// InvalidCastException instead of returning null.
				return (StringField)this.Fields[aFirstAntiEpidemicMeasuresAndAdditionalInfo];
			}
		}
		public DateTimeField FirstAlarmDate
		{
			get
			{
				return (DateTimeField)this.Fields[aFirstAlarmDate];
			}
		}
		public StringField PoisoningPlace
		{
			get
			{
				return (StringField)this.Fields[aPoisoningPlace];
			}
		}
		public DateTimeField PoisoningDate
		{
			get
			{
				return (DateTimeField)this.Fields[aPoisoningDate];
			}
		}
		public StringField MkbCode
		{
			get
			{
				// MkbCode and MkbDesc are independent StringFields, and this class does nothing to
				// keep a code and its description consistent.
				return (StringField)this.Fields[aMkbCode];
			}
		}
		public StringField MkbDesc
		{
			get
			{
				return (StringField)this.Fields[aMkbDesc];
			}
		}
		public DateTimeField HospitalizationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aHospitalizationDate];
			}
		}
		public DateTimeField ExodusDate
		{
			get
			{
				return (DateTimeField)this.Fields[aExodusDate];
			}
		}
		public GuidField CdaSectionDocinfoPoisoningID
		{
			get
			{
				// Like the other accessors, this one is looked up by name, so the id field is read
				// the same way as any plain value.
				return (GuidField)this.Fields[aCdaSectionDocinfoPoisoningID];
			}
		}
		#endregion
		#region member properties
		public EHR_RUS_C42007 EhrRusC42007
		{
			get
			{
				// Reads the related object from the field's Value. The setter stores into the same
				// slot, so the cast depends on no other code placing a different type there.
				return (EHR_RUS_C42007)this.Fields[pEhrRusC42007].Value;
			}
			set
			{
				this.Fields[pEhrRusC42007].Value = value;
			}
		}
		public EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
		{
			get
			{
				return (EHR_RUS_T2IA7UQPSP)this.Fields[pEhrRusT2IA7UQPSP].Value;
			}
			set
			{
				this.Fields[pEhrRusT2IA7UQPSP].Value = value;
			}
		}
		/// <summary>
		/// The Post property stores its POST object in the field named by pPost, which holds the
		/// constant string "Post".
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)this.Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}
		public EHR_RUS_MDR308 EhrRusMdr308
		{
			get
			{
				return (EHR_RUS_MDR308)this.Fields[pEhrRusMdr308].Value;
			}
			set
			{
				this.Fields[pEhrRusMdr308].Value = value;
			}
		}
		public EHR_RUS_C43006 EhrRusC43006
		{
			get
			{
				return (EHR_RUS_C43006)this.Fields[pEhrRusC43006].Value;
			}
			set
			{
				this.Fields[pEhrRusC43006].Value = value;
			}
		}
		/// <summary>
		/// This property holds the CDA_POISONING_NOTIFICATION object in the field named by
		/// pCdaPoisoningNotification, the same name the sipCdaPoisoningNotification StepString
		/// spells.
		/// </summary>
		public CDA_POISONING_NOTIFICATION CdaPoisoningNotification
		{
			get
			{
				return (CDA_POISONING_NOTIFICATION)this.Fields[pCdaPoisoningNotification].Value;
			}
			set
			{
				this.Fields[pCdaPoisoningNotification].Value = value;
			}
		}
		#endregion
		#region StepObjects

		/// <summary>
		/// There are seventeen StepStrings, one per name constant above, so adding or renaming a
		/// field means editing both lists.
		/// </summary>
		public static readonly StepString siaDiseaseDate = new StepString("DiseaseDate");
		public static readonly StepString siaFirstAppealDate = new StepString("FirstAppealDate");
		public static readonly StepString siaFirstAntiEpidemicMeasuresAndAdditionalInfo = new StepString("FirstAntiEpidemicMeasuresAndAdditionalInfo");
		public static readonly StepString siaFirstAlarmDate = new StepString("FirstAlarmDate");
		public static readonly StepString siaPoisoningPlace = new StepString("PoisoningPlace");
		public static readonly StepString siaPoisoningDate = new StepString("PoisoningDate");
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
		public static readonly StepString siaHospitalizationDate = new StepString("HospitalizationDate");
		public static readonly StepString siaExodusDate = new StepString("ExodusDate");
		public static readonly StepString siaCdaSectionDocinfoPoisoningID = new StepString("CdaSectionDocinfoPoisoningID");
		public static readonly StepString sipEhrRusC42007 = new StepString("EhrRusC42007");
		public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString("EhrRusT2IA7UQPSP");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308");
		public static readonly StepString sipEhrRusC43006 = new StepString("EhrRusC43006");
		public static readonly StepString sipCdaPoisoningNotification = new StepString("CdaPoisoningNotification");

		#endregion

		#region code for static GetInstance & ReadInstance from Apartment
		public static CDA_SECTION_DOCINFO_POISONING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With a null apartment the static BaseObject.GetInstance is used, and otherwise the
			// given Apartment resolves the request. GetInstance() with no arguments binds here
			// with isNew = true, because the key overload needs its argument.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_POISONING)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_POISONING)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_POISONING GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key is typed as object, so a Guid is boxed before the lookup. The result is cast
			// to this class and throws if the lookup returns an object of another type.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_POISONING)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_POISONING)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
