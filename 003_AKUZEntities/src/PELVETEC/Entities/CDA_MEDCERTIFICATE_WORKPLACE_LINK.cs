using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AKUZ.Entities
{
  /// <summary>
  /// Link entity. Each instance ties one medical certificate document info section to one workplace
  /// or school. It derives from PELVETECDataObject, so it has no CDA sections, card note or
  /// validation overrides of its own.
  /// </summary>
  [Serializable]
  public class CDA_MEDCERTIFICATE_WORKPLACE_LINK : AKUZDataObject
  {
    #region Поля

    public const string aCdaMedcertificateWorkplaceLinkID = "CdaMedcertificateWorkplaceLinkID";
    /// <summary>
    /// The same string as the certificate's section attribute, but here it names this link's own
    /// reference to that section.
    /// </summary>
    public const string pCdaSectionDocinfoMedcertificate = "CdaSectionDocinfoMedcertificate";
    public const string pWorkplace = "Workplace";
 
    #endregion
 
    #region Объявления констант
    
    /// <summary>
    /// Описание объекта, отображаемое в интерфейсе
    /// </summary>
    public const string ObjectDescription = "Связка между сведениями о документе медицинская справка и учреждениями образования/местами работы";
 
    /// <summary>
    /// Полное имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.CDA_MEDCERTIFICATE_WORKPLACE_LINK";
    #endregion
 
    #region Степы
 
    public static readonly StepString siaCdaMedcertificateWorkplaceLinkID = new StepString(aCdaMedcertificateWorkplaceLinkID);
    public static readonly StepString sipCdaSectionDocinfoMedcertificate = new StepString(pCdaSectionDocinfoMedcertificate);
    public static readonly StepString sipWorkplace = new StepString(pWorkplace);
 
    #endregion
        
    #region Конструкторы
    
    /// <summary>
    /// The name passed here equals _Entity. Keep the two in step.
    /// </summary>
    public CDA_MEDCERTIFICATE_WORKPLACE_LINK() : base("AKUZ.CDA_MEDCERTIFICATE_WORKPLACE_LINK") {}
    protected CDA_MEDCERTIFICATE_WORKPLACE_LINK(string DataName) : base(DataName) {}
    protected CDA_MEDCERTIFICATE_WORKPLACE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_MEDCERTIFICATE_WORKPLACE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
    
    #endregion
 
    #region Методы
    
    /// <summary>
    /// Builds this class rather than the base type, so the framework produces link objects of this
    /// type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
    { 
      return new CDA_MEDCERTIFICATE_WORKPLACE_LINK(od, apartment, pkValue); 
    }
 
    protected override BaseObject KernelGetObject() 
    { 
      return new CDA_MEDCERTIFICATE_WORKPLACE_LINK(this.DataName); 
    }
    #endregion 
 
    #region Атрибуты
 
    /// <summary>
    /// Returns the field itself, not its value, and has no setter.
    /// </summary>
    public GuidField CdaMedcertificateWorkplaceLinkID { get { return (GuidField)Fields[aCdaMedcertificateWorkplaceLinkID]; } }
    /// <summary>
    /// Each getter casts the stored value. An empty field gives null, and a value of another type
    /// throws InvalidCastException.
    /// </summary>
    public CDA_SECTION_DOCINFO_MEDCERTIFICATE CdaSectionDocinfoMedcertificate { get { return (CDA_SECTION_DOCINFO_MEDCERTIFICATE)Fields[pCdaSectionDocinfoMedcertificate].Value; } set { Fields[pCdaSectionDocinfoMedcertificate].Value = value; } }
    public WORKPLACE Workplace { get { return (WORKPLACE)Fields[pWorkplace].Value; } set { Fields[pWorkplace].Value = value; } }
 
    #endregion
 
    #region Создание
    /// <summary>
    /// Порождает новый объект сущности
    /// </summary>
    /// <param name="isNew"> отметка создания нового объекта </param>
    /// <param name="apartment"> квартира для порождения </param> 
    /// <returns> созданный объект </returns>
    public static CDA_MEDCERTIFICATE_WORKPLACE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the object comes from the static base factory; otherwise it is created
      // in the given apartment.
      if (apartment == null)
        return (CDA_MEDCERTIFICATE_WORKPLACE_LINK)GetInstance( _Entity, isNew);
      return (CDA_MEDCERTIFICATE_WORKPLACE_LINK)apartment.GetInstance(_Entity, isNew);
    }
 
    /// <summary>
    /// Порождает объект сущности по первичному ключу
    /// </summary>
    /// <param name="primaryKey"> первичный ключ объекта </param>
    /// <param name="apartment"> квартира для порождения </param>
    /// <returns> возвращает экземпляр объекта </returns>
    public static CDA_MEDCERTIFICATE_WORKPLACE_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_MEDCERTIFICATE_WORKPLACE_LINK)GetInstance(_Entity, primaryKey);
      return (CDA_MEDCERTIFICATE_WORKPLACE_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
 
    #endregion
  }
}
