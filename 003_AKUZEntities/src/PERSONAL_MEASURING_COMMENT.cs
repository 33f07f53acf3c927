/*
 * Declares a persisted comment record deriving directly from AKUZDataObject. It holds a Guid
 * identifier, timestamped text, several string and date fields, and one reference to a
 * PATIENT_MONITORING_PROGRAM object. Plain fields are exposed as typed field objects looked up in
 * Fields by name, while the reference is a read-write property over the stored field's Value.
 * Constants prefixed a name the plain fields and the p constant names the reference, each with a
 * matching static StepString. Instances are obtained through the static GetInstance overloads and
 * built by the KernelGetObject overrides.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class PERSONAL_MEASURING_COMMENT : AKUZDataObject
  {
    #region Constants

    /// <summary>
    /// Строки для доступа к полям объекта без создания объекта
    /// </summary>
    public const string aPersonalMeasuringCommentID = "PersonalMeasuringCommentID";
    public const string aCommentDateTime = "CommentDateTime";
    public const string aComment = "Comment";
    public const string aResourceID = "ResourceID";
    public const string aVersionId = "VersionId";
    public const string aLastUpdated = "LastUpdated";
    public const string aDerivedFrom = "DerivedFrom";
    /// <summary>
    /// The p prefix marks a name whose property reads and writes the field's Value as an object,
    /// unlike the a names, whose properties return the field itself.
    /// </summary>
    public const string pPatientMonitoringProgram = "PatientMonitoringProgram";

    #endregion
    
    #region Static declaration

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Комментарий персонального медицинского прибора";
    public const string _Entity = "AKUZ.PERSONAL_MEASURING_COMMENT";

		#region Expressions

    public static readonly StepString siaPersonalMeasuringCommentID = new StepString(aPersonalMeasuringCommentID);
    public static readonly StepString siaCommentDateTime = new StepString(aCommentDateTime);
    public static readonly StepString siaComment = new StepString(aComment);
    public static readonly StepString siaResourceID = new StepString(aResourceID);
    public static readonly StepString siaVersionId = new StepString(aVersionId);
    public static readonly StepString siaLastUpdated = new StepString(aLastUpdated);
    public static readonly StepString siaDerivedFrom = new StepString(aDerivedFrom);
    public static readonly StepString sipPatientMonitoringProgram = new StepString(pPatientMonitoringProgram);

		#endregion

		#endregion

    #region ObjectFields

    public GuidField PersonalMeasuringCommentID
    {
      get{ return (GuidField)Fields[aPersonalMeasuringCommentID]; }
    }
    public DateTimeField CommentDateTime
    {
      get{ return (DateTimeField)Fields[aCommentDateTime]; }
    }
    public StringField Comment
    {
      get{ return (StringField)Fields[aComment]; }
    }
    public StringField ResourceID
    {
      get{ return (StringField)Fields[aResourceID]; }
    }
    public StringField VersionId
    {
      get{ return (StringField)Fields[aVersionId]; }
    }
    public DateTimeField LastUpdated
    {
      get{ return (DateTimeField)Fields[aLastUpdated]; }
    }
    public StringField DerivedFrom
    {
      get{ return (StringField)Fields[aDerivedFrom]; }
    }

    public PATIENT_MONITORING_PROGRAM PatientMonitoringProgram
    {
      // Casts the stored Value: an empty reference yields null, and a Value of any other type
      // throws InvalidCastException.
      get { return (PATIENT_MONITORING_PROGRAM)Fields[pPatientMonitoringProgram].Value; }
      // Assigns through the field's Value, so the field object itself stays in Fields under
      // pPatientMonitoringProgram and only its content changes.
      set { Fields[pPatientMonitoringProgram].Value = value; }
    }

    #endregion

		#region GetInstance

    /// <summary>
    /// With isNew left at its default of true, the call asks for a new instance. A null apartment
    /// uses the inherited static factory, and the result is cast to PERSONAL_MEASURING_COMMENT.
    /// </summary>
    public static new PERSONAL_MEASURING_COMMENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_MEASURING_COMMENT)GetInstance(_Entity, isNew);
      else
        return (PERSONAL_MEASURING_COMMENT)apartment.GetInstance(_Entity, isNew);
    }
    public static new PERSONAL_MEASURING_COMMENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_MEASURING_COMMENT)GetInstance(_Entity, primaryKey);
      else
        return (PERSONAL_MEASURING_COMMENT)apartment.GetInstance(_Entity, primaryKey);
    }

		#endregion

		#region Constructors

    public PERSONAL_MEASURING_COMMENT() : base(_Entity) 
	  {
	  }

    protected PERSONAL_MEASURING_COMMENT(string DataName) : base(DataName)
    {
    }
    protected PERSONAL_MEASURING_COMMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
    {
    }
    protected PERSONAL_MEASURING_COMMENT(SerializationInfo info, StreamingContext context) : base (info, context){}

    /// <summary>
    /// Returns this subclass, built from the description, apartment and key value passed in by the
    /// base, so objects produced through this hook are PERSONAL_MEASURING_COMMENT instances.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new PERSONAL_MEASURING_COMMENT(od, apartment, pkValue);
    }

    /// <summary>
    /// The parameterless hook builds a fresh instance under this object's DataName through the
    /// protected string constructor.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PERSONAL_MEASURING_COMMENT(DataName);
    }

		#endregion
  }
}
