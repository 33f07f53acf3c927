/*
 * Declares the AKUZ.ENTRY_TO_MEDSERVICE entity as an ENTRY_AMBULANCE linked to a MEDICAL_SERVICE
 * and an EVENT_SERVICE, with a computed EntryDescription attribute. The links are read and written
 * through field Values. CalculateAttribute builds the description text from EntryDate, TimeOrTurn
 * and Resource, and passes every other attribute to the base.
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
public partial class ENTRY_TO_MEDSERVICE : ENTRY_AMBULANCE
{
    #region Object's properties
        
    /// <summary>
    /// These are object-valued field names; the properties below cast these fields' Values to the
    /// linked entity types.
    /// </summary>
    public const string pMedicalService = "MedicalService";
    public const string pEventService = "EventService";

    #endregion

    #region Attribute names

    /// <summary>
    /// EntryDescription has no property of its own here; its value is produced in
    /// CalculateAttribute.
    /// </summary>
    public const string aEntryDescription = "EntryDescription";

    #endregion

    public const string ObjectDescription = @"Запись на мед. услугу";
    public const string _Entity = @"AKUZ.ENTRY_TO_MEDSERVICE";

    #region Static step members

    public static readonly StepString sipMedicalService = new StepString(pMedicalService);
    public static readonly StepString sipEventService = new StepString(pEventService);
    public static readonly StepString siaEntryDescription = new StepString(aEntryDescription);

    #endregion

    #region Constructors

    public ENTRY_TO_MEDSERVICE() : base(@"AKUZ.ENTRY_TO_MEDSERVICE") {}
    protected ENTRY_TO_MEDSERVICE(string DataName) : base(DataName) {}
    protected ENTRY_TO_MEDSERVICE(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    protected ENTRY_TO_MEDSERVICE(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Returns this class so objects the base builds pass the casts in GetInstance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_TO_MEDSERVICE(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_TO_MEDSERVICE(this.DataName);
    }

    #endregion

    #region Properties

    #endregion

    #region Object's properties

    /// <summary>
    /// A null Value yields null, and a Value of another type makes the cast throw; the setter
    /// stores the reference as given.
    /// </summary>
    public MEDICAL_SERVICE MedicalService
    {
        get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
        set {Fields[pMedicalService].Value = value;}
    }

    public EVENT_SERVICE EventService
    {
        get { return (EVENT_SERVICE)Fields[pEventService].Value; }
        set {Fields[pEventService].Value = value;}
    }

    #endregion

    #region Static methods
 
    /// <summary>
    /// Uses the apartment when supplied, otherwise the static base lookup; isNew defaults to true.
    /// </summary>
    public static ENTRY_TO_MEDSERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_TO_MEDSERVICE)GetInstance(_Entity, isNew);
        else
            return (ENTRY_TO_MEDSERVICE)apartment.GetInstance(_Entity, isNew);
    }

    public static ENTRY_TO_MEDSERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_TO_MEDSERVICE)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_TO_MEDSERVICE)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion

    /// <summary>
    /// Matches the field by its description name. For EntryDescription it joins the prefix, the
    /// date part of EntryDate as a short date in the current culture, the separator, TimeOrTurn, a
    /// dot and Resource.DisplayName. With TimeOrTurn 10:30, for example, the text reads "Прием
    /// &lt;short date&gt; в 10:30.&lt;resource name&gt;". All other attributes fall through to the
    /// base.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
        if (of.Description.Name == aEntryDescription)
            of.Value = String.Concat("Прием ", EntryDate.Value.Date.ToShortDateString(), " в ", TimeOrTurn.Value, ".", Resource.DisplayName);
        else
            base.CalculateAttribute(of, step);
    }
}
}
