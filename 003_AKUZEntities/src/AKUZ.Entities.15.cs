/*
 * Defines six persistent record types, each a subclass of AKUZDataObject whose values live in the
 * inherited Fields table and are reached by string keys. Each class reads those keys through typed
 * properties, builds instances through the KernelGetObject hooks and the static GetInstance
 * factories, and exposes StepString paths that name the same fields for validation. When the
 * validation pipeline runs, GetRequiredAttributes nests each child entity's requirements under its
 * collection or link path. InternalValidate then adds this entity's own errors to the errors from
 * the base class. CDA_SECTION_OBJECTIVE_DATA validates its linked
 * CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO recursively, and CDA_SECTION_OBSTETRICANAMN adds no
 * validation of its own.
 */
using System;
using System.Data.SqlClient;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.Serialization;
using EHR.Entities;
using VMP.Entities;
using OBSC.Entities;
using STOR.Entities;
using BL = AKUZ.Entities;

namespace AKUZ.Entities
{
/// <summary>
/// Assessment record that must hang off either a CDA_DOCINSPECT or a
/// CDA_EXAMINATION_ATTENDING_DOCTOR, and that owns a list of CDA_CLINICAL_SCALE_INFO children.
/// </summary>
[System.Serializable]
public class CDA_SECTION_OBJECTIVE_ASSESSMENT : AKUZDataObject
{
	#region Constants

  /// <summary>
  /// Keys into Fields; the prefix matches how the property reads them: the a-key is cast to a field
  /// object, the p-keys are read through .Value as referenced entities, and the c-key is cast to
  /// ChildList. A misspelt key fails only at run time, at lookup.
  /// </summary>
  public const string aCdaSectionObjectiveAssessmentID = "CdaSectionObjectiveAssessmentID";
  public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
  public const string pCdaDocinspect = "CdaDocinspect";
  public const string cCdaClinicalScaleInfos = "CdaClinicalScaleInfos";

	public const string ObjectDescription = "Объективизированная оценка состояния больного";
  /// <summary>
  /// Data name passed to the base constructor and to every GetInstance call; it must match the name
  /// under which the framework describes this entity, or lookups and casts fail.
  /// </summary>
  public const string _Entity = "AKUZ.CDA_SECTION_OBJECTIVE_ASSESSMENT";
	#endregion
	#region Class Constructor
	/// <summary>
	/// Builds an object bound to the _Entity description directly, without going through an
	/// apartment.
	/// </summary>
	public CDA_SECTION_OBJECTIVE_ASSESSMENT() : base(_Entity)
	{
	}

  	/// <summary>
  	/// Lets the parameterless KernelGetObject build a copy under the current DataName, which need
  	/// not be _Entity.
  	/// </summary>
  	protected CDA_SECTION_OBJECTIVE_ASSESSMENT(string DataName) : base(DataName)
    {
    }

						/// <summary>
						/// Used through KernelGetObject when the framework materialises an object
						/// for a given description, apartment and primary key.
						/// </summary>
						protected CDA_SECTION_OBJECTIVE_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

