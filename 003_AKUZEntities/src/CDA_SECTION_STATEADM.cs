/*
 * Defines a section entity with two string fields and a GUID identifier, read through the base
 * class's name-keyed Fields collection, plus seven links to EHR entities and four links to
 * document objects. Instances come from the static GetInstance overloads, globally or within an
 * Apartment, and the KernelGetObject overrides keep base-built objects of this type. During
 * validation, GetRequiredAttributes adds the four document paths and InternalValidate requires at
 * least one of them to be set. This class does not check the EHR links.
 */
using System;
using System.ComponentModel;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable subclass of AKUZDataObject. The public constructor passes the same name as
  /// _Entity, so direct construction and GetInstance use one entity name.
  /// </summary>
  [Serializable]
  public class CDA_SECTION_STATEADM : AKUZDataObject
  {
    // constructors
    public CDA_SECTION_STATEADM() 
      : base("AKUZ.CDA_SECTION_STATEADM")
    {
    } 

    protected CDA_SECTION_STATEADM(string DataName) 
      : base(DataName)
    {
    }

    protected CDA_SECTION_STATEADM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor in the standard SerializationInfo and StreamingContext shape;
    /// restoring state is left to the base.
    /// </summary>
    protected CDA_SECTION_STATEADM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_STATEADM(od, apartment, pkValue); 
    }

    /// <summary>
    /// Builds a fresh instance carrying this object's DataName, so base code that calls it without
    /// a key still gets this class under the same name.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SECTION_STATEADM(DataName);
    }

    // attributes
    #region [ Attributes ]
    public static readonly PriteTra.Expression.StepString siaSateDescription = new PriteTra.Expression.StepString("SateDescription");
    /// <summary>
    /// Casts the field stored under aSateDescription; the constant's spelling must match the field
    /// name held by the base exactly, including its existing spelling.
    /// </summary>
    public PriteTra.Common.Fields.StringField SateDescription
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aSateDescription]; }  
    }

    public static readonly PriteTra.Expression.StepString siaAnamnesOfLife = new PriteTra.Expression.StepString("AnamnesOfLife");
    public PriteTra.Common.Fields.StringField AnamnesOfLife
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aAnamnesOfLife]; }  
    }

    public static readonly PriteTra.Expression.StepString siaCdaSectionStateadmID = new PriteTra.Expression.StepString("CdaSectionStateadmID");
    public PriteTra.Common.Fields.GuidField CdaSectionStateadmID
    {
      get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionStateadmID]; }  
    }

    #endregion
    // object description
    #region [ Object Description ]
    public const string aSateDescription = "SateDescription";
    public const string aAnamnesOfLife = "AnamnesOfLife";
    public const string aCdaSectionStateadmID = "CdaSectionStateadmID";

    /// <summary>
    /// Display text for the entity type; it plays no part in GetInstance, which uses _Entity.
    /// </summary>
    public const string ObjectDescription = "Состояние при поступлении";
    #endregion
    // pathsteps
    #region [ Path to the object ]
    public static readonly PriteTra.Expression.StepString sipEhrRusC42010 = new PriteTra.Expression.StepString("EhrRusC42010");
    public const string pEhrRusC42010 = "EhrRusC42010";
    /// <summary>
    /// EHR link properties use types from the EHR.Entities namespace. Each getter casts the stored
    /// Value, so null stays null and any other type throws InvalidCastException.
    /// </summary>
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
    public static readonly PriteTra.Expression.StepString sipEhrRus4secbsor1e = new PriteTra.Expression.StepString("EhrRus4secbsor1e");
    public const string pEhrRus4secbsor1e = "EhrRus4secbsor1e";
    public EHR.Entities.EHR_RUS_4SECBSOR1E EhrRus4secbsor1e
    {
      get{return (EHR.Entities.EHR_RUS_4SECBSOR1E)Fields[pEhrRus4secbsor1e].Value;}
      set{Fields[pEhrRus4secbsor1e].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRusR5BNFBVEJD = new PriteTra.Expression.StepString("EhrRusR5BNFBVEJD");
    public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";
    public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD
    {
      get{return (EHR.Entities.EHR_RUS_R5BNFBVEJD)Fields[pEhrRusR5BNFBVEJD].Value;}
      set{Fields[pEhrRusR5BNFBVEJD].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRusRhgir2k661 = new PriteTra.Expression.StepString("EhrRusRhgir2k661");
    public const string pEhrRusRhgir2k661 = "EhrRusRhgir2k661";
    public EHR.Entities.EHR_RUS_RHGIR2K661 EhrRusRhgir2k661
    {
      get{return (EHR.Entities.EHR_RUS_RHGIR2K661)Fields[pEhrRusRhgir2k661].Value;}
      set{Fields[pEhrRusRhgir2k661].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRus21GJV34OLS = new PriteTra.Expression.StepString("EhrRus21GJV34OLS");
    public const string pEhrRus21GJV34OLS = "EhrRus21GJV34OLS";
    public EHR.Entities.EHR_RUS_21GJV34OLS EhrRus21GJV34OLS
    {
      get{return (EHR.Entities.EHR_RUS_21GJV34OLS)Fields[pEhrRus21GJV34OLS].Value;}
      set{Fields[pEhrRus21GJV34OLS].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRusKll365 = new PriteTra.Expression.StepString("EhrRusKll365");
    public const string pEhrRusKll365 = "EhrRusKll365";
    public EHR.Entities.EHR_RUS_KLL365 EhrRusKll365
    {
      get{return (EHR.Entities.EHR_RUS_KLL365)Fields[pEhrRusKll365].Value;}
      set{Fields[pEhrRusKll365].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipCdaHospitalEpicris = new PriteTra.Expression.StepString("CdaHospitalEpicris");
    public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
    /// <summary>
    /// First of four document links. InternalValidate accepts the object when any one of them is
    /// set, so each may be null on its own.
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
    public static readonly PriteTra.Expression.StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new PriteTra.Expression.StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
    public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
    /// <summary>
    /// Last of the four document links accepted by InternalValidate; unlike the other three,
    /// CDA_SECTION_STATEADM_STATEDIS has no link of this type.
    /// </summary>
    public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
    {
      get{return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value;}
      set{Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value=value;}
    }
    public const string _Entity = "AKUZ.CDA_SECTION_STATEADM";
    /// <summary>
    /// Creates an instance by default (isNew true) through BaseObject.GetInstance, or through the
    /// given Apartment when one is passed; the result is cast directly to this class.
    /// </summary>
    public static new CDA_SECTION_STATEADM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_STATEADM)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_SECTION_STATEADM)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key along the same two routes; if the returned object is of another type,
    /// the cast throws.
    /// </summary>
    public static new CDA_SECTION_STATEADM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_STATEADM)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_SECTION_STATEADM)apartment.GetInstance(_Entity, primaryKey);
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var paths = base.GetRequiredAttributes(context);

      // Only a ValidationContext gets the four document paths, matching the four links
      // InternalValidate reads; other contexts get the base list unchanged.
      if (context is ValidationContext)
      {
        paths.Add(sipCdaHospitalEpicris);
        paths.Add(sipCdaMaterinityEpicris);
        paths.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
        paths.Add(sipVimisHospitalEpicrisis);
      }

      return paths;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);

            // Reports an error only when all four links are null; for example, a
            // CdaHospitalEpicris link alone, or only a VimisHospitalEpicrisis link, passes.
            // Whichever link is expected, the message is keyed on sipCdaHospitalEpicris.
            if (CdaHospitalEpicris == null && CdaMaterinityEpicris == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null && VimisHospitalEpicrisis == null)
                result[this, sipCdaHospitalEpicris] = "Отсутствует привязка к документу";

      return result;
    }
    #endregion
  }
}
