/*
 * Defines the entity for a medical certificate CDA document, built on CDA_DOCUMENT, with a card
 * note and two sections. It follows the same pattern of field-name constants, StepString wrappers,
 * typed properties and GetInstance factories. It also registers create, delete and open-form
 * commands. For a ValidationContext it lists both sections as required attribute paths, but
 * InternalValidate reports an error only when the document-info section is absent.
 * CdaSectionsPaths caches the two sections after the first read.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Attributes;
using VCLib.Processes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using VCLib.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable together with the protected SerializationInfo constructor, matching the
  /// CDA_DOCUMENT base.
  /// </summary>
  [Serializable]
  public class CDA_MEDCERTIFICATE : CDA_DOCUMENT
  {
    #region Поля

    public const string aCdaMedcertificateID = "CdaMedcertificateID";
    public const string pCardNote = "CardNote";
    public const string lCdaSectionDocinfoMedcertificate = "CdaSectionDocinfoMedcertificate";
    public const string lCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
 
    #endregion
 
    #region Объявления констант
    
    /// <summary>
    /// Описание объекта, отображаемое в интерфейсе
    /// </summary>
    public const string ObjectDescription = "Медицинская справка";
 
    /// <summary>
    /// Полное имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.CDA_MEDCERTIFICATE";
    #endregion
 
    #region Степы
 
    public static readonly StepString siaCdaMedcertificateID = new StepString(aCdaMedcertificateID);
    public static readonly StepString sipCardNote = new StepString(pCardNote);
    public static readonly StepString silCdaSectionDocinfoMedcertificate = new StepString(lCdaSectionDocinfoMedcertificate);
    public static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString(lCdaSectionMedicalReportLinkdocs);
 
    #endregion
        
    #region Конструкторы
    
    /// <summary>
    /// Passes the same entity name held in _Entity, so the two strings must stay equal.
    /// </summary>
    public CDA_MEDCERTIFICATE() : base("AKUZ.CDA_MEDCERTIFICATE") {}
    protected CDA_MEDCERTIFICATE(string DataName) : base(DataName) {}
    protected CDA_MEDCERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_MEDCERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context) { }
    
    #endregion
 
    #region Методы
    
    /// <summary>
    /// Factory hook that gives the base class instances of this concrete type when it builds an
    /// object for a key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
    { 
      return new CDA_MEDCERTIFICATE(od, apartment, pkValue); 
    }
 
    protected override BaseObject KernelGetObject() 
    { 
      return new CDA_MEDCERTIFICATE(this.DataName); 
    }
    #endregion 
 
    #region Атрибуты
 
    public GuidField CdaMedcertificateID { get { return (GuidField)Fields[aCdaMedcertificateID]; } }
    public CN_CDA_MEDCERTIFICATE CardNote { get { return (CN_CDA_MEDCERTIFICATE)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }
    public CDA_SECTION_DOCINFO_MEDCERTIFICATE CdaSectionDocinfoMedcertificate { get { return (CDA_SECTION_DOCINFO_MEDCERTIFICATE)Fields[lCdaSectionDocinfoMedcertificate].Value; } set { Fields[lCdaSectionDocinfoMedcertificate].Value = value; } }
    public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs { get { return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)Fields[lCdaSectionMedicalReportLinkdocs].Value; } set { Fields[lCdaSectionMedicalReportLinkdocs].Value = value; } }
 
    #endregion
 
    #region Создание
    /// <summary>
    /// Порождает новый объект сущности
    /// </summary>
    /// <param name="isNew"> отметка создания нового объекта </param>
    /// <param name="apartment"> квартира для порождения </param> 
    /// <returns> созданный объект </returns>
    public static CDA_MEDCERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment uses the inherited static GetInstance; otherwise the apartment creates
      // the instance.
      if (apartment == null)
        return (CDA_MEDCERTIFICATE)GetInstance( _Entity, isNew);
      return (CDA_MEDCERTIFICATE)apartment.GetInstance(_Entity, isNew);
    }
 
    /// <summary>
    /// Порождает объект сущности по первичному ключу
    /// </summary>
    /// <param name="primaryKey"> первичный ключ объекта </param>
    /// <param name="apartment"> квартира для порождения </param>
    /// <returns> возвращает экземпляр объекта </returns>
    public static CDA_MEDCERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_MEDCERTIFICATE)GetInstance(_Entity, primaryKey);
      return (CDA_MEDCERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
    }
 
    #endregion
 
    #region Переопределенные методы
    
    #region Команды
    
    /// <summary>
    /// Adds three commands to every entry of the collection: create through a list-create process
    /// for this DataName, delete with purpose Delete, and open form with purpose Open. Each carries
    /// an icon named by a resource path inside the given assembly name.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll(
           ProcessCommand.CreateForEntity(
             NewObjectCommandName,
             PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)
            ),
            "VCLib.Client",
            "VCLib.Client.DbControls.Icons.Add.ico");

      collection.AddToAll(
        ProcessCommand.CreateForObject(
          DeleteObjectCommandName,
          "COMMAND_DELETE",
          ProcessCommandPurpose.Delete
        ),
        "VCLib.Client",
        "VCLib.Client.DbControls.Icons.Remove.ico", true);

      // The open-form process is created for this instance and is the only one of the three made
      // through CreateForObjectDefault.
      collection.AddToAll(
         ProcessCommand.CreateForObjectDefault(
            OpenFormCommandName,
            OpenFormProcess.Create(this, true, context),
            ProcessCommandPurpose.Open),
         "VCLib.Client",
         "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    #endregion Команды 
    
    /// <summary>
    /// Both section paths are added only for a ValidationContext; every other context gets the base
    /// list unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes( context);
      if (context is ValidationContext)
      {
        result.Add(silCdaSectionDocinfoMedcertificate);
        result.Add(silCdaSectionMedicalReportLinkdocs);
      }
      return result;
    }
    
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);
      // The is BaseObject test is false both for an empty attribute and for a value of any
      // non-BaseObject type, so either case yields the error.
      if (!(GetAttribute(silCdaSectionDocinfoMedcertificate) is BaseObject))
      {
        result[this, silCdaSectionDocinfoMedcertificate] = "Секция \"Сведения о документе\" обязательна к заполнению";
      }
      return result;
    }

    /// <summary>
    /// Built on first read and cached in the inherited cdaSectionsPaths field; the list keeps the
    /// order of the Add calls.
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        if (cdaSectionsPaths == null)
        {
          cdaSectionsPaths = new PathsList();
          cdaSectionsPaths.Add(silCdaSectionDocinfoMedcertificate);
          cdaSectionsPaths.Add(silCdaSectionMedicalReportLinkdocs);
        }
        return cdaSectionsPaths;
      }
    }
    #endregion
  }
}