  	/// <summary>
  	/// Deserialisation constructor that the Serializable type needs; all state is restored by the
  	/// base class.
  	/// </summary>
  	protected CDA_SECTION_OBJECTIVE_ASSESSMENT(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

	#endregion

	#region Class Methods
	/// <summary>
	/// Factory hook the base class calls to create this concrete type; if it returned any other
	/// type, the casts in GetInstance would throw InvalidCastException.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{return new CDA_SECTION_OBJECTIVE_ASSESSMENT(od, apartment, pkValue);}

  	protected override BaseObject KernelGetObject()
    {
	    // Passes the instance's own DataName rather than _Entity, so the new object keeps whatever
	    // data name this one was built with.
	    return new CDA_SECTION_OBJECTIVE_ASSESSMENT(DataName);
    }
	#endregion

	#region Class Properties
			
	/// <summary>
	/// Returns the field object itself, so callers read and write the key through GuidField rather
	/// than through a plain Guid.
	/// </summary>
	public GuidField CdaSectionObjectiveAssessmentID
	{
		get {return (GuidField)Fields[aCdaSectionObjectiveAssessmentID];}
	}

	/// <summary>
	/// The getter casts whatever is stored in Value; an unset link yields null, and a value of
	/// another type throws InvalidCastException.
	/// </summary>
	public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
	{
		get 
		{
			return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value; 
		}
		set 
		{
			Fields[pCdaExaminationAttendingDoctor].Value = value; 
		}
	}	

	public CDA_DOCINSPECT CdaDocinspect
	{
		get 
		{
			return (CDA_DOCINSPECT)Fields[pCdaDocinspect].Value; 
		}
		set 
		{
			Fields[pCdaDocinspect].Value = value; 
		}
	}	

	/// <summary>
	/// Returns the live child collection; InternalValidate uses its Count to decide whether the
	/// children are checked.
	/// </summary>
	public ChildList CdaClinicalScaleInfos
	{
		get {return (ChildList)Fields[cCdaClinicalScaleInfos];}
	}

	#endregion

	#region Static Members

	/// <summary>
	/// With no apartment, resolves through the inherited static GetInstance; otherwise the given
	/// apartment creates the object. isNew defaults to true.
	/// </summary>
	public static CDA_SECTION_OBJECTIVE_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null)
	{
    if (apartment==null)
		  return (CDA_SECTION_OBJECTIVE_ASSESSMENT)GetInstance(_Entity, isNew);
    return (CDA_SECTION_OBJECTIVE_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
  }
	/// <summary>
	/// Overload by primary key. A bool argument such as GetInstance(true) binds to the isNew
	/// overload, while a Guid or other key binds here.
	/// </summary>
	public static CDA_SECTION_OBJECTIVE_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
	{
    if (apartment==null)
	  	return (CDA_SECTION_OBJECTIVE_ASSESSMENT)GetInstance(_Entity, primaryKey);
    return (CDA_SECTION_OBJECTIVE_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
  }
	#endregion
#region Static Fields

	/// <summary>
	/// Path objects carrying the same names as the string keys; these are what PathsCollection and
	/// the error collection are keyed on.
	/// </summary>
	public static readonly StepString siaCdaSectionObjectiveAssessmentID = new StepString("CdaSectionObjectiveAssessmentID");
  public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");
  public static readonly StepString sipCdaDocinspect = new StepString("CdaDocinspect");
  public static readonly StepString sicCdaClinicalScaleInfos = new StepString("CdaClinicalScaleInfos");

#endregion

	#region IValidatable

	/// <summary>
	/// Starts from the base set and adds entries only when context is a ValidationContext; any
	/// other RequiredAttributeContext gets the base paths unchanged.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
	  PathsCollection paths = base.GetRequiredAttributes(context);
	  if (context is ValidationContext)
	  {
      paths.Add(sipCdaDocinspect);
      paths.Add(sipCdaExaminationAttendingDoctor);
    // Nests the required attributes of CDA_CLINICAL_SCALE_INFO under the collection path, so each
    // child is checked against its own entity's requirements.
    paths.GetCollection(sicCdaClinicalScaleInfos).Add(GetRequiredAttributes(CDA_CLINICAL_SCALE_INFO._Entity, context));
	  }
	  return paths;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection errors = base.InternalValidate(context);
	// Children are validated only when at least one exists, so an empty list raises no error in
	// this class.
	if (this.CdaClinicalScaleInfos.Count>0)
		this.Validate(context, sicCdaClinicalScaleInfos, errors);
	// An error is added only when both links are null; either one alone is enough. The message is
	// always filed under the CdaDocinspect path, even though neither link is set.
	if (this.CdaDocinspect==null && this.CdaExaminationAttendingDoctor==null)
		errors[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
		return errors;
	}
	#endregion

}
}
namespace AKUZ.Entities
{

/// <summary>
/// Onco-specific assessment that refers back to a CDA_SECTION_OBJECTIVE_DATA and must own at least
/// one CDA_CODING_PREDICTIVE_ONKO child.
/// </summary>
[System.Serializable]
public class CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO : AKUZDataObject
{
	#region Constants

  public const string aCdaSectionObjectiveAssessmentOnkoID = "CdaSectionObjectiveAssessmentOnkoID";
  public const string pCdaSectionObjectiveData = "CdaSectionObjectiveData";
  public const string cCdaCodingPredictiveOnkos = "CdaCodingPredictiveOnkos";

