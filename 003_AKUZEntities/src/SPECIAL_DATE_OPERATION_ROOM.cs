/*
 * Models a per-date operation room schedule entry as a typed view over the framework's named field
 * collection. Each property casts the Fields entry stored under its name constant, and the
 * OperationRoom reference reads and writes that field's Value. Instances come from the static
 * GetInstance overloads, which go to an Apartment when one is given and to BaseObject otherwise,
 * while the KernelGetObject overrides let the framework produce objects of this class.
 * CalculateAttribute fills the two display attributes by turning TimeBegin and TimeEnd, treated as
 * counts of seconds, into "HH:MM" text, and passes every other attribute to the base.
 */
using System;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;

namespace AKUZ.Entities
{

[Serializable]
public class SPECIAL_DATE_OPERATION_ROOM: AKUZDataObject
{

   /// <summary>
   /// Each attribute name appears twice: as a const string and as a static StepString built from
   /// the same text. The const string is the Fields key and, being constant, can serve as a case
   /// label in CalculateAttribute. The two copies must stay spelled alike.
   /// </summary>
   public const string aTimeBegin = "TimeBegin";
   public static readonly StepString siaTimeBegin = new StepString("TimeBegin");
   public const string aSpecialDateOperationRoomID = "SpecialDateOperationRoomID";
   public static readonly StepString siaSpecialDateOperationRoomID = new StepString("SpecialDateOperationRoomID");
   public const string aTimeEnd = "TimeEnd";
   public static readonly StepString siaTimeEnd = new StepString("TimeEnd");
   public const string aSpecialDate = "SpecialDate";
   public static readonly StepString siaSpecialDate = new StepString("SpecialDate");
   public const string pOperationRoom = "OperationRoom";
   public static readonly StepString sipOperationRoom = new StepString("OperationRoom");
   /// <summary>
   /// DisplayTimeBegin and DisplayTimeEnd have no accessor here; their values are produced only in
   /// CalculateAttribute, from TimeBegin and TimeEnd.
   /// </summary>
   public const string aDisplayTimeBegin = "DisplayTimeBegin";
   public static readonly StepString siaDisplayTimeBegin = new StepString("DisplayTimeBegin");
   public const string aDisplayTimeEnd = "DisplayTimeEnd";
   public static readonly StepString siaDisplayTimeEnd = new StepString("DisplayTimeEnd");

   public const string ObjectDescription = "Расписание для особых дней";
   /// <summary>
   /// _Entity matches the name passed by the public constructor and is the key that GetInstance
   /// uses to ask for this entity type.
   /// </summary>
   public const string _Entity = "AKUZ.SPECIAL_DATE_OPERATION_ROOM";

    public SPECIAL_DATE_OPERATION_ROOM() : base ("AKUZ.SPECIAL_DATE_OPERATION_ROOM") {}
    protected SPECIAL_DATE_OPERATION_ROOM(string DataName) : base (DataName) {}
    protected SPECIAL_DATE_OPERATION_ROOM(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
    protected SPECIAL_DATE_OPERATION_ROOM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
    /// <summary>
    /// Returns a new instance of this class for the given description, apartment and key, so
    /// objects made through this hook are of this class rather than the base.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
		return new SPECIAL_DATE_OPERATION_ROOM(od, apartment, pkValue);
	}
	
    protected override BaseObject KernelGetObject()
    {
		return new SPECIAL_DATE_OPERATION_ROOM(this.DataName);
	}
	
    /// <summary>
    /// The cast throws InvalidCastException if the field stored under this name is of another type,
    /// so the name constant and the field type must agree with the entity description.
    /// </summary>
    public IntField TimeBegin
    {
        get
        {
            return (IntField)this.Fields[aTimeBegin];
        }
    }

    public GuidField SpecialDateOperationRoomID
    {
        get
        {
            return (GuidField)this.Fields[aSpecialDateOperationRoomID];
        }
    }

    public IntField TimeEnd
    {
        get
        {
            return (IntField)this.Fields[aTimeEnd];
        }
    }

    public DateTimeField SpecialDate
    {
        get
        {
            return (DateTimeField)this.Fields[aSpecialDate];
        }
    }

