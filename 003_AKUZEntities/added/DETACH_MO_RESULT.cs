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
	public class DETACH_MO_RESULT : AKUZDataObject
	{
		#region Attributes names
		public const string aDetachMoResultID = "DetachMoResultID";
		public const string lDocument = "Document";
		public const string pPatientAttachment = "PatientAttachment";
		#endregion

		#region Object description
		public const string ObjectDescription = "Предыдущая МО прикрепления";
		public const string _Entity = "AKUZ.DETACH_MO_RESULT";
		#endregion

		#region Constructors
		public DETACH_MO_RESULT() : base(_Entity)
		{
		}

		protected DETACH_MO_RESULT(string DataName) : base(DataName)
		{
		}

		protected DETACH_MO_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DETACH_MO_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DETACH_MO_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DETACH_MO_RESULT(DataName);
		}
		#endregion

		#region Fields
		public GuidField DetachMoResultID
		{
			get { return (GuidField)Fields[aDetachMoResultID]; }
		}

		public DOCUMENT Document
		{
			get { return (DOCUMENT)Fields[lDocument].Value; }
			set { Fields[lDocument].Value = value; }
		}

		public PATIENT_ATTACHMENT PatientAttachment
		{
			get { return (PATIENT_ATTACHMENT)Fields[pPatientAttachment].Value; }
			set { Fields[pPatientAttachment].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static DETACH_MO_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DETACH_MO_RESULT)BaseObject.GetInstance(_Entity, isNew) : (DETACH_MO_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		public static DETACH_MO_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DETACH_MO_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (DETACH_MO_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDetachMoResultID = new StepString(aDetachMoResultID);
		public static readonly StepString silDocument = new StepString(lDocument);
		public static readonly StepString sipPatientAttachment = new StepString(pPatientAttachment);
		#endregion
	}
}
