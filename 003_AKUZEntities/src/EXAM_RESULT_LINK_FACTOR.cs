/*
 * Defines the data object for the AKUZ.EXAM_RESULT_LINK_FACTOR entity. It has a Guid ID and two
 * references, one to a BASE_EXAMINATION_WORK_FACTOR and one to an IND_EXAM_RESULT_LINKER. The
 * properties read those references out of the inherited Fields collection. Objects come from the
 * GetInstance overloads or the constructors.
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
  public class EXAM_RESULT_LINK_FACTOR : AKUZDataObject
  {
    #region fields desription
    /// <summary>
    /// Each name constant is paired with a StepString over the same string, and the properties
    /// below index Fields with the constant.
    /// </summary>
    public const string aExamResultLinkFactorID = "ExamResultLinkFactorID";
	  public static readonly StepString siaExamResultLinkFactorID = new StepString(aExamResultLinkFactorID);
  
    /// <summary>
    /// Both p-prefixed attributes are references. Their properties go through the field's Value.
    /// </summary>
    public const string pBaseExaminationWorkFactor = "BaseExaminationWorkFactor";
	  public static readonly StepString sipBaseExaminationWorkFactor = new StepString(pBaseExaminationWorkFactor);
  
    public const string pIndExamResultLinker = "IndExamResultLinker";
	  public static readonly StepString sipIndExamResultLinker = new StepString(pIndExamResultLinker);
  

    public const string ObjectDescription = "Факторы нуждающиеся в исключении";
    /// <summary>
    /// Must match the name passed to base by the public constructor.
    /// </summary>
    public const string _Entity = "AKUZ.EXAM_RESULT_LINK_FACTOR";
    #endregion

    #region constructors
    public EXAM_RESULT_LINK_FACTOR() : base("AKUZ.EXAM_RESULT_LINK_FACTOR") { }
    protected EXAM_RESULT_LINK_FACTOR(string DataName) : base(DataName) { }
    /// <summary>
    /// Reached through the KernelGetObject override below, which base code uses to build this
    /// concrete type for a description, apartment and key.
    /// </summary>
    protected EXAM_RESULT_LINK_FACTOR(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
    protected EXAM_RESULT_LINK_FACTOR(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context){}

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new EXAM_RESULT_LINK_FACTOR(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new EXAM_RESULT_LINK_FACTOR(this.DataName);
    }
    #endregion

    #region properties
    public GuidField ExamResultLinkFactorID {get {return (GuidField)this.Fields[aExamResultLinkFactorID];}}
    /// <summary>
    /// A null reference comes back as null. A Value of another type throws InvalidCastException on
    /// the cast.
    /// </summary>
    public BASE_EXAMINATION_WORK_FACTOR BaseExaminationWorkFactor {get {return (BASE_EXAMINATION_WORK_FACTOR)this.Fields[pBaseExaminationWorkFactor].Value;} set {this.Fields[pBaseExaminationWorkFactor].Value = value;}}
    public IND_EXAM_RESULT_LINKER IndExamResultLinker {get {return (IND_EXAM_RESULT_LINKER)this.Fields[pIndExamResultLinker].Value;} set {this.Fields[pIndExamResultLinker].Value = value;}}
    #endregion

    #region static methods
    /// <summary>
    /// A bool argument, or no argument, selects this overload. It creates an instance globally, or
    /// in the supplied apartment.
    /// </summary>
    public static EXAM_RESULT_LINK_FACTOR GetInstance(bool isNew = true, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_RESULT_LINK_FACTOR)BaseObject.GetInstance(_Entity, isNew);
      else
        return (EXAM_RESULT_LINK_FACTOR)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key, choosing the global factory or the apartment in the same way as the
    /// overload above.
    /// </summary>
    public static EXAM_RESULT_LINK_FACTOR GetInstance(object primaryKey, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_RESULT_LINK_FACTOR)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (EXAM_RESULT_LINK_FACTOR)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
  }
}
