/*
 * Provides a typed view of the AKUZ.ENTRY_LOG2 entity over the field collection of AKUZDataObject.
 * String constants name each attribute, StepString copies of the same names serve where the
 * framework expects a path step, and each property casts the matching Fields entry to its field
 * type. Instances come from the static GetInstance pair, which uses an Apartment when one is
 * given. The two KernelGetObject overrides let the base build further objects of this exact type.
 * The class adds no validation or calculation: it only exposes performer, director,
 * Year/Month/Week/Day/Kv, user, kind, channel, pay type and work date values plus the EntryPlace
 * choice.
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
public partial class ENTRY_LOG2 : AKUZDataObject
{
    #region Attribute names

    /// <summary>
    /// Each property below indexes Fields with this exact string, so these constants and the field
    /// names in the entity description must stay in step or the lookup no longer finds the field.
    /// </summary>
    public const string aEntryLogID = "EntryLogID";
    public const string aRuleID = "RuleID";
    public const string aQuotaKey = "QuotaKey";
    public const string aEntryID = "EntryID";
    public const string aPerformerMO = "PerformerMO";
    public const string aPerformerResource = "PerformerResource";
    public const string aPerformerDivision = "PerformerDivision";
    public const string aPerformerSpeciality = "PerformerSpeciality";
    public const string aPerformerBranch = "PerformerBranch";
    public const string aYear = "Year";
    public const string aMonth = "Month";
    public const string aWeek = "Week";
    public const string aDay = "Day";
    public const string aKv = "Kv";
    public const string aDirectorRemoteUser = "DirectorRemoteUser";
    public const string aDirectorPost = "DirectorPost";
    public const string aDirectorDivision = "DirectorDivision";
    public const string aDirectorLpuMain = "DirectorLpuMain";
    public const string aDirectorSpeciality = "DirectorSpeciality";
    public const string aDirectorGroup = "DirectorGroup";
    public const string aUserID = "UserID";
    public const string aEntryKind = "EntryKind";
    public const string aChannel = "Channel";
    public const string aPayType = "PayType";
    public const string aWorkDate = "WorkDate";

    #endregion

    #region Choice members

    /// <summary>
    /// EntryPlace is a choice field rather than a plain attribute; the integer codes it may hold
    /// are listed in _EntryPlace below.
    /// </summary>
    public const string chEntryPlace = "EntryPlace";

    #endregion

    public const string ObjectDescription = @"Лог записи";
    /// <summary>
    /// The public constructor passes the same literal as its base name, so changing the entity name
    /// means changing both places.
    /// </summary>
    public const string _Entity = @"AKUZ.ENTRY_LOG2";

    #region Static step members

    /// <summary>
    /// Each StepString wraps the attribute name with the same suffix, for use as a path step; the
    /// sich prefix marks the one built from the choice name.
    /// </summary>
    public static readonly StepString siaEntryLogID = new StepString(aEntryLogID);
    public static readonly StepString siaRuleID = new StepString(aRuleID);
    public static readonly StepString siaQuotaKey = new StepString(aQuotaKey);
    public static readonly StepString siaEntryID = new StepString(aEntryID);
    public static readonly StepString siaPerformerMO = new StepString(aPerformerMO);
    public static readonly StepString siaPerformerResource = new StepString(aPerformerResource);
    public static readonly StepString siaPerformerDivision = new StepString(aPerformerDivision);
    public static readonly StepString siaPerformerSpeciality = new StepString(aPerformerSpeciality);
    public static readonly StepString siaPerformerBranch = new StepString(aPerformerBranch);
    public static readonly StepString siaYear = new StepString(aYear);
    public static readonly StepString siaMonth = new StepString(aMonth);
    public static readonly StepString siaWeek = new StepString(aWeek);
    public static readonly StepString siaDay = new StepString(aDay);
    public static readonly StepString siaKv = new StepString(aKv);
    public static readonly StepString siaDirectorRemoteUser = new StepString(aDirectorRemoteUser);
    public static readonly StepString siaDirectorPost = new StepString(aDirectorPost);
    public static readonly StepString siaDirectorDivision = new StepString(aDirectorDivision);
    public static readonly StepString siaDirectorLpuMain = new StepString(aDirectorLpuMain);
    public static readonly StepString siaDirectorSpeciality = new StepString(aDirectorSpeciality);
    public static readonly StepString siaDirectorGroup = new StepString(aDirectorGroup);
    public static readonly StepString siaUserID = new StepString(aUserID);
    public static readonly StepString siaEntryKind = new StepString(aEntryKind);
    public static readonly StepString siaChannel = new StepString(aChannel);
    public static readonly StepString siaPayType = new StepString(aPayType);
    public static readonly StepString siaWorkDate = new StepString(aWorkDate);
    public static readonly StepString sichEntryPlace = new StepString(chEntryPlace);

    #endregion

    #region Constructors

    /// <summary>
    /// The public constructor fixes the entity name. The protected string overload lets a subclass
    /// or KernelGetObject pass a DataName, and the description/apartment/key form is the one the
    /// first KernelGetObject override uses for an object identified by pkValue.
    /// </summary>
    public ENTRY_LOG2() : base(@"AKUZ.ENTRY_LOG2") {}
    protected ENTRY_LOG2(string DataName) : base(DataName) {}
    protected ENTRY_LOG2(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    /// <summary>
    /// Required because the class is marked Serializable; it hands the stream data straight to the
    /// base.
    /// </summary>
    protected ENTRY_LOG2(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Factory hook for the base class. Returning ENTRY_LOG2 rather than a base type keeps the
    /// objects the framework builds valid for the casts in GetInstance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_LOG2(od, apartment, pkValue);
    }

    /// <summary>
    /// Builds a new instance carrying this object's DataName, so a name passed through the
    /// protected constructor is kept.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_LOG2(this.DataName);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Each property casts the Fields entry to its declared field type; if the description gives
    /// the attribute a different field type, the explicit cast throws InvalidCastException.
    /// </summary>
    public GuidField EntryLogID	{ get { return (GuidField)this.Fields[aEntryLogID];	} }
    public GuidField RuleID	{ get { return (GuidField)this.Fields[aRuleID];	} }
    public StringField QuotaKey	{ get { return (StringField)this.Fields[aQuotaKey];	} }
    public GuidField EntryID	{ get { return (GuidField)this.Fields[aEntryID];	} }
    public GuidField PerformerMO	{ get { return (GuidField)this.Fields[aPerformerMO];	} }
    public IntField PerformerResource	{ get { return (IntField)this.Fields[aPerformerResource];	} }
    public GuidField PerformerDivision	{ get { return (GuidField)this.Fields[aPerformerDivision];	} }
    public GuidField PerformerSpeciality	{ get { return (GuidField)this.Fields[aPerformerSpeciality];	} }
    public GuidField PerformerBranch	{ get { return (GuidField)this.Fields[aPerformerBranch];	} }
    public IntField Year	{ get { return (IntField)this.Fields[aYear];	} }
    public IntField Month	{ get { return (IntField)this.Fields[aMonth];	} }
    public IntField Week	{ get { return (IntField)this.Fields[aWeek];	} }
    public IntField Day	{ get { return (IntField)this.Fields[aDay];	} }
    public IntField Kv	{ get { return (IntField)this.Fields[aKv];	} }
    public GuidField DirectorRemoteUser	{ get { return (GuidField)this.Fields[aDirectorRemoteUser];	} }
    public IntField DirectorPost	{ get { return (IntField)this.Fields[aDirectorPost];	} }
    public GuidField DirectorDivision	{ get { return (GuidField)this.Fields[aDirectorDivision];	} }
    public GuidField DirectorLpuMain	{ get { return (GuidField)this.Fields[aDirectorLpuMain];	} }
    public GuidField DirectorSpeciality	{ get { return (GuidField)this.Fields[aDirectorSpeciality];	} }
    public GuidField DirectorGroup	{ get { return (GuidField)this.Fields[aDirectorGroup];	} }
    public GuidField UserID	{ get { return (GuidField)this.Fields[aUserID];	} }
    public IntField EntryKind	{ get { return (IntField)this.Fields[aEntryKind];	} }
    public IntField Channel	{ get { return (IntField)this.Fields[aChannel];	} }
    public IntField PayType	{ get { return (IntField)this.Fields[aPayType];	} }
    public DateTimeField WorkDate	{ get { return (DateTimeField)this.Fields[aWorkDate];	} }

    #endregion

    #region Choices

    public ChoiceField EntryPlace	{ get { return (ChoiceField)this.Fields[chEntryPlace];	} }

    #region Choices' values

    /// <summary>
    /// These are the integer codes stored in EntryPlace, numbered 0 to 9 in sequence. They differ
    /// from the power-of-two codes of ENTRY_PLACE_TIME._EntryPlace (Web is 6 here but 16 there), so
    /// a value must be mapped, not copied, between the two fields.
    /// </summary>
    public static class _EntryPlace
    {
        public const int _0 = 0;	//Лист ожидания ЛИС
        public const int _1 = 1;	//Стойка регистрации
        public const int _2 = 2;	//Колл-центр для граждан
        public const int _3 = 3;	//Колл-центр для медработника
        public const int _4 = 4;	//МИС
        public const int _5 = 5;	//АРМ регистратора
        public const int _6 = 6;	//Web
        public const int _7 = 7;	//Настройка модуля
        public const int _8 = 8;	//Импорт из файла
        public const int _9 = 9;	//Предварительная запись
    }
    #endregion

    #endregion

    #region Static methods
 
    /// <summary>
    /// With no apartment, the static base lookup is used; otherwise the apartment produces the
    /// instance. isNew defaults to true, so GetInstance() with no arguments asks for a new object.
    /// The cast assumes the entity name resolves to this class.
    /// </summary>
    public static ENTRY_LOG2 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_LOG2)GetInstance(_Entity, isNew);
        else
            return (ENTRY_LOG2)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Uses the same routing as above, but looks up by primary key. A bool argument binds to the
    /// other overload, so a key must never be passed as a bool.
    /// </summary>
    public static ENTRY_LOG2 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_LOG2)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_LOG2)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion 

    /// <summary>
    /// Has an empty body and no base call, so this override registers no commands for the entity.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
    {
    }
}
}