    public OPERATION_ROOM OperationRoom
    {
        get
        {
            // A null Value casts to null, so an unset room reads as null rather than throwing.
            return (OPERATION_ROOM)this.Fields[pOperationRoom].Value;
        }
        set{
            this.Fields[pOperationRoom].Value = value;
        }
    }

    public new static SPECIAL_DATE_OPERATION_ROOM GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // With no apartment the lookup goes through BaseObject; otherwise the given apartment
        // creates or finds the object, and either result is cast to this class.
        if (apartment==null)
            return (SPECIAL_DATE_OPERATION_ROOM)BaseObject.GetInstance(_Entity, isNew);
        else
            return (SPECIAL_DATE_OPERATION_ROOM)apartment.GetInstance(_Entity, isNew);
    }
    public new static SPECIAL_DATE_OPERATION_ROOM GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment==null)
            return (SPECIAL_DATE_OPERATION_ROOM)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (SPECIAL_DATE_OPERATION_ROOM)apartment.GetInstance(_Entity, primaryKey);
    }
	protected override void CalculateAttribute(IObjectField of, StepString step)
    {
        // Dispatch is by the name of the field's description, matched against the const names
        // declared above.
        var dn = of.Description.Name;
        switch (dn)
        {
        
            case aDisplayTimeBegin:

            // A zero value short-cuts to "00:00". The break inside the if leaves the whole switch,
            // so the formatting below is skipped.
            if (TimeBegin.Value == 0)
            {
                of.Value = "00:00";
                break;
            }

            string result = string.Empty;

            // Whole days are computed only to be taken off, so a value of a day or more wraps:
            // 90000 gives days 1, hours 1 and minutes 0, shown as "01:00".
            int days = TimeBegin.Value/86400;

            int hours = (TimeBegin.Value-days*86400)/3600;

            // Hours under ten get a leading zero, and zero or negative hours print as "00".
            if (hours>0)
            {
                if (hours<10)
                {
                    result = result + "0"+hours.ToString();
                }else{
                    result = result + hours.ToString();
                }
            }else{
                result = result+"00";
            }

            // Leftover seconds are dropped: 30659 gives hours 8 and minutes (30659 - 28800) / 60 =
            // 30, so the text is "08:30".
            int minutes = (TimeBegin.Value - days * 86400 - hours * 60 * 60) / 60;

            if (minutes > 0)
            {
                if (minutes < 10)
                {
                    result = result + ":0" + minutes.ToString();
                }
                else
                {
                    result = result + ":" + minutes.ToString();
                }
            }
            else
            {
                result = result + ":00";
            }

            of.Value = result;

            break;

            case aDisplayTimeEnd:


               // Repeats the DisplayTimeBegin formatting for TimeEnd. The t-prefixed names are
               // needed because all sections of a switch share one scope, so result, days, hours
               // and minutes from the case above cannot be declared again.
               string tResult = string.Empty;


               if (TimeEnd.Value == 0)
               {
                   of.Value = "00:00";

                   break;
               }


                int tDays = TimeEnd.Value/86400;

                        int tHours = (TimeEnd.Value-tDays*86400)/3600;

                        if (tHours>0)
                        {
                            if (tHours<10)
                            {
                                tResult = tResult + "0"+tHours.ToString();
                            }else{
                                tResult = tResult + tHours.ToString();
                            }
                        }else{
                            tResult = tResult+"00";
                        }

                        int tMinutes = (TimeEnd.Value - tDays * 86400 - tHours * 60 * 60) / 60;

                    if (tMinutes > 0)
                    {
                        if (tMinutes < 10)
                        {
                            tResult = tResult + ":0" + tMinutes.ToString();
                        }
                        else
                        {
                            tResult = tResult + ":" + tMinutes.ToString();
                        }
                    }
                    else
                    {
                        tResult = tResult + ":00";
                    }

                    of.Value = tResult;

            break;
            default:
                // Every attribute other than the two display ones is left to the base
                // implementation.
                base.CalculateAttribute(of, step);
                break; 
         }
    }



  #region User code

  #endregion
}
}
