/*
 * Holds one timed execution entry under a DESTINATION_EXECUTION_DATE, with an ExecutionType choice
 * and a child list of PATIENT_APPOINTMENT_EXECUTION rows. Initialize sets ExecutionType to 0,
 * which the parent's DayExecute leaves out of its typed tallies. For validation,
 * GetRequiredAttributes requests the child rows' own required attributes and their Remains
 * storage. InternalValidate then checks the children and requires all of them to share one
 * storage.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra;
using BASE = PriteTra.Description;
using STOR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Выполнение назначения на время
	/// </summary>
	[Serializable]
	public partial class DESTINATION_EXECUTION_TIME : AKUZDataObject
	{
		/// <summary>
		/// String constants key base.Fields; each StepString twin is a path step, as used in
		/// GetRequiredAttributes.
		/// </summary>
		public const string aTimeExecution = "TimeExecution";
		public static readonly PriteTra.Expression.StepString siaTimeExecution = new PriteTra.Expression.StepString("TimeExecution");
		public const string aTimeBegin = "TimeBegin";
		public static readonly PriteTra.Expression.StepString siaTimeBegin = new PriteTra.Expression.StepString("TimeBegin");
		public const string aTimeEnd = "TimeEnd";
		public static readonly PriteTra.Expression.StepString siaTimeEnd = new PriteTra.Expression.StepString("TimeEnd");
		public const string aDestinationExecutionTimeID = "DestinationExecutionTimeID";
		public static readonly PriteTra.Expression.StepString siaDestinationExecutionTimeID = new PriteTra.Expression.StepString("DestinationExecutionTimeID");
		public const string aDestinationNumber = "DestinationNumber";
		public static readonly PriteTra.Expression.StepString siaDestinationNumber = new PriteTra.Expression.StepString("DestinationNumber");
		public const string chExecutionType = "ExecutionType";
		public static readonly PriteTra.Expression.StepString sichExecutionType = new PriteTra.Expression.StepString("ExecutionType");
		public const string pPost = "Post";
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
		public const string pAppointmentExecutionDate = "AppointmentExecutionDate";
		public static readonly PriteTra.Expression.StepString sipAppointmentExecutionDate = new PriteTra.Expression.StepString("AppointmentExecutionDate");
		public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
		public static readonly PriteTra.Expression.StepString sicPatientAppointmentExecutions = new PriteTra.Expression.StepString("PatientAppointmentExecutions");

		#region class _ExecutionType
		/// <summary>
		/// Values of the ExecutionType choice field. _0 is the starting value set in Initialize,
		/// and DESTINATION_EXECUTION_DATE counts _1 and _2 separately.
		/// </summary>
		public static class _ExecutionType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion

		public const string ObjectDescription = "Выполнение назначения на время";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.DESTINATION_EXECUTION_TIME";

		public DESTINATION_EXECUTION_TIME() : base(_Entity)
		{
		}

		protected DESTINATION_EXECUTION_TIME(string DataName) : base(DataName)
		{
		}

		protected DESTINATION_EXECUTION_TIME(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DESTINATION_EXECUTION_TIME(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Makes the base factory produce this type, carrying description, apartment and key
		/// through.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new DESTINATION_EXECUTION_TIME(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DESTINATION_EXECUTION_TIME(DataName);
		}
		
		public PriteTra.Common.Fields.DateTimeField TimeExecution
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aTimeExecution]; }
		}
		public PriteTra.Common.Fields.DateTimeField TimeBegin
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aTimeBegin]; }
		}
		public PriteTra.Common.Fields.DateTimeField TimeEnd
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aTimeEnd]; }
		}
		public PriteTra.Common.Fields.GuidField DestinationExecutionTimeID
		{
			get { return (PriteTra.Common.Fields.GuidField)base.Fields[aDestinationExecutionTimeID]; }
		}
		public PriteTra.Common.Fields.IntField DestinationNumber
		{
			get { return (PriteTra.Common.Fields.IntField)base.Fields[aDestinationNumber]; }
		}
		/// <summary>
		/// Returns the field object; compare its Value with the _ExecutionType constants.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ExecutionType
		{
			get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chExecutionType]; }
		}
		public AKUZ.Entities.POST Post
		{
			get { return (AKUZ.Entities.POST)base.Fields[pPost].Value; }
			set { base.Fields[pPost].Value = value; }
		}
		public AKUZ.Entities.DESTINATION_EXECUTION_DATE AppointmentExecutionDate
		{
			get { return (AKUZ.Entities.DESTINATION_EXECUTION_DATE)base.Fields[pAppointmentExecutionDate].Value; }
			set { base.Fields[pAppointmentExecutionDate].Value = value; }
		}
		/// <summary>
		/// Child collection whose items InternalValidate casts to PATIENT_APPOINTMENT_EXECUTION.
		/// </summary>
		public PriteTra.Common.Collections.ChildList PatientAppointmentExecutions
		{
			get { return (PriteTra.Common.Collections.ChildList)base.Fields[cPatientAppointmentExecutions]; }
		}

		/// <summary>
		/// Without an apartment the inherited static lookup is used, otherwise the apartment's own;
		/// a bool argument binds here, any other key to the primaryKey overload.
		/// </summary>
		public static DESTINATION_EXECUTION_TIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DESTINATION_EXECUTION_TIME)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DESTINATION_EXECUTION_TIME)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static DESTINATION_EXECUTION_TIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DESTINATION_EXECUTION_TIME)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DESTINATION_EXECUTION_TIME)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected override void Initialize()
		{
			base.Initialize();

			// Runs after base.Initialize, so ExecutionType starts at _0;
			// DESTINATION_EXECUTION_DATE's DayExecute counts such rows only in its total.
			this.ExecutionType.Value = DESTINATION_EXECUTION_TIME._ExecutionType._0;
		}

		/// <summary>
		/// Получение необходимых для валидации атрибутов
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Необходимые атрибуты</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);

			#region ValidateContext
			// Only a ValidationContext adds paths. One is the child rows' own required attributes
			// for AKUZ.PATIENT_APPOINTMENT_EXECUTION under PatientAppointmentExecutions. The other
			// is the path to each child's Remains storage, which InternalValidate compares.
			if (context is ValidationContext)
			{
				RequiredAttributes.GetCollection(new PriteTra.Expression.Path(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions)).Add(GetRequiredAttributes("AKUZ.PATIENT_APPOINTMENT_EXECUTION", context));
				RequiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipStorage }));
			}
			#endregion

			return RequiredAttributes;
		}

		/// <summary>
		/// Проверка объекта
		/// </summary>
		/// <param name="context">Контекст валидации</param>
		/// <returns>Коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The base result collects errors first, then Validate adds those for the child
			// collection into the same result.
			ValidateErrorsCollection result = base.InternalValidate(context);

			Validate(context, DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, result);

			// Every child's Remains.Storage is compared with the first child's, so the first row
			// always matches itself. The first mismatch writes one error against
			// PatientAppointmentExecutions and stops the loop; storages A, A, B fail at the third
			// row. An empty list skips the loop, so index 0 is never read.
			foreach (BaseObject item in PatientAppointmentExecutions)
			{
                if (Equals( ((PATIENT_APPOINTMENT_EXECUTION) item).Remains.Storage, ((PATIENT_APPOINTMENT_EXECUTION) PatientAppointmentExecutions[0]).Remains.Storage)==false)
				{
					result[this, DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions] = "Несовпадение складов";
					break;
				}
			}
			
			return result;
		}
	}
}
