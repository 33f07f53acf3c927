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
	public class CDA_SUR_DGN : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the key under which Fields stores a value, so changing a string changes
		/// the key that every property and StepString below looks up. The leading letter matches
		/// how the property reads the value: a for a field object returned as is, c for a
		/// ChildList, p for a link read and written through Value.
		/// </summary>
		public const string aCdaSurDgnID = "CdaSurDgnID";
		public const string cCdaSurDgnCompLinks = "CdaSurDgnCompLinks";
		public const string cCdaSurDgnHtz230Links = "CdaSurDgnHtz230Links";
		public const string cCdaSurDgnLocationLinks = "CdaSurDgnLocationLinks";
		public const string cCdaSurDgnOksTreatmentLinks = "CdaSurDgnOksTreatmentLinks";
		public const string cCdaSurDgnOnmkCompLinks = "CdaSurDgnOnmkCompLinks";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusFs7oh43l40 = "EhrRusFs7oh43l40";
		public const string pEhrRusIn6shid9f6 = "EhrRusIn6shid9f6";
		public const string pEhrRusJeds208en8 = "EhrRusJeds208en8";
		public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";
		public const string pEhrRusKca71iquo3 = "EhrRusKca71iquo3";
		public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
		public const string pEhrRusKll365 = "EhrRusKll365";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		public const string pEhrRusPv55htpqoj = "EhrRusPv55htpqoj";
		public const string pEhrRusQr6dsve9fu = "EhrRusQr6dsve9fu";
		public const string pEhrRusStr365 = "EhrRusStr365";
		public const string pEhrRusVddb8tehf8 = "EhrRusVddb8tehf8";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SUR_DGN";
		public const string _Entity = "AKUZ.CDA_SUR_DGN";
		#endregion

		#region Constructors
		/// <summary>
		/// This public constructor creates a fresh object under the fixed entity name. The
		/// protected constructors are reached through the KernelGetObject overrides or through
		/// serialization.
		/// </summary>
		public CDA_SUR_DGN() : base(_Entity)
		{
		}

		protected CDA_SUR_DGN(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SUR_DGN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a CDA_SUR_DGN built from a description, apartment and key. Any base-class path
		/// that creates objects through this override gets this type, not a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_DGN(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a new instance under this object's DataName, which may differ from _Entity when
		/// the object was made through the protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_DGN(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSurDgnID
		{
			get { return (GuidField)Fields[aCdaSurDgnID]; }
		}

		/// <summary>
		/// Each of the five child lists is returned as the stored ChildList object itself. The
		/// Comp, Htz230 and Location list names pair with the link classes of the same names, which
		/// carry the CdaSurDgn back-reference.
		/// </summary>
		public ChildList CdaSurDgnCompLinks
		{
			get { return (ChildList)Fields[cCdaSurDgnCompLinks]; }
		}

		public ChildList CdaSurDgnHtz230Links
		{
			get { return (ChildList)Fields[cCdaSurDgnHtz230Links]; }
		}

		public ChildList CdaSurDgnLocationLinks
		{
			get { return (ChildList)Fields[cCdaSurDgnLocationLinks]; }
		}

		public ChildList CdaSurDgnOksTreatmentLinks
		{
			get { return (ChildList)Fields[cCdaSurDgnOksTreatmentLinks]; }
		}

		public ChildList CdaSurDgnOnmkCompLinks
		{
			get { return (ChildList)Fields[cCdaSurDgnOnmkCompLinks]; }
		}

		/// <summary>
		/// Each typed link casts Fields[...].Value to its EHR.Entities class. An unset value comes
		/// back null, a value of another class throws InvalidCastException, and the setter stores
		/// whatever object it is given into Value.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_FS7OH43L40 EhrRusFs7oh43l40
		{
			get { return (EHR.Entities.EHR_RUS_FS7OH43L40)Fields[pEhrRusFs7oh43l40].Value; }
			set { Fields[pEhrRusFs7oh43l40].Value = value; }
		}

		public EHR.Entities.EHR_RUS_IN6SHID9F6 EhrRusIn6shid9f6
		{
			get { return (EHR.Entities.EHR_RUS_IN6SHID9F6)Fields[pEhrRusIn6shid9f6].Value; }
			set { Fields[pEhrRusIn6shid9f6].Value = value; }
		}

		public EHR.Entities.EHR_RUS_JEDS208EN8 EhrRusJeds208en8
		{
			get { return (EHR.Entities.EHR_RUS_JEDS208EN8)Fields[pEhrRusJeds208en8].Value; }
			set { Fields[pEhrRusJeds208en8].Value = value; }
		}

		public EHR.Entities.EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd
		{
			get { return (EHR.Entities.EHR_RUS_JGNGHFVHJD)Fields[pEhrRusJgnghfvhjd].Value; }
			set { Fields[pEhrRusJgnghfvhjd].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KCA71IQUO3 EhrRusKca71iquo3
		{
			get { return (EHR.Entities.EHR_RUS_KCA71IQUO3)Fields[pEhrRusKca71iquo3].Value; }
			set { Fields[pEhrRusKca71iquo3].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
		{
			get { return (EHR.Entities.EHR_RUS_KKCVC7GL7O)Fields[pEhrRusKkcvc7gl7o].Value; }
			set { Fields[pEhrRusKkcvc7gl7o].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KLL365 EhrRusKll365
		{
			get { return (EHR.Entities.EHR_RUS_KLL365)Fields[pEhrRusKll365].Value; }
			set { Fields[pEhrRusKll365].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
			set { Fields[pEhrRusMkb308].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			get { return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value; }
			set { Fields[pEhrRusPrk237].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PV55HTPQOJ EhrRusPv55htpqoj
		{
			get { return (EHR.Entities.EHR_RUS_PV55HTPQOJ)Fields[pEhrRusPv55htpqoj].Value; }
			set { Fields[pEhrRusPv55htpqoj].Value = value; }
		}

		public EHR.Entities.EHR_RUS_QR6DSVE9FU EhrRusQr6dsve9fu
		{
			get { return (EHR.Entities.EHR_RUS_QR6DSVE9FU)Fields[pEhrRusQr6dsve9fu].Value; }
			set { Fields[pEhrRusQr6dsve9fu].Value = value; }
		}

		public EHR.Entities.EHR_RUS_STR365 EhrRusStr365
		{
			get { return (EHR.Entities.EHR_RUS_STR365)Fields[pEhrRusStr365].Value; }
			set { Fields[pEhrRusStr365].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VDDB8TEHF8 EhrRusVddb8tehf8
		{
			get { return (EHR.Entities.EHR_RUS_VDDB8TEHF8)Fields[pEhrRusVddb8tehf8].Value; }
			set { Fields[pEhrRusVddb8tehf8].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments or with a bool binds to this overload and asks for a new
		/// object, since isNew defaults to true. A key typed as object, even a boxed bool, binds to
		/// the key overload below. Without an apartment the static BaseObject.GetInstance is used;
		/// otherwise the apartment's own GetInstance is used.
		/// </summary>
		public static CDA_SUR_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN)BaseObject.GetInstance(_Entity, isNew) : (CDA_SUR_DGN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an object up by primary key and casts the result to CDA_SUR_DGN. A null result
		/// passes through as null, and an object of another class throws InvalidCastException.
		/// </summary>
		public static CDA_SUR_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SUR_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static StepString wrappers over the same names, one per attribute, for building
		/// expression paths. Each is built from its constant, so renaming the constant renames the
		/// path too.
		/// </summary>
		public static readonly StepString siaCdaSurDgnID = new StepString(aCdaSurDgnID);
		public static readonly StepString sicCdaSurDgnCompLinks = new StepString(cCdaSurDgnCompLinks);
		public static readonly StepString sicCdaSurDgnHtz230Links = new StepString(cCdaSurDgnHtz230Links);
		public static readonly StepString sicCdaSurDgnLocationLinks = new StepString(cCdaSurDgnLocationLinks);
		public static readonly StepString sicCdaSurDgnOksTreatmentLinks = new StepString(cCdaSurDgnOksTreatmentLinks);
		public static readonly StepString sicCdaSurDgnOnmkCompLinks = new StepString(cCdaSurDgnOnmkCompLinks);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusFs7oh43l40 = new StepString(pEhrRusFs7oh43l40);
		public static readonly StepString sipEhrRusIn6shid9f6 = new StepString(pEhrRusIn6shid9f6);
		public static readonly StepString sipEhrRusJeds208en8 = new StepString(pEhrRusJeds208en8);
		public static readonly StepString sipEhrRusJgnghfvhjd = new StepString(pEhrRusJgnghfvhjd);
		public static readonly StepString sipEhrRusKca71iquo3 = new StepString(pEhrRusKca71iquo3);
		public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString(pEhrRusKkcvc7gl7o);
		public static readonly StepString sipEhrRusKll365 = new StepString(pEhrRusKll365);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
		public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237);
		public static readonly StepString sipEhrRusPv55htpqoj = new StepString(pEhrRusPv55htpqoj);
		public static readonly StepString sipEhrRusQr6dsve9fu = new StepString(pEhrRusQr6dsve9fu);
		public static readonly StepString sipEhrRusStr365 = new StepString(pEhrRusStr365);
		public static readonly StepString sipEhrRusVddb8tehf8 = new StepString(pEhrRusVddb8tehf8);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The client-forms block names its types with global::, so EHR.Entities and PriteTra
		/// resolve from the root namespace whatever namespaces exist under AKUZ. Otherwise each
		/// entry follows the same pattern of constant, property and StepString as above.
		/// </summary>
		public const string pEhrRus4oali5hgp3 = "EhrRus4oali5hgp3";
		public global::EHR.Entities.EHR_RUS_4OALI5HGP3 EhrRus4oali5hgp3
		{
			get { return (global::EHR.Entities.EHR_RUS_4OALI5HGP3)Fields[pEhrRus4oali5hgp3].Value; }
			set { Fields[pEhrRus4oali5hgp3].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus4oali5hgp3 = new global::PriteTra.Expression.StepString(pEhrRus4oali5hgp3);

		public const string pEhrRus7ov2o2rbi9 = "EhrRus7ov2o2rbi9";
		public global::EHR.Entities.EHR_RUS_7OV2O2RBI9 EhrRus7ov2o2rbi9
		{
			get { return (global::EHR.Entities.EHR_RUS_7OV2O2RBI9)Fields[pEhrRus7ov2o2rbi9].Value; }
			set { Fields[pEhrRus7ov2o2rbi9].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus7ov2o2rbi9 = new global::PriteTra.Expression.StepString(pEhrRus7ov2o2rbi9);

		public const string pEhrRusR6JR8PINUS = "EhrRusR6JR8PINUS";
		public global::EHR.Entities.EHR_RUS_R6JR8PINUS EhrRusR6JR8PINUS
		{
			get { return (global::EHR.Entities.EHR_RUS_R6JR8PINUS)Fields[pEhrRusR6JR8PINUS].Value; }
			set { Fields[pEhrRusR6JR8PINUS].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusR6JR8PINUS = new global::PriteTra.Expression.StepString(pEhrRusR6JR8PINUS);

		/// <summary>
		/// ONMKDescription, ONMKPeriod, ONMKReasons and ONMKTreatment are plain StringFields. Their
		/// text is read and set through the returned field object, since this class has no setter
		/// for them.
		/// </summary>
		public const string aONMKDescription = "ONMKDescription";
		public global::PriteTra.Common.Fields.StringField ONMKDescription
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aONMKDescription]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaONMKDescription = new global::PriteTra.Expression.StepString(aONMKDescription);

		public const string aONMKPeriod = "ONMKPeriod";
		public global::PriteTra.Common.Fields.StringField ONMKPeriod
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aONMKPeriod]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaONMKPeriod = new global::PriteTra.Expression.StepString(aONMKPeriod);

		public const string pEhrRusD56HPULKCA = "EhrRusD56HPULKCA";
		public global::EHR.Entities.EHR_RUS_D56HPULKCA EhrRusD56HPULKCA
		{
			get { return (global::EHR.Entities.EHR_RUS_D56HPULKCA)Fields[pEhrRusD56HPULKCA].Value; }
			set { Fields[pEhrRusD56HPULKCA].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusD56HPULKCA = new global::PriteTra.Expression.StepString(pEhrRusD56HPULKCA);

		public const string pEhrRus21GJV34OLS = "EhrRus21GJV34OLS";
		public global::EHR.Entities.EHR_RUS_21GJV34OLS EhrRus21GJV34OLS
		{
			get { return (global::EHR.Entities.EHR_RUS_21GJV34OLS)Fields[pEhrRus21GJV34OLS].Value; }
			set { Fields[pEhrRus21GJV34OLS].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus21GJV34OLS = new global::PriteTra.Expression.StepString(pEhrRus21GJV34OLS);

		/// <summary>
		/// DiagnosisDateTime, DiagnosisDiscoveryDate and SymptomsDiscoveryDate are three
		/// DateTimeFields under separate keys. The getters only return the field objects, so any
		/// order between the dates is up to the code that sets them.
		/// </summary>
		public const string aDiagnosisDateTime = "DiagnosisDateTime";
		public global::PriteTra.Common.Fields.DateTimeField DiagnosisDateTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDiagnosisDateTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosisDateTime = new global::PriteTra.Expression.StepString(aDiagnosisDateTime);

		public const string aDiagnosisDiscoveryDate = "DiagnosisDiscoveryDate";
		public global::PriteTra.Common.Fields.DateTimeField DiagnosisDiscoveryDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDiagnosisDiscoveryDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosisDiscoveryDate = new global::PriteTra.Expression.StepString(aDiagnosisDiscoveryDate);

		public const string aSymptomsDiscoveryDate = "SymptomsDiscoveryDate";
		public global::PriteTra.Common.Fields.DateTimeField SymptomsDiscoveryDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aSymptomsDiscoveryDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSymptomsDiscoveryDate = new global::PriteTra.Expression.StepString(aSymptomsDiscoveryDate);
		// Bound to form controls (the control kind gives the type).
		public const string aONMKReasons = "ONMKReasons";
		public global::PriteTra.Common.Fields.StringField ONMKReasons
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aONMKReasons]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaONMKReasons = new global::PriteTra.Expression.StepString(aONMKReasons);

		/// <summary>
		/// ONMKSignsOnWaking is a BoolField, the only boolean field in this entity.
		/// </summary>
		public const string aONMKSignsOnWaking = "ONMKSignsOnWaking";
		public global::PriteTra.Common.Fields.BoolField ONMKSignsOnWaking
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aONMKSignsOnWaking]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaONMKSignsOnWaking = new global::PriteTra.Expression.StepString(aONMKSignsOnWaking);

		public const string aONMKTreatment = "ONMKTreatment";
		public global::PriteTra.Common.Fields.StringField ONMKTreatment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aONMKTreatment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaONMKTreatment = new global::PriteTra.Expression.StepString(aONMKTreatment);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// ONMKDgu0h3gbk1 and CardioDgu0h3gbk1 hold the same EHR_RUS_DGU0H3GBK1 type, which
		/// CDA_SUR_DGN_LOCATION_LINK also points to. They are stored under different attribute
		/// names, so each keeps its own value; pick the property by name, not by type.
		/// </summary>
		public const string pONMKDgu0h3gbk1 = "ONMKDgu0h3gbk1";
		public global::EHR.Entities.EHR_RUS_DGU0H3GBK1 ONMKDgu0h3gbk1
		{
			get { return (global::EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pONMKDgu0h3gbk1].Value; }
			set { Fields[pONMKDgu0h3gbk1].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipONMKDgu0h3gbk1 = new global::PriteTra.Expression.StepString(pONMKDgu0h3gbk1);

		public const string pCardioDgu0h3gbk1 = "CardioDgu0h3gbk1";
		public global::EHR.Entities.EHR_RUS_DGU0H3GBK1 CardioDgu0h3gbk1
		{
			get { return (global::EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pCardioDgu0h3gbk1].Value; }
			set { Fields[pCardioDgu0h3gbk1].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipCardioDgu0h3gbk1 = new global::PriteTra.Expression.StepString(pCardioDgu0h3gbk1);
		#endregion
	}
}
