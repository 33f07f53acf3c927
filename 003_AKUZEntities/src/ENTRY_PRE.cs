/*
 * Declares the AKUZ.ENTRY_PRE entity as an ENTRY_BASE with a PatientName attribute, plus a static
 * helper that turns any string into an eight-letter code. DefineCommands registers a create
 * command and a default open-form command. GetHashSimbols maps the 32-bit string hash to letters
 * one nibble at a time, using the letter table and the three counting constants below.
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
public partial class ENTRY_PRE : ENTRY_BASE
{
    #region Attribute names

    public const string aPatientName = "PatientName";

    #endregion
 
    public const string ObjectDescription = @"Предварительная запись";
    public const string _Entity = @"AKUZ.ENTRY_PRE";
    /// <summary>
    /// Holds sixteen letters, one per possible 4-bit value from 0 to 15, so every masked nibble is
    /// a valid index.
    /// </summary>
    private const string LETTERS = "АБВГДЕЖЗИКЛМНОПР";
    private const int INT32_HEX_COUNT = 8;//запись числа полубайтами - 8 букв
    private const int LOWER_FOUR_BITS = 15;//15 = 0x0000000F - младшие четыре бита
    private const int SHIFT_COUNT = 4;//количество бит занимаемых одним HexCode
    
    #region Static step members

    public static readonly StepString siaPatientName = new StepString(aPatientName);

    #endregion

    #region Constructors

    /// <summary>
    /// The public constructor passes the same name as _Entity; the protected overloads let
    /// subclasses and KernelGetObject supply their own.
    /// </summary>
    public ENTRY_PRE() : base(@"AKUZ.ENTRY_PRE") {}
    protected ENTRY_PRE(string DataName) : base(DataName) {}
    protected ENTRY_PRE(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    protected ENTRY_PRE(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Returns ENTRY_PRE so objects the base creates pass the casts in GetInstance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_PRE(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_PRE(this.DataName);
    }

    #endregion

    #region Properties

    public StringField PatientName	{ get { return (StringField)this.Fields[aPatientName];	} }

    #endregion

    #region Static methods
 
    /// <summary>
    /// Uses the apartment when given, otherwise the static base lookup; isNew defaults to true.
    /// </summary>
    public static ENTRY_PRE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_PRE)GetInstance(_Entity, isNew);
        else
            return (ENTRY_PRE)apartment.GetInstance(_Entity, isNew);
    }

    public static ENTRY_PRE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_PRE)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_PRE)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion 

    /// <summary>
    /// Falls back to this object when bo is null. It then adds a new-object command that starts a
    /// list-create process for bo's DataName, and an open-form command marked as the default Open
    /// action, each with an icon resource from VCLib.Client.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
    {
        bo = bo ?? this;
        collection.AddToAll(ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName,
            ListCreateProcess.Create(bo.DataName, false, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
        collection.AddToAll(ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName,
            PriteTra.Processes.UI.OpenFormProcess.Create(bo, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }

    /// <summary>
    /// Takes the lowest four bits of the hash, picks that letter, shifts right by four and repeats
    /// eight times, so all 32 bits are used and the lowest nibble comes first. Example: hash
    /// 0x0000001F gives index 15, then 1, then index 0 six times. The shift is arithmetic, but
    /// because exactly eight nibbles are read, sign extension never reaches the result. A null str
    /// throws NullReferenceException, and equal text gives equal letters only where
    /// string.GetHashCode is equal.
    /// </summary>
    public static string GetHashSimbols(string str)
    {
        int hashCode = str.GetHashCode();
        char[] hashSimbols = new char[INT32_HEX_COUNT];
        for (int i = 0; i < INT32_HEX_COUNT; i++)
        {
            hashSimbols[i] = LETTERS[hashCode & LOWER_FOUR_BITS];
            hashCode = hashCode >> SHIFT_COUNT;
        }
        return new string(hashSimbols);
    }
}
}
