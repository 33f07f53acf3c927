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
	public class CDA_DATA_PLANNED_TREATMENT3 : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDataPlannedTreatment3ID = "CdaDataPlannedTreatment3ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина отклонения от текущей госпитализации [performedTask/qualifier]";
		public const string _Entity = "AKUZ.CDA_DATA_PLANNED_TREATMENT3";
		#endregion

		#region Constructors
		public CDA_DATA_PLANNED_TREATMENT3() : base(_Entity)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT3(string DataName) : base(DataName)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATA_PLANNED_TREATMENT3(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATA_PLANNED_TREATMENT3(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDataPlannedTreatment3ID
		{
			get { return (GuidField)Fields[aCdaDataPlannedTreatment3ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_DATA_PLANNED_TREATMENT3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT3)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATA_PLANNED_TREATMENT3)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DATA_PLANNED_TREATMENT3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT3)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATA_PLANNED_TREATMENT3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDataPlannedTreatment3ID = new StepString(aCdaDataPlannedTreatment3ID);
		#endregion
	}
}