	public const string ObjectDescription = "Объективизированная оценка состояния больного";
  public const string _Entity = "AKUZ.CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO";
	#endregion
	#region Class Constructor
	public CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO() : base(_Entity)
	{
	}

  	protected CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO(string DataName) : base(DataName)
    {
    }

						protected CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

  	protected CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

	#endregion

	#region Class Methods
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{return new CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO(od, apartment, pkValue);}

  	protected override BaseObject KernelGetObject()
    {
	    return new CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO(DataName);
    }
	#endregion

	#region Class Properties
			
	public GuidField CdaSectionObjectiveAssessmentOnkoID
	{
		get {return (GuidField)Fields[aCdaSectionObjectiveAssessmentOnkoID];}
	}

	/// <summary>
	/// Back reference to the owning data section, which in turn points here through its
	/// CdaSectionObjectiveAssessmentOnko link.
	/// </summary>
	public CDA_SECTION_OBJECTIVE_DATA CdaSectionObjectiveData
	{
		get 
		{
			return (CDA_SECTION_OBJECTIVE_DATA)Fields[pCdaSectionObjectiveData].Value; 
		}
		set 
		{
			Fields[pCdaSectionObjectiveData].Value = value; 
		}
	}	

	public ChildList CdaCodingPredictiveOnkos
	{
		get {return (ChildList)Fields[cCdaCodingPredictiveOnkos];}
	}

	#endregion

	#region Static Members

	public static CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
	{
    if (apartment==null)
		  return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO)GetInstance(_Entity, isNew);
    return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO)apartment.GetInstance(_Entity, isNew);
  }
	public static CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO GetInstance(object primaryKey, Apartment apartment = null)
	{
    if (apartment==null)
	  	return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO)GetInstance(_Entity, primaryKey);
    return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO)apartment.GetInstance(_Entity, primaryKey);
  }
	#endregion
#region Static Fields

	public static readonly StepString siaCdaSectionObjectiveAssessmentOnkoID = new StepString("CdaSectionObjectiveAssessmentOnkoID");
  public static readonly StepString sipCdaSectionObjectiveData = new StepString("CdaSectionObjectiveData");
  public static readonly StepString sicCdaCodingPredictiveOnkos = new StepString("CdaCodingPredictiveOnkos");

#endregion

	#region IValidatable

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
	  PathsCollection paths = base.GetRequiredAttributes(context);
	  if (context is ValidationContext)
	  {
    // Only the child requirements are registered here; the CdaSectionObjectiveData reference is
    // not added as a required path.
    paths.GetCollection(sicCdaCodingPredictiveOnkos).Add(GetRequiredAttributes(CDA_CODING_PREDICTIVE_ONKO._Entity, context));
	  }
	  return paths;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection errors = base.InternalValidate(context);
	// Unlike CDA_SECTION_OBJECTIVE_ASSESSMENT, an empty list is an error. With Count 0, one
	// required-field error is filed under the collection path; with Count 2, both children are
	// validated and no such error is added.
	if (this.CdaCodingPredictiveOnkos.Count>0)
		this.Validate(context, sicCdaCodingPredictiveOnkos, errors);
    else
		errors[this, sicCdaCodingPredictiveOnkos] = "Обязательное поле";
		return errors;
	}
	#endregion

}
}
namespace AKUZ.Entities
{

/// <summary>
/// Assessment tied to a CDA_ONKO_CONSULTATION_PROTOCOL_V4 that must own at least one
/// CDA_CODING_PREDICTIVE_SCALES_REC child; it follows the same pattern as the onko variant above.
/// </summary>
[System.Serializable]
public class CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC : AKUZDataObject
{
	#region Constants

  public const string aCdaSectionObjectiveAssessmentPatientRecID = "CdaSectionObjectiveAssessmentPatientRecID";
  public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
  public const string cCdaCodingPredictiveScalesRecs = "CdaCodingPredictiveScalesRecs";

	public const string ObjectDescription = "Объективизированная оценка состояния больного";
  public const string _Entity = "AKUZ.CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC";
	#endregion
	#region Class Constructor
	public CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC() : base(_Entity)
	{
	}

  	protected CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC(string DataName) : base(DataName)
    {
    }

						protected CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

