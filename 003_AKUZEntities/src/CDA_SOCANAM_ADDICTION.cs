using System;
using System.Runtime.Serialization;
using VCLib.Entities;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
  /// <summary>
  /// Data object for one harmful habit or dependency. It links to its social anamnesis section, and
  /// its fields are resolved by name.
  /// </summary>
  [Serializable()]
  public class CDA_SOCANAM_ADDICTION : AKUZDataObject
  {
    public CDA_SOCANAM_ADDICTION()
      : base(_Entity)
    {
    }

    protected CDA_SOCANAM_ADDICTION(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SOCANAM_ADDICTION(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor, called through reflection by .NET serialization.
    /// </summary>
    protected CDA_SOCANAM_ADDICTION(SerializationInfo info, StreamingContext context)
                    : base(info, context)
    {
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов 
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
    {
      // Creating this concrete type keeps the casts in GetInstance valid.
      return new CDA_SOCANAM_ADDICTION(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SOCANAM_ADDICTION(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaSocanamAddictionID
    {
      get
      {
       		return (GuidField)Fields[aCdaSocanamAddictionID];
      }
    }
    #endregion // Атрибуты
    #region Ссылки

    public AKUZ.Entities.CDA_SECTION_SOCANAM_INFO_V4 CdaSectionSocanamInfoV4
    {
      get
      {
        // A null Value casts to null. A stored object of another type makes the cast throw.
        return (AKUZ.Entities.CDA_SECTION_SOCANAM_INFO_V4)Fields[pCdaSectionSocanamInfoV4].Value;
      }
      set
      {
        Fields[pCdaSectionSocanamInfoV4].Value = value;
      }
    }
    
    public EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180
    {
      get
      {
        return (EHR.Entities.EHR_RUS_HBT180)Fields[pEhrRusHbt180].Value;
      }
      set
      {
        Fields[pEhrRusHbt180].Value = value;
      }
    }

    #endregion // Ссылки

		/// <summary>
		/// If apartment is null the global factory is used; otherwise the given apartment supplies
		/// the object. With no arguments a new object is requested.
		/// </summary>
		public static CDA_SOCANAM_ADDICTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SOCANAM_ADDICTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SOCANAM_ADDICTION)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// A bool literal key binds to the isNew overload instead, so box it as object to load by
		/// key.
		/// </summary>
		public static CDA_SOCANAM_ADDICTION GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SOCANAM_ADDICTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SOCANAM_ADDICTION)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aCdaSocanamAddictionID = "CdaSocanamAddictionID";
    public static readonly StepString siaCdaSocanamAddictionID = new StepString("CdaSocanamAddictionID");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pCdaSectionSocanamInfoV4 = "CdaSectionSocanamInfoV4";
    /// <summary>
    /// Link names are matched by string. Keep each constant and its StepString copy in step.
    /// </summary>
    public const string pEhrRusHbt180 = "EhrRusHbt180";
    public static readonly StepString sipCdaSectionSocanamInfoV4 = new StepString("CdaSectionSocanamInfoV4");
    public static readonly StepString sipEhrRusHbt180 = new StepString("EhrRusHbt180");

    #region Описание объекта

    public const string ObjectDescription = "Вредная привычка или зависимость";

    /// <summary>
    /// Entity name used by the public constructor and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SOCANAM_ADDICTION";

    #endregion 
  }
}
