/*
 * Describes a day-plan entity with a Guid identifier, a record date, one LPU_MAIN reference and a
 * child list of prescribed procedures. As in the other entities, every value is held in the
 * inherited Fields collection and looked up by the string constants. The properties cast those
 * entries to typed fields, references or a ChildList. Instances come from the two static
 * GetInstance overloads, and the KernelGetObject overrides make the base class build this concrete
 * type.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Attributes;
using VCLib.Entities;
using VCLib.SDProcessing;

using PriteTra;
namespace AKUZ.Entities
{
  /// <summary>
  /// План на день для физиотерапии
  /// </summary>
  [Serializable]
  public class PHYSIOTHERAPY_DAYPLAN: AKUZDataObject
  {
    /// <summary>
    /// Each constant is the key one property below passes to Fields. The StepString literals repeat
    /// the same text and must change along with it.
    /// </summary>
    public const string aPhysiotherapyDayplanID="PhysiotherapyDayplanID";
    public const string aRecordDate="RecordDate";
    public const string pLpuMain="LpuMain";
    /// <summary>
    /// The doubled trailing s is part of the key and must stay exactly as written to match the
    /// property and step string.
    /// </summary>
    public const string cPhysiotherapyPrescribedProceduress="PhysiotherapyPrescribedProceduress";
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "План на день для физиотерапии";
    /// <summary>
    /// The public constructor repeats this literal instead of using _Entity, so both must agree.
    /// </summary>
    public const string _Entity="AKUZ.PHYSIOTHERAPY_DAYPLAN";
    public PHYSIOTHERAPY_DAYPLAN(): base("AKUZ.PHYSIOTHERAPY_DAYPLAN") { }
    protected PHYSIOTHERAPY_DAYPLAN(string DataName): base(DataName) { }
    protected PHYSIOTHERAPY_DAYPLAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected PHYSIOTHERAPY_DAYPLAN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

    /// <summary>
    /// Returns this day-plan type for objects the base class creates.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PHYSIOTHERAPY_DAYPLAN(od, apartment, pkValue); }
    protected override BaseObject KernelGetObject() { return new PHYSIOTHERAPY_DAYPLAN(DataName); }

    /// <summary>
    /// Returns the field object, not its value; read or set through Value.
    /// </summary>
    public GuidField PhysiotherapyDayplanID { get { return (GuidField)(Fields[aPhysiotherapyDayplanID]); } }
    /// <summary>
    /// RecordDate is a DateTimeField like the identifier above, and is also accessed through its
    /// Value.
    /// </summary>
    public DateTimeField RecordDate { get { return (DateTimeField)(Fields[aRecordDate]); } }

    #region Строки с именами навигационных свойств

    /// <summary>
    /// These are path-step versions of the four names above.
    /// </summary>
    public static readonly StepString siaPhysiotherapyDayplanID = new StepString("PhysiotherapyDayplanID");
    public static readonly StepString siaRecordDate = new StepString("RecordDate");
    public static readonly StepString sipLpuMain = new StepString("LpuMain");
    public static readonly StepString sicPhysiotherapyPrescribedProceduress = new StepString("PhysiotherapyPrescribedProceduress");
    #endregion




    #region Навигационные свойства

    /// <summary>
    /// The getter casts the field's Value, so null stays null and a value of another type throws
    /// InvalidCastException.
    /// </summary>
    public LPU_MAIN LpuMain { get { return (LPU_MAIN)(Fields[pLpuMain].Value); } set { Fields[pLpuMain].Value = value; } }
    /// <summary>
    /// Returns the child list field itself rather than a copy of its items.
    /// </summary>
    public ChildList PhysiotherapyPrescribedProceduress { get { return (ChildList)(Fields[cPhysiotherapyPrescribedProceduress]); } }



    #endregion




    #region Методы доступа (PHYSIOTHERAPY_DAYPLAN)

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// PHYSIOTHERAPY_DAYPLAN
    /// </summary>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <isNew>
    /// Признак нового объекта
    /// </isNew>
    /// <returns>
    /// Экземпляр класса PHYSIOTHERAPY_DAYPLAN
    /// </returns>
    public new static PHYSIOTHERAPY_DAYPLAN GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Without an apartment the static base lookup is used, otherwise the apartment's. Omitting
        // isNew requests a new object.
        if (apartment == null)
            return (PHYSIOTHERAPY_DAYPLAN)(BaseObject.GetInstance(_Entity, isNew));
        else
            return (PHYSIOTHERAPY_DAYPLAN)(apartment.GetInstance(_Entity, isNew));
    }

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// PHYSIOTHERAPY_DAYPLAN
    /// </summary>
    /// <primaryKey>
    /// Первичный ключ для получения экземпляра класса
    /// </primaryKey>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <returns>
    /// Экземпляр класса PHYSIOTHERAPY_DAYPLAN
    /// </returns>
    public new static PHYSIOTHERAPY_DAYPLAN GetInstance(object primaryKey, Apartment apartment = null)
    {
        // Loads an existing day plan by primary key. Passing a bool picks the overload above
        // instead.
        if (apartment == null)
            return (PHYSIOTHERAPY_DAYPLAN)(BaseObject.GetInstance(_Entity, primaryKey));
        else
            return (PHYSIOTHERAPY_DAYPLAN)(apartment.GetInstance(_Entity, primaryKey));
    }


    #endregion

  }
}
