using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;

namespace VMP.Entities
{
	/// <summary>
	/// Этап ВМП: госпитализация и результат оказания помощи
	/// </summary>
	[Serializable]
	public class VMP_EXECUTION_RESULT_STAGE : VMP_EVENT_STAGE
	{
		#region Attributes names
		public const string aHospitalizationDate = "HospitalizationDate";
		public const string chCurrentStatus = "CurrentStatus";
		#endregion

		/// <summary>
		/// Коды статусов этапа: те же, что enumStatuses его записей статуса
		/// </summary>
		public enum CurrentStatusEnum
		{
			Hosp = 1,
			ShiftedDate = 2,
			Done = 3
		}

		#region Object description
		public new const string ObjectDescription = "Этап ВМП: оказание";
		public new const string _Entity = "VMP.VMP_EXECUTION_RESULT_STAGE";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public new const string EntityId = _Entity;
		public new const string EntityName = _Entity;
		/// <summary>
		/// The entity as an operand value (BaseObjectOperand(LogicalObjectId): any object of this entity).
		/// </summary>
		public new const string LogicalObjectId = _Entity;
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
		/// <summary>
		/// Дата госпитализации
		/// </summary>
		public DateTimeField HospitalizationDate
		{
			get { return (DateTimeField)Fields[aHospitalizationDate]; }
		}

		/// <summary>
		/// Текущий статус этапа (CurrentStatusEnum)
		/// </summary>
		public ChoiceField CurrentStatus
		{
			get { return (ChoiceField)Fields[chCurrentStatus]; }
		}


		#endregion

		#region Static object instances retrieving methods
		public static new VMP_EXECUTION_RESULT_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EXECUTION_RESULT_STAGE)BaseObject.GetInstance(_Entity, isNew) : (VMP_EXECUTION_RESULT_STAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static new VMP_EXECUTION_RESULT_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EXECUTION_RESULT_STAGE)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_EXECUTION_RESULT_STAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospitalizationDate = new StepString(aHospitalizationDate);
		public static readonly StepString sichCurrentStatus = new StepString(chCurrentStatus);
		/// <summary>
		/// The name of the status choice, as ChoiceOperand takes it.
		/// </summary>
		public const string siaCurrentStatusId = chCurrentStatus;
		#endregion
	}
}
