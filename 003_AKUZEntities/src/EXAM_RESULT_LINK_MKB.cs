/*
 * Defines the data object for the AKUZ.EXAM_RESULT_LINK_MKB entity. It holds a Guid ID, two string
 * fields (MKBCode and Diagnosis), a choice field DiagnosisType and a reference to an
 * IND_EXAM_RESULT_LINKER. The integer codes allowed for the choice field are published as
 * constants in the nested _DiagnosisType class. Properties cast the named entries of the inherited
 * Fields collection, and the GetInstance overloads create or load instances by _Entity.
 */
using System;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
namespace AKUZ.Entities
{
  [Serializable]
  public class EXAM_RESULT_LINK_MKB : AKUZDataObject
  {
    #region fields desription
    public const string aExamResultLinkMkbID = "ExamResultLinkMkbID";
	  public static readonly StepString siaExamResultLinkMkbID = new StepString(aExamResultLinkMkbID);
  
    public const string aMKBCode = "MKBCode";
	  public static readonly StepString siaMKBCode = new StepString(aMKBCode);
  
    public const string aDiagnosis = "Diagnosis";
	  public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
  
        /// <summary>
        /// The ch-prefixed attribute is exposed as a ChoiceField. Its integer options are listed in
        /// the nested class below.
        /// </summary>
        public const string chDiagnosisType = "DiagnosisType";
	  public static readonly StepString sichDiagnosisType = new StepString(chDiagnosisType);
	  /// <summary>
	  /// Holds the four integer codes, 1 to 4, for DiagnosisType. They are plain constants, so
	  /// nothing here stops other integers from being stored.
	  /// </summary>
	  public static class _DiagnosisType
	  {
	    public const int _1 = 1;
	    public const int _2 = 2;
	    public const int _3 = 3;
	    public const int _4 = 4;
	  }
  
    /// <summary>
    /// IND_EXAM_RESULT_LINKER is also referenced by EXAM_RESULT_LINK_FACTOR, under the same
    /// attribute name.
    /// </summary>
    public const string pIndExamResultLinker = "IndExamResultLinker";
	  public static readonly StepString sipIndExamResultLinker = new StepString(pIndExamResultLinker);
  

    public const string ObjectDescription = "Выявленные диагнозы";
    /// <summary>
    /// Must stay equal to the literal passed to base in the public constructor.
    /// </summary>
    public const string _Entity = "AKUZ.EXAM_RESULT_LINK_MKB";
    #endregion

    #region constructors
    public EXAM_RESULT_LINK_MKB() : base("AKUZ.EXAM_RESULT_LINK_MKB") { }
    protected EXAM_RESULT_LINK_MKB(string DataName) : base(DataName) { }
    protected EXAM_RESULT_LINK_MKB(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
    protected EXAM_RESULT_LINK_MKB(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context){}

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new EXAM_RESULT_LINK_MKB(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new EXAM_RESULT_LINK_MKB(this.DataName);
    }
    #endregion

    #region properties
    public GuidField ExamResultLinkMkbID {get {return (GuidField)this.Fields[aExamResultLinkMkbID];}}
    public StringField MKBCode {get {return (StringField)this.Fields[aMKBCode];}}
    public StringField Diagnosis {get {return (StringField)this.Fields[aDiagnosis];}}
    /// <summary>
    /// Returns the field object itself. Callers compare its value with the _DiagnosisType
    /// constants.
    /// </summary>
    public ChoiceField DiagnosisType {get {return (ChoiceField)this.Fields[chDiagnosisType];}}
    /// <summary>
    /// Reads and writes the referenced object through Value. An empty reference yields null.
    /// </summary>
    public IND_EXAM_RESULT_LINKER IndExamResultLinker {get {return (IND_EXAM_RESULT_LINKER)this.Fields[pIndExamResultLinker].Value;} set {this.Fields[pIndExamResultLinker].Value = value;}}
    #endregion

    #region static methods
    /// <summary>
    /// Binds for a bool or for no argument. It creates through BaseObject when apartment is null,
    /// and through the apartment otherwise.
    /// </summary>
    public static EXAM_RESULT_LINK_MKB GetInstance(bool isNew = true, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_RESULT_LINK_MKB)BaseObject.GetInstance(_Entity, isNew);
      else
        return (EXAM_RESULT_LINK_MKB)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Binds for an object key. The lookup uses the same apartment choice as the overload above.
    /// </summary>
    public static EXAM_RESULT_LINK_MKB GetInstance(object primaryKey, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_RESULT_LINK_MKB)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (EXAM_RESULT_LINK_MKB)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
  }
}
