/*
 * Defines a persisted entity that holds information about one research sample, described as such
 * in ObjectDescription. It stores an identifier, an integer quantity, a bar code string and three
 * references: to a CDA_RESLAB_ONKO_CHILD object and to two EHR objects, EhrRusS0JLHGTLBJ and
 * EhrRusNbpeonsbp4. All values are read through the inherited Fields collection by name. The class
 * has no validation or commands of its own. The static GetInstance methods and the KernelGetObject
 * overrides let the framework create or load instances of this concrete type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
  [SerializableAttribute]
  public class CDA_SAMPLE_INFO_ONKO : AKUZDataObject 
{

    public const string aCdaSampleInfoOnkoID = @"CdaSampleInfoOnkoID";
    public static readonly StepString siaCdaSampleInfoOnkoID = new StepString(@"CdaSampleInfoOnkoID");
    
    public GuidField CdaSampleInfoOnkoID
    {
      get { return (GuidField)Fields[aCdaSampleInfoOnkoID]; }
    }

    public const string aQuantity = @"Quantity";
    public static readonly StepString siaQuantity = new StepString(@"Quantity");
    
    /// <summary>
    /// Exposes the IntField object, not a plain int, so a caller can check it for null before
    /// reading a number.
    /// </summary>
    public IntField Quantity
    {
      get { return (IntField)Fields[aQuantity]; }
    }

    public const string aBarCode = @"BarCode";
    public static readonly StepString siaBarCode = new StepString(@"BarCode");
    
    /// <summary>
    /// The bar code is kept as a StringField. No format is checked in this class.
    /// </summary>
    public StringField BarCode
    {
      get { return (StringField)Fields[aBarCode]; }
    }

    public const string pCdaReslabOnkoChild = @"CdaReslabOnkoChild";
    public static readonly StepString sipCdaReslabOnkoChild = new StepString(@"CdaReslabOnkoChild");
    /// <summary>
    /// Reference properties return the field's Value cast to the target type, and the setters
    /// replace that Value.
    /// </summary>
    public CDA_RESLAB_ONKO_CHILD CdaReslabOnkoChild
    {
      get { return (CDA_RESLAB_ONKO_CHILD)Fields[pCdaReslabOnkoChild].Value; }
      set { Fields[pCdaReslabOnkoChild].Value = value; }
    }
    
    public const string pEhrRusS0JLHGTLBJ = @"EhrRusS0JLHGTLBJ";
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(@"EhrRusS0JLHGTLBJ");
    public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
    {
      get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
    }
    
    public const string pEhrRusNbpeonsbp4 = @"EhrRusNbpeonsbp4";
    public static readonly StepString sipEhrRusNbpeonsbp4 = new StepString(@"EhrRusNbpeonsbp4");
    public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
    {
      get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value; }
      set { Fields[pEhrRusNbpeonsbp4].Value = value; }
    }

    public const string ObjectDescription = @"Информация об образце исследования";
    
    public const string _Entity = "AKUZ.CDA_SAMPLE_INFO_ONKO";

    /// <summary>
    /// Binds a new object to the entity name also stored in _Entity. GetInstance depends on the two
    /// staying the same.
    /// </summary>
    public CDA_SAMPLE_INFO_ONKO() : base(@"AKUZ.CDA_SAMPLE_INFO_ONKO")  
{
}

    protected CDA_SAMPLE_INFO_ONKO(string DataName) : base(DataName)  
{
}

    protected CDA_SAMPLE_INFO_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)  
{
}

    #region Serialization
    protected CDA_SAMPLE_INFO_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    #endregion

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SAMPLE_INFO_ONKO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SAMPLE_INFO_ONKO(DataName);
    }
    
    /// <summary>
    /// Uses the base static lookup when apartment is null; otherwise it asks the apartment. The
    /// result is cast to this class.
    /// </summary>
    public static CDA_SAMPLE_INFO_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if ( apartment == null ) return (CDA_SAMPLE_INFO_ONKO)GetInstance(_Entity, isNew);
      return (CDA_SAMPLE_INFO_ONKO)apartment.GetInstance( _Entity, isNew );
    }

    public static CDA_SAMPLE_INFO_ONKO GetInstance(object primaryKey, Apartment apartment = null)
    {
      if ( apartment == null ) return (CDA_SAMPLE_INFO_ONKO)GetInstance(_Entity, primaryKey );
      return (CDA_SAMPLE_INFO_ONKO)apartment.GetInstance( _Entity, primaryKey );
    }
  }
}
