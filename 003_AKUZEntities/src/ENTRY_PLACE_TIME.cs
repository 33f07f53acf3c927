/*
 * Extends SCHEDULE_TIME with a required EntryPlace choice as the AKUZ.ENTRY_PLACE_TIME entity.
 * Initialize sets EntryPlace to 0, GetRequiredAttributes adds it to the required list for
 * validation, and InternalValidate rejects 0 or null. As a result, a new object cannot pass
 * validation until a nonzero place code is set. The place codes here are powers of two, unlike the
 * sequential codes in ENTRY_LOG2.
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
public partial class ENTRY_PLACE_TIME : SCHEDULE_TIME
{
    #region Choice members

    public const string chEntryPlace = "EntryPlace";

    #endregion

    public const string ObjectDescription = @"Недоступные источники записи";
    /// <summary>
    /// The public constructor repeats this literal as its base name.
    /// </summary>
    public const string _Entity = @"AKUZ.ENTRY_PLACE_TIME";

    #region Static step members

    /// <summary>
    /// This step is both the required-attribute path and the key the validation error is attached
    /// to.
    /// </summary>
    public static readonly StepString sichEntryPlace = new StepString(chEntryPlace);

    #endregion

    #region Constructors

    public ENTRY_PLACE_TIME() : base(@"AKUZ.ENTRY_PLACE_TIME") {}
    protected ENTRY_PLACE_TIME(string DataName) : base(DataName) {}
    protected ENTRY_PLACE_TIME(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    protected ENTRY_PLACE_TIME(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Returns this class so objects the base creates stay castable in GetInstance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_PLACE_TIME(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_PLACE_TIME(this.DataName);
    }

    #endregion

    #region Properties

    #endregion

    #region Choices

    public ChoiceField EntryPlace	{ get { return (ChoiceField)this.Fields[chEntryPlace];	} }

    #region Choices' values

    /// <summary>
    /// Each code is a distinct power of two from 1 to 256, so each occupies its own bit; 0 has no
    /// constant and is treated as unset by InternalValidate.
    /// </summary>
    public static class _EntryPlace
    {
        public const int _1 = 1;	//Стойка регистрации
        public const int _2 = 2;	//Колл-центр
        public const int _4 = 4;	//МИС
        public const int _8 = 8;	//АРМ регистратора
        public const int _16 = 16;	//Web
        public const int _32 = 32;	//Настройка модуля
        public const int _64 = 64;	//Импорт из файла
        public const int _128 = 128;	//Предварительная запись
        public const int _256 = 256;	//Автомат электронной записи
    }
    #endregion

    #endregion

    #region Static methods
 
    /// <summary>
    /// With no apartment, the static base lookup is used; otherwise the apartment creates the
    /// object. isNew defaults to true.
    /// </summary>
    public static ENTRY_PLACE_TIME GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_PLACE_TIME)GetInstance(_Entity, isNew);
        else
            return (ENTRY_PLACE_TIME)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Looks up by primary key through the same routing; a bool argument would bind to the overload
    /// above.
    /// </summary>
    public static ENTRY_PLACE_TIME GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_PLACE_TIME)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_PLACE_TIME)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion 

    /// <summary>
    /// Runs the base initialisation first, then stores 0, so the choice starts in the state that
    /// validation rejects.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        EntryPlace.Value = 0;
    }

    /// <summary>
    /// Adds the EntryPlace step only for a ValidationContext; any other context gets the base list
    /// unchanged. The list the base returns is extended and returned.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
        var steps = base.GetRequiredAttributes(context);
        if (context is PriteTra.ValidationContext)
            steps.Add(sichEntryPlace);
        return steps;
    }

    protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
        var vec = base.InternalValidate(context);
        // The EntryPlace check runs only when the base reported no errors, so its message appears
        // only after the base errors are cleared.
        if (vec.Count == 0)
        {
            // Null and 0 both count as missing; for example, a freshly initialised object fails
            // here with the required-field message keyed by sichEntryPlace.
            if (EntryPlace.IsNull || EntryPlace.Value == 0)
                vec[this, sichEntryPlace] = "Обязательное поле";
        }
        return vec;
    }
}
}
