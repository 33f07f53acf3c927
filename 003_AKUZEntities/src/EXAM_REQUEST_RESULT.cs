/*
 * Defines the data object for the AKUZ.EXAM_REQUEST_RESULT entity. It holds a Guid ID, a creation
 * date, two free-text name fields, two POST references, references to an EXAMINATION_REQUEST and
 * an ADDDATA_PERIODICAL_EXAMINATION, and one child collection. Typed properties look up each
 * attribute name constant in the inherited Fields collection. Reference properties read and write
 * the field's Value, while scalar and collection properties return the field object itself.
 * Objects are created or loaded through the GetInstance overloads, and the KernelGetObject
 * overrides supply the concrete type to base code.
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
  public class EXAM_REQUEST_RESULT : AKUZDataObject
  {
    #region fields desription
    /// <summary>
    /// The ID is typed as a GuidField, not the IntField used by EXAMINATION_TEMP_TABLE.
    /// </summary>
    public const string aExamRequestResultID = "ExamRequestResultID";
	  public static readonly StepString siaExamRequestResultID = new StepString(aExamRequestResultID);
  
    public const string aCreateDate = "CreateDate";
	  public static readonly StepString siaCreateDate = new StepString(aCreateDate);
  
    public const string aHeadDirector = "HeadDirector";
	  public static readonly StepString siaHeadDirector = new StepString(aHeadDirector);
  
    public const string aOccupationDoctor = "OccupationDoctor";
	  public static readonly StepString siaOccupationDoctor = new StepString(aOccupationDoctor);
  
    /// <summary>
    /// The two POST references are separate fields, one for each free-text name field above.
    /// </summary>
    public const string pOccupationDoctorPost = "OccupationDoctorPost";
	  public static readonly StepString sipOccupationDoctorPost = new StepString(pOccupationDoctorPost);
  
    public const string pHeadDirectorPost = "HeadDirectorPost";
	  public static readonly StepString sipHeadDirectorPost = new StepString(pHeadDirectorPost);
  
    public const string pExaminationRequest = "ExaminationRequest";
	  public static readonly StepString sipExaminationRequest = new StepString(pExaminationRequest);
  
    /// <summary>
    /// Although its prefix is l, this attribute is handled like the p-prefixed ones: its property
    /// casts and assigns the field's Value.
    /// </summary>
    public const string lAdddataPeriodicalExamination = "AdddataPeriodicalExamination";
	  public static readonly StepString silAdddataPeriodicalExamination = new StepString(lAdddataPeriodicalExamination);
  
    /// <summary>
    /// The c-prefixed attribute is exposed as a ChildList field, not as a single referenced object.
    /// </summary>
    public const string cExamResultLinkRecomendations = "ExamResultLinkRecomendations";
	  public static readonly StepString sicExamResultLinkRecomendations = new StepString(cExamResultLinkRecomendations);
  

    public const string ObjectDescription = "Результаты медицинского осмотра";
    /// <summary>
    /// Must stay equal to the name given to base in the public constructor, which GetInstance
    /// relies on.
    /// </summary>
    public const string _Entity = "AKUZ.EXAM_REQUEST_RESULT";
    #endregion

    #region constructors
    public EXAM_REQUEST_RESULT() : base("AKUZ.EXAM_REQUEST_RESULT") { }
    protected EXAM_REQUEST_RESULT(string DataName) : base(DataName) { }
    protected EXAM_REQUEST_RESULT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
    /// <summary>
    /// Needed so the Serializable attribute can restore the object. State is rebuilt entirely by
    /// the base.
    /// </summary>
    protected EXAM_REQUEST_RESULT(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context){}

    /// <summary>
    /// Creates the concrete type for a description, apartment and key when base code needs an
    /// instance.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new EXAM_REQUEST_RESULT(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new EXAM_REQUEST_RESULT(this.DataName);
    }
    #endregion

    #region properties
    /// <summary>
    /// These properties index Fields through the name constants, so a renamed constant carries over
    /// to its property automatically.
    /// </summary>
    public GuidField ExamRequestResultID {get {return (GuidField)this.Fields[aExamRequestResultID];}}
    public DateTimeField CreateDate {get {return (DateTimeField)this.Fields[aCreateDate];}}
    public StringField HeadDirector {get {return (StringField)this.Fields[aHeadDirector];}}
    public StringField OccupationDoctor {get {return (StringField)this.Fields[aOccupationDoctor];}}
    /// <summary>
    /// The getter returns null for an empty reference and throws if Value holds some other type.
    /// The setter stores the object as given.
    /// </summary>
    public POST OccupationDoctorPost {get {return (POST)this.Fields[pOccupationDoctorPost].Value;} set {this.Fields[pOccupationDoctorPost].Value = value;}}
    public POST HeadDirectorPost {get {return (POST)this.Fields[pHeadDirectorPost].Value;} set {this.Fields[pHeadDirectorPost].Value = value;}}
    public EXAMINATION_REQUEST ExaminationRequest {get {return (EXAMINATION_REQUEST)this.Fields[pExaminationRequest].Value;} set {this.Fields[pExaminationRequest].Value = value;}}
    public ADDDATA_PERIODICAL_EXAMINATION AdddataPeriodicalExamination {get {return (ADDDATA_PERIODICAL_EXAMINATION)this.Fields[lAdddataPeriodicalExamination].Value;} set {this.Fields[lAdddataPeriodicalExamination].Value = value;}}
    /// <summary>
    /// Returns the collection field itself, so callers add or remove members through it, not
    /// through a setter.
    /// </summary>
    public ChildList ExamResultLinkRecomendations {get {return (ChildList)this.Fields[cExamResultLinkRecomendations];}}
    #endregion

    #region static methods
    /// <summary>
    /// Calls with no arguments or with a bool bind here. The default creates a new object in the
    /// global scope when no apartment is given.
    /// </summary>
    public static EXAM_REQUEST_RESULT GetInstance(bool isNew = true, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_REQUEST_RESULT)BaseObject.GetInstance(_Entity, isNew);
      else
        return (EXAM_REQUEST_RESULT)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// An object-typed key binds here. The lookup goes through the apartment when one is supplied.
    /// </summary>
    public static EXAM_REQUEST_RESULT GetInstance(object primaryKey, Apartment apartment = null){
      if (apartment == null)
        return (EXAM_REQUEST_RESULT)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (EXAM_REQUEST_RESULT)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
  }
}
