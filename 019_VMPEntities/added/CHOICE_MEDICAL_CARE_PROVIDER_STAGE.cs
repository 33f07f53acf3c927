/*
 * An entity class for the stage of choosing the organisation that gives the care. It names the
 * stage's five attributes and exposes each one as a typed field, read from the base Fields
 * collection by that name. Its constructors and KernelGetObject factories let the base object
 * model create instances of this exact type. Static GetInstance helpers create or load instances
 * through BaseObject or a given Apartment, and the StepString values give the attribute names as
 * path steps for queries and data binding.
 */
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
	/// Этап ВМП: выбор медицинской организации, оказывающей помощь
	/// </summary>
	[Serializable]
	public class CHOICE_MEDICAL_CARE_PROVIDER_STAGE : VMP_EVENT_STAGE
	{
		#region Attributes names
		/// <summary>
		/// The prefix matches the field kind: a for a plain value, p for a link to another entity,
		/// ch for a choice. The Fields indexer and the StepString steps below depend on these exact
		/// strings.
		/// </summary>
		public const string aPreHospitalisationDate = "PreHospitalisationDate";
		public const string aChangeMO = "ChangeMO";
		public const string aComment = "Comment";
		public const string pEhrRusMdr308Provider = "EhrRusMdr308Provider";
		public const string chCurrentStatus = "CurrentStatus";
		#endregion

		/// <summary>
		/// Коды статусов этапа: те же, что enumStatuses его записей статуса
		/// </summary>
		public enum CurrentStatusEnum
		{
			/// <summary>
			/// Each member takes its number from VMP_EVENT_STAGE_STATUS_TYPE, as enumStatuses of
			/// the status entity does with the same two members. A change to that type therefore
			/// moves the codes in both places together.
			/// </summary>
			SendVmp = VMP_EVENT_STAGE_STATUS_TYPE.Запрос_в_МО,
			ConfirmByMO = VMP_EVENT_STAGE_STATUS_TYPE.Ожидание_ВМП
		}

		#region Object description
		public new const string ObjectDescription = "Этап ВМП: выбор МО";
		/// <summary>
		/// _Entity is the name passed to the base constructor and to every GetInstance call here;
		/// EntityId, EntityName and LogicalObjectId all repeat it.
		/// </summary>
		public new const string _Entity = "VMP.CHOICE_MEDICAL_CARE_PROVIDER_STAGE";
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
		public CHOICE_MEDICAL_CARE_PROVIDER_STAGE() : base(_Entity)
		{
		}

		protected CHOICE_MEDICAL_CARE_PROVIDER_STAGE(string DataName) : base(DataName)
		{
		}

		protected CHOICE_MEDICAL_CARE_PROVIDER_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CHOICE_MEDICAL_CARE_PROVIDER_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Each factory returns this type, and the casts in GetInstance below rely on that.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CHOICE_MEDICAL_CARE_PROVIDER_STAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CHOICE_MEDICAL_CARE_PROVIDER_STAGE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Предполагаемая дата госпитализации
		/// </summary>
		public DateTimeField PreHospitalisationDate
		{
			get { return (DateTimeField)Fields[aPreHospitalisationDate]; }
		}

		/// <summary>
		/// Смена МО
		/// </summary>
		public BoolField ChangeMO
		{
			get { return (BoolField)Fields[aChangeMO]; }
		}

		/// <summary>
		/// Комментарий
		/// </summary>
		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}

		/// <summary>
		/// МО, оказывающая ВМП (EHR_RUS_MDR308)
		/// </summary>
		public EHR_RUS_MDR308 EhrRusMdr308Provider
		{
			// The link is held in the field's Value. The getter's cast passes null through and
			// throws InvalidCastException for a value of any other type.
			get { return (EHR_RUS_MDR308)Fields[pEhrRusMdr308Provider].Value; }
			set { Fields[pEhrRusMdr308Provider].Value = value; }
		}

		/// <summary>
		/// Текущий статус этапа (CurrentStatusEnum)
		/// </summary>
		public ChoiceField CurrentStatus
		{
			// The stored choice is one of the CurrentStatusEnum codes.
			get { return (ChoiceField)Fields[chCurrentStatus]; }
		}


		#endregion

		#region Static object instances retrieving methods
		public static new CHOICE_MEDICAL_CARE_PROVIDER_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an Apartment the instance comes from BaseObject, otherwise from that
			// Apartment; isNew is passed on unchanged.
			return apartment == null ? (CHOICE_MEDICAL_CARE_PROVIDER_STAGE)BaseObject.GetInstance(_Entity, isNew) : (CHOICE_MEDICAL_CARE_PROVIDER_STAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static new CHOICE_MEDICAL_CARE_PROVIDER_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is handed to BaseObject or to the Apartment, and the result is cast to this
			// type.
			return apartment == null ? (CHOICE_MEDICAL_CARE_PROVIDER_STAGE)BaseObject.GetInstance(_Entity, primaryKey) : (CHOICE_MEDICAL_CARE_PROVIDER_STAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPreHospitalisationDate = new StepString(aPreHospitalisationDate);
		public static readonly StepString siaChangeMO = new StepString(aChangeMO);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString sipEhrRusMdr308Provider = new StepString(pEhrRusMdr308Provider);
		public static readonly StepString sichCurrentStatus = new StepString(chCurrentStatus);
		/// <summary>
		/// The name of the status choice, as ChoiceOperand takes it.
		/// </summary>
		public const string siaCurrentStatusId = chCurrentStatus;
		#endregion
	}
}
