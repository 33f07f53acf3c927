/*
 * Defines WORK_SCHEDULE_ITEM and computes its derived attributes. Besides constant names, typed
 * field properties and GetInstance overloads, CalculateAttribute fills one field per call by name.
 * It produces a display string of times and place code, a weekday looked up from WorkDate, counts
 * over the Tickets child list, or an available-ticket number from running the GetAvailableTickets
 * process with up to three step parameters. GetNextNumber scans the same Tickets list to pick a
 * ticket number for a category. New items start with Actual true and Distribution 1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Common;

namespace AKUZ.Entities
{
	[Serializable]
	public class WORK_SCHEDULE_ITEM : AKUZDataObject
	{
		#region Attributes

		public const string aWorkScheduleItemID = "WorkScheduleItemID";
		public const string aWorkDate = "WorkDate";
		public const string aTimeBegin = "TimeBegin";
		public const string aTimeEnd = "TimeEnd";
		public const string aActual = "Actual";
		public const string aMoment = "Moment";
		public const string aTicketCount = "TicketCount";
		public const string aFreeTicketCount = "FreeTicketCount";
		public const string aEntriesCount = "EntriesCount";
		public const string aEntriesCount2 = "EntriesCount2";
		public const string aTimeBeginPatient = "TimeBeginPatient";
		public const string aTimeEndPatient = "TimeEndPatient";
		public const string aFreeTicketCount2 = "FreeTicketCount2";

		#endregion Attributes

		#region Choice

		public const string chDistribution = "Distribution";

		#endregion Choice

		#region Link

		public const string pPlace = "Place";
		public const string pWorkSchedule = "WorkSchedule";
		public const string pAvailableTicket = "AvailableTicket";

		#endregion Link

		#region Child

		public const string cTickets = "Tickets";
		public const string cScheduleFreetimes = "ScheduleFreetimes";

		#endregion Child

		#region OtherDefines
		/// <summary>
		/// Names of computed attributes handled in CalculateAttribute; aAvailableTickets is also
		/// the key read from the process result.
		/// </summary>
		public const string aDisplay = "Display";
		public const string aSurgery = "Surgery";
		public const string acTalonTotal = "cTalonTotal";
		public const string acTalonIssue = "cTalonIssue";
		public const string pDaysOfWeek = "DaysOfWeek";
		public const string aAvailableTickets = "AvailableTickets";

		public static readonly StepString siaDisplay = new StepString("Display");
		public static readonly StepString siaSurgery = new StepString("Surgery");
		public static readonly StepString siacTalonTotal = new StepString("cTalonTotal");
		public static readonly StepString siacTalonIssue = new StepString("cTalonIssue");
		public static readonly StepString sipDaysOfWeek = new StepString("DaysOfWeek");
		public static readonly StepString siaAvailableTickets = new StepString("AvailableTickets");
		#endregion OtherDefines
		public const string ObjectDescription = "График работы";
		public const string _Entity = "AKUZ.WORK_SCHEDULE_ITEM";

		public WORK_SCHEDULE_ITEM()
			: base(_Entity)
		{
		}

		protected WORK_SCHEDULE_ITEM(string DataName)
			: base(DataName)
		{
		}

		protected WORK_SCHEDULE_ITEM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected WORK_SCHEDULE_ITEM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides returning WORK_SCHEDULE_ITEM, so objects produced through these hooks
		/// keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WORK_SCHEDULE_ITEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WORK_SCHEDULE_ITEM(DataName);
		}

		#region Attribute properties

		/// <summary>
		/// Each property casts the field found under its constant; a stored field of another type
		/// makes the cast throw.
		/// </summary>
		public GuidField WorkScheduleItemID { get { return (GuidField) Fields[aWorkScheduleItemID]; } }
		public DateTimeField WorkDate { get { return (DateTimeField) Fields[aWorkDate]; } }
		public DateTimeField TimeBegin { get { return (DateTimeField) Fields[aTimeBegin]; } }
		public DateTimeField TimeEnd { get { return (DateTimeField) Fields[aTimeEnd]; } }
		public BoolField Actual { get { return (BoolField) Fields[aActual]; } }
		public IntField Moment { get { return (IntField) Fields[aMoment]; } }

		public static readonly StepString siaWorkScheduleItemID = new StepString("WorkScheduleItemID");
		public static readonly StepString siaWorkDate = new StepString("WorkDate");
		public static readonly StepString siaTimeBegin = new StepString("TimeBegin");
		public static readonly StepString siaTimeEnd = new StepString("TimeEnd");
		public static readonly StepString siaActual = new StepString("Actual");
		public static readonly StepString siaMoment = new StepString("Moment");
		public static readonly StepString siaTicketCount = new StepString("TicketCount");
		public static readonly StepString siaFreeTicketCount = new StepString("FreeTicketCount");
		public static readonly StepString siaEntriesCount = new StepString("EntriesCount");
		public static readonly StepString siaEntriesCount2 = new StepString("EntriesCount2");
		public static readonly StepString siaTimeBeginPatient = new StepString("TimeBeginPatient");
		public static readonly StepString siaTimeEndPatient = new StepString("TimeEndPatient");
		public static readonly StepString siaFreeTicketCount2 = new StepString("FreeTicketCount2");

		#endregion Attribute properties

		#region Choice properties

		public ChoiceField Distribution { get { return (ChoiceField) Fields[chDistribution]; } }

		/// <summary>
		/// Raw values 1, 2 and 3 of the Distribution choice; Initialize starts new items at 1.
		/// </summary>
		public static class _Distribution
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static readonly StepString sichDistribution = new StepString("Distribution");

		#endregion Choice properties

		#region Link properties

		/// <summary>
		/// Link properties expose the linked object through the field's Value and can be assigned;
		/// Display reads Place.Code from here.
		/// </summary>
		public VISIT_PLACE Place { get { return (VISIT_PLACE) Fields[pPlace].Value; } set { Fields[pPlace].Value = value; } }
		public WORK_SCHEDULE WorkSchedule { get { return (WORK_SCHEDULE) Fields[pWorkSchedule].Value; } set { Fields[pWorkSchedule].Value = value; } }

		public static readonly StepString sipPlace = new StepString("Place");
		public static readonly StepString sipWorkSchedule = new StepString("WorkSchedule");
		public static readonly StepString sipAvailableTicket = new StepString("AvailableTicket");

		#endregion Link properties

		#region Child properties

		public ChildList Tickets { get { return (ChildList) Fields[cTickets]; } }
		public ChildList ScheduleFreetimes { get { return (ChildList) Fields[cScheduleFreetimes]; } }

		public static readonly StepString sicTickets = new StepString("Tickets");
		public static readonly StepString sicScheduleFreetimes = new StepString("ScheduleFreetimes");

		#endregion Child properties

		/// <summary>
		/// With an apartment the instance is obtained through that apartment, otherwise through
		/// BaseObject; the overload below does the same by primary key.
		/// </summary>
		public static WORK_SCHEDULE_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (WORK_SCHEDULE_ITEM) BaseObject.GetInstance(_Entity, isNew) : (WORK_SCHEDULE_ITEM) apartment.GetInstance(_Entity, isNew);
		}

		public static WORK_SCHEDULE_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (WORK_SCHEDULE_ITEM) BaseObject.GetInstance(_Entity, primaryKey) : (WORK_SCHEDULE_ITEM) apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();

			// Set after base.Initialize, so a new item starts as Actual with Distribution 1
			// whatever the base set.
			Actual.Value = true;
			Distribution.Value = 1;
		}

        /// <summary>
        /// Fills one computed field, chosen by its description name, from this item's own fields
        /// and Tickets; any name not handled by the chain falls through to base.CalculateAttribute.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aDisplay)
			{
				// Display needs both times and a Place, otherwise it is null. A 09:00 to 13:00
				// item at a place with code 12 gives "09:00-13:00 (12)".
				if (!TimeBegin.IsNull && !TimeEnd.IsNull && Place != null)
					of.Value = string.Format("{0:HH:mm}-{1:HH:mm} ({2})", TimeBegin.Value, TimeEnd.Value, Place.Code.Value);
				else
					of.Value = null;
			}
			else
				if (of.Description.Name == pDaysOfWeek)
				{
					// DayOfWeek counts Sunday as 0. Remapping it to 7 makes the lookup index run
					// from Monday 1 to Sunday 7.
					DateTime day = WorkDate.Value;
					int number = (int)day.DayOfWeek;
					if (number == 0)
						number = 7;
					of.Value = BaseEnumHolder.CurrentHolder[pDaysOfWeek, number, null];
				}
				else
					if (of.Description.Name == aSurgery)
					{
						// Unlike Display, Surgery falls back to an empty string rather than null,
						// and it ignores Place.
						string sReturnValue = string.Empty;

						if (!TimeBegin.IsNull && !TimeEnd.IsNull)
							sReturnValue = string.Format("{0:HH:mm}-{1:HH:mm}", TimeBegin.Value, TimeEnd.Value);
						of.Value = sReturnValue;
					}
					else
					{
						if (of.Description.Name == acTalonTotal)
						{
							// Counts tickets that are not FREETIME_TICKET: category 2 or 4 goes
							// into the second number and every other category into the first. Ten
							// ordinary tickets and two category-4 tickets give "10/2".
							int iTotalTalons = 0;
							int iControlValue = 0;
							foreach (TICKET ticket in Tickets)
								if (!(ticket is FREETIME_TICKET))
									if (ticket.Category.Value == 2 || ticket.Category.Value == 4)
										iControlValue++;
									else
										iTotalTalons++;

							of.Value = string.Format(@"{0}/{1}", iTotalTalons, iControlValue);

						}
						else
							if (of.Description.Name == acTalonIssue)
							{
								// Only tickets with an EntryBase count here, and free-time tickets
								// are not excluded. Category 2 or 4 goes to the second number and
								// the rest to the first; those whose EntryBase is an ENTRY_PRE are
								// also tallied in iEntries.
								int iIssueTalons = 0;
								int iIssueControlValue = 0;
								int iEntries = 0;
								foreach (TICKET ticket in Tickets)
									if (ticket.EntryBase != null)
									{
										if (ticket.Category.Value == 2 || ticket.Category.Value == 4)
											iIssueControlValue++;
										else
										{
											iIssueTalons++;
											if (ticket.EntryBase is ENTRY_PRE)
												iEntries++;
										}
									}
								// The ENTRY_PRE tally appears after a comma only when it is
								// nonzero. Five issued tickets, three of them ENTRY_PRE, plus one
								// control ticket give "5,3/1"; with no ENTRY_PRE the result is
								// "5/1".
								if (iEntries > 0)
									of.Value = string.Format(@"{0},{2}/{1}", iIssueTalons, iIssueControlValue, iEntries);
								else
									of.Value = string.Format(@"{0}/{1}", iIssueTalons, iIssueControlValue);
							}
							else
								if (of.Description.Name == aAvailableTickets)
								{
									// Defaults used when the step has fewer parameters or a
									// parameter gives nothing usable: channel 2, entry kind 1, pay
									// type 0.
									int iChannel = 2;
									int iEntryKind = 1;
									int iPayType = 0;
									// Parameters are read in order, each later one only when the
									// count allows it. A non-null IntField supplies its value,
									// while a null field or a field of another type keeps the
									// default. Any other non-null object is unboxed as int and
									// throws InvalidCastException if it is not one.
									if (step.ParametersCount > 0)
									{
										object Q = step.GetParameter(0).Evaluate(this, null);
										if (Q != null)
										{
											if (Q is IObjectField)
											{
												if (!((IObjectField)Q).IsNull && Q is IntField)
													iChannel = ((IntField)Q).Value;
											}
											else
												iChannel = (int)Q;
										}
										if (step.ParametersCount > 1)
										{
											Q = step.GetParameter(1).Evaluate(this, null);
											if (Q != null)
											{
												if (Q is IObjectField)
												{
													if (!((IObjectField)Q).IsNull && Q is IntField)
														iEntryKind = ((IntField)Q).Value;
												}
												else
													iEntryKind = (int)Q;
											}

											if (step.ParametersCount > 2)
											{
												Q = step.GetParameter(2).Evaluate(this, null);
												if (Q != null)
												{
													if (Q is IObjectField)
													{
														if (!((IObjectField)Q).IsNull && Q is IntField)
															iPayType = ((IntField)Q).Value;
													}
													else
														iPayType = (int)Q;
												}
											}
										}
									}

									// The process result is read under the AvailableTickets key
									// and unboxed to int, so it must hold an int there.
									Process p = new Process("GetAvailableTickets", this);
									p.SetParameterValue("channel", iChannel);
									p.SetParameterValue("entryKind", iEntryKind);
									p.SetParameterValue("payType", iPayType);
									of.Value = (int)p.Run()[aAvailableTickets];
								}
								else
									base.CalculateAttribute(of, step);
					}
	}


		#region Calculated fields

		/// <summary>
		/// Actual and WorkDate are added for every context; WorkDate is the value the DaysOfWeek
		/// branch reads.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection AList = base.GetRequiredAttributes(context);
			AList.Add(siaActual);
			AList.Add(siaWorkDate);
			return AList;
		}

		#endregion Calculated fields

		/// <summary>
		/// Picks a ticket number for a category from the numbers already used by Tickets of that
		/// category; no ticket type is excluded. With free set, the first gap counting from 1 is
		/// used, so [1,2,4] gives 3. Otherwise, or when there is no gap, the result is one above
		/// the largest: [1,2,3] gives 4, and [1,3] with free false also gives 4. An empty list
		/// gives 1.
		/// </summary>
		public int GetNextNumber(int category, bool free)
		{
			int iResult = 0;
			List<int> icUsedNumber = new List<int>();
			foreach (TICKET ticket in Tickets)
			{
				if (ticket.Category.Value == category)
					icUsedNumber.Add(ticket.Number.Value);
			}
			icUsedNumber.Sort();
			if (free)
				for (int i = 0; i < icUsedNumber.Count; i++)
				{
					// i + 1 is the number expected at sorted position i, so the first mismatch
					// marks the smallest missing number.
					if (i + 1 != icUsedNumber[i])
					{
						iResult = i + 1;
						break;
					}
				}
			// iResult is still 0 when free is false or no gap was found, since any gap found is at
			// least 1.
			if (iResult == 0)
				if (icUsedNumber.Count == 0)
					iResult = 1;
				else
					iResult = icUsedNumber[icUsedNumber.Count - 1] + 1;

			return iResult;
		}

		/// <summary>
		/// Read through GetAttribute by path instead of Fields, so each yields null when the
		/// attribute value is null; a value of another type fails the int? unboxing.
		/// </summary>
		public int? TicketCount { get { return (int?)GetAttribute(siaTicketCount); } }
		public int? FreeTicketCount { get { return (int?)GetAttribute(siaFreeTicketCount); } }
		public int? FreeTicketCount2 { get { return (int?)GetAttribute(siaFreeTicketCount2); } }
		public int? EntriesCount { get { return (int?)GetAttribute(siaEntriesCount); } }
		public int? EntriesCount2 { get { return (int?)GetAttribute(siaEntriesCount2); } }

		/// <summary>
		/// Unlike the int? counters above, these return the field object itself.
		/// </summary>
		public DateTimeField TimeBeginPatient { get { return (DateTimeField)Fields[aTimeBeginPatient]; } }
		public DateTimeField TimeEndPatient { get { return (DateTimeField)Fields[aTimeEndPatient]; } }
	}
}
