/*
 * Defines the data object for the AKUZ.EXAMINATION_TEMP_TABLE entity. It holds an integer ID,
 * twenty string columns named Column_0 to Column_19, an integer ExcelID and a reference to a USERS
 * object. Each attribute has a name constant paired with a StepString built from it, and each
 * typed property looks that name up in the inherited Fields collection and casts the result.
 * Instances come from the public constructor or the static GetInstance overloads, which hand
 * _Entity to BaseObject or to a given Apartment. The KernelGetObject overrides let base code that
 * holds only a BaseObject create an object of this concrete type through the protected
 * constructors.
 */
using System;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
  /// <summary>
  /// The protected constructor that takes SerializationInfo and StreamingContext goes with this
  /// attribute, so deserialization can rebuild the object through the base class.
  /// </summary>
  [Serializable]  
  public class EXAMINATION_TEMP_TABLE: AKUZDataObject{
    #region fields desription
    /// <summary>
    /// Each attribute uses the same pattern: a const string that holds the field name, followed by
    /// a StepString wrapping that same string. If the name changes, both must change together, and
    /// so must the literal in the matching property below.
    /// </summary>
    public const string aExaminationTempTableID = "ExaminationTempTableID";
    public static readonly StepString siaExaminationTempTableID = new StepString(aExaminationTempTableID);

    /// <summary>
    /// Column_0 through Column_19 form twenty plain string columns. Nothing in this class gives any
    /// one column a special meaning.
    /// </summary>
    public const string aColumn_0 = "Column_0";
    public static readonly StepString siaColumn_0 = new StepString(aColumn_0);

    public const string aColumn_1 = "Column_1";
    public static readonly StepString siaColumn_1 = new StepString(aColumn_1);

    public const string aColumn_2 = "Column_2";
    public static readonly StepString siaColumn_2 = new StepString(aColumn_2);

    public const string aColumn_3 = "Column_3";
    public static readonly StepString siaColumn_3 = new StepString(aColumn_3);

    public const string aColumn_4 = "Column_4";
    public static readonly StepString siaColumn_4 = new StepString(aColumn_4);

    public const string aColumn_5 = "Column_5";
    public static readonly StepString siaColumn_5 = new StepString(aColumn_5);

    public const string aColumn_6 = "Column_6";
    public static readonly StepString siaColumn_6 = new StepString(aColumn_6);

    public const string aColumn_7 = "Column_7";
    public static readonly StepString siaColumn_7 = new StepString(aColumn_7);

    public const string aColumn_8 = "Column_8";
    public static readonly StepString siaColumn_8 = new StepString(aColumn_8);

    public const string aColumn_9 = "Column_9";
    public static readonly StepString siaColumn_9 = new StepString(aColumn_9);

    public const string aColumn_10 = "Column_10";
    public static readonly StepString siaColumn_10 = new StepString(aColumn_10);

    public const string aColumn_11 = "Column_11";
    public static readonly StepString siaColumn_11 = new StepString(aColumn_11);

    public const string aColumn_12 = "Column_12";
    public static readonly StepString siaColumn_12 = new StepString(aColumn_12);

    public const string aColumn_13 = "Column_13";
    public static readonly StepString siaColumn_13 = new StepString(aColumn_13);

    public const string aColumn_14 = "Column_14";
    public static readonly StepString siaColumn_14 = new StepString(aColumn_14);

    public const string aColumn_15 = "Column_15";
    public static readonly StepString siaColumn_15 = new StepString(aColumn_15);

    public const string aColumn_16 = "Column_16";
    public static readonly StepString siaColumn_16 = new StepString(aColumn_16);

    public const string aColumn_17 = "Column_17";
    public static readonly StepString siaColumn_17 = new StepString(aColumn_17);

    public const string aColumn_18 = "Column_18";
    public static readonly StepString siaColumn_18 = new StepString(aColumn_18);

    public const string aColumn_19 = "Column_19";
    public static readonly StepString siaColumn_19 = new StepString(aColumn_19);

    /// <summary>
    /// ExcelID is read as an IntField, like the ID above, not as a string column.
    /// </summary>
    public const string aExcelID = "ExcelID";
    public static readonly StepString siaExcelID = new StepString(aExcelID);

    /// <summary>
    /// The p-prefixed name marks a reference attribute. Its property reads and writes the field's
    /// Value instead of returning the field object itself.
    /// </summary>
    public const string pUsers = "Users";
    public static readonly StepString sipUsers = new StepString(pUsers);

    /// <summary>
    /// This is descriptive text only. Nothing in this class reads it.
    /// </summary>
    public const string ObjectDescription = "Временная таблица для парсинга данных из Exel";
    /// <summary>
    /// This must match the string passed to base in the public constructor, because GetInstance
    /// looks objects up by _Entity while the constructor names them with the literal.
    /// </summary>
    public const string _Entity = "AKUZ.EXAMINATION_TEMP_TABLE";
    #endregion

    #region constructors
    /// <summary>
    /// Binds a new object to the entity description by name. All real setup happens in
    /// AKUZDataObject.
    /// </summary>
    public EXAMINATION_TEMP_TABLE() : base("AKUZ.EXAMINATION_TEMP_TABLE") { }
    protected EXAMINATION_TEMP_TABLE(string DataName) : base(DataName) { }
    protected EXAMINATION_TEMP_TABLE(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
    /// <summary>
    /// This is the deserialization entry point required by the Serializable pattern. It forwards
    /// unchanged to the base.
    /// </summary>
    protected EXAMINATION_TEMP_TABLE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context){}

    /// <summary>
    /// This override lets generic base code create a typed instance for a known description,
    /// apartment and primary key, without knowing the concrete class.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
      return new EXAMINATION_TEMP_TABLE(od, apartment, pkValue);
    }
    /// <summary>
    /// Creates a blank object with the same DataName as this one, which need not be the default
    /// entity name.
    /// </summary>
    protected override BaseObject KernelGetObject(){
      return new EXAMINATION_TEMP_TABLE(this.DataName);
    }
    #endregion

    #region properties
    /// <summary>
    /// Unlike the other entity classes, these properties index Fields with string literals, not the
    /// a-constants. A direct cast throws InvalidCastException if the stored field is of another
    /// type.
    /// </summary>
    public IntField ExaminationTempTableID {get {return (IntField)this.Fields["ExaminationTempTableID"];}}
    public StringField Column_0 {get {return (StringField)this.Fields["Column_0"];}}
    public StringField Column_1 {get {return (StringField)this.Fields["Column_1"];}}
    public StringField Column_2 {get {return (StringField)this.Fields["Column_2"];}}
    public StringField Column_3 {get {return (StringField)this.Fields["Column_3"];}}
    public StringField Column_4 {get {return (StringField)this.Fields["Column_4"];}}
    public StringField Column_5 {get {return (StringField)this.Fields["Column_5"];}}
    public StringField Column_6 {get {return (StringField)this.Fields["Column_6"];}}
    public StringField Column_7 {get {return (StringField)this.Fields["Column_7"];}}
    public StringField Column_8 {get {return (StringField)this.Fields["Column_8"];}}
    public StringField Column_9 {get {return (StringField)this.Fields["Column_9"];}}
    public StringField Column_10 {get {return (StringField)this.Fields["Column_10"];}}
    public StringField Column_11 {get {return (StringField)this.Fields["Column_11"];}}
    public StringField Column_12 {get {return (StringField)this.Fields["Column_12"];}}
    public StringField Column_13 {get {return (StringField)this.Fields["Column_13"];}}
    public StringField Column_14 {get {return (StringField)this.Fields["Column_14"];}}
    public StringField Column_15 {get {return (StringField)this.Fields["Column_15"];}}
    public StringField Column_16 {get {return (StringField)this.Fields["Column_16"];}}
    public StringField Column_17 {get {return (StringField)this.Fields["Column_17"];}}
    public StringField Column_18 {get {return (StringField)this.Fields["Column_18"];}}
    public StringField Column_19 {get {return (StringField)this.Fields["Column_19"];}}
    public IntField ExcelID {get {return (IntField)this.Fields["ExcelID"];}}
    /// <summary>
    /// Returns null when the Value is null, because casting a null reference succeeds. A non-null
    /// Value that is not a USERS object throws on the cast.
    /// </summary>
    public USERS Users {get {return (USERS)this.Fields["Users"].Value; }
                         set {this.Fields["Users"].Value = value;}}
    #endregion

    #region static methods
    /// <summary>
    /// Overload resolution decides which path runs. GetInstance() and GetInstance(true) bind here,
    /// since bool is an exact match and needs no boxing, while GetInstance(5) binds to the
    /// primaryKey overload. A bool key therefore cannot be passed without first casting it to
    /// object.
    /// </summary>
    public static EXAMINATION_TEMP_TABLE GetInstance(bool isNew = true, Apartment apartment = null) {
      // A null apartment falls back to the static BaseObject factory. Otherwise the given
      // apartment creates or loads the object. In both cases a result of another type throws on
      // the cast.
      if (apartment == null)
        return (EXAMINATION_TEMP_TABLE)BaseObject.GetInstance(_Entity, isNew);
      else
        return (EXAMINATION_TEMP_TABLE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads an existing object by key instead of creating one. It takes the same apartment choice
    /// as the isNew overload.
    /// </summary>
    public static EXAMINATION_TEMP_TABLE GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null)
        return (EXAMINATION_TEMP_TABLE)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (EXAMINATION_TEMP_TABLE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
  }
}
