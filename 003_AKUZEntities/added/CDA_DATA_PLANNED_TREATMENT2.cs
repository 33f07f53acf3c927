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
	public class CDA_DATA_PLANNED_TREATMENT2 : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDataPlannedTreatment2ID = "CdaDataPlannedTreatment2ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DATA_PLANNED_TREATMENT2";
		public const string _Entity = "AKUZ.CDA_DATA_PLANNED_TREATMENT2";
		#endregion

		#region Constructors
		public CDA_DATA_PLANNED_TREATMENT2() : base(_Entity)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT2(string DataName) : base(DataName)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATA_PLANNED_TREATMENT2(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATA_PLANNED_TREATMENT2(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDataPlannedTreatment2ID
		{
			get { return (GuidField)Fields[aCdaDataPlannedTreatment2ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_DATA_PLANNED_TREATMENT2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT2)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATA_PLANNED_TREATMENT2)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DATA_PLANNED_TREATMENT2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT2)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATA_PLANNED_TREATMENT2)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDataPlannedTreatment2ID = new StepString(aCdaDataPlannedTreatment2ID);
		#endregion
	}
}
