/*
 * Defines the entity for a maternity discharge epicrisis CDA document, built on CDA_DOCUMENT.
 * String constants name the entity's fields, and each StepString wraps one of them. Typed
 * properties read and write those fields through Fields. GetRequiredAttributes lists, for a
 * ValidationContext, the same attribute paths that InternalValidate then reads. InternalValidate
 * adds an error for each missing card note entry, each missing mandatory section, and the first
 * missing link from the hospitalisation section's discharge division to its LpuMain's
 * EhrRusMdr308. CdaSectionsPaths builds the section list once and caches it.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Attributes;
using VCLib.Processes;
using VCLib.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable together with the protected SerializationInfo constructor below, so instances can
  /// pass through .NET serialization like the CDA_DOCUMENT base.
  /// </summary>
  [Serializable]
  public class CDA_MATERINITY_EPICRIS : CDA_DOCUMENT
  {
    #region Поля

    /// <summary>
    /// Each constant is the key used with Fields in the matching property below and the argument to
    /// the StepString of the same suffix, so renaming one string changes both the field lookup and
    /// every path built from it.
    /// </summary>
    public const string aCdaMaterinityEpicrisID = "CdaMaterinityEpicrisID";
    public const string pEmergencyEvent = "EmergencyEvent";
    public const string pEhrRusNfmgdj6v36 = "EhrRusNfmgdj6v36";
    public const string pCardNote = "CardNote";
    public const string lCdaSectionHosp = "CdaSectionHosp";
    public const string lCdaSectionSocanam = "CdaSectionSocanam";
    public const string lCdaSectionStateadm = "CdaSectionStateadm";
    public const string lCdaSectionStateadmStatedis = "CdaSectionStateadmStatedis";
    public const string lCdaSectionAll = "CdaSectionAll";
    public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
    public const string lCdaSectionProc = "CdaSectionProc";
    public const string lCdaSectionImm = "CdaSectionImm";
    public const string lCdaSectionSum = "CdaSectionSum";
    public const string lCdaSectionOperation = "CdaSectionOperation";
    public const string lCdaSectionProcedure = "CdaSectionProcedure";
    public const string lCdaSectionRegime = "CdaSectionRegime";
    public const string lCdaSectionServices = "CdaSectionServices";
    public const string lCdaSectionLabodeliMaternityEpicrisis = "CdaSectionLabodeliMaternityEpicrisis";
    public const string lCdaSectionScoresLabodeliRenmezo = "CdaSectionScoresLabodeliRenmezo";
    public const string cCdaDiagnosiss = "CdaDiagnosiss";
 
    #endregion
 
    #region Объявления констант
    
    /// <summary>
    /// Описание объекта, отображаемое в интерфейсе
    /// </summary>
    public const string ObjectDescription = "Эпикриз выписки из родильного дома";
 
    /// <summary>
    /// Полное имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.CDA_MATERINITY_EPICRIS";
    #endregion
 
    #region Степы
 
    /// <summary>
    /// These steps are the building blocks for the Path objects in GetRequiredAttributes, the error
    /// keys in InternalValidate and the entries of CdaSectionsPaths.
    /// </summary>
    public static readonly StepString siaCdaMaterinityEpicrisID = new StepString(aCdaMaterinityEpicrisID);
    public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
    public static readonly StepString sipEhrRusNfmgdj6v36 = new StepString(pEhrRusNfmgdj6v36);
    public static readonly StepString sipCardNote = new StepString(pCardNote);
    public static readonly StepString silCdaSectionHosp = new StepString(lCdaSectionHosp);
    public static readonly StepString silCdaSectionSocanam = new StepString(lCdaSectionSocanam);
    public static readonly StepString silCdaSectionStateadm = new StepString(lCdaSectionStateadm);
    public static readonly StepString silCdaSectionStateadmStatedis = new StepString(lCdaSectionStateadmStatedis);
    public static readonly StepString silCdaSectionAll = new StepString(lCdaSectionAll);
    public static readonly StepString silCdaSectionVitalparam = new StepString(lCdaSectionVitalparam);
    public static readonly StepString silCdaSectionProc = new StepString(lCdaSectionProc);
    public static readonly StepString silCdaSectionImm = new StepString(lCdaSectionImm);
    public static readonly StepString silCdaSectionSum = new StepString(lCdaSectionSum);
    public static readonly StepString silCdaSectionOperation = new StepString(lCdaSectionOperation);
    public static readonly StepString silCdaSectionProcedure = new StepString(lCdaSectionProcedure);
    public static readonly StepString silCdaSectionRegime = new StepString(lCdaSectionRegime);
    public static readonly StepString silCdaSectionServices = new StepString(lCdaSectionServices);
    public static readonly StepString silCdaSectionLabodeliMaternityEpicrisis = new StepString(lCdaSectionLabodeliMaternityEpicrisis);
    public static readonly StepString silCdaSectionScoresLabodeliRenmezo = new StepString(lCdaSectionScoresLabodeliRenmezo);
    public static readonly StepString sicCdaDiagnosiss = new StepString(cCdaDiagnosiss);
 
    #endregion
        
    #region Конструкторы
    
    /// <summary>
    /// Passes the same entity name held in _Entity, so the two strings must stay equal.
    /// </summary>
    public CDA_MATERINITY_EPICRIS() : base("AKUZ.CDA_MATERINITY_EPICRIS") {}
    protected CDA_MATERINITY_EPICRIS(string DataName) : base(DataName) {}
    /// <summary>
    /// Reached through KernelGetObject when the framework materialises an object for a given
    /// description, apartment and primary key value.
    /// </summary>
    protected CDA_MATERINITY_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_MATERINITY_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context) { }
    
    #endregion
 
    #region Методы
    
    /// <summary>
    /// Factory hook that returns this concrete type, so objects built by the base class for a key
    /// are CDA_MATERINITY_EPICRIS rather than the base type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
    { 
      return new CDA_MATERINITY_EPICRIS(od, apartment, pkValue); 
    }
 
    /// <summary>
    /// Creates a blank instance that reuses this instance's DataName instead of the fixed entity
    /// name.
    /// </summary>
    protected override BaseObject KernelGetObject() 
    { 
      return new CDA_MATERINITY_EPICRIS(this.DataName); 
    }
    #endregion 
 
    #region Атрибуты
 
    /// <summary>
    /// Returns the GuidField object itself, not its value, and has no setter.
    /// </summary>
    public GuidField CdaMaterinityEpicrisID { get { return (GuidField)Fields[aCdaMaterinityEpicrisID]; } }
    /// <summary>
    /// Each typed property casts the field's Value, so an unset reference yields null, which is
    /// what the null checks in InternalValidate rely on.
    /// </summary>
    public EMERGENCY_EVENT EmergencyEvent { get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; } set { Fields[pEmergencyEvent].Value = value; } }
    public EHR.Entities.EHR_RUS_NFMGDJ6V36 EhrRusNfmgdj6v36 { get { return (EHR.Entities.EHR_RUS_NFMGDJ6V36)Fields[pEhrRusNfmgdj6v36].Value; } set { Fields[pEhrRusNfmgdj6v36].Value = value; } }
    public CN_CDA_MATERINITY_EPICRIS CardNote { get { return (CN_CDA_MATERINITY_EPICRIS)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }
    public CDA_SECTION_HOSP CdaSectionHosp { get { return (CDA_SECTION_HOSP)Fields[lCdaSectionHosp].Value; } set { Fields[lCdaSectionHosp].Value = value; } }
    public CDA_SECTION_SOCANAM CdaSectionSocanam { get { return (CDA_SECTION_SOCANAM)Fields[lCdaSectionSocanam].Value; } set { Fields[lCdaSectionSocanam].Value = value; } }
    public CDA_SECTION_STATEADM CdaSectionStateadm { get { return (CDA_SECTION_STATEADM)Fields[lCdaSectionStateadm].Value; } set { Fields[lCdaSectionStateadm].Value = value; } }
    public CDA_SECTION_STATEADM_STATEDIS CdaSectionStateadmStatedis { get { return (CDA_SECTION_STATEADM_STATEDIS)Fields[lCdaSectionStateadmStatedis].Value; } set { Fields[lCdaSectionStateadmStatedis].Value = value; } }
    public CDA_SECTION_ALL CdaSectionAll { get { return (CDA_SECTION_ALL)Fields[lCdaSectionAll].Value; } set { Fields[lCdaSectionAll].Value = value; } }
    public CDA_SECTION_VITALPARAM CdaSectionVitalparam { get { return (CDA_SECTION_VITALPARAM)Fields[lCdaSectionVitalparam].Value; } set { Fields[lCdaSectionVitalparam].Value = value; } }
    public CDA_SECTION_PROC CdaSectionProc { get { return (CDA_SECTION_PROC)Fields[lCdaSectionProc].Value; } set { Fields[lCdaSectionProc].Value = value; } }
    public CDA_SECTION_IMM CdaSectionImm { get { return (CDA_SECTION_IMM)Fields[lCdaSectionImm].Value; } set { Fields[lCdaSectionImm].Value = value; } }
    public CDA_SECTION_SUM CdaSectionSum { get { return (CDA_SECTION_SUM)Fields[lCdaSectionSum].Value; } set { Fields[lCdaSectionSum].Value = value; } }
    public CDA_SECTION_OPERATION CdaSectionOperation { get { return (CDA_SECTION_OPERATION)Fields[lCdaSectionOperation].Value; } set { Fields[lCdaSectionOperation].Value = value; } }
    public CDA_SECTION_PROCEDURE CdaSectionProcedure { get { return (CDA_SECTION_PROCEDURE)Fields[lCdaSectionProcedure].Value; } set { Fields[lCdaSectionProcedure].Value = value; } }
    public CDA_SECTION_REGIME CdaSectionRegime { get { return (CDA_SECTION_REGIME)Fields[lCdaSectionRegime].Value; } set { Fields[lCdaSectionRegime].Value = value; } }
    public CDA_SECTION_SERVICES CdaSectionServices { get { return (CDA_SECTION_SERVICES)Fields[lCdaSectionServices].Value; } set { Fields[lCdaSectionServices].Value = value; } }
    public CDA_SECTION_LABODELI_MATERNITY_EPICRISIS CdaSectionLabodeliMaternityEpicrisis { get { return (CDA_SECTION_LABODELI_MATERNITY_EPICRISIS)Fields[lCdaSectionLabodeliMaternityEpicrisis].Value; } set { Fields[lCdaSectionLabodeliMaternityEpicrisis].Value = value; } }
    public CDA_SECTION_SCORES_LABODELI_RENMEZO CdaSectionScoresLabodeliRenmezo { get { return (CDA_SECTION_SCORES_LABODELI_RENMEZO)Fields[lCdaSectionScoresLabodeliRenmezo].Value; } set { Fields[lCdaSectionScoresLabodeliRenmezo].Value = value; } }
    /// <summary>
    /// Casts the field itself, not its Value, to ChildList and offers no setter, so callers change
    /// the collection's contents rather than replace it.
    /// </summary>
    public ChildList CdaDiagnosiss {get {return (ChildList)Fields[cCdaDiagnosiss];}}
 
    #endregion
 
    #region Создание
    /// <summary>
    /// Порождает новый объект сущности
    /// </summary>
    /// <param name="isNew"> отметка создания нового объекта </param>
    /// <param name="apartment"> квартира для порождения </param> 
    /// <returns> созданный объект </returns>
    public static CDA_MATERINITY_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the inherited static GetInstance is used; with one, the apartment
      // creates the object; either result is cast to this type.
      if (apartment == null)
        return (CDA_MATERINITY_EPICRIS)GetInstance( _Entity, isNew);
      return (CDA_MATERINITY_EPICRIS)apartment.GetInstance(_Entity, isNew);
    }
 
    /// <summary>
    /// Порождает объект сущности по первичному ключу
    /// </summary>
    /// <param name="primaryKey"> первичный ключ объекта </param>
    /// <param name="apartment"> квартира для порождения </param>
    /// <returns> возвращает экземпляр объекта </returns>
    public static CDA_MATERINITY_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A call such as GetInstance(true) binds to the bool overload above, so a bool key never
      // reaches this overload; any other key type is boxed to object and lands here.
      if (apartment == null)
        return (CDA_MATERINITY_EPICRIS)GetInstance(_Entity, primaryKey);
      return (CDA_MATERINITY_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
    }
 
    #endregion
 
    #region Переопределенные методы
    /// <summary>
    /// Extends the base list only for a ValidationContext; for any other context the base result is
    /// returned unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes( context);
      if (context is ValidationContext)
      {
        // These three paths follow hospitalisation section, DivisionOutComing, Branch, LpuMain,
        // down to EhrRusMdr308, Name and NameFull, which are exactly the attributes
        // InternalValidate walks when it builds the Mdr308 error message.
        result.Add(new Path(silCdaSectionHosp, CDA_SECTION_HOSP.sipDivisionOutComing, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
        result.Add(new Path(silCdaSectionHosp, CDA_SECTION_HOSP.sipDivisionOutComing, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
        result.Add(new Path(silCdaSectionHosp, CDA_SECTION_HOSP.sipDivisionOutComing, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaNameFull));
        result.Add(silCdaSectionLabodeliMaternityEpicrisis);
        result.Add(silCdaSectionStateadm);
        result.Add(silCdaSectionStateadmStatedis);
        // The two CardNote paths match the two CardNote checks at the start of InternalValidate.
        result.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
        result.Add(new Path(sipCardNote, CARD_NOTE.silCdaDocumentedEventInfo));
      }
      return result;
    }
    
    /// <summary>
    /// Base errors come first; each check below writes its own entry, so one validation run can
    /// report several missing items together.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);
      // CardNote is dereferenced directly here, unlike the hospitalisation section, which is read
      // through GetAttribute and tested for null.
      if (CardNote.CdaPaymentSourceInfo == null)
      {
        result[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить источник оплаты в дополнительной информации";
      }
      if (CardNote.CdaDocumentedEventInfo == null)
      {
        result[CardNote, CARD_NOTE.silCdaDocumentedEventInfo] = "Необходимо заполнить сведения о документируемом событии в дополнительной информации";
      }
      
      // The as cast gives null both when the attribute is empty and when it holds another type,
      // and both cases get the same error.
      var sectionHosp = GetAttribute(silCdaSectionHosp) as CDA_SECTION_HOSP;
      
      if (sectionHosp == null)
      {
        result[this, silCdaSectionHosp] = "Секция \"Общие данные о госпитализации\" обязательна к заполнению";
      }
      else if (sectionHosp.DivisionOutComing?.Branch?.LpuMain?.EhrRusMdr308 == null)
      {
        // The null-conditional chain collapses any missing link into one null; these branches then
        // find the first missing link and report only that one. For example, with
        // DivisionOutComing and Branch set but LpuMain null, only the third message is written.
        if (sectionHosp.DivisionOutComing == null)
        {
          result[this, silCdaSectionHosp] = @"Не указан ""Отделение выписки""";
        }
        else if (sectionHosp.DivisionOutComing.Branch == null)
        {
          result[this, silCdaSectionHosp] = @"Не указан ""Филиал""";
        }
        else if (sectionHosp.DivisionOutComing.Branch.LpuMain == null)
        {
          result[this, silCdaSectionHosp] = @"Не указан ""Главная МО""";
        }
        else 
        {
          // Reached only when LpuMain exists but EhrRusMdr308 is empty. The message names the
          // organisation by NameFull, falls back to Name, and leaves the name empty if both are
          // empty.
          string name = string.Empty;
          if (!sectionHosp.DivisionOutComing.Branch.LpuMain.NameFull.IsEmpty)
          {
            name = sectionHosp.DivisionOutComing.Branch.LpuMain.NameFull.Value;
          }
          else if (!sectionHosp.DivisionOutComing.Branch.LpuMain.Name.IsEmpty)
          {
            name = sectionHosp.DivisionOutComing.Branch.LpuMain.Name.Value;
          }
          result[this, silCdaSectionHosp] = "Для формирования документа необходимо заполнить справочник EHR Mdr308 для ЛПУ: " + name;
        }
      }
      // The remaining three sections are checked through their typed properties, and each null
      // section adds its own error under its own section key.
      if (CdaSectionLabodeliMaternityEpicrisis == null)
      {
        result[this, silCdaSectionLabodeliMaternityEpicrisis] = "Секция \"Беременность и роды\" обязательна к заполнению";
      }
      if (CdaSectionStateadm == null)
      {
        result[this, silCdaSectionStateadm] = "Секция \"Cостояние при поступлении\" обязательна к заполнению";
      }
      if (CdaSectionStateadmStatedis == null)
      {
        result[this, silCdaSectionStateadmStatedis] = "Секция \"Состояние при выписке\" обязательна к заполнению";
      }
      return result;
    }

    /// <summary>
    /// Built on first read and cached in the inherited cdaSectionsPaths field, so a section added
    /// to the class must also be added here. Items go into the list in the order of the Add calls.
    /// It holds all fifteen section steps; CdaDiagnosiss is not part of it.
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        if (cdaSectionsPaths == null)
        {
          cdaSectionsPaths = new PathsList();
          cdaSectionsPaths.Add(silCdaSectionHosp);
          cdaSectionsPaths.Add(silCdaSectionSocanam);
          cdaSectionsPaths.Add(silCdaSectionStateadm);
          cdaSectionsPaths.Add(silCdaSectionStateadmStatedis);
          cdaSectionsPaths.Add(silCdaSectionAll);
          cdaSectionsPaths.Add(silCdaSectionVitalparam);
          cdaSectionsPaths.Add(silCdaSectionProc);
          cdaSectionsPaths.Add(silCdaSectionImm);
          cdaSectionsPaths.Add(silCdaSectionSum);
          cdaSectionsPaths.Add(silCdaSectionOperation);
          cdaSectionsPaths.Add(silCdaSectionProcedure);
          cdaSectionsPaths.Add(silCdaSectionRegime);
          cdaSectionsPaths.Add(silCdaSectionServices);
          cdaSectionsPaths.Add(silCdaSectionLabodeliMaternityEpicrisis);
          cdaSectionsPaths.Add(silCdaSectionScoresLabodeliRenmezo);
        }
        return cdaSectionsPaths;
      }
    }
    #endregion
  }
}
