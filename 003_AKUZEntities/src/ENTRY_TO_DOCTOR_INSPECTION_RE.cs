/*
 * Declares the AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE entity as an ENTRY_AMBULANCE with no fields or
 * logic of its own, so all its data and behaviour come from the base. Only the entity name, the
 * constructors, the KernelGetObject factory overrides and the typed GetInstance pair are defined
 * here.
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
public partial class ENTRY_TO_DOCTOR_INSPECTION_RE : ENTRY_AMBULANCE
{
    public const string ObjectDescription = @"Повторная запись к врачу";
    public const string _Entity = @"AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE";

    #region Constructors

    /// <summary>
    /// The public constructor passes the same name as _Entity; the protected overloads let
    /// subclasses and the factory overrides supply a DataName or the description, apartment and
    /// key.
    /// </summary>
    public ENTRY_TO_DOCTOR_INSPECTION_RE() : base(@"AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE") {}
    protected ENTRY_TO_DOCTOR_INSPECTION_RE(string DataName) : base(DataName) {}
    protected ENTRY_TO_DOCTOR_INSPECTION_RE(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    protected ENTRY_TO_DOCTOR_INSPECTION_RE(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Both overrides return this class, so objects the base creates keep the subclass type instead
    /// of becoming ENTRY_AMBULANCE.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_TO_DOCTOR_INSPECTION_RE(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_TO_DOCTOR_INSPECTION_RE(this.DataName);
    }

    #endregion

    #region Static methods
 
    /// <summary>
    /// isNew defaults to true; when an apartment is given, it does the creation instead of the
    /// static base method.
    /// </summary>
    public static ENTRY_TO_DOCTOR_INSPECTION_RE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_TO_DOCTOR_INSPECTION_RE)GetInstance(_Entity, isNew);
        else
            return (ENTRY_TO_DOCTOR_INSPECTION_RE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Looks up by primary key; passing a bool would select the overload above instead.
    /// </summary>
    public static ENTRY_TO_DOCTOR_INSPECTION_RE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_TO_DOCTOR_INSPECTION_RE)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_TO_DOCTOR_INSPECTION_RE)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion 
}
}
