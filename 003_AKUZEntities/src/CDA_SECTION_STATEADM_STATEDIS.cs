/*
 * Defines a section entity with a state description, a GUID identifier and two choice fields, plus
 * links to EHR entities and to three document objects. Instances come from the static GetInstance
 * overloads, globally or within an Apartment, and the KernelGetObject overrides keep base-built
 * objects of this type. In a validation context, GetRequiredAttributes adds the three document
 * paths and InternalValidate requires at least one of them. It follows the pattern of
 * CDA_SECTION_STATEADM, without the CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO link.
 */
using System;
using System.ComponentModel;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_SECTION_STATEADM_STATEDIS : AKUZDataObject
  {
    // constructors
    public CDA_SECTION_STATEADM_STATEDIS() 
      : base("AKUZ.CDA_SECTION_STATEADM_STATEDIS")
    {
    } 

    protected CDA_SECTION_STATEADM_STATEDIS(string DataName) 
      : base(DataName)
    {
    }

    protected CDA_SECTION_STATEADM_STATEDIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor in the standard shape; all state restoration is left to the base
    /// class.
    /// </summary>
    protected CDA_SECTION_STATEADM_STATEDIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Returns this class when base code builds an object from a description and primary key.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_STATEADM_STATEDIS(od, apartment, pkValue); 
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SECTION_STATEADM_STATEDIS(DataName);
    }

    // attributes
    #region [ Attributes ]
    public static readonly PriteTra.Expression.StepString siaSateDescription = new PriteTra.Expression.StepString("SateDescription");
    /// <summary>
    /// Same field name as in CDA_SECTION_STATEADM, but looked up in this object's own Fields
    /// collection.
    /// </summary>
    public PriteTra.Common.Fields.StringField SateDescription
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aSateDescription]; }  
    }

    public static readonly PriteTra.Expression.StepString siaCdaSectionStateadmStatedisID = new PriteTra.Expression.StepString("CdaSectionStateadmStatedisID");
    public PriteTra.Common.Fields.GuidField CdaSectionStateadmStatedisID
    {
      get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionStateadmStatedisID]; }  
    }

    public static readonly PriteTra.Expression.StepString sichStateType = new PriteTra.Expression.StepString("StateType");
    /// <summary>
    /// ChoiceField looked up under chStateType; the codes named for it are in the nested _StateType
    /// class.
    /// </summary>
    public PriteTra.Common.Fields.ChoiceField StateType
    {
      get { return (PriteTra.Common.Fields.ChoiceField)Fields[chStateType]; }  
    }

    public static readonly PriteTra.Expression.StepString sichOutcomeType = new PriteTra.Expression.StepString("OutcomeType");
    /// <summary>
    /// ChoiceField looked up under chOutcomeType; its named codes are in _OutcomeType.
    /// </summary>
    public PriteTra.Common.Fields.ChoiceField OutcomeType
    {
      get { return (PriteTra.Common.Fields.ChoiceField)Fields[chOutcomeType]; }  
    }

    #endregion
    // object description
    #region [ Object Description ]
    public const string aSateDescription = "SateDescription";
    public const string aCdaSectionStateadmStatedisID = "CdaSectionStateadmStatedisID";
    public const string chStateType = "StateType";
    public const string chOutcomeType = "OutcomeType";

    public const string ObjectDescription = "Состояние при выписке";
    /// <summary>
    /// Constants for the StateType codes 0 and 1, named by number only.
    /// </summary>
    public static class _StateType
    {
      public const int _0 = 0;
      public const int _1 = 1;
    }
    /// <summary>
    /// Constants for the OutcomeType codes 1, 2 and 3; unlike _StateType, there is no 0 here.
    /// </summary>
    public static class _OutcomeType
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
    }
    #endregion
    // pathsteps
    #region [ Path to the object ]
    public static readonly PriteTra.Expression.StepString sipEhrRusC42010 = new PriteTra.Expression.StepString("EhrRusC42010");
    public const string pEhrRusC42010 = "EhrRusC42010";
    public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
    {
      get{return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value;}
      set{Fields[pEhrRusC42010].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRusBl1q5ar6fu = new PriteTra.Expression.StepString("EhrRusBl1q5ar6fu");
    public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
    public EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
    {
      get{return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value;}
      set{Fields[pEhrRusBl1q5ar6fu].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRus4secbsor1eOnmk = new PriteTra.Expression.StepString("EhrRus4secbsor1eOnmk");
    public const string pEhrRus4secbsor1eOnmk = "EhrRus4secbsor1eOnmk";
    /// <summary>
    /// Two separate links share the EHR_RUS_4SECBSOR1E type under different field names, so each
    /// can point at a different object.
    /// </summary>
    public EHR.Entities.EHR_RUS_4SECBSOR1E EhrRus4secbsor1eOnmk
    {
      get{return (EHR.Entities.EHR_RUS_4SECBSOR1E)Fields[pEhrRus4secbsor1eOnmk].Value;}
      set{Fields[pEhrRus4secbsor1eOnmk].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRus4secbsor1eOks = new PriteTra.Expression.StepString("EhrRus4secbsor1eOks");
    public const string pEhrRus4secbsor1eOks = "EhrRus4secbsor1eOks";
    public EHR.Entities.EHR_RUS_4SECBSOR1E EhrRus4secbsor1eOks
    {
      get{return (EHR.Entities.EHR_RUS_4SECBSOR1E)Fields[pEhrRus4secbsor1eOks].Value;}
      set{Fields[pEhrRus4secbsor1eOks].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipCdaHospitalEpicris = new PriteTra.Expression.StepString("CdaHospitalEpicris");
    public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
    /// <summary>
    /// First of three document links; InternalValidate passes when any one of them is set.
    /// </summary>
    public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
    {
      get{return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value;}
      set{Fields[pCdaHospitalEpicris].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipCdaMaterinityEpicris = new PriteTra.Expression.StepString("CdaMaterinityEpicris");
    public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
    public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
    {
      get{return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value;}
      set{Fields[pCdaMaterinityEpicris].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipVimisHospitalEpicrisis = new PriteTra.Expression.StepString("VimisHospitalEpicrisis");
    public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
    public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
    {
      get{return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value;}
      set{Fields[pVimisHospitalEpicrisis].Value=value;}
    }
    public const string _Entity = "AKUZ.CDA_SECTION_STATEADM_STATEDIS";
    /// <summary>
    /// Creates an instance by default (isNew true). With no apartment it uses
    /// BaseObject.GetInstance, otherwise the given Apartment, and it casts the result directly, so
    /// a different type throws InvalidCastException.
    /// </summary>
    public static new CDA_SECTION_STATEADM_STATEDIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_STATEADM_STATEDIS)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_SECTION_STATEADM_STATEDIS)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads an existing instance by primary key along the same two routes.
    /// </summary>
    public static new CDA_SECTION_STATEADM_STATEDIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_STATEADM_STATEDIS)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_SECTION_STATEADM_STATEDIS)apartment.GetInstance(_Entity, primaryKey);
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var paths = base.GetRequiredAttributes(context);

      // Only a ValidationContext gets the three document paths, the same three that
      // InternalValidate reads; other contexts get the base list.
      if (context is ValidationContext)
      {
        paths.Add(sipCdaHospitalEpicris);
        paths.Add(sipCdaMaterinityEpicris);
        paths.Add(sipVimisHospitalEpicrisis);
      }

      return paths;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);

            // Errors only when all three links are null. For example, an object linked only to a
            // CdaMaterinityEpicris passes. An object with no document link gets a message keyed on
            // sipCdaHospitalEpicris, even though any of the three links would satisfy the rule.
            if (CdaHospitalEpicris == null && CdaMaterinityEpicris == null && VimisHospitalEpicrisis == null)
                result[this, sipCdaHospitalEpicris] = "Отсутствует привязка к документу";

      return result;
    }
    #endregion
  }
}