  	protected CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

	#endregion

	#region Class Methods
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{return new CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC(od, apartment, pkValue);}

  	protected override BaseObject KernelGetObject()
    {
	    return new CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC(DataName);
    }
	#endregion

	#region Class Properties
			
	public GuidField CdaSectionObjectiveAssessmentPatientRecID
	{
		get {return (GuidField)Fields[aCdaSectionObjectiveAssessmentPatientRecID];}
	}

	/// <summary>
	/// Parent protocol reference; neither GetRequiredAttributes nor InternalValidate requires it to
	/// be set.
	/// </summary>
	public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
	{
		get 
		{
			return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; 
		}
		set 
		{
			Fields[pCdaOnkoConsultationProtocolV4].Value = value; 
		}
	}	

	public ChildList CdaCodingPredictiveScalesRecs
	{
		get {return (ChildList)Fields[cCdaCodingPredictiveScalesRecs];}
	}

	#endregion

	#region Static Members

	public static CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC GetInstance(bool isNew = true, Apartment apartment = null)
	{
    if (apartment==null)
		  return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC)GetInstance(_Entity, isNew);
    return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC)apartment.GetInstance(_Entity, isNew);
  }
	public static CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC GetInstance(object primaryKey, Apartment apartment = null)
	{
    if (apartment==null)
	  	return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC)GetInstance(_Entity, primaryKey);
    return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC)apartment.GetInstance(_Entity, primaryKey);
  }
	#endregion
#region Static Fields

	public static readonly StepString siaCdaSectionObjectiveAssessmentPatientRecID = new StepString("CdaSectionObjectiveAssessmentPatientRecID");
  public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString("CdaOnkoConsultationProtocolV4");
  public static readonly StepString sicCdaCodingPredictiveScalesRecs = new StepString("CdaCodingPredictiveScalesRecs");

#endregion

	#region IValidatable

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
	  PathsCollection paths = base.GetRequiredAttributes(context);
	  if (context is ValidationContext)
	  {
    // Registers each CDA_CODING_PREDICTIVE_SCALES_REC child's required attributes under the
    // collection path.
    paths.GetCollection(sicCdaCodingPredictiveScalesRecs).Add(GetRequiredAttributes(CDA_CODING_PREDICTIVE_SCALES_REC._Entity, context));
	  }
	  return paths;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection errors = base.InternalValidate(context);
	// An empty list yields a required-field error under the collection path; otherwise each child
	// is validated into the same errors collection.
	if (this.CdaCodingPredictiveScalesRecs.Count>0)
		this.Validate(context, sicCdaCodingPredictiveScalesRecs, errors);
    else
		errors[this, sicCdaCodingPredictiveScalesRecs] = "Обязательное поле";
		return errors;
	}
	#endregion

}
}
namespace AKUZ.Entities
{

/// <summary>
/// Objective-data section with a free-text status and two optional parent references. It also holds
/// a single link to its onko assessment, which must be present and which is validated through this
/// object.
/// </summary>
[System.Serializable]
public class CDA_SECTION_OBJECTIVE_DATA : AKUZDataObject
{
	#region Constants

  public const string aObjectiveStatus = "ObjectiveStatus";
  public const string aCdaSectionObjectiveDataID = "CdaSectionObjectiveDataID";
  public const string pEhrRusC42010 = "EhrRusC42010";
  public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";
  public const string lCdaSectionObjectiveAssessmentOnko = "CdaSectionObjectiveAssessmentOnko";

	public const string ObjectDescription = "Объективные данные";
  public const string _Entity = "AKUZ.CDA_SECTION_OBJECTIVE_DATA";
	#endregion
	#region Class Constructor
	public CDA_SECTION_OBJECTIVE_DATA() : base(_Entity)
	{
	}

  	protected CDA_SECTION_OBJECTIVE_DATA(string DataName) : base(DataName)
    {
    }

						protected CDA_SECTION_OBJECTIVE_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

  	protected CDA_SECTION_OBJECTIVE_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

	#endregion

	#region Class Methods
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{return new CDA_SECTION_OBJECTIVE_DATA(od, apartment, pkValue);}

  	protected override BaseObject KernelGetObject()
    {
	    return new CDA_SECTION_OBJECTIVE_DATA(DataName);
    }
	#endregion

