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
		public const string cCdaVrtMm2fi32odvs = "CdaVrtMm2fi32odvs";
		public const string cCdaVrtMm2fi32odvsExodus = "CdaVrtMm2fi32odvsExodus";
		public const string pEhrRusRl682 = "EhrRusRl682";
		public const string pLpuMain = "LpuMain";
		public const string pPost = "Post";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_OOCYTES_INFO";
		public const string _Entity = "AKUZ.CDA_VRT_OOCYTES_INFO";
		#endregion

		#region Constructors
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
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_OOCYTES_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OOCYTES_INFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_OOCYTES_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_OOCYTES_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OOCYTES_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_OOCYTES_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtOocytesInfoID = new StepString(aCdaVrtOocytesInfoID);
		public static readonly StepString sicCdaVrtMm2fi32odvs = new StepString(cCdaVrtMm2fi32odvs);
		public static readonly StepString sicCdaVrtMm2fi32odvsExodus = new StepString(cCdaVrtMm2fi32odvsExodus);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipPost = new StepString(pPost);
		#endregion

		#region Attributes the client forms use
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
		public global::PriteTra.Common.Fields.BoolField DonorSign
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aDonorSign]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDonorSign = new global::PriteTra.Expression.StepString(aDonorSign);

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
	}
}
