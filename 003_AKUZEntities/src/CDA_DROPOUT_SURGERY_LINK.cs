/*
 * Holds the record of one surgical operation: typed fields for its name, date and four usage
 * flags, several links to other entities, and a child list of anesthesia records. Initialize sets
 * the four flags to false before base initialization. Validation builds on the base checks in two
 * places. GetRequiredAttributes adds the anesthesia entity's required attributes under the
 * child-list step, but only for a ValidationContext. InternalValidate then reports an empty child
 * list or passes that list into the same error collection. As in the other entities, GetInstance
 * resolves the type through the _Entity name and the KernelGetObject overrides.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Сведения о проведенном оперативном вмешательстве (операции)
  /// </summary>
  [Serializable]
  public class CDA_DROPOUT_SURGERY_LINK : AKUZDataObject
  {
    /// <summary>
    /// Keys starting with a name typed attribute fields, keys starting with p name relation fields,
    /// and the single c key names the child list. Properties, steps and validation all reach their
    /// field by these strings.
    /// </summary>
    public const string aCdaDropoutSurgeryLinkID = "CdaDropoutSurgeryLinkID";
    public const string aOperationName = "OperationName";
    public const string aOperationDateTime = "OperationDateTime";
    public const string aEndoscopUseSign = "EndoscopUseSign";
    public const string aLaserUseSign = "LaserUseSign";
    public const string aCriogenUseSign = "CriogenUseSign";
    public const string aRentgenUseSign = "RentgenUseSign";
    public const string pCdaSectionDropoutSurgery = "CdaSectionDropoutSurgery";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string pPost = "Post";
    public const string pOperationDivision = "OperationDivision";
    public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";
    public const string pEhrRusUdggtnamt91 = "EhrRusUdggtnamt91";
    public const string pEhrRusUdggtnamt92 = "EhrRusUdggtnamt92";
    public const string pEhrRusUdggtnamt93 = "EhrRusUdggtnamt93";
    /// <summary>
    /// This key is used three ways: to read the ChildList, as the path step under which required
    /// attributes are added, and as the step on which validation errors are reported.
    /// </summary>
    public const string cCdaDropoutAnestesiaCares = "CdaDropoutAnestesiaCares";
    public const string ObjectDescription = "Сведения о проведенном оперативном вмешательстве (операции)";
    /// <summary>
    /// GetInstance casts the object built for this name to CDA_DROPOUT_SURGERY_LINK, so the name
    /// must resolve to this class.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_DROPOUT_SURGERY_LINK";

    public CDA_DROPOUT_SURGERY_LINK()
      : base("AKUZ.CDA_DROPOUT_SURGERY_LINK")
    {
    }

    protected CDA_DROPOUT_SURGERY_LINK(string DataName)
      : base(DataName)
    {
    }

    protected CDA_DROPOUT_SURGERY_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected CDA_DROPOUT_SURGERY_LINK(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Factory override that lets the base create this concrete type instead of a plain base
    /// object.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_DROPOUT_SURGERY_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_DROPOUT_SURGERY_LINK(DataName);
    }


    #region Attributes

    public StringField OperationName
    {
      get { return (StringField)Fields[aOperationName]; }
    }

    public DateTimeField OperationDateTime
    {
      get { return (DateTimeField)Fields[aOperationDateTime]; }
    }

    /// <summary>
    /// The four flag properties return BoolField objects. Initialize sets each to false, so a new
    /// record holds false, not an unset value, until a caller changes it.
    /// </summary>
    public BoolField EndoscopUseSign
    {
      get { return (BoolField)Fields[aEndoscopUseSign]; }
    }

    public BoolField LaserUseSign
    {
      get { return (BoolField)Fields[aLaserUseSign]; }
    }

    public BoolField CriogenUseSign
    {
      get { return (BoolField)Fields[aCriogenUseSign]; }
    }

    public BoolField RentgenUseSign
    {
      get { return (BoolField)Fields[aRentgenUseSign]; }
    }

    public GuidField CdaDropoutSurgeryLinkID
    {
      get { return (GuidField)Fields[aCdaDropoutSurgeryLinkID]; }
    }

    #endregion Attributes

    #region Relations

    /// <summary>
    /// Each relation getter casts the field's Value, giving null when unset and throwing
    /// InvalidCastException when the stored object has another type.
    /// </summary>
    public CDA_SECTION_DROPOUT_SURGERY CdaSectionDropoutSurgery
    {
      get
      {
        return (CDA_SECTION_DROPOUT_SURGERY)this.Fields[pCdaSectionDropoutSurgery].Value;
      }
      set
      {
        this.Fields[pCdaSectionDropoutSurgery].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get
      {
        return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value;
      }
      set
      {
        this.Fields[pEhrRus5p7qt9v2nb].Value = value;
      }
    }
    public POST Post
    {
      get
      {
        return (POST)this.Fields[pPost].Value;
      }
      set
      {
        this.Fields[pPost].Value = value;
      }
    }
    public DIVISION OperationDivision
    {
      get
      {
        return (DIVISION)this.Fields[pOperationDivision].Value;
      }
      set
      {
        this.Fields[pOperationDivision].Value = value;
      }
    }
    /// <summary>
    /// Four relations share the type EHR_RUS_UDGGTNAMT9 but use separate keys, so each holds its
    /// own object and setting one leaves the other three unchanged.
    /// </summary>
    public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9
    {
      get
      {
        return (EHR.Entities.EHR_RUS_UDGGTNAMT9)this.Fields[pEhrRusUdggtnamt9].Value;
      }
      set
      {
        this.Fields[pEhrRusUdggtnamt9].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt91
    {
      get
      {
        return (EHR.Entities.EHR_RUS_UDGGTNAMT9)this.Fields[pEhrRusUdggtnamt91].Value;
      }
      set
      {
        this.Fields[pEhrRusUdggtnamt91].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt92
    {
      get
      {
        return (EHR.Entities.EHR_RUS_UDGGTNAMT9)this.Fields[pEhrRusUdggtnamt92].Value;
      }
      set
      {
        this.Fields[pEhrRusUdggtnamt92].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt93
    {
      get
      {
        return (EHR.Entities.EHR_RUS_UDGGTNAMT9)this.Fields[pEhrRusUdggtnamt93].Value;
      }
      set
      {
        this.Fields[pEhrRusUdggtnamt93].Value = value;
      }
    }

    /// <summary>
    /// The cast is applied to the field object itself, not to its Value, because the child
    /// collection is stored as the field. InternalValidate reads its Count.
    /// </summary>
    public ChildList CdaDropoutAnestesiaCares
    {
      get
      {
        return (ChildList)Fields[cCdaDropoutAnestesiaCares]; 
      }
    }
    #endregion


    #region object instance

    /// <summary>
    /// A null apartment routes the request to the global BaseObject factory; otherwise the given
    /// apartment creates the object. isNew defaults to true.
    /// </summary>
    public static new CDA_DROPOUT_SURGERY_LINK GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_SURGERY_LINK)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_DROPOUT_SURGERY_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Same routing, but loads an existing record by primaryKey instead of creating one.
    /// </summary>
    public static new CDA_DROPOUT_SURGERY_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_SURGERY_LINK)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_DROPOUT_SURGERY_LINK)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion


    /// <summary>
    /// The flags are assigned first and base.Initialize runs after them, so the base initialization
    /// sees the flags already set to false.
    /// </summary>
    protected override void Initialize()
    {
      CriogenUseSign.Value = false;
      LaserUseSign.Value = false;
      RentgenUseSign.Value = false;
      EndoscopUseSign.Value = false;
      base.Initialize();
    }

    /// <summary>
    /// Starts from the base result and, only when the context is a ValidationContext, adds under
    /// the child-list step the required attributes of AKUZ.CDA_DROPOUT_ANESTESIA_CARE for that same
    /// context. Other context types get the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      var requiredAttributes = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext)
      {
        requiredAttributes.GetCollection(sicCdaDropoutAnestesiaCares).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DROPOUT_ANESTESIA_CARE", context));
      }
      return requiredAttributes;
    }

    /// <summary>
    /// With zero anesthesia records, one error "Обязательное поле" is stored against this object at
    /// the child-list step and the list is not validated further. With one or more, for example
    /// two, no count error is added and Validate is called for the list step with the same vErrors.
    /// Both paths return the single collection begun by the base call.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      var vErrors=base.InternalValidate(context);
      if (CdaDropoutAnestesiaCares.Count < 1)
        vErrors[this, sicCdaDropoutAnestesiaCares] = "Обязательное поле";
      else
        Validate(context, sicCdaDropoutAnestesiaCares, vErrors);
      return vErrors;
    }


    #region Steps
    
    /// <summary>
    /// Path steps for these fields; sicCdaDropoutAnestesiaCares is the one that
    /// GetRequiredAttributes and InternalValidate use above.
    /// </summary>
    public static readonly StepString siaCdaDropoutSurgeryLinkID = new StepString(aCdaDropoutSurgeryLinkID);
    public static readonly StepString siaOperationName = new StepString(aOperationName);
    public static readonly StepString siaOperationDateTime = new StepString(aOperationDateTime);
    public static readonly StepString siaEndoscopUseSign = new StepString(aEndoscopUseSign);
    public static readonly StepString siaLaserUseSign = new StepString(aLaserUseSign);
    public static readonly StepString siaCriogenUseSign = new StepString(aCriogenUseSign);
    public static readonly StepString siaRentgenUseSign = new StepString(aRentgenUseSign);
    public static readonly StepString sipCdaSectionDropoutSurgery = new StepString(pCdaSectionDropoutSurgery);
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
    public static readonly StepString sipPost = new StepString(pPost);
    public static readonly StepString sipOperationDivision = new StepString(pOperationDivision);
    public static readonly StepString sipEhrRusUdggtnamt9 = new StepString(pEhrRusUdggtnamt9);
    public static readonly StepString sipEhrRusUdggtnamt91 = new StepString(pEhrRusUdggtnamt91);
    public static readonly StepString sipEhrRusUdggtnamt92 = new StepString(pEhrRusUdggtnamt92);
    public static readonly StepString sipEhrRusUdggtnamt93 = new StepString(pEhrRusUdggtnamt93);
    public static readonly StepString sicCdaDropoutAnestesiaCares = new StepString(cCdaDropoutAnestesiaCares);
    #endregion Steps
  }
}
