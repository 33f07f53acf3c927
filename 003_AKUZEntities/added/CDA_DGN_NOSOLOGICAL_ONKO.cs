/*
 * Describes one AKUZ record with a wide set of typed properties over the base Fields collection,
 * each keyed by a name constant. The grouped regions hold the GUID key, six ChildList collections,
 * eleven EHR.Entities references and a back-reference to its CDA_SECTION_DGN_ONKO owner. A later
 * section adds three strings, two integers, two dates, one flag and three more references, each
 * declared with its own constant and StepString. References are read and set through each field's
 * Value, and the other attributes return the field objects themselves. Instances come from
 * GetInstance via a given apartment or BaseObject, and KernelGetObject lets the base build more
 * objects of this class.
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
	public class CDA_DGN_NOSOLOGICAL_ONKO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnNosologicalOnkoID = "CdaDgnNosologicalOnkoID";
		/// <summary>
		/// The six c-prefixed names key ChildList fields; their properties below expose each list
		/// without a setter.
		/// </summary>
		public const string cCdaDgnCancerStagingSystemOnkos = "CdaDgnCancerStagingSystemOnkos";
		public const string cCdaDgnClarificationDiseaseOnkos = "CdaDgnClarificationDiseaseOnkos";
		public const string cCdaDgnConfirmationMethodOnkos = "CdaDgnConfirmationMethodOnkos";
		public const string cCdaDgnLocalizationMetastasisOnkos = "CdaDgnLocalizationMetastasisOnkos";
		public const string cCdaDgnLocalizationRemoteMetastasisOnkos = "CdaDgnLocalizationRemoteMetastasisOnkos";
		public const string cCdaDgnPatientRiskGroupOnkos = "CdaDgnPatientRiskGroupOnkos";
		/// <summary>
		/// Each p-prefixed name keys a reference field whose property casts Value to the
		/// EHR.Entities type of the same name.
		/// </summary>
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusKafr0muv26 = "EhrRusKafr0muv26";
		public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
		public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pEhrRusNk0369 = "EhrRusNk0369";
		public const string pEhrRusNk0466 = "EhrRusNk0466";
		public const string pEhrRusNk0467 = "EhrRusNk0467";
		public const string pEhrRusOmgv473n1g = "EhrRusOmgv473n1g";
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		public const string pEhrRusVaerkaoh7m = "EhrRusVaerkaoh7m";
		public const string pCdaSectionDgnOnko = "CdaSectionDgnOnko";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DGN_NOSOLOGICAL_ONKO";
		/// <summary>
		/// _Entity is what the public constructor and both GetInstance overloads pass as the entity
		/// name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_NOSOLOGICAL_ONKO";
		#endregion

		#region Constructors
		public CDA_DGN_NOSOLOGICAL_ONKO() : base(_Entity)
		{
		}

		/// <summary>
		/// KernelGetObject() uses this constructor to carry the current DataName over to the new
		/// object.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_ONKO(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that forwards info and context to the base unchanged.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hands description, apartment and key to the matching protected constructor, so the
		/// object made for that key is of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NOSOLOGICAL_ONKO(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a new, empty object under this instance's DataName; no field values are copied.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_NOSOLOGICAL_ONKO(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The key is returned as its GuidField, not as a Guid value, so it is read and set through
		/// the field.
		/// </summary>
		public GuidField CdaDgnNosologicalOnkoID
		{
			get { return (GuidField)Fields[aCdaDgnNosologicalOnkoID]; }
		}

		/// <summary>
		/// Each ChildList getter casts the field stored under its c-name, and there is no setter to
		/// swap the list.
		/// </summary>
		public ChildList CdaDgnCancerStagingSystemOnkos
		{
			get { return (ChildList)Fields[cCdaDgnCancerStagingSystemOnkos]; }
		}

		public ChildList CdaDgnClarificationDiseaseOnkos
		{
			get { return (ChildList)Fields[cCdaDgnClarificationDiseaseOnkos]; }
		}

		public ChildList CdaDgnConfirmationMethodOnkos
		{
			get { return (ChildList)Fields[cCdaDgnConfirmationMethodOnkos]; }
		}

		public ChildList CdaDgnLocalizationMetastasisOnkos
		{
			get { return (ChildList)Fields[cCdaDgnLocalizationMetastasisOnkos]; }
		}

		public ChildList CdaDgnLocalizationRemoteMetastasisOnkos
		{
			get { return (ChildList)Fields[cCdaDgnLocalizationRemoteMetastasisOnkos]; }
		}

		public ChildList CdaDgnPatientRiskGroupOnkos
		{
			get { return (ChildList)Fields[cCdaDgnPatientRiskGroupOnkos]; }
		}

		/// <summary>
		/// All eleven reference properties follow one pattern: null Value reads as null, a Value of
		/// another type throws InvalidCastException, and the setter stores what it is given.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KAFR0MUV26 EhrRusKafr0muv26
		{
			get { return (EHR.Entities.EHR_RUS_KAFR0MUV26)Fields[pEhrRusKafr0muv26].Value; }
			set { Fields[pEhrRusKafr0muv26].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
		{
			get { return (EHR.Entities.EHR_RUS_KKCVC7GL7O)Fields[pEhrRusKkcvc7gl7o].Value; }
			set { Fields[pEhrRusKkcvc7gl7o].Value = value; }
		}

		public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get { return (EHR.Entities.EHR_RUS_LSBF6MFTCS)Fields[pEhrRusLsbf6mftcs].Value; }
			set { Fields[pEhrRusLsbf6mftcs].Value = value; }
		}

		/// <summary>
		/// The same key string and type appear on the path-autopsy entities, but each object reads
		/// its own Fields, so assigning here touches only this object's field.
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		public EHR.Entities.EHR_RUS_NK0369 EhrRusNk0369
		{
			get { return (EHR.Entities.EHR_RUS_NK0369)Fields[pEhrRusNk0369].Value; }
			set { Fields[pEhrRusNk0369].Value = value; }
		}

		public EHR.Entities.EHR_RUS_NK0466 EhrRusNk0466
		{
			get { return (EHR.Entities.EHR_RUS_NK0466)Fields[pEhrRusNk0466].Value; }
			set { Fields[pEhrRusNk0466].Value = value; }
		}

		public EHR.Entities.EHR_RUS_NK0467 EhrRusNk0467
		{
			get { return (EHR.Entities.EHR_RUS_NK0467)Fields[pEhrRusNk0467].Value; }
			set { Fields[pEhrRusNk0467].Value = value; }
		}

		public EHR.Entities.EHR_RUS_OMGV473N1G EhrRusOmgv473n1g
		{
			get { return (EHR.Entities.EHR_RUS_OMGV473N1G)Fields[pEhrRusOmgv473n1g].Value; }
			set { Fields[pEhrRusOmgv473n1g].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			get { return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value; }
			set { Fields[pEhrRusPrk237].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VAERKAOH7M EhrRusVaerkaoh7m
		{
			get { return (EHR.Entities.EHR_RUS_VAERKAOH7M)Fields[pEhrRusVaerkaoh7m].Value; }
			set { Fields[pEhrRusVaerkaoh7m].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_DGN_ONKO.CdaDgnNosologicalOnkos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_DGN_ONKO CdaSectionDgnOnko
		{
			get { return (CDA_SECTION_DGN_ONKO)Fields[pCdaSectionDgnOnko].Value; }
			set { Fields[pCdaSectionDgnOnko].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() lands here with isNew true, because the key overload has no default for
		/// primaryKey. The apartment, when given, replaces BaseObject as the source.
		/// </summary>
		public static CDA_DGN_NOSOLOGICAL_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_ONKO)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_NOSOLOGICAL_ONKO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A non-bool key such as a boxed Guid selects this overload, and the result is cast to
		/// this class.
		/// </summary>
		public static CDA_DGN_NOSOLOGICAL_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_ONKO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_NOSOLOGICAL_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One static step per name constant in the grouped regions; the later section declares its
		/// own steps next to each property.
		/// </summary>
		public static readonly StepString siaCdaDgnNosologicalOnkoID = new StepString(aCdaDgnNosologicalOnkoID);
		public static readonly StepString sicCdaDgnCancerStagingSystemOnkos = new StepString(cCdaDgnCancerStagingSystemOnkos);
		public static readonly StepString sicCdaDgnClarificationDiseaseOnkos = new StepString(cCdaDgnClarificationDiseaseOnkos);
		public static readonly StepString sicCdaDgnConfirmationMethodOnkos = new StepString(cCdaDgnConfirmationMethodOnkos);
		public static readonly StepString sicCdaDgnLocalizationMetastasisOnkos = new StepString(cCdaDgnLocalizationMetastasisOnkos);
		public static readonly StepString sicCdaDgnLocalizationRemoteMetastasisOnkos = new StepString(cCdaDgnLocalizationRemoteMetastasisOnkos);
		public static readonly StepString sicCdaDgnPatientRiskGroupOnkos = new StepString(cCdaDgnPatientRiskGroupOnkos);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusKafr0muv26 = new StepString(pEhrRusKafr0muv26);
		public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString(pEhrRusKkcvc7gl7o);
		public static readonly StepString sipEhrRusLsbf6mftcs = new StepString(pEhrRusLsbf6mftcs);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipEhrRusNk0369 = new StepString(pEhrRusNk0369);
		public static readonly StepString sipEhrRusNk0466 = new StepString(pEhrRusNk0466);
		public static readonly StepString sipEhrRusNk0467 = new StepString(pEhrRusNk0467);
		public static readonly StepString sipEhrRusOmgv473n1g = new StepString(pEhrRusOmgv473n1g);
		public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237);
		public static readonly StepString sipEhrRusVaerkaoh7m = new StepString(pEhrRusVaerkaoh7m);
		public static readonly StepString sipCdaSectionDgnOnko = new StepString(pCdaSectionDgnOnko);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Each entry below repeats the same triple: constant, typed property, and a StepString
		/// built from that constant.
		/// </summary>
		public const string aMkbDesc = "MkbDesc";
		public global::PriteTra.Common.Fields.StringField MkbDesc
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbDesc]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbDesc = new global::PriteTra.Expression.StepString(aMkbDesc);

		public const string aPatientAge = "PatientAge";
		/// <summary>
		/// PatientAge is kept as an IntField attribute; nothing in this class derives it from other
		/// fields.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField PatientAge
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aPatientAge]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatientAge = new global::PriteTra.Expression.StepString(aPatientAge);

		public const string pEhrRus2hs5m3ssnl = "EhrRus2hs5m3ssnl";
		/// <summary>
		/// This reference follows the same Value pattern as the grouped ones, with fully qualified
		/// type names.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_2HS5M3SSNL EhrRus2hs5m3ssnl
		{
			get { return (global::EHR.Entities.EHR_RUS_2HS5M3SSNL)Fields[pEhrRus2hs5m3ssnl].Value; }
			set { Fields[pEhrRus2hs5m3ssnl].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus2hs5m3ssnl = new global::PriteTra.Expression.StepString(pEhrRus2hs5m3ssnl);

		public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";
		public global::EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
		{
			get { return (global::EHR.Entities.EHR_RUS_5GHJ6NA301)Fields[pEhrRus5ghj6na301].Value; }
			set { Fields[pEhrRus5ghj6na301].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus5ghj6na301 = new global::PriteTra.Expression.StepString(pEhrRus5ghj6na301);

		public const string pEhrRusP5SPKC6M8Q = "EhrRusP5SPKC6M8Q";
		public global::EHR.Entities.EHR_RUS_P5SPKC6M8Q EhrRusP5SPKC6M8Q
		{
			get { return (global::EHR.Entities.EHR_RUS_P5SPKC6M8Q)Fields[pEhrRusP5SPKC6M8Q].Value; }
			set { Fields[pEhrRusP5SPKC6M8Q].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusP5SPKC6M8Q = new global::PriteTra.Expression.StepString(pEhrRusP5SPKC6M8Q);

		public const string aTumorNumber = "TumorNumber";
		/// <summary>
		/// TumorNumber is an IntField like PatientAge, returned as the field object and set through
		/// it.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField TumorNumber
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aTumorNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTumorNumber = new global::PriteTra.Expression.StepString(aTumorNumber);

		public const string aMkbCode = "MkbCode";
		public global::PriteTra.Common.Fields.StringField MkbCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbCode = new global::PriteTra.Expression.StepString(aMkbCode);

		public const string aDgnSetDate = "DgnSetDate";
		/// <summary>
		/// DgnSetDate and DateDgn are two independent DateTimeField attributes, and nothing in this
		/// class keeps them in step.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField DgnSetDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDgnSetDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDgnSetDate = new global::PriteTra.Expression.StepString(aDgnSetDate);

		public const string aDateDgn = "DateDgn";
		public global::PriteTra.Common.Fields.DateTimeField DateDgn
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDateDgn]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDateDgn = new global::PriteTra.Expression.StepString(aDateDgn);
		// Bound to form controls (the control kind gives the type).
		public const string aClinicalDgn = "ClinicalDgn";
		public global::PriteTra.Common.Fields.StringField ClinicalDgn
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aClinicalDgn]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaClinicalDgn = new global::PriteTra.Expression.StepString(aClinicalDgn);

		public const string aUnderlyinTumorSign = "UnderlyinTumorSign";
		/// <summary>
		/// This is the only BoolField on this class; it is returned as the field, so an unset flag
		/// is not read as false here.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField UnderlyinTumorSign
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aUnderlyinTumorSign]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaUnderlyinTumorSign = new global::PriteTra.Expression.StepString(aUnderlyinTumorSign);
		#endregion
	}
}
