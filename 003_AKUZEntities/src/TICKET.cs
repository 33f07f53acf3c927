/*
 * Defines the base ticket data object that subtypes such as SECONDARY_TICKET and
 * TELECONSULTATION_TICKET extend. During setup, Initialize derives EPGUType and TicketType from
 * the entity name through GetEPGUType and TicketTypeEntity, so each subtype's _Entity selects its
 * codes. CalculateAttribute computes DisplayNumber from Category and Number through
 * GetDisplayNumber. Validation requires TicketTime and, when the linked WORK_SCHEDULE_ITEM has
 * both bounds, reports a time outside them, including windows that cross midnight. GetStyle
 * chooses a color from the subtype, Category, TicketType and a waiting-list link, and
 * GetRequiredAttributes requests the paths that validation and styling read.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class TICKET: AKUZDataObject
  {
    public TICKET() : base(_Entity) {}
    
    protected TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
    
    protected TICKET(string DataName) : base(DataName) {}

    protected TICKET(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
    /// Returns a TICKET for the given description and key, so objects the base class creates keep
    /// this type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TICKET(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new TICKET(DataName);
    }

    #region Adding constants

    #region For attributes

    /// <summary>
    /// The properties below read Fields by these exact strings.
    /// </summary>
    public const string aTicketID = "TicketID";
    public const string aTicketTime = "TicketTime";
    public const string aNumber = "Number";
    public const string aFerSlotID = "FerSlotID";
    public const string aIntID = "IntID";
    public const string aTimeLength = "TimeLength";

    #endregion

    #region For attribute fields

    /// <summary>
    /// Keys of choice fields whose codes are listed in the nested classes below; TicketType has no
    /// ChoiceField property and is read through the int TicketType property instead.
    /// </summary>
    public const string chTicketType = "TicketType";
    public const string chCategory = "Category";
    public const string chTicketInfo = "TicketInfo";
    public const string chEPGUType = "EPGUType";
    public const string chEPGUAge = "EPGUAge";

    #endregion

    #region For parent fields

    public const string pWorkScheduleItem = "WorkScheduleItem";
    public const string pEntryBase = "EntryBase";

    #endregion

    /// <summary>
    /// Codes 1 to 9; TicketTypeEntity maps each code to one entity name, and Initialize searches
    /// exactly this range.
    /// </summary>
    public static class _TicketType
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
      public const int _5 = 5;
      public const int _6 = 6;
      public const int _7 = 7;
      public const int _8 = 8;
      public const int _9 = 9;
    }

    public static class _Category
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
    }

    /// <summary>
    /// Codes 1, 2 and 4 only; Initialize starts TicketInfo at 0.
    /// </summary>
    public static class _TicketInfo
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _4 = 4;
    }

    /// <summary>
    /// Codes returned by GetEPGUType; _9 is its result for any entity name it does not list.
    /// </summary>
    public static class _EPGUType
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
      public const int _5 = 5;
      public const int _6 = 6;
      public const int _7 = 7;
      public const int _8 = 8;
      public const int _9 = 9;
      public const int _10 = 10;
      public const int _11 = 11;
      public const int _12 = 12;
    }

    /// <summary>
    /// _0 is the starting value set by Initialize; GetEGPUAge returns only _0, _1 or _2.
    /// </summary>
    public static class _EPGUAge
    {
      public const int _0 = 0;
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
    }

    #endregion

    #region Adding properties

    #region Attributes

    public GuidField TicketID => (GuidField) Fields[aTicketID];

    public DateTimeField TicketTime => (DateTimeField) Fields[aTicketTime];

    /// <summary>
    /// Raw number; DisplayNumber adds an offset chosen by Category.
    /// </summary>
    public IntField Number => (IntField) Fields[aNumber];

    public StringField FerSlotID => (StringField) Fields[aFerSlotID];

    public IntField IntID => (IntField) Fields[aIntID];

    public IntField TimeLength => (IntField) Fields[aTimeLength];

    #endregion

    #region for attribure fields


    public ChoiceField Category => (ChoiceField) Fields[chCategory];


    public ChoiceField TicketInfo => (ChoiceField) Fields[chTicketInfo];

    public ChoiceField EPGUType => (ChoiceField) Fields[chEPGUType];

    public ChoiceField EPGUAge => (ChoiceField) Fields[chEPGUAge];

    #endregion

    #region for parent fields

    /// <summary>
    /// Parent links: each getter casts the stored Value to its type, and each setter writes the
    /// given object into the same field.
    /// </summary>
    public WORK_SCHEDULE_ITEM WorkScheduleItem
    {
      get { return (WORK_SCHEDULE_ITEM) Fields[pWorkScheduleItem].Value; }
      set { Fields[pWorkScheduleItem].Value = value; }
    }

    public ENTRY_BASE EntryBase
    {
      get { return (ENTRY_BASE) Fields[pEntryBase].Value; }
      set { Fields[pEntryBase].Value = value; }
    }

    #endregion

    #endregion

    #region Adding Path steps of attributes and parents
    
    /// <summary>
    /// Path steps built from the same keys; GetRequiredAttributes builds its paths from them.
    /// </summary>
    public static readonly StepString siaTicketID = new StepString(aTicketID);
    public static readonly StepString siaTicketTime = new StepString(aTicketTime);
    public static readonly StepString siaNumber = new StepString(aNumber);
    public static readonly StepString siaFerSlotID = new StepString(aFerSlotID);
    public static readonly StepString siaIntID = new StepString(aIntID);
    public static readonly StepString siaTimeLength = new StepString(aTimeLength);
    public static readonly StepString sichTicketType = new StepString(chTicketType);
    public static readonly StepString sichCategory = new StepString(chCategory);
    public static readonly StepString sichTicketInfo = new StepString(chTicketInfo);
    public static readonly StepString sichEPGUType = new StepString(chEPGUType);
    public static readonly StepString sichEPGUAge = new StepString(chEPGUAge);
    public static readonly StepString sipWorkScheduleItem = new StepString(pWorkScheduleItem);
    public static readonly StepString sipEntryBase = new StepString(pEntryBase);

    #endregion

    #region Adding constants

    public const string ObjectDescription = "Талон на прием";
    public const string _Entity = "AKUZ.TICKET";

    #endregion

    /// <summary>
    /// A null apartment routes to BaseObject, otherwise to the apartment; isNew is passed through
    /// and the result is cast to TICKET.
    /// </summary>
    public static TICKET GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (TICKET) BaseObject.GetInstance(_Entity, isNew);
      else
        return (TICKET) apartment.GetInstance(_Entity, isNew);
    }

    public static TICKET GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (TICKET) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (TICKET) apartment.GetInstance(_Entity, primaryKey);
    }

    #region Overriden methods

    protected override void Initialize()
    {
      base.Initialize();

      TicketInfo.Value = 0;
      // GetEPGUType compares DataName with subtype names: a SECONDARY_TICKET gets _12, and an
      // unlisted name such as AKUZ.TICKET gets _9. The next statement tries codes 1 through 9 in
      // order and keeps the first whose TicketTypeEntity equals DataName (TELECONSULTATION_TICKET
      // gets 8). Because it passes only 1 to 9, TicketTypeEntity's throwing default is never
      // reached.
      EPGUType.Value = GetEPGUType(DataName);
      // the type code is the one TicketTypeEntity gives this entity (0 for the base TICKET)
      Fields[chTicketType].Value = Enumerable.Range(_TicketType._1, 9).FirstOrDefault(t => TicketTypeEntity(t) == DataName);
      // EPGUAge starts at _0 for every subtype.
      EPGUAge.Value = _EPGUAge._0;
    }

    /// <summary>
    /// Name of an attribute that has no typed field; CalculateAttribute below supplies its value
    /// from Category and Number.
    /// </summary>
    public const string aDisplayNumber = "DisplayNumber";
    public static readonly StepString siaDisplayNumber = new StepString(aDisplayNumber);
    /// <summary>The number the forms show, a number as its readers cast it (GetDisplayNumber); calculated.</summary>
    public int DisplayNumber => (int)GetAttribute(siaDisplayNumber);
    /// <summary>
    /// Handles DisplayNumber by name and returns early; every other attribute is passed to the base
    /// implementation.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      if (((IAttribute) of.Description).Name == aDisplayNumber)
      {
        // Category.Value must be 1 to 4, or GetDisplayNumber throws.
        of.Value = GetDisplayNumber(Category.Value, Number.Value);

        return;
      }

      base.CalculateAttribute(of, step);
    }

    /// <summary>
    /// Adds an offset chosen by category: 1 adds 0, 2 adds 500, 3 adds 800, 4 adds 900. For
    /// example, category 3 with number 12 gives 812; any other category throws with its value in
    /// the message.
    /// </summary>
    public static int GetDisplayNumber(int category, int number)
    {
      switch (category)
      {
        case _Category._1: return number;
        case _Category._2: return 500 + number;
        case _Category._3: return 800 + number;
        case _Category._4: return 900 + number;
        default:
          throw new Exception(string.Format("Категория талона {0} не определена!", category));
      }
    }

    /// <summary>
    /// On top of the base paths, a ValidationContext adds the ticket time and the schedule item's
    /// begin and end, which InternalValidate reads; a StyleContext adds the entry's waiting list,
    /// reached through a cast to ENTRY_AMBULANCE, which GetStyle reads.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
        paths.Add(new PathsCollection
        {
          siaTicketTime,
          new Path(sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeBegin),
          new Path(sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeEnd)
        });
      }
      else if (context is StyleContext)
        paths.Add(new Path(sipEntryBase, new StepAs(ENTRY_AMBULANCE._Entity), ENTRY_AMBULANCE.silWaitingList));

      return paths;
    }


    /// <summary>
    /// Starts from the base errors and adds at most one error, on TicketTime: either it is missing,
    /// or it lies outside the schedule item's window. The window check runs only when a schedule
    /// item is linked and both of its bounds are set.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection errors = base.InternalValidate(context);

      if( TicketTime.IsNull )
        errors[this, siaTicketTime] = "Не указано время приема";
      else if( WorkScheduleItem != null && WorkScheduleItem.TimeBegin.IsNotNull && WorkScheduleItem.TimeEnd.IsNotNull )
      {
        // Only times of day are compared; the dates of all three values are dropped.
        TimeSpan timeBegin = WorkScheduleItem.TimeBegin.Value.TimeOfDay;
        TimeSpan timeEnd = WorkScheduleItem.TimeEnd.Value.TimeOfDay;
        // An end earlier than the begin means the window crosses midnight, so a day is added:
        // 22:00 to 02:00 becomes 22:00 to 26:00.
        if (timeEnd < timeBegin)
          timeEnd += TimeSpan.FromHours(24);

        TimeSpan ticketTime = TicketTime.Value.TimeOfDay;
        // A time before the begin is treated as falling after midnight. For the window 22:00 to
        // 26:00, 01:00 becomes 25:00 and passes, while 03:00 becomes 27:00 and fails. For a
        // same-day window of 08:00 to 17:00, 07:00 becomes 31:00 and fails on the upper bound.
        if (ticketTime < timeBegin)
          ticketTime += TimeSpan.FromHours(24);

        // Both bounds are inclusive, so a ticket exactly at the begin or the end passes.
        if (ticketTime < timeBegin || ticketTime > timeEnd)
          errors[this, siaTicketTime] = $"Время талона должно должно быть между {WorkScheduleItem.TimeBegin.Value:HH:mm} и {WorkScheduleItem.TimeEnd.Value:HH:mm}.";
      }

      return errors;
    }

    /// <summary>
    /// For COLOR_TYPE the checks run in order and the first match wins: FREETIME_TICKET subtype,
    /// then Category, then TicketType 2, 6 or 7, then a waiting-list link. Null means no color.
    /// Other style types go to the base class.
    /// </summary>
    public override string GetStyle(string styleType, string context)
    {
      if (styleType == "COLOR_TYPE")
      {
        if (this is FREETIME_TICKET)
          return "PURPLE";

        if (Category.IsNotNull)
        {
          if (Category.Value == _Category._2 || Category.Value == _Category._4)
            return "BLUE";
          if (Category.Value == _Category._3)
            return "RED";
        }

        if (TicketType == _TicketType._2)
          return "GRAY";

        if (TicketType == _TicketType._6)
          return "GREEN";

        if (TicketType == _TicketType._7)
          return "BROWN";

        // The pattern match fails when EntryBase is null or not an ENTRY_AMBULANCE, and then falls
        // through to null.
        if (EntryBase is ENTRY_AMBULANCE entry && entry.WaitingList != null)
          return "TICKET_FROM_WAITING_LIST";

        return null;
      }

      return base.GetStyle(styleType, context);
    }

    /// <summary>
    /// Empty override: this class adds no commands and does not call the base method.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }


    #endregion

    #region Private methods

    /// <summary>
    /// Reads the choice value by path step because there is no typed field for it; Initialize sets
    /// it from the entity name.
    /// </summary>
    public int TicketType => (int)GetAttribute(sichTicketType);

    /// <summary>
    /// Maps codes 1 to 9 to subtype entity names, and any other code throws; Initialize uses it in
    /// reverse to find the code for its own DataName.
    /// </summary>
    public static string TicketTypeEntity(int ticketType)
    {
      switch (ticketType)
      {
        case _TicketType._1:
          return PRIMARY_TICKET._Entity;
        case _TicketType._2:
          return SECONDARY_TICKET._Entity;
        case _TicketType._3:
          return QUARTZ_TICKET._Entity;
        case _TicketType._4:
          return WORKBREAK_TICKET._Entity;

        case _TicketType._5:
          return OTHER_FREETIME_TICKET._Entity;
        case _TicketType._6:
          return EXAM_TICKET._Entity;
        case _TicketType._7:
          return CALL_DOCTOR_TICKET._Entity;
        case _TicketType._8:
          return TELECONSULTATION_TICKET._Entity;
        case _TicketType._9:
          return DISPANSERISATION_TICKET._Entity;

        default: 
          throw new Exception($"Неверное значение типа талона: {ticketType}.");
      }
    }

    /// <summary>
    /// Names not listed, including TICKET itself, EXAM_TICKET and CALL_DOCTOR_TICKET, fall through
    /// to _9.
    /// </summary>
    public static int GetEPGUType(string ticketEntity)
    {
      switch (ticketEntity)
      {
        case PRIMARY_TICKET._Entity: return _EPGUType._2;
        case SECONDARY_TICKET._Entity: return _EPGUType._12;
        case DISPANSERISATION_TICKET._Entity: return _EPGUType._7;
        case TELECONSULTATION_TICKET._Entity: return _EPGUType._11;

        case WORKBREAK_TICKET._Entity:
        case QUARTZ_TICKET._Entity:
        case OTHER_FREETIME_TICKET._Entity: return _EPGUType._3;
      }
      return _EPGUType._9;
    }

    /// <summary>
    /// Maps an integer to an age code: 1 gives _2, 2 or 3 give _1, and any other value gives _0.
    /// </summary>
    public static int GetEGPUAge(int lpuType)
    {
      switch (lpuType)
      {
        case 1: return _EPGUAge._2;
        case 2:
        case 3: return _EPGUAge._1;
      }

      return _EPGUAge._0;
    }

    #endregion
  }
}
