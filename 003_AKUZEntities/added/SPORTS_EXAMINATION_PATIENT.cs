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
	public class SPORTS_EXAMINATION_PATIENT : AKUZDataObject
	{
		#region Attributes names
		public const string aSportsExaminationPatientID = "SportsExaminationPatientID";
		#endregion

		#region Object description
		public const string ObjectDescription = "SPORTS_EXAMINATION_PATIENT";
		public const string _Entity = "AKUZ.SPORTS_EXAMINATION_PATIENT";
		#endregion

		#region Constructors
		public SPORTS_EXAMINATION_PATIENT() : base(_Entity)
		{
		}

		protected SPORTS_EXAMINATION_PATIENT(string DataName) : base(DataName)
		{
		}

		protected SPORTS_EXAMINATION_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPORTS_EXAMINATION_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPORTS_EXAMINATION_PATIENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPORTS_EXAMINATION_PATIENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField SportsExaminationPatientID
		{
			get { return (GuidField)Fields[aSportsExaminationPatientID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SPORTS_EXAMINATION_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_EXAMINATION_PATIENT)BaseObject.GetInstance(_Entity, isNew) : (SPORTS_EXAMINATION_PATIENT)apartment.GetInstance(_Entity, isNew);
		}

		public static SPORTS_EXAMINATION_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_EXAMINATION_PATIENT)BaseObject.GetInstance(_Entity, primaryKey) : (SPORTS_EXAMINATION_PATIENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSportsExaminationPatientID = new StepString(aSportsExaminationPatientID);
		#endregion
	}
}
