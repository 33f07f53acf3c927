/*
 * Defines the data object for the AKUZ.EXAM_RESULT_LINK_RECOMENDATION entity. It derives from
 * LINK_DICTIONARY, not directly from AKUZDataObject, and declares only a choice field
 * RecomendationType and a reference to an EXAM_REQUEST_RESULT. Any other fields come from the base
 * description. Creation and loading use the same GetInstance and KernelGetObject pattern as the
 * other entity classes.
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
  /// <summary>
  /// No ID constant is declared here, unlike the sibling classes. Primary-key handling is left to
  /// LINK_DICTIONARY and the entity description.
  /// </summary>
  [Serializable]
  public class EXAM_RESULT_LINK_RECOMENDATION : LINK_DICTIONARY
  {
    #region fields desription
        /// <summary>
        /// The choice field's permitted integers are published in the nested class below.
        /// </summary>
        public const string chRecomendationType = "RecomendationType";
	  public static readonly StepString sichRecomendationType = new StepString(chRecomendationType);
	  /// <summary>
	  /// Three codes, 1 to 3. They are constants only and are not enforced by this class.
	  /// </summary>
	  public static class _RecomendationType
	  {
	    public const int _1 = 1;
	    public const int _2 = 2;
	    public const int _3 = 3;
	  }
  
    /// <summary>
    /// EXAM_REQUEST_RESULT exposes a ChildList named ExamResultLinkRecomendations. This property
    /// refers in the other direction, to a single EXAM_REQUEST_RESULT.
    /// </summary>
    public const string pExamRequestResult = "ExamRequestResult";
	  public static readonly StepString sipExamRequestResult = new StepString(pExamRequestResult);
  

    public const string ObjectDescription = "Рекомендации предприятию";
    public const string _Entity = "AKUZ.EXAM_RESULT_LINK_RECOMENDATION";
    #endregion

    #region constructors
    public EXAM_RESULT_LINK_RECOMENDATION() : base("AKUZ.EXAM_RESULT_LINK_RECOMENDATION") { }
    protected EXAM_RESULT_LINK_RECOMENDATION(string DataName) : base(DataName) { }
    protected EXAM_RESULT_LINK_RECOMENDATION(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
    protected EXAM_RESULT_LINK_RECOMENDATION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context){}

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new EXAM_RESULT_LINK_RECOMENDATION(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new EXAM_RESULT_LINK_RECOMENDATION(this.DataName);
    }
    #endregion

    #region properties
    /// <summary>
    /// Returns the ChoiceField itself. Its stored value is compared with the _RecomendationType
    /// codes.
    /// </summary>
    public ChoiceField RecomendationType {get {return (ChoiceField)this.Fields[chRecomendationType];}}
    /// <summary>
    /// The getter yields null for an empty reference and throws if Value holds another type. The
    /// setter assigns the object directly.
    /// </summary>
    public EXAM_REQUEST_RESULT ExamRequestResult {get {return (EXAM_REQUEST_RESULT)this.Fields[pExamRequestResult].Value;} set {this.Fields[pExamRequestResult].Value = value;}}
    #endregion

    #region static methods
    /// <summary>
    /// GetInstance() or GetInstance(bool) binds here. An object-typed key selects the next
    /// overload.
    /// </summary>
    public static EXAM_RESULT_LINK_RECOMENDATION GetInstance(bool isNew = true, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_RESULT_LINK_RECOMENDATION)BaseObject.GetInstance(_Entity, isNew);
      else
        return (EXAM_RESULT_LINK_RECOMENDATION)apartment.GetInstance(_Entity, isNew);
    }

    public static EXAM_RESULT_LINK_RECOMENDATION GetInstance(object primaryKey, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_RESULT_LINK_RECOMENDATION)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (EXAM_RESULT_LINK_RECOMENDATION)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
  }
}
