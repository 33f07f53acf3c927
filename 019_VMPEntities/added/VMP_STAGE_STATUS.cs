/*
 * One dated entry in a stage's status history, recording which stage it belongs to, the status
 * code in two forms, when it was set and by whom. Stage-specific status classes such as the
 * polyclinic and care-delivery ones derive from it, hide its names and pass their entity name
 * through the protected constructor. VMP_EVENT gathers these records from each stage's
 * VmpStageStatuss and sorts them by Date, with records whose Date is null going first.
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
	/// Запись статуса этапа ВМП
	/// </summary>
	[Serializable]
	public class VMP_STAGE_STATUS : VCLibDataObject
	{
		#region Attributes names
		public const string aVmpStageStatusID = "VmpStageStatusID";
		public const string pVmpEventStage = "VmpEventStage";
		/// <summary>
		/// Status is the plain numeric code, and CStatus is a separate choice field. A code's
		/// meaning depends on the subclass: 1 is Prepare on polyclinic records but Hosp on
		/// care-delivery ones.
		/// </summary>
		public const string aStatus = "Status";
		public const string chCStatus = "CStatus";
		/// <summary>
		/// Sort key of the case history. For example, entries dated 10 March, null and 2 March come
		/// out as null, 2 March, 10 March. Equal dates keep their gathering order, stage by stage,
		/// because OrderBy is stable.
		/// </summary>
		public const string aDate = "Date";
		public const string pBaseUsers = "BaseUsers";
		#endregion

		#region Object description
		public const string ObjectDescription = "Статус этапа ВМП";
		public const string _Entity = "VMP.VMP_STAGE_STATUS";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public const string EntityId = _Entity;
		public const string EntityName = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// Used for plain status records. Subclasses pass their own name through the protected
		/// constructor instead.
		/// </summary>
		public VMP_STAGE_STATUS() : base(_Entity)
		{
		}

		protected VMP_STAGE_STATUS(string DataName) : base(DataName)
		{
		}

		protected VMP_STAGE_STATUS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_STAGE_STATUS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds an instance of this class. Each subclass overrides this again so that objects it
		/// creates keep the subclass type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_STAGE_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_STAGE_STATUS(DataName);
		}
		#endregion

		#region Fields
		public GuidField VmpStageStatusID
		{
			get { return (GuidField)Fields[aVmpStageStatusID]; }
		}

		/// <summary>
		/// Этап ВМП
		/// </summary>
		public VMP_EVENT_STAGE VmpEventStage
		{
			// Back reference to the owning stage. The stage's VmpStageStatuss list is a separate
			// field, and assigning here does not add the record to it.
			get { return (VMP_EVENT_STAGE)Fields[pVmpEventStage].Value; }
			set { Fields[pVmpEventStage].Value = value; }
		}

		/// <summary>
		/// Код статуса
		/// </summary>
		public IntField Status
		{
			get { return (IntField)Fields[aStatus]; }
		}

		/// <summary>
		/// Статус
		/// </summary>
		public ChoiceField CStatus
		{
			get { return (ChoiceField)Fields[chCStatus]; }
		}

		/// <summary>
		/// Дата
		/// </summary>
		public DateTimeField Date
		{
			get { return (DateTimeField)Fields[aDate]; }
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public BASE_USERS BaseUsers
		{
			// Returns the cast Value. A null casts to null, and another type throws
			// InvalidCastException.
			get { return (BASE_USERS)Fields[pBaseUsers].Value; }
			set { Fields[pBaseUsers].Value = value; }
		}


		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Subclasses hide this with new, so calling it through a subclass name returns that
		/// subclass type.
		/// </summary>
		public static VMP_STAGE_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_STAGE_STATUS)BaseObject.GetInstance(_Entity, isNew) : (VMP_STAGE_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		public static VMP_STAGE_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_STAGE_STATUS)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_STAGE_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per name constant. Subclasses declare steps only for the attributes they
		/// add.
		/// </summary>
		public static readonly StepString siaVmpStageStatusID = new StepString(aVmpStageStatusID);
		public static readonly StepString sipVmpEventStage = new StepString(pVmpEventStage);
		public static readonly StepString siaStatus = new StepString(aStatus);
		public static readonly StepString sichCStatus = new StepString(chCStatus);
		public static readonly StepString siaDate = new StepString(aDate);
		public static readonly StepString sipBaseUsers = new StepString(pBaseUsers);
		#endregion
	}
}
