using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace VMP.Entities
{
	[Serializable]
	public class VMP_EXECUTION_RESULT_STAGE : VCLibDataObject
	{
		#region Attributes names
		public const string aVmpExecutionResultStageID = "VmpExecutionResultStageID";
		#endregion

		#region Object description
		public const string ObjectDescription = "VMP_EXECUTION_RESULT_STAGE";
		public const string _Entity = "VMP.VMP_EXECUTION_RESULT_STAGE";
		#endregion

		#region Constructors
		public VMP_EXECUTION_RESULT_STAGE() : base(_Entity)
		{
		}

		protected VMP_EXECUTION_RESULT_STAGE(string DataName) : base(DataName)
		{
		}

		protected VMP_EXECUTION_RESULT_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_EXECUTION_RESULT_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_EXECUTION_RESULT_STAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_EXECUTION_RESULT_STAGE(DataName);
		}
		#endregion

		#region Fields
		public GuidField VmpExecutionResultStageID
		{
			get { return (GuidField)Fields[aVmpExecutionResultStageID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static VMP_EXECUTION_RESULT_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EXECUTION_RESULT_STAGE)BaseObject.GetInstance(_Entity, isNew) : (VMP_EXECUTION_RESULT_STAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static VMP_EXECUTION_RESULT_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EXECUTION_RESULT_STAGE)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_EXECUTION_RESULT_STAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaVmpExecutionResultStageID = new StepString(aVmpExecutionResultStageID);
		#endregion
	}
}
