/*
 * Defines a large stored entity whose state sits entirely in the inherited Fields collection. Its
 * contents are a GUID identifier, eleven child collections, nineteen references declared up front,
 * and a later block of text, yes-or-no, date and further reference attributes. Each attribute has
 * a key constant, a property that reads the field by that key, and a static StepString built from
 * the same key, so the three must stay in step. Instances come from GetInstance, via an Apartment
 * when one is given and BaseObject otherwise. The KernelGetObject overrides let the base create
 * objects of this exact type.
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
	/// The class keeps no instance fields, so serialization covers only what the base class holds.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The ID key is read as a GuidField object, not through Value.
		/// </summary>
		public const string aCdaSectionExaminationSpecialistDoctorsID = "CdaSectionExaminationSpecialistDoctorsID";
		/// <summary>
		/// Keys of the eleven child collections. Their properties return ChildList objects and have
		/// no setters.
		/// </summary>
		public const string cCdaAbdomenDescriptions = "CdaAbdomenDescriptions";
		public const string cCdaBreathAssessments = "CdaBreathAssessments";
		public const string cCdaCharacteristicsPulsations = "CdaCharacteristicsPulsations";
		public const string cCdaCharacteristicsWheezings = "CdaCharacteristicsWheezings";
		public const string cCdaDescriptionHeartMurmurs = "CdaDescriptionHeartMurmurs";
		public const string cCdaEdemaLocalizations = "CdaEdemaLocalizations";
		public const string cCdaEdemaTypess = "CdaEdemaTypess";
		public const string cCdaPatientHeartSoundsAssessments = "CdaPatientHeartSoundsAssessments";
		public const string cCdaPulseDescriptions = "CdaPulseDescriptions";
		public const string cCdaSkinAssessments = "CdaSkinAssessments";
		public const string cCdaTongueDescriptions = "CdaTongueDescriptions";
		/// <summary>
		/// Keys of the eighteen EHR references. Each has a property that reads and writes the
		/// field's Value with a cast to its EHR type.
		/// </summary>
		public const string pEhrRusAivq61h6kb = "EhrRusAivq61h6kb";
		public const string pEhrRusBcvqu912p4 = "EhrRusBcvqu912p4";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pEhrRusFrn430 = "EhrRusFrn430";
		public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
		public const string pEhrRusGvrblihu3b = "EhrRusGvrblihu3b";
		public const string pEhrRusHmntmack08 = "EhrRusHmntmack08";
		public const string pEhrRusIdvajkhmck = "EhrRusIdvajkhmck";
		public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";
		public const string pEhrRusJluh4f78s3 = "EhrRusJluh4f78s3";
		public const string pEhrRusKc9p8v2hfn = "EhrRusKc9p8v2hfn";
		public const string pEhrRusKggb29600e = "EhrRusKggb29600e";
		public const string pEhrRusRhgir2k661 = "EhrRusRhgir2k661";
		public const string pEhrRusSqg9sfek5l = "EhrRusSqg9sfek5l";
		public const string pEhrRusTaho571het = "EhrRusTaho571het";
		public const string pEhrRusUe9843jmmg = "EhrRusUe9843jmmg";
		public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
		/// <summary>
		/// Same key string as the CdaOnkoConsultationProtocolV4 key in
		/// CDA_SECTION_DOCUMENT_DETAILS, but each entity reads its own field.
		/// </summary>
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство ссылка для отношения Целесообразные врачи специалистов";
		/// <summary>
		/// Full entity name: "AKUZ." followed by the class name. The public constructor passes it
		/// to the base, and both GetInstance overloads pass it on.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object to _Entity.
		/// </summary>
		public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a data name other than _Entity be used. KernelGetObject() relies on it to copy the
		/// current DataName.
		/// </summary>
		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override that receives a description, apartment and key. It
		/// forwards all three unchanged.
		/// </summary>
		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor of the ISerializable pattern. It only hands info and context
		/// to the base.
		/// </summary>
		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class, so an object built through the override exposes every typed
			// property declared here.
			return new CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName, so it is built under the same data
			// name as the caller.
			return new CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The getter returns the GuidField, so the identifier is read through that field object.
		/// </summary>
		public GuidField CdaSectionExaminationSpecialistDoctorsID
		{
			get { return (GuidField)Fields[aCdaSectionExaminationSpecialistDoctorsID]; }
		}

		/// <summary>
		/// Collections are reached through their ChildList and are never replaced, because none of
		/// these properties has a setter.
		/// </summary>
		public ChildList CdaAbdomenDescriptions
		{
			get { return (ChildList)Fields[cCdaAbdomenDescriptions]; }
		}

		public ChildList CdaBreathAssessments
		{
			get { return (ChildList)Fields[cCdaBreathAssessments]; }
		}

		public ChildList CdaCharacteristicsPulsations
		{
			get { return (ChildList)Fields[cCdaCharacteristicsPulsations]; }
		}

		public ChildList CdaCharacteristicsWheezings
		{
			get { return (ChildList)Fields[cCdaCharacteristicsWheezings]; }
		}

		public ChildList CdaDescriptionHeartMurmurs
		{
			get { return (ChildList)Fields[cCdaDescriptionHeartMurmurs]; }
		}

		public ChildList CdaEdemaLocalizations
		{
			get { return (ChildList)Fields[cCdaEdemaLocalizations]; }
		}

		/// <summary>
		/// The key and property spell the name EdemaTypess, so code that looks the field up by
		/// string must use that spelling.
		/// </summary>
		public ChildList CdaEdemaTypess
		{
			get { return (ChildList)Fields[cCdaEdemaTypess]; }
		}

		public ChildList CdaPatientHeartSoundsAssessments
		{
			get { return (ChildList)Fields[cCdaPatientHeartSoundsAssessments]; }
		}

		public ChildList CdaPulseDescriptions
		{
			get { return (ChildList)Fields[cCdaPulseDescriptions]; }
		}

		public ChildList CdaSkinAssessments
		{
			get { return (ChildList)Fields[cCdaSkinAssessments]; }
		}

		public ChildList CdaTongueDescriptions
		{
			get { return (ChildList)Fields[cCdaTongueDescriptions]; }
		}

		/// <summary>
		/// Reference getters cast Value. A null value gives null, and an object of another type
		/// throws InvalidCastException. Setters assign with no check of their own.
		/// </summary>
		public EHR.Entities.EHR_RUS_AIVQ61H6KB EhrRusAivq61h6kb
		{
			get { return (EHR.Entities.EHR_RUS_AIVQ61H6KB)Fields[pEhrRusAivq61h6kb].Value; }
			set { Fields[pEhrRusAivq61h6kb].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BCVQU912P4 EhrRusBcvqu912p4
		{
			get { return (EHR.Entities.EHR_RUS_BCVQU912P4)Fields[pEhrRusBcvqu912p4].Value; }
			set { Fields[pEhrRusBcvqu912p4].Value = value; }
		}

		/// <summary>
		/// EHR_RUS_BO2NF8PT7N is also the type of EhrRusBo2nf8pt7nOnko, EhrRusBo2nf8pt7nMed and
		/// EhrRusBo2nf8pt7nObst below. Each of the four has its own key, so the four hold
		/// independent values.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value; }
		}

		public EHR.Entities.EHR_RUS_FRN430 EhrRusFrn430
		{
			get { return (EHR.Entities.EHR_RUS_FRN430)Fields[pEhrRusFrn430].Value; }
			set { Fields[pEhrRusFrn430].Value = value; }
		}

		public EHR.Entities.EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
		{
			get { return (EHR.Entities.EHR_RUS_GRPL9DNVG8)Fields[pEhrRusGrpl9dnvg8].Value; }
			set { Fields[pEhrRusGrpl9dnvg8].Value = value; }
		}

		public EHR.Entities.EHR_RUS_GVRBLIHU3B EhrRusGvrblihu3b
		{
			get { return (EHR.Entities.EHR_RUS_GVRBLIHU3B)Fields[pEhrRusGvrblihu3b].Value; }
			set { Fields[pEhrRusGvrblihu3b].Value = value; }
		}

		public EHR.Entities.EHR_RUS_HMNTMACK08 EhrRusHmntmack08
		{
			get { return (EHR.Entities.EHR_RUS_HMNTMACK08)Fields[pEhrRusHmntmack08].Value; }
			set { Fields[pEhrRusHmntmack08].Value = value; }
		}

		public EHR.Entities.EHR_RUS_IDVAJKHMCK EhrRusIdvajkhmck
		{
			get { return (EHR.Entities.EHR_RUS_IDVAJKHMCK)Fields[pEhrRusIdvajkhmck].Value; }
			set { Fields[pEhrRusIdvajkhmck].Value = value; }
		}

		public EHR.Entities.EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd
		{
			get { return (EHR.Entities.EHR_RUS_JGNGHFVHJD)Fields[pEhrRusJgnghfvhjd].Value; }
			set { Fields[pEhrRusJgnghfvhjd].Value = value; }
		}

		public EHR.Entities.EHR_RUS_JLUH4F78S3 EhrRusJluh4f78s3
		{
			get { return (EHR.Entities.EHR_RUS_JLUH4F78S3)Fields[pEhrRusJluh4f78s3].Value; }
			set { Fields[pEhrRusJluh4f78s3].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KC9P8V2HFN EhrRusKc9p8v2hfn
		{
			get { return (EHR.Entities.EHR_RUS_KC9P8V2HFN)Fields[pEhrRusKc9p8v2hfn].Value; }
			set { Fields[pEhrRusKc9p8v2hfn].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KGGB29600E EhrRusKggb29600e
		{
			get { return (EHR.Entities.EHR_RUS_KGGB29600E)Fields[pEhrRusKggb29600e].Value; }
			set { Fields[pEhrRusKggb29600e].Value = value; }
		}

		public EHR.Entities.EHR_RUS_RHGIR2K661 EhrRusRhgir2k661
		{
			get { return (EHR.Entities.EHR_RUS_RHGIR2K661)Fields[pEhrRusRhgir2k661].Value; }
			set { Fields[pEhrRusRhgir2k661].Value = value; }
		}

		public EHR.Entities.EHR_RUS_SQG9SFEK5L EhrRusSqg9sfek5l
		{
			get { return (EHR.Entities.EHR_RUS_SQG9SFEK5L)Fields[pEhrRusSqg9sfek5l].Value; }
			set { Fields[pEhrRusSqg9sfek5l].Value = value; }
		}

		public EHR.Entities.EHR_RUS_TAHO571HET EhrRusTaho571het
		{
			get { return (EHR.Entities.EHR_RUS_TAHO571HET)Fields[pEhrRusTaho571het].Value; }
			set { Fields[pEhrRusTaho571het].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UE9843JMMG EhrRusUe9843jmmg
		{
			get { return (EHR.Entities.EHR_RUS_UE9843JMMG)Fields[pEhrRusUe9843jmmg].Value; }
			set { Fields[pEhrRusUe9843jmmg].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
		{
			get { return (EHR.Entities.EHR_RUS_VCNVG4B5FG)Fields[pEhrRusVcnvg4b5fg].Value; }
			set { Fields[pEhrRusVcnvg4b5fg].Value = value; }
		}

		/// <summary>
		/// A reference to a CDA_ONKO_CONSULTATION_PROTOCOL_V4, read and written through Value like
		/// the EHR references above.
		/// </summary>
		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; }
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument always resolves here, since bool matches exactly and reaches object only
		/// by boxing. GetInstance(true) stays here, and GetInstance(someGuid) goes to the keyed
		/// overload.
		/// </summary>
		public static CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to BaseObject's static GetInstance, and any other
			// value sends it to the apartment. The cast passes null through and throws for any
			// other type.
			return apartment == null ? (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as above, with the key forwarded as given.
			return apartment == null ? (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Thirty-one StepString values, one for each key declared at the top, built once when the
		/// class is first used. Each wraps the constant with the same suffix.
		/// </summary>
		public static readonly StepString siaCdaSectionExaminationSpecialistDoctorsID = new StepString(aCdaSectionExaminationSpecialistDoctorsID);
		public static readonly StepString sicCdaAbdomenDescriptions = new StepString(cCdaAbdomenDescriptions);
		public static readonly StepString sicCdaBreathAssessments = new StepString(cCdaBreathAssessments);
		public static readonly StepString sicCdaCharacteristicsPulsations = new StepString(cCdaCharacteristicsPulsations);
		public static readonly StepString sicCdaCharacteristicsWheezings = new StepString(cCdaCharacteristicsWheezings);
		public static readonly StepString sicCdaDescriptionHeartMurmurs = new StepString(cCdaDescriptionHeartMurmurs);
		public static readonly StepString sicCdaEdemaLocalizations = new StepString(cCdaEdemaLocalizations);
		public static readonly StepString sicCdaEdemaTypess = new StepString(cCdaEdemaTypess);
		public static readonly StepString sicCdaPatientHeartSoundsAssessments = new StepString(cCdaPatientHeartSoundsAssessments);
		public static readonly StepString sicCdaPulseDescriptions = new StepString(cCdaPulseDescriptions);
		public static readonly StepString sicCdaSkinAssessments = new StepString(cCdaSkinAssessments);
		public static readonly StepString sicCdaTongueDescriptions = new StepString(cCdaTongueDescriptions);
		public static readonly StepString sipEhrRusAivq61h6kb = new StepString(pEhrRusAivq61h6kb);
		public static readonly StepString sipEhrRusBcvqu912p4 = new StepString(pEhrRusBcvqu912p4);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
		public static readonly StepString sipEhrRusFrn430 = new StepString(pEhrRusFrn430);
		public static readonly StepString sipEhrRusGrpl9dnvg8 = new StepString(pEhrRusGrpl9dnvg8);
		public static readonly StepString sipEhrRusGvrblihu3b = new StepString(pEhrRusGvrblihu3b);
		public static readonly StepString sipEhrRusHmntmack08 = new StepString(pEhrRusHmntmack08);
		public static readonly StepString sipEhrRusIdvajkhmck = new StepString(pEhrRusIdvajkhmck);
		public static readonly StepString sipEhrRusJgnghfvhjd = new StepString(pEhrRusJgnghfvhjd);
		public static readonly StepString sipEhrRusJluh4f78s3 = new StepString(pEhrRusJluh4f78s3);
		public static readonly StepString sipEhrRusKc9p8v2hfn = new StepString(pEhrRusKc9p8v2hfn);
		public static readonly StepString sipEhrRusKggb29600e = new StepString(pEhrRusKggb29600e);
		public static readonly StepString sipEhrRusRhgir2k661 = new StepString(pEhrRusRhgir2k661);
		public static readonly StepString sipEhrRusSqg9sfek5l = new StepString(pEhrRusSqg9sfek5l);
		public static readonly StepString sipEhrRusTaho571het = new StepString(pEhrRusTaho571het);
		public static readonly StepString sipEhrRusUe9843jmmg = new StepString(pEhrRusUe9843jmmg);
		public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString(pEhrRusVcnvg4b5fg);
		public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Free text kept in a StringField. The getter returns the field object, not the string.
		/// </summary>
		public const string aInspectionData = "InspectionData";
		public global::PriteTra.Common.Fields.StringField InspectionData
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInspectionData]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInspectionData = new global::PriteTra.Expression.StepString(aInspectionData);

		public const string pEhrRus56K0JEA0JC = "EhrRus56K0JEA0JC";
		/// <summary>
		/// The properties in this region are written with global:: qualified type names but work
		/// like the earlier ones: the reference is read and written through Value.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_56K0JEA0JC EhrRus56K0JEA0JC
		{
			get { return (global::EHR.Entities.EHR_RUS_56K0JEA0JC)Fields[pEhrRus56K0JEA0JC].Value; }
			set { Fields[pEhrRus56K0JEA0JC].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus56K0JEA0JC = new global::PriteTra.Expression.StepString(pEhrRus56K0JEA0JC);

		/// <summary>
		/// A BoolField. Nothing in this class ties it to the EhrRusG5LN2G7PTB reference declared
		/// after it, so each is set on its own.
		/// </summary>
		public const string aPresenceEdema = "PresenceEdema";
		public global::PriteTra.Common.Fields.BoolField PresenceEdema
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceEdema]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceEdema = new global::PriteTra.Expression.StepString(aPresenceEdema);

		public const string pEhrRusG5LN2G7PTB = "EhrRusG5LN2G7PTB";
		public global::EHR.Entities.EHR_RUS_G5LN2G7PTB EhrRusG5LN2G7PTB
		{
			get { return (global::EHR.Entities.EHR_RUS_G5LN2G7PTB)Fields[pEhrRusG5LN2G7PTB].Value; }
			set { Fields[pEhrRusG5LN2G7PTB].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusG5LN2G7PTB = new global::PriteTra.Expression.StepString(pEhrRusG5LN2G7PTB);

		/// <summary>
		/// Another independent BoolField. Its value does not depend on PresenceEdema or any other
		/// field.
		/// </summary>
		public const string aPresenceSwelling = "PresenceSwelling";
		public global::PriteTra.Common.Fields.BoolField PresenceSwelling
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceSwelling]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceSwelling = new global::PriteTra.Expression.StepString(aPresenceSwelling);

		public const string pEhrRus527HJFU6OJ = "EhrRus527HJFU6OJ";
		public global::EHR.Entities.EHR_RUS_527HJFU6OJ EhrRus527HJFU6OJ
		{
			get { return (global::EHR.Entities.EHR_RUS_527HJFU6OJ)Fields[pEhrRus527HJFU6OJ].Value; }
			set { Fields[pEhrRus527HJFU6OJ].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus527HJFU6OJ = new global::PriteTra.Expression.StepString(pEhrRus527HJFU6OJ);

		/// <summary>
		/// Held as a DateTimeField and read or set through the returned field object.
		/// </summary>
		public const string aDateRelief = "DateRelief";
		public global::PriteTra.Common.Fields.DateTimeField DateRelief
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDateRelief]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDateRelief = new global::PriteTra.Expression.StepString(aDateRelief);

		public const string pEhrRus94FEOPJI3F = "EhrRus94FEOPJI3F";
		public global::EHR.Entities.EHR_RUS_94FEOPJI3F EhrRus94FEOPJI3F
		{
			get { return (global::EHR.Entities.EHR_RUS_94FEOPJI3F)Fields[pEhrRus94FEOPJI3F].Value; }
			set { Fields[pEhrRus94FEOPJI3F].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus94FEOPJI3F = new global::PriteTra.Expression.StepString(pEhrRus94FEOPJI3F);

		public const string pEhrRusBo2nf8pt7nOnko = "EhrRusBo2nf8pt7nOnko";
		/// <summary>
		/// Same type as EhrRusBo2nf8pt7n but a different key, so it is a separate slot. Setting one
		/// does not change the other.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nOnko
		{
			get { return (global::EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7nOnko].Value; }
			set { Fields[pEhrRusBo2nf8pt7nOnko].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusBo2nf8pt7nOnko = new global::PriteTra.Expression.StepString(pEhrRusBo2nf8pt7nOnko);

		public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
		/// <summary>
		/// Read with a cast of Value, so null passes through and a mismatched type throws.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
		{
			get { return (global::EHR.Entities.EHR_RUS_S34V9KPD7G)Fields[pEhrRusS34V9KPD7G].Value; }
			set { Fields[pEhrRusS34V9KPD7G].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusS34V9KPD7G = new global::PriteTra.Expression.StepString(pEhrRusS34V9KPD7G);
		// Bound to form controls (the control kind gives the type).
		public const string aDescNaturePain = "DescNaturePain";
		public global::PriteTra.Common.Fields.StringField DescNaturePain
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDescNaturePain]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDescNaturePain = new global::PriteTra.Expression.StepString(aDescNaturePain);

		/// <summary>
		/// The descriptive text attributes from here through DocDesrPelvic are all StringFields.
		/// Each getter returns the field object under its own key.
		/// </summary>
		public const string aDocDescSpeech = "DocDescSpeech";
		public global::PriteTra.Common.Fields.StringField DocDescSpeech
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescSpeech]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescSpeech = new global::PriteTra.Expression.StepString(aDocDescSpeech);

		public const string aDocDescr = "DocDescr";
		public global::PriteTra.Common.Fields.StringField DocDescr
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescr]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescr = new global::PriteTra.Expression.StepString(aDocDescr);

		public const string aDocDescrCoord = "DocDescrCoord";
		public global::PriteTra.Common.Fields.StringField DocDescrCoord
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrCoord]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrCoord = new global::PriteTra.Expression.StepString(aDocDescrCoord);

		/// <summary>
		/// Kept as text in a StringField, not as structured data.
		/// </summary>
		public const string aDocDescrECG = "DocDescrECG";
		public global::PriteTra.Common.Fields.StringField DocDescrECG
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrECG]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrECG = new global::PriteTra.Expression.StepString(aDocDescrECG);

		public const string aDocDescrEmo = "DocDescrEmo";
		public global::PriteTra.Common.Fields.StringField DocDescrEmo
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrEmo]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrEmo = new global::PriteTra.Expression.StepString(aDocDescrEmo);

		public const string aDocDescrExtra = "DocDescrExtra";
		public global::PriteTra.Common.Fields.StringField DocDescrExtra
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrExtra]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrExtra = new global::PriteTra.Expression.StepString(aDocDescrExtra);

		public const string aDocDescrLocal = "DocDescrLocal";
		public global::PriteTra.Common.Fields.StringField DocDescrLocal
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrLocal]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrLocal = new global::PriteTra.Expression.StepString(aDocDescrLocal);

		public const string aDocDescrMenin = "DocDescrMenin";
		public global::PriteTra.Common.Fields.StringField DocDescrMenin
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrMenin]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrMenin = new global::PriteTra.Expression.StepString(aDocDescrMenin);

		public const string aDocDescrPol = "DocDescrPol";
		public global::PriteTra.Common.Fields.StringField DocDescrPol
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrPol]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrPol = new global::PriteTra.Expression.StepString(aDocDescrPol);

		public const string aDocDescrSens = "DocDescrSens";
		public global::PriteTra.Common.Fields.StringField DocDescrSens
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrSens]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrSens = new global::PriteTra.Expression.StepString(aDocDescrSens);

		public const string aDocDescrSkullNerves = "DocDescrSkullNerves";
		public global::PriteTra.Common.Fields.StringField DocDescrSkullNerves
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrSkullNerves]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrSkullNerves = new global::PriteTra.Expression.StepString(aDocDescrSkullNerves);

		public const string aDocDescrSpinal = "DocDescrSpinal";
		public global::PriteTra.Common.Fields.StringField DocDescrSpinal
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrSpinal]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrSpinal = new global::PriteTra.Expression.StepString(aDocDescrSpinal);

		public const string aDocDescrVegSyst = "DocDescrVegSyst";
		public global::PriteTra.Common.Fields.StringField DocDescrVegSyst
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrVegSyst]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrVegSyst = new global::PriteTra.Expression.StepString(aDocDescrVegSyst);

		public const string aDocDescrVertebral = "DocDescrVertebral";
		public global::PriteTra.Common.Fields.StringField DocDescrVertebral
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrVertebral]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrVertebral = new global::PriteTra.Expression.StepString(aDocDescrVertebral);

		/// <summary>
		/// The key string uses the spelling DocDescrpPropulsion, and lookups by string must match
		/// it exactly.
		/// </summary>
		public const string aDocDescrpPropulsion = "DocDescrpPropulsion";
		public global::PriteTra.Common.Fields.StringField DocDescrpPropulsion
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDescrpPropulsion]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDescrpPropulsion = new global::PriteTra.Expression.StepString(aDocDescrpPropulsion);

		/// <summary>
		/// The key string uses the spelling DocDesrPelvic, and code that names this field by string
		/// must use it.
		/// </summary>
		public const string aDocDesrPelvic = "DocDesrPelvic";
		public global::PriteTra.Common.Fields.StringField DocDesrPelvic
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocDesrPelvic]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocDesrPelvic = new global::PriteTra.Expression.StepString(aDocDesrPelvic);

		/// <summary>
		/// The yes-or-no attributes from here on are BoolFields, each read and set through the
		/// returned field object.
		/// </summary>
		public const string aFetalMov = "FetalMov";
		public global::PriteTra.Common.Fields.BoolField FetalMov
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aFetalMov]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFetalMov = new global::PriteTra.Expression.StepString(aFetalMov);

		/// <summary>
		/// Independent of the CdaDescriptionHeartMurmurs collection. Nothing here keeps the flag
		/// and the list consistent.
		/// </summary>
		public const string aHeartNoise = "HeartNoise";
		public global::PriteTra.Common.Fields.BoolField HeartNoise
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aHeartNoise]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHeartNoise = new global::PriteTra.Expression.StepString(aHeartNoise);

		public const string aHeartbeatFetal = "HeartbeatFetal";
		public global::PriteTra.Common.Fields.BoolField HeartbeatFetal
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aHeartbeatFetal]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHeartbeatFetal = new global::PriteTra.Expression.StepString(aHeartbeatFetal);

		public const string aIndicationsHospital = "IndicationsHospital";
		public global::PriteTra.Common.Fields.BoolField IndicationsHospital
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIndicationsHospital]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIndicationsHospital = new global::PriteTra.Expression.StepString(aIndicationsHospital);

		public const string aLifeConditions = "LifeConditions";
		public global::PriteTra.Common.Fields.BoolField LifeConditions
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aLifeConditions]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLifeConditions = new global::PriteTra.Expression.StepString(aLifeConditions);

		public const string aPainSyndr = "PainSyndr";
		public global::PriteTra.Common.Fields.BoolField PainSyndr
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPainSyndr]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPainSyndr = new global::PriteTra.Expression.StepString(aPainSyndr);

		public const string aPrenatalScreening = "PrenatalScreening";
		public global::PriteTra.Common.Fields.BoolField PrenatalScreening
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPrenatalScreening]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPrenatalScreening = new global::PriteTra.Expression.StepString(aPrenatalScreening);

		public const string aPresenceCardioSchock = "PresenceCardioSchock";
		public global::PriteTra.Common.Fields.BoolField PresenceCardioSchock
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceCardioSchock]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceCardioSchock = new global::PriteTra.Expression.StepString(aPresenceCardioSchock);

		/// <summary>
		/// A StringField, unlike the Presence attributes around it, so it holds text rather than
		/// true or false.
		/// </summary>
		public const string aPresenceContrTransp = "PresenceContrTransp";
		public global::PriteTra.Common.Fields.StringField PresenceContrTransp
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPresenceContrTransp]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceContrTransp = new global::PriteTra.Expression.StepString(aPresenceContrTransp);

		public const string aPresenceContraindications = "PresenceContraindications";
		public global::PriteTra.Common.Fields.BoolField PresenceContraindications
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceContraindications]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceContraindications = new global::PriteTra.Expression.StepString(aPresenceContraindications);

		public const string aPresenceDis = "PresenceDis";
		public global::PriteTra.Common.Fields.BoolField PresenceDis
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceDis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceDis = new global::PriteTra.Expression.StepString(aPresenceDis);

		public const string aPresenceNecroz = "PresenceNecroz";
		public global::PriteTra.Common.Fields.BoolField PresenceNecroz
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceNecroz]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceNecroz = new global::PriteTra.Expression.StepString(aPresenceNecroz);

		public const string aPresenceOperationAort = "PresenceOperationAort";
		public global::PriteTra.Common.Fields.BoolField PresenceOperationAort
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresenceOperationAort]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresenceOperationAort = new global::PriteTra.Expression.StepString(aPresenceOperationAort);

		public const string aPresencePercutaneous = "PresencePercutaneous";
		public global::PriteTra.Common.Fields.BoolField PresencePercutaneous
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPresencePercutaneous]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPresencePercutaneous = new global::PriteTra.Expression.StepString(aPresencePercutaneous);

		public const string aRefusalHosp = "RefusalHosp";
		public global::PriteTra.Common.Fields.BoolField RefusalHosp
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aRefusalHosp]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRefusalHosp = new global::PriteTra.Expression.StepString(aRefusalHosp);

		public const string aShortnessBreath = "ShortnessBreath";
		public global::PriteTra.Common.Fields.BoolField ShortnessBreath
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aShortnessBreath]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaShortnessBreath = new global::PriteTra.Expression.StepString(aShortnessBreath);

		/// <summary>
		/// Independent of the CdaCharacteristicsWheezings collection. No code in this class links
		/// the two.
		/// </summary>
		public const string aWheezingPresence = "WheezingPresence";
		public global::PriteTra.Common.Fields.BoolField WheezingPresence
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aWheezingPresence]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaWheezingPresence = new global::PriteTra.Expression.StepString(aWheezingPresence);
		// References bound to link boxes (the link box names the EHR reference).
		public const string pEhrRusBo2nf8pt7nMed = "EhrRusBo2nf8pt7nMed";
		/// <summary>
		/// The third slot of type EHR_RUS_BO2NF8PT7N, stored under its own key.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nMed
		{
			get { return (global::EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7nMed].Value; }
			set { Fields[pEhrRusBo2nf8pt7nMed].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusBo2nf8pt7nMed = new global::PriteTra.Expression.StepString(pEhrRusBo2nf8pt7nMed);

		public const string pEhrRusBo2nf8pt7nObst = "EhrRusBo2nf8pt7nObst";
		/// <summary>
		/// The fourth slot of type EHR_RUS_BO2NF8PT7N. Its value is independent of the other three.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nObst
		{
			get { return (global::EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7nObst].Value; }
			set { Fields[pEhrRusBo2nf8pt7nObst].Value = value; }
		}
		/// <summary>
		/// Built from pEhrRusBo2nf8pt7nObst, so it names the same field the property above reads.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sipEhrRusBo2nf8pt7nObst = new global::PriteTra.Expression.StepString(pEhrRusBo2nf8pt7nObst);
		#endregion
	}
}
