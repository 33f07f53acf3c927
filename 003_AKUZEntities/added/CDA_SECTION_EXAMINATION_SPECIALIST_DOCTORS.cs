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
	public class CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionExaminationSpecialistDoctorsID = "CdaSectionExaminationSpecialistDoctorsID";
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
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство ссылка для отношения Целесообразные врачи специалистов";
		public const string _Entity = "AKUZ.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS";
		#endregion

		#region Constructors
		public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS() : base(_Entity)
		{
		}

		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionExaminationSpecialistDoctorsID
		{
			get { return (GuidField)Fields[aCdaSectionExaminationSpecialistDoctorsID]; }
		}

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

		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; }
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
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
		public const string aInspectionData = "InspectionData";
		public global::PriteTra.Common.Fields.StringField InspectionData
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInspectionData]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInspectionData = new global::PriteTra.Expression.StepString(aInspectionData);

		public const string pEhrRus56K0JEA0JC = "EhrRus56K0JEA0JC";
		public global::EHR.Entities.EHR_RUS_56K0JEA0JC EhrRus56K0JEA0JC
		{
			get { return (global::EHR.Entities.EHR_RUS_56K0JEA0JC)Fields[pEhrRus56K0JEA0JC].Value; }
			set { Fields[pEhrRus56K0JEA0JC].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus56K0JEA0JC = new global::PriteTra.Expression.StepString(pEhrRus56K0JEA0JC);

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
		public global::EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nOnko
		{
			get { return (global::EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7nOnko].Value; }
			set { Fields[pEhrRusBo2nf8pt7nOnko].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusBo2nf8pt7nOnko = new global::PriteTra.Expression.StepString(pEhrRusBo2nf8pt7nOnko);

		public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
		public global::EHR.Entities.EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
		{
			get { return (global::EHR.Entities.EHR_RUS_S34V9KPD7G)Fields[pEhrRusS34V9KPD7G].Value; }
			set { Fields[pEhrRusS34V9KPD7G].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusS34V9KPD7G = new global::PriteTra.Expression.StepString(pEhrRusS34V9KPD7G);
		#endregion
	}
}
