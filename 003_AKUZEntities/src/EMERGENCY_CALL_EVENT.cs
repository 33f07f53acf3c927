namespace AKUZ.Entities
{
#region Using directives

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using PHARM.Entities;
using EHR.Entities;

#endregion

/// <summary>
/// Случай вызова скорой и неотложной медицинской помощи
/// </summary>
[Serializable]
public class EMERGENCY_CALL_EVENT : AMBULANCE_EVENT
    {
    #region Constants

    /// <summary>
    /// Only EmergencyAmbulance is added here; every other field comes from AMBULANCE_EVENT.
    /// </summary>
    public const string lEmergencyAmbulance = "EmergencyAmbulance";
    public const string ObjectDescription = "Случай вызова скорой и неотложной медицинской помощи";
    public const string _Entity = "AKUZ.EMERGENCY_CALL_EVENT";
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public EMERGENCY_CALL_EVENT(): base("AKUZ.EMERGENCY_CALL_EVENT")
		{}

    /// <summary>
    /// Protected constructor
    /// </summary>
    protected EMERGENCY_CALL_EVENT(string DataName): base(DataName)
		{}

    /// <summary>
    /// For GetInstance
    /// </summary>
    protected EMERGENCY_CALL_EVENT(IObjectDescription od, Apartment apartment, object pkValue): 
        base(od, apartment, pkValue) 
        {}
    /// <summary>
    /// For serialization
    /// </summary>
    protected EMERGENCY_CALL_EVENT(SerializationInfo info, StreamingContext context): base (info, context)
		{}

    #endregion

    #region For GetInstance

    /// <summary>
    /// Returns a object with arguments
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        // This must return this type, because the casts in GetInstance depend on it.
        return new EMERGENCY_CALL_EVENT(od, apartment, pkValue);
        }

    /// <summary>
    /// Returns a object
    /// </summary>
    protected override BaseObject KernelGetObject()
        {
        return new EMERGENCY_CALL_EVENT(DataName);
        }

    #endregion

    #region Properties

    /// <summary>
    /// Бригада СМП
    /// </summary>
    public EMERGENCY_AMBULANCE EmergencyAmbulance
        { 
        get 
            {
            // The cast of Value leaves null as null. Any type other than EMERGENCY_AMBULANCE
            // throws InvalidCastException.
            return (EMERGENCY_AMBULANCE)Fields[lEmergencyAmbulance].Value;
            }
        set 
            {
            Fields[lEmergencyAmbulance].Value = value;
            }
        }

    #endregion

    #region Methods

    /// <summary>
    /// Get instance of EMERGENCY_CALL_EVENT object by default constructor
    /// </summary>
    public static EMERGENCY_CALL_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
        return (EMERGENCY_CALL_EVENT)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }
    /// <summary>
    /// Get instance of EMERGENCY_CALL_EVENT object by primary key
    /// </summary>
    public static EMERGENCY_CALL_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
        return (EMERGENCY_CALL_EVENT)(apartment == null
            ? GetInstance(_Entity, primaryKey)
            : apartment.GetInstance(_Entity, primaryKey));
        }
    #endregion

    #region Private members
    /// <summary>
    /// Бригада СМП
    /// </summary>
    public static readonly StepString silEmergencyAmbulance = new StepString(lEmergencyAmbulance);
    #endregion

    #region Overrides

    /// <summary>
    /// Called when object created new, for setting initial properties
    /// </summary>
    protected override void Initialize()
        {
        // Base initialization runs first, so any EventPerpose it sets is replaced by the value
        // below. Reversing the two lines would let the base value win.
        base.Initialize();
        // New objects default EventPerpose to the DirectionPerpose entry with code 11. It is
        // looked up in the current holder for this object's Apartment.
        EventPerpose = BaseEnumHolder.CurrentHolder["DirectionPerpose", 11, Apartment];
        }
    #endregion
    }

}