	#region Class Properties
			
	/// <summary>
	/// Free-text status held in a StringField; this class places no length or content rule on it.
	/// </summary>
	public StringField ObjectiveStatus
	{
		get {return (StringField)Fields[aObjectiveStatus];}
	}

	public GuidField CdaSectionObjectiveDataID
	{
		get {return (GuidField)Fields[aCdaSectionObjectiveDataID];}
	}

	/// <summary>
	/// Optional reference; it is neither required nor checked by this class's validation.
	/// </summary>
	public EHR_RUS_C42010 EhrRusC42010
	{
		get 
		{
			return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value; 
		}
		set 
		{
			Fields[pEhrRusC42010].Value = value; 
		}
	}	

	public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4
	{
		get 
		{
			return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)Fields[pCdaOnkoConciliumProtocolV4].Value; 
		}
		set 
		{
			Fields[pCdaOnkoConciliumProtocolV4].Value = value; 
		}
	}	

	/// <summary>
	/// Single linked entity rather than a ChildList; the l-prefixed key is read through .Value in
	/// the same way as the p-prefixed references.
	/// </summary>
	public CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO CdaSectionObjectiveAssessmentOnko
	{
		get 
		{
			return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO)Fields[lCdaSectionObjectiveAssessmentOnko].Value; 
		}
		set 
		{
			Fields[lCdaSectionObjectiveAssessmentOnko].Value = value; 
		}
	}	

	#endregion

	#region Static Members

	public static CDA_SECTION_OBJECTIVE_DATA GetInstance(bool isNew = true, Apartment apartment = null)
	{
    if (apartment==null)
		  return (CDA_SECTION_OBJECTIVE_DATA)GetInstance(_Entity, isNew);
    return (CDA_SECTION_OBJECTIVE_DATA)apartment.GetInstance(_Entity, isNew);
  }
	public static CDA_SECTION_OBJECTIVE_DATA GetInstance(object primaryKey, Apartment apartment = null)
	{
    if (apartment==null)
	  	return (CDA_SECTION_OBJECTIVE_DATA)GetInstance(_Entity, primaryKey);
    return (CDA_SECTION_OBJECTIVE_DATA)apartment.GetInstance(_Entity, primaryKey);
  }
	#endregion
#region Static Fields

	public static readonly StepString siaObjectiveStatus = new StepString("ObjectiveStatus");
  public static readonly StepString siaCdaSectionObjectiveDataID = new StepString("CdaSectionObjectiveDataID");
  public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
  public static readonly StepString sipCdaOnkoConciliumProtocolV4 = new StepString("CdaOnkoConciliumProtocolV4");
  public static readonly StepString silCdaSectionObjectiveAssessmentOnko = new StepString("CdaSectionObjectiveAssessmentOnko");

#endregion

	#region IValidatable

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
	  PathsCollection paths = base.GetRequiredAttributes(context);
	  if (context is ValidationContext)
	  {
      // Marks the link itself as required, then nests the onko assessment's own requirements under
      // that same path.
      paths.Add(silCdaSectionObjectiveAssessmentOnko);
    paths.GetCollection(silCdaSectionObjectiveAssessmentOnko).Add(GetRequiredAttributes(CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO._Entity, context));
	  }
	  return paths;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection errors = base.InternalValidate(context);
	  // If the link is missing, one required-field error is filed under the link path. Otherwise
	  // the linked object runs its full Validate and its errors are merged in, so an onko
	  // assessment with no predictive children reports its error through this object too.
	  if (this.CdaSectionObjectiveAssessmentOnko==null)
		errors[this, silCdaSectionObjectiveAssessmentOnko] = "Обязательное поле";
	else
		errors.Join(((BaseObject)this.CdaSectionObjectiveAssessmentOnko).Validate(context));
		return errors;
	}
	#endregion

}
}
namespace AKUZ.Entities
{

/// <summary>
/// State-of-newborn record referring to a CDA_SECTION_NEWBORN_FIRST and requiring at least one
/// CDA_CODING_APGAR_SCORE_ONE child.
/// </summary>
[System.Serializable]
public class CDA_SECTION_OBJ_STATE_NEWBORN : AKUZDataObject
{
	#region Constants

