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
	public class CDA_CONSULTATION_DOCUMENT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaConsultationDocumentID = "CdaConsultationDocumentID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Консультация - документ";
		public const string _Entity = "AKUZ.CDA_CONSULTATION_DOCUMENT";
		#endregion

		#region Constructors
		public CDA_CONSULTATION_DOCUMENT() : base(_Entity)
		{
		}

		protected CDA_CONSULTATION_DOCUMENT(string DataName) : base(DataName)
		{
		}

		protected CDA_CONSULTATION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_CONSULTATION_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CONSULTATION_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSULTATION_DOCUMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaConsultationDocumentID
		{
			get { return (GuidField)Fields[aCdaConsultationDocumentID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_CONSULTATION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_CONSULTATION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaConsultationDocumentID = new StepString(aCdaConsultationDocumentID);
		#endregion
	}
}
