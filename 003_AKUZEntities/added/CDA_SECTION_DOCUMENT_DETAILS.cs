/*
 * Defines a stored entity with a GUID identifier and a child collection of
 * CdaMedicalServCodingRecs. It also holds references to two EHR entities and a
 * CDA_ONKO_CONSULTATION_PROTOCOL_V4, plus an integer field. All of these sit in the inherited
 * Fields collection under the key constants declared here, with matching static StepString values.
 * Instances come from GetInstance, through an Apartment when one is passed and BaseObject
 * otherwise.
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
	public class CDA_SECTION_DOCUMENT_DETAILS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocumentDetailsID = "CdaSectionDocumentDetailsID";
		/// <summary>
		/// Key of a child collection, read as a ChildList rather than through Value.
		/// </summary>
		public const string cCdaMedicalServCodingRecs = "CdaMedicalServCodingRecs";
		public const string pEhrRusC42007 = "EhrRusC42007";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_DOCUMENT_DETAILS";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCUMENT_DETAILS";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCUMENT_DETAILS() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCUMENT_DETAILS(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCUMENT_DETAILS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Only forwards info and context to the base. The class has no instance fields of its own
		/// to restore.
		/// </summary>
		protected CDA_SECTION_DOCUMENT_DETAILS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCUMENT_DETAILS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCUMENT_DETAILS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocumentDetailsID
		{
			get { return (GuidField)Fields[aCdaSectionDocumentDetailsID]; }
		}

		/// <summary>
		/// There is no setter, so the collection is changed through the returned list and never
		/// replaced as a whole.
		/// </summary>
		public ChildList CdaMedicalServCodingRecs
		{
			get { return (ChildList)Fields[cCdaMedicalServCodingRecs]; }
		}

		public EHR.Entities.EHR_RUS_C42007 EhrRusC42007
		{
			get { return (EHR.Entities.EHR_RUS_C42007)Fields[pEhrRusC42007].Value; }
			set { Fields[pEhrRusC42007].Value = value; }
		}

		/// <summary>
		/// Same key string and type as the EhrRusCncm76clke property of CDA_SECTION_DOCINFO_TELE,
		/// but stored per entity.
		/// </summary>
		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			// Cast on read, so a null value returns null and a value of another type throws
			// InvalidCastException.
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; }
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCUMENT_DETAILS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument always resolves to this overload. A null apartment sends the request
			// to BaseObject.
			return apartment == null ? (CDA_SECTION_DOCUMENT_DETAILS)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCUMENT_DETAILS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCUMENT_DETAILS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCUMENT_DETAILS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCUMENT_DETAILS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocumentDetailsID = new StepString(aCdaSectionDocumentDetailsID);
		public static readonly StepString sicCdaMedicalServCodingRecs = new StepString(cCdaMedicalServCodingRecs);
		public static readonly StepString sipEhrRusC42007 = new StepString(pEhrRusC42007);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// An IntField. Nothing in this class ties its value to the number of items in
		/// CdaMedicalServCodingRecs.
		/// </summary>
		public const string aNumberMedicalServ = "NumberMedicalServ";
		public global::PriteTra.Common.Fields.IntField NumberMedicalServ
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumberMedicalServ]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumberMedicalServ = new global::PriteTra.Expression.StepString(aNumberMedicalServ);
		#endregion
	}
}
