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
	public class CDA_DATA_PLANNED_TREATMENT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDataPlannedTreatmentID = "CdaDataPlannedTreatmentID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DATA_PLANNED_TREATMENT";
		public const string _Entity = "AKUZ.CDA_DATA_PLANNED_TREATMENT";
		#endregion

		#region Constructors
		public CDA_DATA_PLANNED_TREATMENT() : base(_Entity)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT(string DataName) : base(DataName)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATA_PLANNED_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATA_PLANNED_TREATMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDataPlannedTreatmentID
		{
			get { return (GuidField)Fields[aCdaDataPlannedTreatmentID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_DATA_PLANNED_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATA_PLANNED_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DATA_PLANNED_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATA_PLANNED_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDataPlannedTreatmentID = new StepString(aCdaDataPlannedTreatmentID);
		#endregion
	}
}
