/*
 * Holds a dated execution entry with references to a destination and a list of destinations, and a
 * child list of DESTINATION_EXECUTION_TIME rows. CalculateAttribute turns that child list into the
 * DayExecute summary string; other attributes go to the base.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra;
using BASE = PriteTra.Description;
using FIAS.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Выполнение назначения на дату
	/// </summary>
	[Serializable]
	public partial class DESTINATION_EXECUTION_DATE : AKUZDataObject
	{
		/// <summary>
		/// String constants key base.Fields and pair with StepString path steps. aDone and
		/// aDayExecute have no typed property here, and DayExecute is produced only by
		/// CalculateAttribute.
		/// </summary>
		public const string aDateExecution = "DateExecution";
		public static readonly PriteTra.Expression.StepString siaDateExecution = new PriteTra.Expression.StepString("DateExecution");
		public const string aDestinationExecutionDateID = "DestinationExecutionDateID";
		public static readonly PriteTra.Expression.StepString siaDestinationExecutionDateID = new PriteTra.Expression.StepString("DestinationExecutionDateID");
		public const string aDone = "Done";
		public static readonly PriteTra.Expression.StepString siaDone = new PriteTra.Expression.StepString("Done");
		public const string pDestination = "Destination";
		public static readonly PriteTra.Expression.StepString sipDestination = new PriteTra.Expression.StepString("Destination");
		public const string pListOfDestination = "ListOfDestination";
		public static readonly PriteTra.Expression.StepString sipListOfDestination = new PriteTra.Expression.StepString("ListOfDestination");
		public const string cAppointmentExecutionTimes = "AppointmentExecutionTimes";
		public static readonly PriteTra.Expression.StepString sicAppointmentExecutionTimes = new PriteTra.Expression.StepString("AppointmentExecutionTimes");
		public const string aDayExecute = "DayExecute";
		public static readonly PriteTra.Expression.StepString siaDayExecute = new PriteTra.Expression.StepString("DayExecute");

		public const string ObjectDescription = "Выполнение назначения на дату";
		/// <summary>
		/// Entity name handed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.DESTINATION_EXECUTION_DATE";

		public DESTINATION_EXECUTION_DATE() : base(_Entity)
		{
		}

		protected DESTINATION_EXECUTION_DATE(string DataName) : base(DataName)
		{
		}

		protected DESTINATION_EXECUTION_DATE(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DESTINATION_EXECUTION_DATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Makes the base factory produce this type, carrying description, apartment and key
		/// through.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new DESTINATION_EXECUTION_DATE(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DESTINATION_EXECUTION_DATE(DataName);
		}
		
		public PriteTra.Common.Fields.DateTimeField DateExecution
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aDateExecution]; }
		}
		public PriteTra.Common.Fields.GuidField DestinationExecutionDateID
		{
			get { return (PriteTra.Common.Fields.GuidField)base.Fields[aDestinationExecutionDateID]; }
		}
		public AKUZ.Entities.DESTINATION Destination
		{
			get { return (AKUZ.Entities.DESTINATION)base.Fields[pDestination].Value; }
			set { base.Fields[pDestination].Value = value; }
		}
		public AKUZ.Entities.LIST_OF_DESTINATION ListOfDestination
		{
			get { return (AKUZ.Entities.LIST_OF_DESTINATION)base.Fields[pListOfDestination].Value; }
			set { base.Fields[pListOfDestination].Value = value; }
		}
		/// <summary>
		/// Returns the child collection itself; DayExecute iterates it and casts each item to
		/// DESTINATION_EXECUTION_TIME.
		/// </summary>
		public PriteTra.Common.Collections.ChildList AppointmentExecutionTimes
		{
			get { return (PriteTra.Common.Collections.ChildList)base.Fields[cAppointmentExecutionTimes]; }
		}

		/// <summary>
		/// Without an apartment the inherited static lookup is used, otherwise the apartment's own;
		/// the result is cast to this type.
		/// </summary>
		public static DESTINATION_EXECUTION_DATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DESTINATION_EXECUTION_DATE)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DESTINATION_EXECUTION_DATE)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static DESTINATION_EXECUTION_DATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DESTINATION_EXECUTION_DATE)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DESTINATION_EXECUTION_DATE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected override void Initialize()
		{
			base.Initialize();
		}

		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
			// DayExecute is "total/type 1/type 2" over AppointmentExecutionTimes, with
			// ExecutionType values _1 and _2 counted separately. Example: five rows of types 0, 1,
			// 1, 2, 0 give "5/2/1", and an empty list gives "0/0/0".
			if (of.Description.Name == DESTINATION_EXECUTION_DATE.aDayExecute)
			{
				int all = this.AppointmentExecutionTimes.Count;
				int withoutMedicament = 0;
				int withMedicament = 0;
				
				foreach (DESTINATION_EXECUTION_TIME det in this.AppointmentExecutionTimes)
				{
					// There is no default branch. Type 0, which
					// DESTINATION_EXECUTION_TIME.Initialize sets, and any unlisted value count
					// only in the total.
					switch (det.ExecutionType.Value)
					{
						case DESTINATION_EXECUTION_TIME._ExecutionType._1:
							withoutMedicament += 1;
							break;
						case DESTINATION_EXECUTION_TIME._ExecutionType._2:
							withMedicament += 1;
							break;
					}
				}

				of.Value = String.Format("{0}/{1}/{2}", all, withoutMedicament, withMedicament);
			}
			else
			{
				// Every other calculated attribute is left to the base.
				base.CalculateAttribute(of, step);
			}
		}
	}
}
