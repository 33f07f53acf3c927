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
	public class CDA_VRT_OOCYTES_INFO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtOocytesInfoID = "CdaVrtOocytesInfoID";
		/// <summary>
		/// CdaVrtMm2fi32odvs and CdaVrtMm2fi32odvsExodus are separate ChildLists under distinct
		/// keys, and each getter returns only its own list.
		/// </summary>
		public const string cCdaVrtMm2fi32odvs = "CdaVrtMm2fi32odvs";
		public const string cCdaVrtMm2fi32odvsExodus = "CdaVrtMm2fi32odvsExodus";
		public const string pEhrRusRl682 = "EhrRusRl682";
		/// <summary>
		/// Besides the EHR links, the entity refers to LPU_MAIN, to POST and to its section owner.
		/// Each is a p-prefixed link read and written through Value.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pPost = "Post";
		public const string pCdaSectionVrtOocytesInfo = "CdaSectionVrtOocytesInfo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_OOCYTES_INFO";
		public const string _Entity = "AKUZ.CDA_VRT_OOCYTES_INFO";
		#endregion

		#region Constructors
		/// <summary>
		/// New objects get the fixed name AKUZ.CDA_VRT_OOCYTES_INFO; the protected constructors
		/// below serve the base class and serialization.
		/// </summary>
		public CDA_VRT_OOCYTES_INFO() : base(_Entity)
		{
		}

		protected CDA_VRT_OOCYTES_INFO(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_OOCYTES_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_OOCYTES_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_OOCYTES_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_OOCYTES_INFO(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The GUID key comes back as the GuidField itself, with no setter; its value is changed
		/// through that field object.
		/// </summary>
		public GuidField CdaVrtOocytesInfoID
		{
			get { return (GuidField)Fields[aCdaVrtOocytesInfoID]; }
		}

		public ChildList CdaVrtMm2fi32odvs
		{
			get { return (ChildList)Fields[cCdaVrtMm2fi32odvs]; }
		}

		public ChildList CdaVrtMm2fi32odvsExodus
		{
			get { return (ChildList)Fields[cCdaVrtMm2fi32odvsExodus]; }
		}

		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}

		/// <summary>
		/// LpuMain and Post return null until set, and the casts throw InvalidCastException if a
		/// different class was stored under their keys.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_VRT_OOCYTES_INFO.CdaVrtOocytesInfos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_VRT_OOCYTES_INFO CdaSectionVrtOocytesInfo
		{
			// Casting the owner's Value returns null while no section is set.
			get { return (CDA_SECTION_VRT_OOCYTES_INFO)Fields[pCdaSectionVrtOocytesInfo].Value; }
			set { Fields[pCdaSectionVrtOocytesInfo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The default call creates a new object. Pass an apartment to have it made there instead
		/// of through BaseObject.
		/// </summary>
		public static CDA_VRT_OOCYTES_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OOCYTES_INFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_OOCYTES_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_OOCYTES_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key lookup through the same choice of apartment or BaseObject; the returned object
			// is cast to CDA_VRT_OOCYTES_INFO.
			return apartment == null ? (CDA_VRT_OOCYTES_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_OOCYTES_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per constant in the region above, including the owner link, so an
		/// expression can follow CdaSectionVrtOocytesInfo from an item to its section.
		/// </summary>
		public static readonly StepString siaCdaVrtOocytesInfoID = new StepString(aCdaVrtOocytesInfoID);
		public static readonly StepString sicCdaVrtMm2fi32odvs = new StepString(cCdaVrtMm2fi32odvs);
		public static readonly StepString sicCdaVrtMm2fi32odvsExodus = new StepString(cCdaVrtMm2fi32odvsExodus);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSectionVrtOocytesInfo = new StepString(pCdaSectionVrtOocytesInfo);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Like the two child lists, the result date comes as a plain field and an Exodus field
		/// (ResultConstDateExodus, further down), each a DateTimeField under its own key.
		/// </summary>
		public const string aResultConstDate = "ResultConstDate";
		public global::PriteTra.Common.Fields.DateTimeField ResultConstDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aResultConstDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaResultConstDate = new global::PriteTra.Expression.StepString(aResultConstDate);

		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		public global::EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (global::EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus7pjsam6gjm = new global::PriteTra.Expression.StepString(pEhrRus7pjsam6gjm);

		/// <summary>
		/// FeritilizationDate is a DateTimeField read through the returned field object; this class
		/// has no setter for it.
		/// </summary>
		public const string aFeritilizationDate = "FeritilizationDate";
		public global::PriteTra.Common.Fields.DateTimeField FeritilizationDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aFeritilizationDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFeritilizationDate = new global::PriteTra.Expression.StepString(aFeritilizationDate);

		public const string pEhrRus9ackkujqoq = "EhrRus9ackkujqoq";
		public global::EHR.Entities.EHR_RUS_9ACKKUJQOQ EhrRus9ackkujqoq
		{
			get { return (global::EHR.Entities.EHR_RUS_9ACKKUJQOQ)Fields[pEhrRus9ackkujqoq].Value; }
			set { Fields[pEhrRus9ackkujqoq].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus9ackkujqoq = new global::PriteTra.Expression.StepString(pEhrRus9ackkujqoq);
		// Bound to form controls (the control kind gives the type).
		public const string aDonorSign = "DonorSign";
		/// <summary>
		/// DonorSign is the only BoolField here; read and set it through the returned field object.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField DonorSign
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aDonorSign]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDonorSign = new global::PriteTra.Expression.StepString(aDonorSign);

		/// <summary>
		/// OosyteId is a StringField, a text identifier separate from the GUID key
		/// CdaVrtOocytesInfoID.
		/// </summary>
		public const string aOosyteId = "OosyteId";
		public global::PriteTra.Common.Fields.StringField OosyteId
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aOosyteId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOosyteId = new global::PriteTra.Expression.StepString(aOosyteId);

		public const string aResultConstDateExodus = "ResultConstDateExodus";
		public global::PriteTra.Common.Fields.DateTimeField ResultConstDateExodus
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aResultConstDateExodus]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaResultConstDateExodus = new global::PriteTra.Expression.StepString(aResultConstDateExodus);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Each entry in this second client-forms block repeats the constant, typed link and
		/// StepString pattern, with global::-qualified types so they resolve from the root
		/// namespace.
		/// </summary>
		public const string pEhrRusBh0v044c0p = "EhrRusBh0v044c0p";
		public global::EHR.Entities.EHR_RUS_BH0V044C0P EhrRusBh0v044c0p
		{
			get { return (global::EHR.Entities.EHR_RUS_BH0V044C0P)Fields[pEhrRusBh0v044c0p].Value; }
			set { Fields[pEhrRusBh0v044c0p].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusBh0v044c0p = new global::PriteTra.Expression.StepString(pEhrRusBh0v044c0p);

		public const string pEhrRus811PBR669R = "EhrRus811PBR669R";
		public global::EHR.Entities.EHR_RUS_811PBR669R EhrRus811PBR669R
		{
			get { return (global::EHR.Entities.EHR_RUS_811PBR669R)Fields[pEhrRus811PBR669R].Value; }
			set { Fields[pEhrRus811PBR669R].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus811PBR669R = new global::PriteTra.Expression.StepString(pEhrRus811PBR669R);

		/// <summary>
		/// EhrRusGb3suanfnoEmbrion and EhrRusGb3suanfno (below) both hold an EHR_RUS_GB3SUANFNO
		/// under different keys, so they are two independent values of one type; choose by
		/// attribute name.
		/// </summary>
		public const string pEhrRusGb3suanfnoEmbrion = "EhrRusGb3suanfnoEmbrion";
		public global::EHR.Entities.EHR_RUS_GB3SUANFNO EhrRusGb3suanfnoEmbrion
		{
			get { return (global::EHR.Entities.EHR_RUS_GB3SUANFNO)Fields[pEhrRusGb3suanfnoEmbrion].Value; }
			set { Fields[pEhrRusGb3suanfnoEmbrion].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusGb3suanfnoEmbrion = new global::PriteTra.Expression.StepString(pEhrRusGb3suanfnoEmbrion);

		public const string pEhrRusOj07gi01aq = "EhrRusOj07gi01aq";
		public global::EHR.Entities.EHR_RUS_OJ07GI01AQ EhrRusOj07gi01aq
		{
			get { return (global::EHR.Entities.EHR_RUS_OJ07GI01AQ)Fields[pEhrRusOj07gi01aq].Value; }
			set { Fields[pEhrRusOj07gi01aq].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusOj07gi01aq = new global::PriteTra.Expression.StepString(pEhrRusOj07gi01aq);

		/// <summary>
		/// EhrRus7nt75hk6cf and EhrRus7nt75hk6cf2 likewise share the type EHR_RUS_7NT75HK6CF and
		/// keep separate values under their own keys.
		/// </summary>
		public const string pEhrRus7nt75hk6cf = "EhrRus7nt75hk6cf";
		public global::EHR.Entities.EHR_RUS_7NT75HK6CF EhrRus7nt75hk6cf
		{
			get { return (global::EHR.Entities.EHR_RUS_7NT75HK6CF)Fields[pEhrRus7nt75hk6cf].Value; }
			set { Fields[pEhrRus7nt75hk6cf].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus7nt75hk6cf = new global::PriteTra.Expression.StepString(pEhrRus7nt75hk6cf);

		public const string pEhrRusGb3suanfno = "EhrRusGb3suanfno";
		public global::EHR.Entities.EHR_RUS_GB3SUANFNO EhrRusGb3suanfno
		{
			get { return (global::EHR.Entities.EHR_RUS_GB3SUANFNO)Fields[pEhrRusGb3suanfno].Value; }
			set { Fields[pEhrRusGb3suanfno].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusGb3suanfno = new global::PriteTra.Expression.StepString(pEhrRusGb3suanfno);

		public const string pEhrRusIimkj8dduo = "EhrRusIimkj8dduo";
		public global::EHR.Entities.EHR_RUS_IIMKJ8DDUO EhrRusIimkj8dduo
		{
			get { return (global::EHR.Entities.EHR_RUS_IIMKJ8DDUO)Fields[pEhrRusIimkj8dduo].Value; }
			set { Fields[pEhrRusIimkj8dduo].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusIimkj8dduo = new global::PriteTra.Expression.StepString(pEhrRusIimkj8dduo);

		public const string pEhrRus5qmu964m0r = "EhrRus5qmu964m0r";
		public global::EHR.Entities.EHR_RUS_5QMU964M0R EhrRus5qmu964m0r
		{
			get { return (global::EHR.Entities.EHR_RUS_5QMU964M0R)Fields[pEhrRus5qmu964m0r].Value; }
			set { Fields[pEhrRus5qmu964m0r].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus5qmu964m0r = new global::PriteTra.Expression.StepString(pEhrRus5qmu964m0r);

		/// <summary>
		/// The trailing 2 in both the constant text and the property name is what separates this
		/// value from EhrRus7nt75hk6cf.
		/// </summary>
		public const string pEhrRus7nt75hk6cf2 = "EhrRus7nt75hk6cf2";
		public global::EHR.Entities.EHR_RUS_7NT75HK6CF EhrRus7nt75hk6cf2
		{
			get { return (global::EHR.Entities.EHR_RUS_7NT75HK6CF)Fields[pEhrRus7nt75hk6cf2].Value; }
			set { Fields[pEhrRus7nt75hk6cf2].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus7nt75hk6cf2 = new global::PriteTra.Expression.StepString(pEhrRus7nt75hk6cf2);
		#endregion

		#region Links the client form binds (names after its controls; only the paths are used)
		/// <summary>
		/// Blastocyst, CellsInnerMass and Trophectoderm each have a constant and a StepString but
		/// no property, so code outside expression paths has to read them through Fields with these
		/// names.
		/// </summary>
		public const string pBlastocyst = "Blastocyst";
		public static readonly global::PriteTra.Expression.StepString sipBlastocyst = new global::PriteTra.Expression.StepString(pBlastocyst);

		public const string pCellsInnerMass = "CellsInnerMass";
		public static readonly global::PriteTra.Expression.StepString sipCellsInnerMass = new global::PriteTra.Expression.StepString(pCellsInnerMass);

		public const string pTrophectoderm = "Trophectoderm";
		public static readonly global::PriteTra.Expression.StepString sipTrophectoderm = new global::PriteTra.Expression.StepString(pTrophectoderm);
		#endregion
	}
}
