/*
 * Exposes one stored AKUZ.CDA_VIMIS_PREGNANCY_RISK record as typed properties over the inherited
 * Fields collection. It holds a GUID key, two integer result fields and four references. One
 * reference has a separate entity type, and three are typed CDA_VIMIS_SCREENING_PREGNANCY but
 * stored under separate keys. The constants give the Fields keys, and the StepString statics
 * repeat them for framework calls. Records are created or fetched through the static GetInstance
 * overloads, which use the inherited factory unless an Apartment is supplied. The protected
 * constructors back the KernelGetObject overrides so the framework can build this subclass.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable()]
  public class CDA_VIMIS_PREGNANCY_RISK : AKUZDataObject
  {
    public const string aCdaVimisPregnancyRiskID = "CdaVimisPregnancyRiskID";
    public const string aNumeratorValueResult = "NumeratorValueResult";
    public const string aDenumeratorValueResult = "DenumeratorValueResult";
    public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
    public const string pCdaVimisScreeningPregnancy = "CdaVimisScreeningPregnancy";
    public const string pCdaVimisScreeningPregnancyRisk = "CdaVimisScreeningPregnancyRisk";
    public const string pCdaVimisScreeningPregnancyRiskBirth = "CdaVimisScreeningPregnancyRiskBirth";
    public const string ObjectDescription = @"Риски при беременности";
    public const string _Entity = "AKUZ.CDA_VIMIS_PREGNANCY_RISK";
    public static readonly StepString siaCdaVimisPregnancyRiskID = new StepString(aCdaVimisPregnancyRiskID);
    /// <summary>
    /// The two integer results are only stored; nothing in this class divides one by the other, so
    /// any ratio and its zero-denominator case are handled by whatever code reads them.
    /// </summary>
    public static readonly StepString siaNumeratorValueResult = new StepString(aNumeratorValueResult);
    public static readonly StepString siaDenumeratorValueResult = new StepString(aDenumeratorValueResult);
    public static readonly StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);
    public static readonly StepString sipCdaVimisScreeningPregnancy = new StepString(pCdaVimisScreeningPregnancy);
    public static readonly StepString sipCdaVimisScreeningPregnancyRisk = new StepString(pCdaVimisScreeningPregnancyRisk);
    public static readonly StepString sipCdaVimisScreeningPregnancyRiskBirth = new StepString(pCdaVimisScreeningPregnancyRiskBirth);

    /// <summary>
    /// The entity name is written inline here and read from _Entity in GetInstance, so the two must
    /// stay equal.
    /// </summary>
    public CDA_VIMIS_PREGNANCY_RISK() : base("AKUZ.CDA_VIMIS_PREGNANCY_RISK")
    {
    }
    
    protected CDA_VIMIS_PREGNANCY_RISK(string DataName) : base(DataName)
    {
    }
    
    protected CDA_VIMIS_PREGNANCY_RISK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Deserialization passes straight to the base class; the class carries its own [Serializable]
    /// because the attribute is not inherited from the base.
    /// </summary>
    protected CDA_VIMIS_PREGNANCY_RISK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    
    protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_VIMIS_PREGNANCY_RISK(od, apartment, pkValue);
    }
    
    protected override BaseObject KernelGetObject()
    {
      return new CDA_VIMIS_PREGNANCY_RISK(this.DataName);
    }
    
    public GuidField CdaVimisPregnancyRiskID
    {
      get
      {
        return (GuidField) Fields[aCdaVimisPregnancyRiskID];
      }
    }
    
    public IntField NumeratorValueResult
    {
      get
      {
        // Returns the IntField itself, so callers read and set the numerator through that object;
        // the denominator getter below works the same way.
        return (IntField) Fields[aNumeratorValueResult];
      }
    }
    
    public IntField DenumeratorValueResult
    {
      get
      {
        return (IntField) Fields[aDenumeratorValueResult];
      }
    }
    
    public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
    {
      get
      {
        // Null comes back as null; a stored object of another type throws InvalidCastException.
        return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pEhrRus2glkfs0nqj].Value;
      }
      set
      {
        Fields[pEhrRus2glkfs0nqj].Value = value;
      }
    }
    
    /// <summary>
    /// This and the next two properties share a type but use different keys, so each can point to a
    /// different screening object; assigning one leaves the other two unchanged.
    /// </summary>
    public CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancy
    {
      get
      {
        return (CDA_VIMIS_SCREENING_PREGNANCY) Fields[pCdaVimisScreeningPregnancy].Value;
      }
      set
      {
        Fields[pCdaVimisScreeningPregnancy].Value = value;
      }
    }
    
    public CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancyRisk
    {
      get
      {
        return (CDA_VIMIS_SCREENING_PREGNANCY) Fields[pCdaVimisScreeningPregnancyRisk].Value;
      }
      set
      {
        Fields[pCdaVimisScreeningPregnancyRisk].Value = value;
      }
    }
    
    /// <summary>
    /// Because all three screening properties share a type, an object stored under the wrong key
    /// still casts without error here.
    /// </summary>
    public CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancyRiskBirth
    {
      get
      {
        return (CDA_VIMIS_SCREENING_PREGNANCY) Fields[pCdaVimisScreeningPregnancyRiskBirth].Value;
      }
      set
      {
        Fields[pCdaVimisScreeningPregnancyRiskBirth].Value = value;
      }
    }
    
    public static new CDA_VIMIS_PREGNANCY_RISK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // GetInstance() with no arguments uses isNew true and no Apartment, reaching the inherited
      // GetInstance(_Entity, true) because no overload here takes a string and a bool.
      return apartment == null ? 
        (CDA_VIMIS_PREGNANCY_RISK) GetInstance(_Entity, isNew) : 
        (CDA_VIMIS_PREGNANCY_RISK) apartment.GetInstance(_Entity, isNew)
      ;
    }
    
    public static new CDA_VIMIS_PREGNANCY_RISK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A key passed as object binds to this overload, and the inner call resolves to the
      // inherited string-and-object GetInstance, since this class's overload expects an Apartment
      // second.
      return apartment == null ? 
        (CDA_VIMIS_PREGNANCY_RISK) GetInstance(_Entity, primaryKey) : 
        (CDA_VIMIS_PREGNANCY_RISK) apartment.GetInstance(_Entity, primaryKey)
      ;
    }
  }
}
