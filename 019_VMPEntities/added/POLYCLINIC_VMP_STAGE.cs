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
	/// Этап ВМП: направление поликлиникой
	/// </summary>
	[Serializable]
	public class POLYCLINIC_VMP_STAGE : VMP_EVENT_STAGE
	{
		#region Attributes names
		public const string aRouteDate = "RouteDate";
		public const string pEhrRusV2LJ680EAR = "EhrRusV2LJ680EAR";
		public const string pEhrRusMdr308Reg = "EhrRusMdr308Reg";
		public const string pVMPCentr = "VMPCentr";
		public const string chCurrentStatus = "CurrentStatus";
		#endregion

		/// <summary>
		/// Коды статусов этапа: те же, что enumStatuses его записей статуса
		/// </summary>
		public enum CurrentStatusEnum
		{
			Prepare = 1,
			NeedConsultation = 2,
			Confirm = 3
		}

		#region Object description
		public new const string ObjectDescription = "Этап ВМП: поликлиника";
		public new const string _Entity = "VMP.POLYCLINIC_VMP_STAGE";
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
		public POLYCLINIC_VMP_STAGE() : base(_Entity)
		{
		}

		protected POLYCLINIC_VMP_STAGE(string DataName) : base(DataName)
		{
		}

		protected POLYCLINIC_VMP_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POLYCLINIC_VMP_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POLYCLINIC_VMP_STAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POLYCLINIC_VMP_STAGE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Дата направления
		/// </summary>
		public DateTimeField RouteDate
		{
			get { return (DateTimeField)Fields[aRouteDate]; }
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
		/// МО регистрации (EHR_RUS_MDR308)
		/// </summary>
		public EHR_RUS_MDR308 EhrRusMdr308Reg
		{
			get { return (EHR_RUS_MDR308)Fields[pEhrRusMdr308Reg].Value; }
			set { Fields[pEhrRusMdr308Reg].Value = value; }
		}

		/// <summary>
		/// Центр подтверждения ВМП (EHR_RUS_MDR308)
		/// </summary>
		public EHR_RUS_MDR308 VMPCentr
		{
			get { return (EHR_RUS_MDR308)Fields[pVMPCentr].Value; }
			set { Fields[pVMPCentr].Value = value; }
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
		public static new POLYCLINIC_VMP_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POLYCLINIC_VMP_STAGE)BaseObject.GetInstance(_Entity, isNew) : (POLYCLINIC_VMP_STAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static new POLYCLINIC_VMP_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POLYCLINIC_VMP_STAGE)BaseObject.GetInstance(_Entity, primaryKey) : (POLYCLINIC_VMP_STAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRouteDate = new StepString(aRouteDate);
		public static readonly StepString sipEhrRusV2LJ680EAR = new StepString(pEhrRusV2LJ680EAR);
		public static readonly StepString sipEhrRusMdr308Reg = new StepString(pEhrRusMdr308Reg);
		public static readonly StepString sipVMPCentr = new StepString(pVMPCentr);
		public static readonly StepString sichCurrentStatus = new StepString(chCurrentStatus);
		/// <summary>
		/// The name of the status choice, as ChoiceOperand takes it.
		/// </summary>
		public const string siaCurrentStatusId = chCurrentStatus;
		#endregion
	}
}
