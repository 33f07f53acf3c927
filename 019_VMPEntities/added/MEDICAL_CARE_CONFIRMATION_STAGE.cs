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
	/// Этап ВМП: подтверждение необходимости оказания помощи
	/// </summary>
	[Serializable]
	public class MEDICAL_CARE_CONFIRMATION_STAGE : VMP_EVENT_STAGE
	{
		#region Attributes names
		public const string aConsiderationDocumentsDate = "ConsiderationDocumentsDate";
		public const string pEhrRusV2LJ680EAR = "EhrRusV2LJ680EAR";
		public const string chCurrentStatus = "CurrentStatus";
		#endregion

		/// <summary>
		/// Коды статусов этапа: те же, что enumStatuses его записей статуса
		/// </summary>
		public enum CurrentStatusEnum
		{
			Documents = 1,
			NeedConsultation = 2,
			Confirm = 3
		}

		#region Object description
		public new const string ObjectDescription = "Этап ВМП: подтверждение";
		public new const string _Entity = "VMP.MEDICAL_CARE_CONFIRMATION_STAGE";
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
		public MEDICAL_CARE_CONFIRMATION_STAGE() : base(_Entity)
		{
		}

		protected MEDICAL_CARE_CONFIRMATION_STAGE(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_CARE_CONFIRMATION_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_CARE_CONFIRMATION_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_CARE_CONFIRMATION_STAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CARE_CONFIRMATION_STAGE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Дата рассмотрения документов
		/// </summary>
		public DateTimeField ConsiderationDocumentsDate
		{
			get { return (DateTimeField)Fields[aConsiderationDocumentsDate]; }
		}

		/// <summary>
		/// Диагноз (EHR_RUS_V2LJ680EAR)
		/// </summary>
		public EHR_RUS_V2LJ680EAR EhrRusV2LJ680EAR
		{
			get { return (EHR_RUS_V2LJ680EAR)Fields[pEhrRusV2LJ680EAR].Value; }
			set { Fields[pEhrRusV2LJ680EAR].Value = value; }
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
		public static new MEDICAL_CARE_CONFIRMATION_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_CARE_CONFIRMATION_STAGE)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_CARE_CONFIRMATION_STAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static new MEDICAL_CARE_CONFIRMATION_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_CARE_CONFIRMATION_STAGE)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_CARE_CONFIRMATION_STAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaConsiderationDocumentsDate = new StepString(aConsiderationDocumentsDate);
		public static readonly StepString sipEhrRusV2LJ680EAR = new StepString(pEhrRusV2LJ680EAR);
		public static readonly StepString sichCurrentStatus = new StepString(chCurrentStatus);
		/// <summary>
		/// The name of the status choice, as ChoiceOperand takes it.
		/// </summary>
		public const string siaCurrentStatusId = chCurrentStatus;
		#endregion
	}
}
