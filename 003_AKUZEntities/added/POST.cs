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
	public class POST : RESOURCE
	{
		#region Attributes names
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pWorker = "Worker";
		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		public const string aMedicalWorkerCode = "MedicalWorkerCode";
		public const string aCode = "Code";
		public const string pEhrRusIq1cpdehrk = "EhrRusIq1cpdehrk";
		public const string aResponsiblePerson = "ResponsiblePerson";
		public const string pEhrRusLS9R0Q4VR4 = "EhrRusLS9R0Q4VR4";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Должность";
		public new const string _Entity = "AKUZ.POST";
		#endregion

		#region Constructors
		public POST() : base(_Entity)
		{
		}

		protected POST(string DataName) : base(DataName)
		{
		}

		protected POST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POST(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POST(DataName);
		}
		#endregion

		#region Fields
		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public WORKER Worker
		{
			get { return (WORKER)Fields[pWorker].Value; }
			set { Fields[pWorker].Value = value; }
		}

		public EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}

		public StringField MedicalWorkerCode
		{
			get { return (StringField)Fields[aMedicalWorkerCode]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRusIq1cpdehrk
		{
			get { return (EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRusIq1cpdehrk].Value; }
			set { Fields[pEhrRusIq1cpdehrk].Value = value; }
		}

		public StringField ResponsiblePerson
		{
			get { return (StringField)Fields[aResponsiblePerson]; }
		}

		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusLS9R0Q4VR4
		{
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLS9R0Q4VR4].Value; }
			set { Fields[pEhrRusLS9R0Q4VR4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static POST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POST)BaseObject.GetInstance(_Entity, isNew) : (POST)apartment.GetInstance(_Entity, isNew);
		}

		public new static POST GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POST)BaseObject.GetInstance(_Entity, primaryKey) : (POST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipWorker = new StepString(pWorker);
		public static readonly StepString sipEhrRus7pjsam6gjm = new StepString(pEhrRus7pjsam6gjm);
		public static readonly StepString siaMedicalWorkerCode = new StepString(aMedicalWorkerCode);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString sipEhrRusIq1cpdehrk = new StepString(pEhrRusIq1cpdehrk);
		public static readonly StepString siaResponsiblePerson = new StepString(aResponsiblePerson);
		public static readonly StepString sipEhrRusLS9R0Q4VR4 = new StepString(pEhrRusLS9R0Q4VR4);
		#endregion
	}
}