  public const string aCdaSectionObjStateNewbornFirstID = "CdaSectionObjStateNewbornFirstID";
  public const string pCdaSectionNewbornFirst = "CdaSectionNewbornFirst";
  public const string cCdaCodingApgarScoreOnes = "CdaCodingApgarScoreOnes";

	public const string ObjectDescription = "Объективизированная оценка состояния новорожденного";
  public const string _Entity = "AKUZ.CDA_SECTION_OBJ_STATE_NEWBORN";
	#endregion
	#region Class Constructor
	public CDA_SECTION_OBJ_STATE_NEWBORN() : base(_Entity)
	{
	}

  	protected CDA_SECTION_OBJ_STATE_NEWBORN(string DataName) : base(DataName)
    {
    }

						protected CDA_SECTION_OBJ_STATE_NEWBORN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

  	protected CDA_SECTION_OBJ_STATE_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

	#endregion

	#region Class Methods
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{return new CDA_SECTION_OBJ_STATE_NEWBORN(od, apartment, pkValue);}

  	protected override BaseObject KernelGetObject()
    {
	    return new CDA_SECTION_OBJ_STATE_NEWBORN(DataName);
    }
	#endregion

	#region Class Properties
			
	/// <summary>
	/// The key and property keep the name CdaSectionObjStateNewbornFirstID; it must match the
	/// stored field name, not the class name.
	/// </summary>
	public GuidField CdaSectionObjStateNewbornFirstID
	{
		get {return (GuidField)Fields[aCdaSectionObjStateNewbornFirstID];}
	}

	public CDA_SECTION_NEWBORN_FIRST CdaSectionNewbornFirst
	{
		get 
		{
			return (CDA_SECTION_NEWBORN_FIRST)Fields[pCdaSectionNewbornFirst].Value; 
		}
		set 
		{
			Fields[pCdaSectionNewbornFirst].Value = value; 
		}
	}	

	public ChildList CdaCodingApgarScoreOnes
	{
		get {return (ChildList)Fields[cCdaCodingApgarScoreOnes];}
	}

	#endregion

	#region Static Members

	public static CDA_SECTION_OBJ_STATE_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
	{
    if (apartment==null)
		  return (CDA_SECTION_OBJ_STATE_NEWBORN)GetInstance(_Entity, isNew);
    return (CDA_SECTION_OBJ_STATE_NEWBORN)apartment.GetInstance(_Entity, isNew);
  }
	public static CDA_SECTION_OBJ_STATE_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
	{
    if (apartment==null)
	  	return (CDA_SECTION_OBJ_STATE_NEWBORN)GetInstance(_Entity, primaryKey);
    return (CDA_SECTION_OBJ_STATE_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
  }
	#endregion
#region Static Fields

	public static readonly StepString siaCdaSectionObjStateNewbornFirstID = new StepString("CdaSectionObjStateNewbornFirstID");
  public static readonly StepString sipCdaSectionNewbornFirst = new StepString("CdaSectionNewbornFirst");
  public static readonly StepString sicCdaCodingApgarScoreOnes = new StepString("CdaCodingApgarScoreOnes");

#endregion

	#region IValidatable

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
	  PathsCollection paths = base.GetRequiredAttributes(context);
	  if (context is ValidationContext)
	  {
    // Nests the Apgar child entity's required attributes under the collection path.
    paths.GetCollection(sicCdaCodingApgarScoreOnes).Add(GetRequiredAttributes(CDA_CODING_APGAR_SCORE_ONE._Entity, context));
	  }
	  return paths;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection errors = base.InternalValidate(context);
	// Same rule as the other onko-style sections: no children gives a required-field error, and
	// one or more children are each validated.
	if (this.CdaCodingApgarScoreOnes.Count>0)
		this.Validate(context, sicCdaCodingApgarScoreOnes, errors);
    else
		errors[this, sicCdaCodingApgarScoreOnes] = "Обязательное поле";
		return errors;
	}
	#endregion

}
}
namespace AKUZ.Entities
{

/// <summary>
/// Obstetric-anamnesis section with two counts, free text and a reference to a
/// CDA_HEMOTRANSFUSION_DOCUMENT. It overrides neither GetRequiredAttributes nor InternalValidate,
/// so only the base class rules apply.
/// </summary>
[System.Serializable]
public class CDA_SECTION_OBSTETRICANAMN : AKUZDataObject
{
	#region Constants

