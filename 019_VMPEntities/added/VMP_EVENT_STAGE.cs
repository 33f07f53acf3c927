/*
 * Defines the record shared by every stage of a case: who made it and when, its conclusion, its
 * result and close reasons, links into reference books, and its child list of status records.
 * Properties do no work of their own. Value attributes return the field object from Fields, while
 * references return the cast Value and write it back. Subclasses such as POLYCLINIC_VMP_STAGE hide
 * the name constants and factories and pass their entity name through the protected constructor.
 * VMP_EVENT walks the case's VmpEventStages, takes VmpStageStatuss from each item of this type and
 * orders the merged statuses by Date.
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
	/// Этап случая ВМП: общее для этапов (поликлиника, подтверждение, выбор МО, оказание)
	/// </summary>
	[Serializable]
	public class VMP_EVENT_STAGE : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the key the matching property looks up in Fields, and its StepString
		/// below wraps the same key. Renaming one changes which field both of them read.
		/// </summary>
		public const string aVmpEventStageID = "VmpEventStageID";
		/// <summary>
		/// The prefix marks what the key backs: a for a typed field object, p for a referenced
		/// object and c for a child list.
		/// </summary>
		public const string pVmpEvent = "VmpEvent";
		public const string pBaseUsers = "BaseUsers";
		public const string aPostFio = "PostFio";
		public const string aPostSnils = "PostSnils";
		public const string aCreateDateTime = "CreateDateTime";
		public const string aLastModifiedDate = "LastModifiedDate";
		public const string aConclusion = "Conclusion";
		public const string pResultType = "ResultType";
		public const string pCloseType = "CloseType";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		public const string pEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
		public const string pEhrRusFmqd3f8d1m = "EhrRusFmqd3f8d1m";
		public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";
		/// <summary>
		/// Holds VMP_STAGE_STATUS records, each of which links back through its own VmpEventStage
		/// reference.
		/// </summary>
		public const string cVmpStageStatuss = "VmpStageStatuss";
		#endregion

		#region Object description
		public const string ObjectDescription = "Этап ВМП";
		/// <summary>
		/// Subclasses hide this with their own name. Code that reads VMP_EVENT_STAGE._Entity
		/// statically gets this base name, even when the instance belongs to a subclass.
		/// </summary>
		public const string _Entity = "VMP.VMP_EVENT_STAGE";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public const string EntityId = _Entity;
		public const string EntityName = _Entity;
		/// <summary>
		/// The entity as an operand value (BaseObjectOperand(LogicalObjectId): any object of this entity).
		/// </summary>
		public const string LogicalObjectId = _Entity;
		#endregion

		#region Constructors
		public VMP_EVENT_STAGE() : base(_Entity)
		{
		}

		/// <summary>
		/// Subclasses call this with their own entity name, while the public constructor passes
		/// this class's name.
		/// </summary>
		protected VMP_EVENT_STAGE(string DataName) : base(DataName)
		{
		}

		protected VMP_EVENT_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_EVENT_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides build an instance of this exact class. Each subclass overrides them
		/// again, so an object built through them keeps its subclass type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_EVENT_STAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_EVENT_STAGE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object, not its value. Callers read Value and IsNull on it, as
		/// VMP_EVENT does with Date.
		/// </summary>
		public GuidField VmpEventStageID
		{
			get { return (GuidField)Fields[aVmpEventStageID]; }
		}

		/// <summary>
		/// Случай ВМП
		/// </summary>
		public VMP_EVENT VmpEvent
		{
			// A null value casts to null. A stored object of another type makes the cast throw
			// InvalidCastException, and every reference property below follows this same pattern.
			get { return (VMP_EVENT)Fields[pVmpEvent].Value; }
			set { Fields[pVmpEvent].Value = value; }
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public BASE_USERS BaseUsers
		{
			get { return (BASE_USERS)Fields[pBaseUsers].Value; }
			set { Fields[pBaseUsers].Value = value; }
		}

		/// <summary>
		/// ФИО врача
		/// </summary>
		public StringField PostFio
		{
			get { return (StringField)Fields[aPostFio]; }
		}

		/// <summary>
		/// СНИЛС врача
		/// </summary>
		public StringField PostSnils
		{
			get { return (StringField)Fields[aPostSnils]; }
		}

		/// <summary>
		/// Дата создания
		/// </summary>
		public DateTimeField CreateDateTime
		{
			// CreateDateTime and LastModifiedDate are separate from the Date on each status
			// record. The case history ordering in VMP_EVENT uses only the status Date.
			get { return (DateTimeField)Fields[aCreateDateTime]; }
		}

		/// <summary>
		/// Дата изменения
		/// </summary>
		public DateTimeField LastModifiedDate
		{
			get { return (DateTimeField)Fields[aLastModifiedDate]; }
		}

		/// <summary>
		/// Заключение
		/// </summary>
		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}

		/// <summary>
		/// Результат (ENUMS)
		/// </summary>
		public ENUMS ResultType
		{
			get { return (ENUMS)Fields[pResultType].Value; }
			set { Fields[pResultType].Value = value; }
		}

		/// <summary>
		/// Причина закрытия (ENUMS)
		/// </summary>
		public ENUMS CloseType
		{
			get { return (ENUMS)Fields[pCloseType].Value; }
			set { Fields[pCloseType].Value = value; }
		}

		/// <summary>
		/// МО этапа (EHR_RUS_MDR308)
		/// </summary>
		public EHR_RUS_MDR308 EhrRusMdr308
		{
			get { return (EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}

		/// <summary>
		/// Должность врача (EHR_RUS_UK23AMLFL7)
		/// </summary>
		public EHR_RUS_UK23AMLFL7 EhrRusUk23amlfl7
		{
			get { return (EHR_RUS_UK23AMLFL7)Fields[pEhrRusUk23amlfl7].Value; }
			set { Fields[pEhrRusUk23amlfl7].Value = value; }
		}

		/// <summary>
		/// Профиль ВМП (EHR_RUS_FMQD3F8D1M)
		/// </summary>
		public EHR_RUS_FMQD3F8D1M EhrRusFmqd3f8d1m
		{
			get { return (EHR_RUS_FMQD3F8D1M)Fields[pEhrRusFmqd3f8d1m].Value; }
			set { Fields[pEhrRusFmqd3f8d1m].Value = value; }
		}

		/// <summary>
		/// Вид ВМП (EHR_RUS_OO4KHHDI90)
		/// </summary>
		public EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
		{
			get { return (EHR_RUS_OO4KHHDI90)Fields[pEhrRusOo4khhdi90].Value; }
			set { Fields[pEhrRusOo4khhdi90].Value = value; }
		}

		/// <summary>
		/// Статусы этапа (VMP_STAGE_STATUS)
		/// </summary>
		public ChildList VmpStageStatuss
		{
			// VMP_EVENT reads this list for every stage when it computes cStagesStatus. A status
			// not held in this list never appears in the case history.
			get { return (ChildList)Fields[cVmpStageStatuss]; }
		}


		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// When apartment is null, the lookup goes through BaseObject; otherwise it goes through
		/// that apartment. isNew is passed on unchanged and defaults to true.
		/// </summary>
		public static VMP_EVENT_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EVENT_STAGE)BaseObject.GetInstance(_Entity, isNew) : (VMP_EVENT_STAGE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Routes a lookup by primary key the same way: through BaseObject when apartment is null,
		/// otherwise through the given apartment.
		/// </summary>
		public static VMP_EVENT_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EVENT_STAGE)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_EVENT_STAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps exactly one of the name constants above, one for one, so a new
		/// attribute needs both a constant and a matching step.
		/// </summary>
		public static readonly StepString siaVmpEventStageID = new StepString(aVmpEventStageID);
		public static readonly StepString sipVmpEvent = new StepString(pVmpEvent);
		public static readonly StepString sipBaseUsers = new StepString(pBaseUsers);
		public static readonly StepString siaPostFio = new StepString(aPostFio);
		public static readonly StepString siaPostSnils = new StepString(aPostSnils);
		public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
		public static readonly StepString siaLastModifiedDate = new StepString(aLastModifiedDate);
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString sipResultType = new StepString(pResultType);
		public static readonly StepString sipCloseType = new StepString(pCloseType);
		public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
		public static readonly StepString sipEhrRusUk23amlfl7 = new StepString(pEhrRusUk23amlfl7);
		public static readonly StepString sipEhrRusFmqd3f8d1m = new StepString(pEhrRusFmqd3f8d1m);
		public static readonly StepString sipEhrRusOo4khhdi90 = new StepString(pEhrRusOo4khhdi90);
		public static readonly StepString sicVmpStageStatuss = new StepString(cVmpStageStatuss);
		#endregion
	}
}
