/*
 * Declares the AKUZ.ENTRY_TO_DOCTOR_INSPECTION entity on top of ENTRY_AMBULANCE, adding two
 * object-valued fields: EntryType of type ENUMS, and a link to an AMBULANCE_DOCTOR_INSPECTION.
 * Both are read and written through the Value of the named field. GetInstance and the
 * KernelGetObject overrides give typed creation and lookup, routed through an Apartment when one
 * is passed.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using VCLib;
using VCLib.Entities;
using VCLib.SDProcessing;

#pragma warning disable 0169

namespace AKUZ.Entities
{  
[System.Serializable]
public partial class ENTRY_TO_DOCTOR_INSPECTION : ENTRY_AMBULANCE
{
    #region Object's properties
        
    /// <summary>
    /// The properties index Fields by these names, so they must match the field names in the entity
    /// description.
    /// </summary>
    public const string pEntryType = "EntryType";
    public const string pAmbulanceDoctorInspection = "AmbulanceDoctorInspection";

    #endregion

    public const string ObjectDescription = @"Запись на прием к врачу";
    /// <summary>
    /// The public constructor passes the same literal as its base name.
    /// </summary>
    public const string _Entity = @"AKUZ.ENTRY_TO_DOCTOR_INSPECTION";

    #region Static step members

    public static readonly StepString sipEntryType = new StepString(pEntryType);
    public static readonly StepString sipAmbulanceDoctorInspection = new StepString(pAmbulanceDoctorInspection);

    #endregion

    #region Constructors

    public ENTRY_TO_DOCTOR_INSPECTION() : base(@"AKUZ.ENTRY_TO_DOCTOR_INSPECTION") {}
    protected ENTRY_TO_DOCTOR_INSPECTION(string DataName) : base(DataName) {}
    protected ENTRY_TO_DOCTOR_INSPECTION(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    protected ENTRY_TO_DOCTOR_INSPECTION(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Creating this exact class here keeps the casts in GetInstance valid.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_TO_DOCTOR_INSPECTION(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_TO_DOCTOR_INSPECTION(this.DataName);
    }

    #endregion

    #region Properties

    #endregion

    #region Object's properties

    /// <summary>
    /// The getter casts Value to ENUMS, so null comes back as null and a value of another type
    /// throws InvalidCastException.
    /// </summary>
    public ENUMS EntryType
    {
        get { return (ENUMS)Fields[pEntryType].Value; }
        set {Fields[pEntryType].Value = value;}
    }

    /// <summary>
    /// Follows the same pattern for the inspection link; the setter stores the reference without
    /// any checks.
    /// </summary>
    public AMBULANCE_DOCTOR_INSPECTION AmbulanceDoctorInspection
    {
        get { return (AMBULANCE_DOCTOR_INSPECTION)Fields[pAmbulanceDoctorInspection].Value; }
        set { Fields[pAmbulanceDoctorInspection].Value = value; }
    }

    #endregion

    #region Static methods
 
    /// <summary>
    /// Routes through the apartment when one is given, otherwise through the static base lookup;
    /// isNew defaults to true.
    /// </summary>
    public static ENTRY_TO_DOCTOR_INSPECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_TO_DOCTOR_INSPECTION)GetInstance(_Entity, isNew);
        else
            return (ENTRY_TO_DOCTOR_INSPECTION)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Looks up by primary key; a bool argument would select the overload above.
    /// </summary>
    public static ENTRY_TO_DOCTOR_INSPECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_TO_DOCTOR_INSPECTION)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_TO_DOCTOR_INSPECTION)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion
}
}