  public const string aPregnanciesCount = "PregnanciesCount";
  public const string aChildbirthCount = "ChildbirthCount";
  public const string aPregnancyCourseFeatures = "PregnancyCourseFeatures";
  public const string aCdaSectionObstetricanamnID = "CdaSectionObstetricanamnID";
  public const string pCdaHemotransfusionDocument = "CdaHemotransfusionDocument";

	public const string ObjectDescription = "Акушерский анамнез";
  public const string _Entity = "AKUZ.CDA_SECTION_OBSTETRICANAMN";
	#endregion
	#region Class Constructor
	public CDA_SECTION_OBSTETRICANAMN() : base(_Entity)
	{
	}

  	protected CDA_SECTION_OBSTETRICANAMN(string DataName) : base(DataName)
    {
    }

						protected CDA_SECTION_OBSTETRICANAMN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

  	protected CDA_SECTION_OBSTETRICANAMN(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

	#endregion

	#region Class Methods
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{return new CDA_SECTION_OBSTETRICANAMN(od, apartment, pkValue);}

  	protected override BaseObject KernelGetObject()
    {
	    return new CDA_SECTION_OBSTETRICANAMN(DataName);
    }
	#endregion

	#region Class Properties
			
	/// <summary>
	/// Plain integer field; this class adds no range check and no check against ChildbirthCount, so
	/// for example 1 pregnancy with 2 childbirths passes here.
	/// </summary>
	public IntField PregnanciesCount
	{
		get {return (IntField)Fields[aPregnanciesCount];}
	}

	public IntField ChildbirthCount
	{
		get {return (IntField)Fields[aChildbirthCount];}
	}

	public StringField PregnancyCourseFeatures
	{
		get {return (StringField)Fields[aPregnancyCourseFeatures];}
	}

	public GuidField CdaSectionObstetricanamnID
	{
		get {return (GuidField)Fields[aCdaSectionObstetricanamnID];}
	}

	/// <summary>
	/// Parent document reference, read and written through Fields by the same cast pattern as the
	/// other references.
	/// </summary>
	public CDA_HEMOTRANSFUSION_DOCUMENT CdaHemotransfusionDocument
	{
		get 
		{
			return (CDA_HEMOTRANSFUSION_DOCUMENT)Fields[pCdaHemotransfusionDocument].Value; 
		}
		set 
		{
			Fields[pCdaHemotransfusionDocument].Value = value; 
		}
	}	

	#endregion

	#region Static Members

	/// <summary>
	/// Same factory pair as the other classes, cast to CDA_SECTION_OBSTETRICANAMN.
	/// </summary>
	public static CDA_SECTION_OBSTETRICANAMN GetInstance(bool isNew = true, Apartment apartment = null)
	{
    if (apartment==null)
		  return (CDA_SECTION_OBSTETRICANAMN)GetInstance(_Entity, isNew);
    return (CDA_SECTION_OBSTETRICANAMN)apartment.GetInstance(_Entity, isNew);
  }
	public static CDA_SECTION_OBSTETRICANAMN GetInstance(object primaryKey, Apartment apartment = null)
	{
    if (apartment==null)
	  	return (CDA_SECTION_OBSTETRICANAMN)GetInstance(_Entity, primaryKey);
    return (CDA_SECTION_OBSTETRICANAMN)apartment.GetInstance(_Entity, primaryKey);
  }
	#endregion
#region Static Fields

	/// <summary>
	/// Path objects matching the five field keys, available to callers that build PathsCollection
	/// entries for this entity.
	/// </summary>
	public static readonly StepString siaPregnanciesCount = new StepString("PregnanciesCount");
  public static readonly StepString siaChildbirthCount = new StepString("ChildbirthCount");
  public static readonly StepString siaPregnancyCourseFeatures = new StepString("PregnancyCourseFeatures");
  public static readonly StepString siaCdaSectionObstetricanamnID = new StepString("CdaSectionObstetricanamnID");
  public static readonly StepString sipCdaHemotransfusionDocument = new StepString("CdaHemotransfusionDocument");

#endregion

}
}
