/*
 * Connects the diagnostics workflows to the client's process pipeline. It declares which process
 * keys it handles and listens to, picks the form for each diagnostics entity and context, and at
 * start-up adds a "Диагностика" command group of filtered list views for the current post. Prepare
 * runs the processes this module owns: form opening, the registry form and PDF viewing. Notify
 * runs before COMMAND_OPEN_FORM, reads the entity's type or description name and the "Context"
 * parameter, and adds a nested COMMAND_OPEN_FORM process that carries the chosen form. Static
 * helpers rebuild X-ray research lines from a route's samples, check dose input, find the entry
 * behind a result and choose the result form. Most paths read LocalConfiguration.CurrentPost, and
 * both CanLoad and InitializeModule check that it is set.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;

using VCLib.Entities;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;

using System;
using System.Linq;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Client;

using VCLib.Expressions;
using VCLib.Client.Query;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.CommonExceptions;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using AKUZ.Client.Properties;
using PriteTra.Client.ClientModules;
using PriteTra;

namespace AKUZ.Client
{
  /// <summary>
  /// Module registered under Key; it also implements ILoadableClientModule through CanLoad.
  /// </summary>
  internal class DiagnosticsClientModule : VCLib.Client.ClientModuleBase, ILoadableClientModule
  {
    /// <summary>
    /// Component info for the base enum holder, resolved in Initialize. Notify reads its EnumHolder
    /// when it passes entries to OperatorClientModule.OpenEntry, so Initialize must run before
    /// Notify.
    /// </summary>
    private ComponentInfo _enumHolder;
    /// <summary>
    /// Identity of this module; IsLoaded passes it to ClientModulesProcessor.
    /// </summary>
    public static ComponentKey Key = new ComponentKey("AKUZ", "DiagnosticsClientModule");

    public override void Initialize(ComponentInfo info)
    {
      // The base is initialized first, then the enum holder is looked up through the provider of
      // the same info.
      base.Initialize(info);
      _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
    }

    /// <summary>
    /// Context value matched throughout Notify and DefineCommands. The list commands built in
    /// InitializeModule carry it as their Context, so forms opened from those lists land in the
    /// branches of Notify that test it.
    /// </summary>
    public const string Context = "diagnostics";
    /// <summary>
    /// Used only by the performed-research list. Notify accepts it alongside Context for result and
    /// analysis entities.
    /// </summary>
    public const string Context_History = "diagnostics_history";

    internal const string RequestRLISProcessName = "RequestRLISProcessName";
    internal const string ResponseRLISProcessName = "ResponseRLISProcessName";

    // Наименование команд для создания в контекстном меню в карте вызова "скорой"
    internal const string RequestRLISName = "Отправить в РЛИС";
    internal const string ResponceRLISName = "Получить из РЛИС";
    /// <summary>
    /// Feature flags are static and shared by every instance. InitializeModule sets them to true
    /// when the matching key is present and never resets them to false. When
    /// DisableDirectionAndRecord is set, InitializeModule skips building all list commands.
    /// </summary>
    public static bool DisableDirectionAndRecord = false;
    public static bool CityLabFillEnabled = false;
    public static bool IclInputEnabled = false;

    /// <summary>
    /// Lazily filled cache of the lowest-code PRG risk-group dictionary row (Top 1). It is kept for
    /// the life of this instance and is not refreshed afterwards.
    /// </summary>
    private QueryResult prgDict0QR;

    /// <summary>
    /// Static check whether the module registered under Key is loaded, delegated to
    /// ClientModulesProcessor.
    /// </summary>
    public static bool IsLoaded()
    {
      return ClientModulesProcessor.IsModuleLoaded(Key);
    }

    /// <summary>
    /// Refuses loading, with a message box, when the user has no current post, because the list
    /// criteria and forms below read that post.
    /// </summary>
    public bool CanLoad()
    {
      if (LocalConfiguration.CurrentPost == null)
      {
        MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ", "DiagnosticsClientModule");
        return false;
      }
      return true;
    }

    /// <summary>
    /// Adds to the base keys pairs of process name and entity name. Most pairs are
    /// COMMAND_OPEN_FORM for AKUZ entities. OpenDoRegistryForm has no entity, and OpenArmisPdf is
    /// bound to AKUZ.ARMIS_DIAGNOSTICS. For several of these entities, Prepare has no form case and
    /// adds nothing.
    /// </summary>
    public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
    {
      System.Collections.Generic.List<PriteTra.Common.ProcessKey> lst = base.GetProcessKeys();

      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_DIAGNOSTICS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_TO_MEDSERVICE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTIC_RESEARCHS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANALYSIS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTES_SET"));
      // Keyed with a null entity name; Prepare forwards it to RegistryClientModule.DoRegistryForm.
      lst.Add(new PriteTra.Common.ProcessKey("OpenDoRegistryForm", null));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.X_RAY_RESEARCH_SAMPLES"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KT_RESEARCH_SAMPLE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MRT_RESEARCH_SAMPLE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.X_RAY_RESEARCHES"));
      lst.Add(new PriteTra.Common.ProcessKey("OpenArmisPdf", "AKUZ.ARMIS_DIAGNOSTICS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_DIAGNOSTICS_RE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MMG_DIAGNOSTICS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONKO_SERVICE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_TREATMENT_CASE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PREP"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PR"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ADD_CLARIFY_QUESTIONS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_RESULTS"));
      return lst;
    }

    /// <summary>
    /// Dispatches on the process name. For the form and PDF cases it clears SendOnServer so that
    /// they run only on the client.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      switch (process.Name)
      {
        case "OpenDoRegistryForm":
          // The whole registry-form handling is delegated, with this module passed along, and
          // Prepare returns at once.
          RegistryClientModule.DoRegistryForm(process, this);
          return;
        case "COMMAND_OPEN_FORM":
          {
            process.GetParameter("Context");
            IForm frm = null;

            BaseObject bo = process.Object as BaseObject;
            // The entity-open process stays on the client; the form is opened by the nested
            // process added after the switch.
            process.SendOnServer = false;
            // Chooses the form by the entity's description name. Names registered in
            // GetProcessKeys but absent here, such as AKUZ.ANALYSIS, leave frm null, so no form is
            // added.
            switch (bo.Description.Name)
            {
              case "AKUZ.ROUTES_SET":
                frm = new RoutesSetForm();
                break;
              case "AKUZ.ADD_CLARIFY_QUESTIONS":
                frm = new AddClarifyQuestionsForm();
                break;
              case "AKUZ.KT_RESEARCH_SAMPLE":
                frm = new KTResearchSampleForm();
                break;
              case "AKUZ.MRT_RESEARCH_SAMPLE":
                frm = new MrtResearchSampleForm();
                break;
              case "AKUZ.X_RAY_RESEARCH_SAMPLES":
                frm = new XRayResearchSampleForm();
                break;
              case "AKUZ.X_RAY_RESEARCHES":
                frm = new XRayResearchesForm();
                break;
              case "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS":
                frm = new IncomingRouteToDiagnosticsForm();
                break;
              case "AKUZ.PRG_DIAGNOSTICS_RE":
                frm = new PrgDiagnosticsReForm();
                break;
              case "AKUZ.MMG_DIAGNOSTICS":
                frm = new MmgDiagnosticsForm();
                break;
              case "AKUZ.ONKO_SERVICE":
                frm = new OnkoServiceForm();
                break;
              case "AKUZ.ONK_TREATMENT_CASE":
                {
                  // The "mkb" data value is read as a Path and given to the form.
                  // FillOnkTreatmentCase prepares the case object before the form is constructed.
                  Path path = (Path)process.GetDataValue("mkb");
                  DoctorClientModule.FillOnkTreatmentCase((ONK_TREATMENT_CASE)bo);
                  frm = new OnkTreatmentCaseForm(path);
                }
                break;
              case "AKUZ.LEK_PR":
                frm = new LekPrForm();
                break;
              case "AKUZ.LEK_PREP":
                frm = new LekPrepForm();
                break;
              case "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK":
                frm = new MovementResultLekPrViewForm();
                break;
            }

            // The chosen form receives the object as Data and this module as SchemaComponent, and
            // is queued as a nested COMMAND_OPEN_FORM process of the current one.
            if (frm != null)
            {
              frm.Data = bo;
              frm.SchemaComponent = this;
              process.Add(new Process("COMMAND_OPEN_FORM", frm));
            }
            break;
          }
        case "OpenArmisPdf":
          {
            process.SendOnServer = false;
            ARMIS_DIAGNOSTICS armisDiags = (ARMIS_DIAGNOSTICS)process.Object;
            // Replaces any earlier fetch attributes so that one fetch loads just the names of the
            // result files that the .pdf test below reads.
            armisDiags.FetchAttributes = new PathsCollection(new Path(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaName));
            armisDiags.Fetch(false);
            bool isFileExists = false;
            // Every file whose name ends in ".pdf", in any letter case, is opened in turn; the
            // flag only records that at least one was found. Example: with files "a.PDF" and
            // "b.doc", only "a.PDF" is opened and no message appears.
            foreach (DIAGNOSTICS_RESULTS_FILE file in armisDiags.DiagnosticsResultsFiles)
            {
              if (file.Name.Value.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
              {
                DiagnosticsResultFilesForm.OpenSelectedFile(file, false);
                isFileExists = true;
              }
            }
            // An information box tells the user that no PDF was found, instead of opening nothing
            // silently.
            if (!isFileExists)
              MessageBox.Show("Отсутствуют файлы для отображения", "Исследование", MessageBoxButtons.OK, MessageBoxIcon.Information);
            break;
          }
      }
    }

    /// <summary>
    /// Entity keys for which this module asks to be notified. AKUZ.DIRECTION_BASE appears here but
    /// not among the process keys, and the reverse holds for keys such as AKUZ.ROUTES_SET.
    /// </summary>
    public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetNotifyKeys()
    {
      var lst = base.GetNotifyKeys();
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_TO_MEDSERVICE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTIC_RESEARCHS"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANALYSIS"));

      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_DIAGNOSTICS"));

      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIRECTION_BASE"));
      lst.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_RESULTS"));

      return lst;
    }

    /// <summary>
    /// Acts only at the Before stage of COMMAND_OPEN_FORM on a BaseObject. It marks the process
    /// client-only and, for each matched entity and context pair, queues one form. A pair with no
    /// match leaves SendOnServer cleared and adds no form.
    /// </summary>
    public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
    {
      if (stage == NotifyStage.Before && process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject)
      {
        process.SendOnServer = false;
        BaseObject bo = process.Object as BaseObject;
        // A Context parameter that is missing or not a string becomes null here. Several switches
        // below list null together with "" as an accepted context.
        string context = process.GetParameter("Context") as string;
        // These four contexts return without adding a form, although SendOnServer has already been
        // cleared above.
        if (context == "IntoxicationContext" || context == "IntoxicationLabContext" || context == "IntoxicationReadOnly" || context == "IntoxicationLabReadOnly")
          return;

        // A new card record with no card takes the card from the "AKUZ.AMBULANCE_CARD" parameter.
        // An existing card is never overwritten. A null parameter leaves the card null, and a
        // value of another type makes the cast throw.
        if (bo.IsNew)
        {
          AMBULANCE_CARD_RECORD record = bo as AMBULANCE_CARD_RECORD;
          if (record != null && record.AmbulanceCard == null)
          {
            record.AmbulanceCard = (AMBULANCE_CARD)process.GetParameter("AKUZ.AMBULANCE_CARD");
          }
        }

        // Entries opened in this module's context are handed to OperatorClientModule.OpenEntry
        // with the process and context, and Notify returns without queuing a form itself. The cast
        // assumes that ENTRY_TO_MEDSERVICE is an ENTRY_AMBULANCE.
        if (context == Context && bo is ENTRY_TO_MEDSERVICE)
        {
          OperatorClientModule.OpenEntry((ENTRY_AMBULANCE)bo, process, context, _enumHolder.Get<EnumHolder>());
          return;
        }

        IForm frm = null;
        // The type checks run in this order and before the name switch. For example, a
        // PRG_DIAGNOSTICS opened in Context never reaches the switch below.
        if (context == Context && bo is AMBULANCE_EVENT)
        {
          frm = new EventRouteToDiagnosticsForm();
          // A new event gets today's date, without the time part, as its close date, taken from
          // LocalConfiguration.GetDateTime().
          if (bo.IsNew)
            ((AMBULANCE_EVENT)bo).CloseDate.Value = LocalConfiguration.GetDateTime().Date;
        }
        else if (context == "diagnostics_event_form" && bo is AMBULANCE_EVENT)
        {
          frm = new EventDORDERELForm(true);
        }
        else if ((context == Context || context == "AmbulanceCardCommon") && bo is DIRECTION_BASE)
        {
          frm = new AmbulanceDirectionToHospitalisationForm();
        }
        else if (context == Context && bo is PRG_DIAGNOSTICS)
        {
          PRG_DIAGNOSTICS prg = (PRG_DIAGNOSTICS)bo;
          // Only a new PRG record that has no risk group gets a default, which is the dictionary
          // row with the lowest code.
          if (prg.IsNew && prg.PrgRiskGroupDictionary == null)
          {
            // The query runs once per instance. If it returns no rows, the empty result is cached
            // too, so later new records also stay without a risk group and the query is not
            // repeated.
            if (prgDict0QR == null)
            {
              Query query = new Query("AKUZ.PRG_RISK_GROUP_DICTIONARY");
              query.Top = 1;
              query.AddLexemToOrderBy(PRG_RISK_GROUP_DICTIONARY.siaCode);
              prgDict0QR = query.Run();
            }
            if (prgDict0QR.Count > 0)
              prg.PrgRiskGroupDictionary = (PRG_RISK_GROUP_DICTIONARY)prgDict0QR[0];
          }
          frm = new PrgDiagnosticsForm2();
          // Records on the process that the PRG form has been opened, under the "isOpened"
          // parameter.
          process.SetParameterValue("isOpened", true);
        }
        else
        {
          // All remaining cases pick the form from the description name first and then, for most
          // names, from the context.
          switch (bo.Description.Name)
          {
            case "AKUZ.PREGNANT_DIAGNOSTICS":
            case "AKUZ.HEMODIALYSIS_RECORD":
            case "AKUZ.DIAGNOSTICS_RESULTS":
            case "AKUZ.HITECH_DIAGNOSTICS":
            case "AKUZ.CARDIO_DIAGNOSTICS":
            case "AKUZ.HOLTER_DIAGNOSTICS":
            case "AKUZ.X_RAY_DIAGNOSTICS":
            case "AKUZ.ARMIS_DIAGNOSTICS":
            case "AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL":
            case "AKUZ.DIAGNOSTICS_RESULTS_DEVICE":
              // Result entities share one context list, which also accepts "" and null. A context
              // that is not listed opens nothing for these entities.
              switch (context)
              {
                case Context:
                case "examination":
                case "AddPayRoute":
                case Context_History:
                case "DutyDoctorWorkSpace":
                case "paid_service_doctor":
                case "DiagnostiskWorkSpace":
                case "DivisionDoctorWorkSpace":
                case "DivisionHeaderWorkSpace":
                case "notVisibleRelationships":
                case "ReceptionWorkSpace":
                case "DivisionNurseWorkSpace":
                case "DoctorAppointmentNurse":
                case "DivisionNurseHeaderWorkSpace":
                case "paid_lite_service_doctor":
                case "incoming":
                case "ReadOnly":
                case "clinical":
                case "pregnant":
                case "diags":
                case "armis":
                case "DeleteObjects":
                case "routesSet":
                case "admission":
                case "HospitalOperator":
                case "hemodialysis":
                case "holter":
                case "hitech":
                case "cardio":
                case "":
                case null:
                  {
                    // Every description name in the outer case list is handled through the
                    // DIAGNOSTICS_RESULTS type.
                    DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                    // A new result without a posting date defaults to today's date.
                    if (dr.IsNew && dr.PostingDate.IsNull)
                      dr.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    // The entry, service and service list are optional inputs read from the
                    // process. Any of them may be null, and OpenDiagnosticsResults accepts a null
                    // entry and service.
                    ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                    EVENT_SERVICE service = process.GetParameter("service") as EVENT_SERVICE;
                    List<RESEARCH> services = process.GetDataValue("services") as List<RESEARCH>;
                    // OpenDiagnosticsResults returns null when the result has no ambulance card,
                    // after it has run the card editor itself. In that case no form is added at
                    // the end of Notify.
                    frm = OpenDiagnosticsResults(dr, entry, services, context, this, service);
                  }
                  break;
                case "OnlyResultForm":
                  {
                    // A "CurrentPost" parameter, if given, overrides the configured current post
                    // for the research selector.
                    POST post = (POST)process.GetParameterValue("CurrentPost");
                    frm = new HospitalResearchSelectorForm(post != null ? post : LocalConfiguration.CurrentPost);
                  }
                  break;
                case "equipment":
                  frm = new DiagnosticsResultsDeviceForm();
                  break;
                case "SimpleDiagnosticResearch":
                  {
                    // Each of the three Simple contexts runs a GetEntry query and passes the entry
                    // to the form only when one is found; otherwise it uses the form's constructor
                    // without an entry.
                    ENTRY_AMBULANCE entry = GetEntry((DIAGNOSTICS_RESULTS)bo);
                    if (entry != null)
                      frm = new NewDiagnosticsResultForm(entry);
                    else
                      frm = new NewDiagnosticsResultForm();
                  }
                  break;
                case "SimpleXRayDiagnosticResearch":
                  {
                    ENTRY_AMBULANCE entry = GetEntry((DIAGNOSTICS_RESULTS)bo);
                    if (entry != null)
                      frm = new NewXRayDiagnosticsResultForm(entry);
                    else
                      frm = new NewXRayDiagnosticsResultForm();
                  }
                  break;
                case "SimpleECGDiagnosticResearch":
                  {
                    ENTRY_AMBULANCE entry = GetEntry((DIAGNOSTICS_RESULTS)bo);
                    if (entry != null)
                      frm = new NewECGDiagnosticsResultForm(entry);
                    else
                      frm = new NewECGDiagnosticsResultForm();
                  }
                  break;
              }
              break;
            // Routes to diagnostics open different forms by context; contexts that are not listed
            // add nothing.
            case "AKUZ.ROUTE_TO_DIAGNOSTICS":
              switch (context)
              {
                case "route_remote_entry":
                  // The "RouteRecord" data value on the head process marks that a RouteRecordForm
                  // has already been queued. Only the first open under the same head process
                  // creates the form; later opens add nothing.
                  if (process.GetHeadProcess().GetDataValue("RouteRecord") == null)
                  {
                    frm = new RouteRecordForm();
                    process.GetHeadProcess().SetDataValue("RouteRecord", "RouteRecord");
                  }
                  break;
                case "AmbulanceCardCommon":
                  {
                    ROUTE_TO_DIAGNOSTICS cardioRoute = (ROUTE_TO_DIAGNOSTICS)bo;
                    // Replaces the fetch attributes so that one fetch loads both the research type
                    // and the relationship links.
                    cardioRoute.FetchAttributes = new PathsCollection(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
                    cardioRoute.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                    cardioRoute.Fetch(false);
                    // The research type's entity ID is compared with the index of the
                    // CARDIO_DIAGNOSTICS description. Routes of any other type add no form in this
                    // context.
                    if (cardioRoute.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index)
                    {
                      // When the cardio route already has linked results, each one is opened
                      // through OpenFormProcess.Run on a clone of its relationship, and no route
                      // form is queued. The returned result flag is not used.
                      List<MEDICAL_RECORD_RELATIONSHIP> results = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(cardioRoute.Relationships);
                      if (results != null && results.Count > 0)
                      {
                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in results)
                        {
                          bool result;
                          OpenFormProcess.Run(((MEDICAL_RECORD_RELATIONSHIP)rel.Clone()).MedicalRecordLink, true, context, this,
                            new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink), out result);
                        }
                      }
                      else
                      {
                        // DisableSave is copied as a nullable bool from the parameter.
                        // CommonSelectorUsage is switched on by any non-empty string; a parameter
                        // of another type makes the cast throw.
                        frm = new RouteToDiagnosticsForm();
                        ((RouteToDiagnosticsForm)frm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                          ((RouteToDiagnosticsForm)frm).CommonSelectorUsage = true;
                      }
                    }
                  }
                  break;
                case Context:
                case "doctor_self":
                case "AddPayRoute":
                case "paid_service_doctor":
                case "ReadOnly":
                case "incoming":
                case "DeleteObjects":
                case "routesSet":
                case "":
                case null:
                  {
                    ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)bo;
                    // Adds the event's card and the movement to the existing fetch attributes, so
                    // the event test below sees loaded data.
                    route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                    route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
                    route.Fetch(false);
                    // A new route with no event opens the ambulance card editor again and again
                    // until it returns no card, and no form is opened for the route in this case
                    // (StopProcessing: nor the one built from its description).
                    if (route.IsNew && route.AmbulanceEvent == null)
                    {
                      AMBULANCE_CARD ambulanceCard;
                      do
                      {
                        Process proc = OpenFormProcess.Create(new AmbulanceCardEditForm(context, context) { SchemaComponent = this }, true);
                        // Run returns results keyed by process. The value for proc is read with
                        // "as", so any result that is not an AMBULANCE_CARD ends the loop just as
                        // null does.
                        ambulanceCard = proc.Run()[proc] as AMBULANCE_CARD;
                      } while (ambulanceCard != null);
                      process.StopProcessing = true;
                    }
                    else
                    {
                      // A caller can supply a ready-made form through this parameter, and then no
                      // RouteToDiagnosticsForm is created.
                      frm = process.GetParameterValue("CreateForm_SendPointExchangeCDAForm") as IForm;
                      if (frm == null)
                      {
                        frm = new RouteToDiagnosticsForm();
                        ((RouteToDiagnosticsForm)frm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                          ((RouteToDiagnosticsForm)frm).CommonSelectorUsage = true;
                      }
                      else if (LocalConfiguration.PointExchange != null)
                      {
                        // With a supplied form and a configured exchange point, the route's
                        // exchange point is fetched on its own. It is filled from
                        // LocalConfiguration.PointExchange only when empty, so an existing value
                        // is kept.
                        route.FetchAttributes = new PathsCollection(ROUTE_RECORD.sipPointExchangeClinicaldocument);
                        route.Fetch(false);
                        if (route.PointExchangeClinicaldocument == null)
                          route.PointExchangeClinicaldocument = LocalConfiguration.PointExchange;
                      }
                    }
                  }
                  break;
              }
              break;
            case "AKUZ.DIAGNOSTIC_RESEARCHS":
              frm = new DiagnosticResearchsForm();
              break;
            case "AKUZ.CANCEL_DIAGNOSTICS":
              frm = new CancelDiagnosticsForm();
              break;
            case "AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO":
              frm = new HistologicalDiagnosticsAddInfoForm();
              break;
            case "AKUZ.ANALYSIS":
              // Analyses open AnalysisSpecForm only in the listed contexts; any other context
              // opens nothing.
              switch (context)
              {
                case Context:
                case "AddPayRoute":
                case "examination":
                case Context_History:
                case "paid_service_doctor":
                case "DutyDoctorWorkSpace":
                case "ConsultantWorkSpace":
                case "doctor":
                case "cardio":
                case "holter":
                case "doctorform":
                case "doctor_self_event_form":
                case "notVisibleRelationships":
                case "DivisionDoctorWorkSpace":
                case "diags":
                case "armis":
                case "incoming":
                case "paid_lite_service_doctor":
                case "NurseWorkSpace":
                case "DivisionNurseHeaderWorkSpace":
                case "":
                case null:
                  frm = new AnalysisSpecForm();
                  break;
              }
              break;
            case "AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH":
              {
                // New fetch attributes load, through the route, its research type and each
                // research sample's diagnostics before the object is cast.
                bo.FetchAttributes = new PathsCollection();
                bo.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
                bo.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics));
                bo.Fetch(false);
                DIAGNOSTICS_SAMPLES_RESEARCH sampleResearch = (DIAGNOSTICS_SAMPLES_RESEARCH)bo;
                RESEARCH research = sampleResearch.RouteToDiagnostics.Research;
                // Cardio and Holter research types always get RouteCardioSampleForm, whatever the
                // context. For other research types, the route samples form opens only for the
                // contexts listed, including "" and null.
                if (research != null && research.ResearchType != null &&
                    (research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index ||
                     research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.HOLTER_DIAGNOSTICS").Index))
                {
                  frm = new RouteCardioSampleForm();
                }
                else if (context == Context || context == "paid_service_doctor" || context == "doctorform" || context == "ReadOnly" || context == "DeleteObjects" ||
                         context == "routesSet" || context == "examination" || context == "incoming" || context == "AddPayRoute" || context == "doctor_self_event_form" ||
                         context == "registry" || context == "operator_event_form" || context == "doctor" || context == "" || context == "ReceptionWorkSpace" ||
                         context == "DutyDoctorWorkSpace" || context == "DiagnostiskWorkSpace" || context == "DivisionDoctorWorkSpace" || context == "DivisionHeaderWorkSpace" ||
                         context == "DivisionNurseWorkSpace" || context == "DivisionNurseHeaderWorkSpace" || context == "DoctorAppointmentNurse" ||
                         context == "DayHospitalPolyclinicWorkspace" || context == "DistrictDoctorPolyclinicWorkspace" || context == "NursePolyclinicWorkspace" ||
                         context == "ObstetricsPolyclinicWorkspace" || context == "SpecialistDoctorPolyclinicWorkspace" || context == null)
                {
                  frm = new RouteToDiagnosticsSamplesForm();
                }
              }
              break;
          }
        }

        // Every branch that chose a form ends here. The form gets the object and this module and
        // is queued as a nested COMMAND_OPEN_FORM process.
        if (frm != null)
        {
          frm.Data = bo;
          frm.SchemaComponent = this;
          process.Add(new Process("COMMAND_OPEN_FORM", frm));
        }
      }
    }

    /// <summary>
    /// Sets the feature flags from the presence of keys, not from their values. Example:
    /// features["CityLabFillEnabled"] = "0" still turns the flag on. It then adds the diagnostics
    /// list commands for the current post.
    /// </summary>
    public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
    {
      if (features["DisableDirectionAndRecord"] != null) DisableDirectionAndRecord = true;
      if (features["CityLabFillEnabled"] != null) CityLabFillEnabled = true;
      if (features["IclInputEnabled"] != null) IclInputEnabled = true;
      // The flags are already set before this check. Without a current post the user is told, and
      // no commands are added.
      if (LocalConfiguration.CurrentPost == null)
      {
        MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ");
        return;
      }

      if (!DisableDirectionAndRecord)
      {
        //213013
        var x = new LexemList();
        // Collects the IDs of the active exchange points linked to the current post. Each list
        // below adds an "exchange point in this set" alternative only when the set is not empty.
        foreach (RESOURCE_EXCHANGE_POINT_LINK link in ((RESOURCE)LocalConfiguration.CurrentPost).ResourceExchangePointLinks)
        {
          if (link.PointExchangeClinicaldocument.IsActive.Value == true)
          {
            x.Add(new ConstOperand(link.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value));
          }
        }
        // All list commands built below go into the command collection named "Диагностика", in the
        // order they are added.
        PriteTra.Common.CommandCollection Group_1 = commands.GetCollection("Диагностика");
        StandardListFormParameters prms = new StandardListFormParameters();
        prms.Caption = "Записи на исследования";
        // When the post has rooms, the post's own list is captioned with the worker's FIO, which
        // sets it apart from the per-room lists added later.
        if (LocalConfiguration.CurrentPost.PostRooms.Count > 0)
        {
          prms.Caption += " ( " + LocalConfiguration.CurrentPost.Worker.FIO.Value + " )";
        }
        prms.Entity = "AKUZ.ENTRY_TO_MEDSERVICE";
        prms.Context = Context;
        prms.StyleType = "COLOR_TYPE";

        // Hidden filter = GetCriteriaToEntry AND subCritOr AND the NotContainTyped test on the
        // service type. subCritOr is (no exchange point OR the flagged test on the exchange
        // point's main LPU) AND a RESOURCE_SERVICE for the entry's service on the current post, OR
        // the exchange point ID is in x.
        Criteria crit = new Criteria();
        crit.Add(GetCriteriaToEntry());

        Criteria subCritOr = new Criteria(ConditionType.Or);
        Criteria subCritOrEnd = new Criteria();

        Criteria subCritOr2 = new Criteria(ConditionType.Or);
        subCritOr2.Add(new Criterion(new Path(
          ENTRY_AMBULANCE.sipAmbulanceRecord,
          new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
          ROUTE_RECORD.sipPointExchangeClinicaldocument),
          new BaseObjectOperand("AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT", null, null)));

        subCritOr2.Add(new Criterion(new Path(
          ENTRY_AMBULANCE.sipAmbulanceRecord,
          new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
          ROUTE_RECORD.sipPointExchangeClinicaldocument,
          POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain),
          new BaseObjectOperand(LocalConfiguration.LpuMain), true));

        subCritOrEnd.Add(subCritOr2);

        CriterionExists em = new CriterionExists();
        em.EntityName = "AKUZ.RESOURCE_SERVICE";
        Criteria subCritExists = new Criteria();
        // Paths with OwnerQueryLevel = 1 refer to the outer entry row, so this EXISTS looks for a
        // RESOURCE_SERVICE that binds the entry's medical service to the current post.
        subCritExists.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService),
          new Path(ENTRY_TO_MEDSERVICE.sipMedicalService) { OwnerQueryLevel = 1 }));
        subCritExists.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
        em.Condition = subCritExists;
        subCritOrEnd.Add(em);

        subCritOr.Add(subCritOrEnd);

        if (x.Count > 0)
        {
          subCritOr.Add(new Criterion(new Path(
            ENTRY_AMBULANCE.sipAmbulanceRecord,
            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
            ROUTE_RECORD.sipPointExchangeClinicaldocument,
            POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), x, CriterionOperator.In));
        }

        crit.Add(subCritOr);
        // Entries whose medical service is typed as AKUZ.RESEARCH are excluded through
        // NotContainTyped on the service's object type.
        crit.Add(new Criterion(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.RESEARCH"), CriterionOperator.NotContainTyped));

        prms.HiddenFilterLexem = crit;

        // Besides the fixed hidden filter, a preferred filter narrows the list to entries whose
        // resource is the current post.
        prms.PreferedFilterLexem = new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(LocalConfiguration.CurrentPost));
        prms.SaveListState = false;
        prms.MultiSelect = false;
        Group_1.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms)));

        //251517
        if (LocalConfiguration.CurrentPost.PostRooms.Count > 0)
        {
                // Sorts the post's own room collection in place by room name, so the per-room
                // commands are added in name order.
                LocalConfiguration.CurrentPost.PostRooms.Sort(new PathsList(
                  new Path(POST_ROOM.sipRoom, ROOM.siaName)));
          // Adds one list per room. Unlike the post's list, it matches the room as the resource
          // and does not use GetCriteriaToEntry or a preferred filter. It also excludes entries
          // whose record has a flagged relationship of choice 1, and it checks the
          // RESOURCE_SERVICE against the room rather than the post.
          foreach (POST_ROOM room in LocalConfiguration.CurrentPost.PostRooms)
          {
            StandardListFormParameters prms2 = new StandardListFormParameters();
            prms2.Caption = "Записи на исследования ( " + room.Room.Name.Value + " )";
            prms2.Entity = "AKUZ.ENTRY_TO_MEDSERVICE";
            prms2.Context = Context;
            prms2.StyleType = "COLOR_TYPE";
            Criteria crit2 = new Criteria();

            crit2.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(room.Room)));

            CriterionExists emNon = new CriterionExists();
            emNon.Not = true;
            emNon.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
            Criteria subCritNon = new Criteria();
            subCritNon.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord), new Path(ENTRY_AMBULANCE.sipAmbulanceRecord) { OwnerQueryLevel = 1 }));
            subCritNon.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ChoiceOperand(1, "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType"), true));
            emNon.Condition = subCritNon;
            crit2.Add(emNon);

            Criteria subCritOr3 = new Criteria(ConditionType.Or);
            Criteria subCritOrEnd2 = new Criteria();

            Criteria subCritOr4 = new Criteria(ConditionType.Or);
            subCritOr4.Add(new Criterion(new Path(
                  ENTRY_AMBULANCE.sipAmbulanceRecord,
                  new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                  ROUTE_RECORD.sipPointExchangeClinicaldocument),
               new BaseObjectOperand("AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT", null, null)));

            subCritOr4.Add(new Criterion(new Path(
                  ENTRY_AMBULANCE.sipAmbulanceRecord,
                  new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                  ROUTE_RECORD.sipPointExchangeClinicaldocument,
                  POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain),
               new BaseObjectOperand(LocalConfiguration.LpuMain), true));

            subCritOrEnd2.Add(subCritOr4);

            CriterionExists em2 = new CriterionExists();
            em2.EntityName = "AKUZ.RESOURCE_SERVICE";
            Criteria subCritExists2 = new Criteria();
            subCritExists2.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService),
              new Path(ENTRY_TO_MEDSERVICE.sipMedicalService) { OwnerQueryLevel = 1 }));
            subCritExists2.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(room.Room)));
            em2.Condition = subCritExists2;
            subCritOrEnd2.Add(em2);

            subCritOr3.Add(subCritOrEnd2);

            if (x.Count > 0)
            {
              subCritOr3.Add(new Criterion(new Path(
                  ENTRY_AMBULANCE.sipAmbulanceRecord,
                  new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                  ROUTE_RECORD.sipPointExchangeClinicaldocument,
                  POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), x, CriterionOperator.In));
            }

            crit2.Add(subCritOr3);

            prms2.HiddenFilterLexem = crit2;
            prms2.SaveListState = false;
            prms2.MultiSelect = false;
            Group_1.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms2)));
          }
        }

        // Incoming routes addressed to the main LPU. The NOT EXISTS keeps only the latest row for
        // each original route ID. Example: rows with the same OriginalRouteId received at 10:00
        // and 11:00 list only the 11:00 row, because for the 10:00 row a later one exists.
        StandardListFormParameters prms3 = new StandardListFormParameters();
        prms3.Caption = "Направления из других МО";
        prms3.Entity = "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS";
        prms3.Context = Context;
        Criteria crit3 = new Criteria();
        crit3.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));

        CriterionExists emIncm = new CriterionExists();
        emIncm.Not = true;
        emIncm.EntityName = "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS";
        Criteria subCritIncm = new Criteria();
        subCritIncm.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID), new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID) { OwnerQueryLevel = 1 }, true));
        subCritIncm.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId), new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId) { OwnerQueryLevel = 1 }));
        subCritIncm.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime), new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime) { OwnerQueryLevel = 1 }, CriterionOperator.Greater));
        emIncm.Condition = subCritIncm;
        crit3.Add(emIncm);

        prms3.HiddenFilterLexem = crit3;
        prms3.SaveListState = false;
        prms3.MultiSelect = false;
        Group_1.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms3)));

        // For each POST_ROOM of the current post whose room has resource services, returns the
        // value at the path POST_ROOM.sipPost to ResourceID. These values are added to
        // postResources below.
        QueryValue qvPostv = new QueryValue();
        qvPostv.EntityName = "AKUZ.POST_ROOM";
        qvPostv.Value = new Path(POST_ROOM.sipPost, RESOURCE.siaResourceID);
        Criteria critPost = new Criteria();
        critPost.Add(new Criterion(new Path(POST_ROOM.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));

        CriterionChildExists emChld = new CriterionChildExists();
        emChld.Path = new Path(POST_ROOM.sipRoom, RESOURCE.sicResourceServices);
        emChld.EntityName = "AKUZ.RESOURCE_SERVICE";
        critPost.Add(emChld);
        qvPostv.Condition = critPost;

        QueryValueResult queryValRes = qvPostv.Run();

        StandardListFormParameters prms4 = new StandardListFormParameters();
        prms4.Caption = "Назначенные исследования";
        prms4.Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS";
        prms4.Context = Context;

        prms4.StyleType = "COLOR_TYPE";

        // Assigned routes: the route's post belongs to the main LPU, there is no flagged
        // relationship of choice 1, and there is a flagged record-type test against
        // ROUTE_TO_INTOXICATION_RESEARCH. The exchange-point and resource alternative is built
        // below.
        Criteria crit4 = new Criteria();
        crit4.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

        CriterionChildExists emRel = new CriterionChildExists();
        emRel.Not = true;
        emRel.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
        emRel.Path = new Path(MEDICAL_RECORD.sicRelationships);
        Criteria critRel = new Criteria();
        critRel.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
          new ChoiceOperand(1, "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType"), true));
        emRel.Condition = critRel;

        crit4.Add(emRel);
        crit4.Add(new Criterion(MEDICAL_RECORD.sipRecordType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_INTOXICATION_RESEARCH").Index, null), true));

        Criteria sub1Crit4 = new Criteria(ConditionType.Or);
        Criteria sub2Crit4 = new Criteria();
        Criteria sub3Crit4 = new Criteria(ConditionType.Or);
        sub3Crit4.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument), new BaseObjectOperand("AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT", null, null)));
        sub3Crit4.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain), true));

        sub2Crit4.Add(sub3Crit4);

        LexemList postResources = new LexemList();
        // The current post's primary key is added first, so postResources is never empty, even
        // when the query above returns no rows.
        postResources.Add(new ConstOperand(((BaseObject)LocalConfiguration.CurrentPost).PrimaryKey));
        foreach (object[] row in (List<object[]>)queryValRes)
        {
          postResources.Add(new ConstOperand(row[0]));
        }

        CriterionExists sub4Crit4 = new CriterionExists();
        sub4Crit4.EntityName = "AKUZ.RESOURCE_SERVICE";
        Criteria sub5Crit4 = new Criteria();
        // The EXISTS binds the route's research to a RESOURCE_SERVICE whose resource is in
        // postResources, through the outer route row.
        sub5Crit4.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService), new Path(ROUTE_TO_DIAGNOSTICS.sipResearch) { OwnerQueryLevel = 1 }));
        sub5Crit4.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), postResources, CriterionOperator.In));
        sub4Crit4.Condition = sub5Crit4;

        sub2Crit4.Add(sub4Crit4);
        sub1Crit4.Add(sub2Crit4);

        if (x.Count > 0)
        {
          sub1Crit4.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), x, CriterionOperator.In));
        }

        crit4.Add(sub1Crit4);

        prms4.HiddenFilterLexem = crit4;

        // By default only routes dated in the current calendar year are shown.
        prms4.PreferedFilterLexem = new Criterion(new DatePart(DatePartEnum.Year, new Path(PRESCRIPTION_RECORD.siaRouteDate)), new ConstOperand(LocalConfiguration.GetDateTime().Year));
        prms4.SaveListState = false;
        prms4.MultiSelect = false;
        Group_1.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms4)));

        // Performed results are opened in Context_History. They are limited to the main LPU, both
        // by post and by the card's LPU, with a flagged record-type test against
        // INTOXICATION_RESEARCH_RESULT. By default they are narrowed to the current post.
        StandardListFormParameters prms5 = new StandardListFormParameters();
        prms5.Caption = "Проведенные исследования";
        prms5.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
        prms5.Context = Context_History;


        Criteria crit5 = new Criteria();
        crit5.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
        crit5.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
        crit5.Add(new Criterion(MEDICAL_RECORD.sipRecordType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_RESEARCH_RESULT").Index, null), true));
        prms5.HiddenFilterLexem = crit5;

        prms5.PreferedFilterLexem = new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost));
        prms5.MultiSelect = false;
        prms5.SaveListState = false;
        Group_1.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms5)));

        StandardListFormParameters prms6 = new StandardListFormParameters();
        prms6.Caption = "Отмененные исследования";
        prms6.Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS";
        prms6.Context = Context;
        Criteria crit6 = new Criteria();

        crit6.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
        crit6.Add(new Criterion(MEDICAL_RECORD.sipRecordType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_INTOXICATION_RESEARCH").Index, null), true));

        // Cancelled routes are those with a relationship whose linked record is of type
        // CANCEL_DIAGNOSTICS.
        CriterionChildExists cce = new CriterionChildExists();
        cce.Path = new Path(MEDICAL_RECORD.sicRelationships);
        cce.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
        Criteria subCce = new Criteria();
        subCce.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.CANCEL_DIAGNOSTICS").Index, null)));
        cce.Condition = subCce;

        crit6.Add(cce);

        prms6.HiddenFilterLexem = crit6;

        // By default the list shows routes dated after the same day one month back. Example: on 15
        // March it shows routes dated after 15 February.
        prms6.PreferedFilterLexem = new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(LocalConfiguration.GetDateTime().Date.AddMonths(-1)), CriterionOperator.Greater);

        prms6.MultiSelect = false;
        prms6.SaveListState = false;

        Group_1.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms6)));
      }
    }

    /// <summary>
    /// Base filter for the entry lists, combined with AND: the post-type test on the resource, the
    /// current post's division, no flagged relationship of type 1, object type ENTRY_TO_MEDSERVICE,
    /// and either no event or an event whose type is not among the three listed.
    /// </summary>
    private Criteria GetCriteriaToEntry()
    {
      Criteria crit = new Criteria();

      crit.Add(GetPostTypeCriteria(ENTRY_BASE.sipResource));
      crit.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision), new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division)));

      //101024 Фильтр записей по скорой
      CriterionChildExists cce = new CriterionChildExists();
      cce.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
      // StepAs reads the entry as ENTRY_AMBULANCE, so the NOT EXISTS can reach the relationships
      // of its ambulance record.
      cce.Path = new Path(new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sicRelationships);
      cce.Not = true;
      cce.Condition = new Criterion(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType, new ConstOperand(1), true);
      crit.Add(cce);

      crit.Add(new Criterion(new Path(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_MEDSERVICE").Index, null)));
      // An entry without an event always passes; one with an event passes only if its type is not
      // EMERGENCY_EVENT, PRG_EVENT or MMG_EVENT.
      Criteria subCrit1 = new Criteria(ConditionType.Or);
      subCrit1.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent), new ConstOperand(null)));
      Criterion type = new Criterion();
      type.Exp1 = new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipEventType);
      type.Not = true;
      type.Operator = CriterionOperator.In;
      LexemList lll = new LexemList();
      lll.Add(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index, null));
      lll.Add(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.PRG_EVENT").Index, null));
      lll.Add(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.MMG_EVENT").Index, null));
      type.Exp2 = lll;
      subCrit1.Add(type);

      crit.Add(subCrit1);

      return crit;
    }

    /// <summary>
    /// Builds the post-type test for the resource reached through stepPost. If the resource's
    /// post-type code is one of POST_TYPE.TherapyCodes, it matches any therapy code plus
    /// searchCodes with IN. Otherwise it matches the exact post type, and searchCodes is ignored.
    /// </summary>
    private Criterion GetPostTypeCriteria(Step stepPost, string[] searchCodes = null, RESOURCE recource = null)
    {
      // When no resource is given, the configured current post is used.
      RESOURCE currentResource = recource;
      if (currentResource == null)
        currentResource = LocalConfiguration.CurrentPost;

      if (Array.Exists(POST_TYPE.TherapyCodes, code => code == currentResource.PostType.Code.Value))
      {
        // Example: if the current post's type code is a therapy code, entries for resources of
        // every therapy post type match, not only those of the same type.
        LexemList codes = new LexemList(POST_TYPE.TherapyCodes.Length);
        foreach (string code in POST_TYPE.TherapyCodes)
        {
          codes.Add(new ConstOperand(code));
        }
        if (searchCodes != null)
        {
          foreach (string code in searchCodes)
          {
            codes.Add(new ConstOperand(code));
          }
        }
        return new Criterion(new Path(stepPost, RESOURCE.sipPostType, POST_TYPE.siaCode), codes, CriterionOperator.In);
      }
      return new Criterion(new Path(stepPost, RESOURCE.sipPostType), new BaseObjectOperand(currentResource.PostType));
    }

    /// <summary>
    /// Runs the diagnostics print process for the object and opens each returned report in
    /// RegistryClientModule.ReportsPrintMode on that report's own printer.
    /// </summary>
    internal static void PrintRouteToDiagnostics(BaseObject bo)
    {
      Process proc = DiagnosticsPrintProcess.Create(bo);

      var result = proc.Run();
      foreach (VCLib.Common.Collections.ReportResult report in (ReportResults)result[proc])
      {
        VCLib.Client.Utils.OpenFile(report, RegistryClientModule.ReportsPrintMode, false, report.Printer);
      }
    }

    /// <summary>
    /// обновление связанных с назначением исследований
    /// список рентгенологических исследований, которые указаны по маршруту
    /// количество одинаковых исследований, укзанных по маршруту
    /// </summary>
    /// <param name="rtd">маршрут на исследование</param>
    /// <param name="xray">выполненное исследование</param>
    internal static void UpdateXRayResearchess(ROUTE_TO_DIAGNOSTICS rtd, X_RAY_DIAGNOSTICS xray)
    {
      // Existing lines are cleared first, so each call rebuilds them. A route without samples
      // leaves the X-ray record with no research lines.
      xray.XRayResearchess.RemoveAll();

      if (rtd.RouteToDiagnosticsSampless.Count > 0)
      {
        // StepAs paths for both the X-ray and MRT sample subtypes let one fetch load the organ,
        // its research code and transcription service, the contrast flag, the interpretation LPU,
        // and the MRT spec mode's research and transcription service.
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"),
                                         X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                                         DIAGNOSTICS_DICTIONARY.siaName));
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"),
                                         X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                                         DIAGNOSTICS_DICTIONARY.sipResearch,
                                         MEDICAL_SERVICE.siaCode));
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"),
                                         X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                                         DIAGNOSTICS_DICTIONARY.sipTranscriptionService));
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"),
                                         X_RAY_RESEARCH_SAMPLES.sichWithContrast));
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"),
                                         X_RAY_RESEARCH_SAMPLES.sipInterpretationLpuMain));
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.MRT_RESEARCH_SAMPLE"),
                                         MRT_RESEARCH_SAMPLE.sipSpecMode,
                                         DIAGNOSTICS_DICTIONARY.sipResearch,
                                         MEDICAL_SERVICE.siaCode));
        rtd.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                                         new StepAs("AKUZ.MRT_RESEARCH_SAMPLE"),
                                         MRT_RESEARCH_SAMPLE.sipSpecMode,
                                         DIAGNOSTICS_DICTIONARY.sipTranscriptionService));
        rtd.Fetch(false);

        List<XRayResearchSample> xRayResearchSamples = new List<XRayResearchSample>();
        // Counts samples for each transcription service. These counts become separate lines after
        // the research lines.
        Dictionary<RESEARCH, int> MricalculationCounter = new Dictionary<RESEARCH, int>(rtd.RouteToDiagnosticsSampless.Count);

        // Each route sample is cast to X_RAY_RESEARCH_SAMPLES; MRT samples are read as
        // MRT_RESEARCH_SAMPLE through that base.
        foreach (X_RAY_RESEARCH_SAMPLES sample in rtd.RouteToDiagnosticsSampless)
        {
          RESEARCH researchSampleResearch = null;
          RESEARCH researchSampleTranscriptionService = null;

          MRT_RESEARCH_SAMPLE MricalculationSample = sample as MRT_RESEARCH_SAMPLE;
          // An MRT sample whose spec mode has a research takes both its research and its
          // transcription service from the spec mode. Every other sample takes them from the
          // examination organ.
          if (MricalculationSample != null && MricalculationSample.SpecMode?.Research != null)
          {
            researchSampleResearch = MricalculationSample.SpecMode?.Research;
            researchSampleTranscriptionService = MricalculationSample.SpecMode?.TranscriptionService;
          }
          else
          {
            researchSampleResearch = sample.ExaminationOrgan.Research;
            researchSampleTranscriptionService = sample.ExaminationOrgan.TranscriptionService;
          }

          // Samples are grouped by research using Equals. The first sample creates a group with
          // Quantity 1, and each later one adds 1. Example: three samples whose organs map to the
          // same research give one group of 3, which keeps the first sample.
          XRayResearchSample xRayResearchSample = xRayResearchSamples.Find(delegate (XRayResearchSample s) { return s.Research.Equals(researchSampleResearch); });
          if (xRayResearchSample != null)
          {
            xRayResearchSample.Quantity += 1;
          }
          else
          {
            xRayResearchSamples.Add(new XRayResearchSample(sample, researchSampleResearch));
          }

          //201608 Расчет МРТ для выбранных учреждений, которые есть в справочнике специальных режимов
          if (sample.InterpretationLpuMain == null || sample.InterpretationLpuMain.Equals(LocalConfiguration.LpuMain))
          {
            if (researchSampleTranscriptionService != null)
            {
              int c;
              if (MricalculationCounter.TryGetValue(researchSampleTranscriptionService, out c))
              {
                MricalculationCounter[researchSampleTranscriptionService] += 1;
              }
              else { MricalculationCounter[researchSampleTranscriptionService] = 1; }
            }
          }
        }

        foreach (XRayResearchSample xrrs in xRayResearchSamples)
        {
          //не создаем  услуги для инструментальных исследований 
          //не создаем  услуги для проб-исследований, которые теперь пересчитаны и соответствующих этим исследованиям 
          if (!((MEDICAL_SERVICE)xrrs.Research).Code.Value.Equals("X0014") &&
              (xRayResearchSamples.Exists(delegate (XRayResearchSample s) { return !((ROUTE_TO_DIAGNOSTICS_SAMPLES)s.Sample).RouteToDiagnosticsSamplesID.Value.Equals(((ROUTE_TO_DIAGNOSTICS_SAMPLES)xrrs.Sample).RouteToDiagnosticsSamplesID.Value) &&
                                                                                                              s.Sample.ExaminationOrgan.Name.Value.Equals(xrrs.Sample.ExaminationOrgan.Name.Value) &&
                                                                                                              s.Sample.WithContrast.Value == 0; }) ||
               (xrrs.Sample as MRT_RESEARCH_SAMPLE)?.SpecMode == null))
          {
            var xray_res = (X_RAY_RESEARCHES)xray.XRayResearchess.AddNewChild();
            xray_res.Research = xrrs.Research;
            // The line's quantity is the group size counted above.
            xray_res.Quantity.Value = xrrs.Quantity;
          }
        }

        // One extra line is added for each counted transcription service. These lines are not
        // merged with the research lines, even when the same RESEARCH appears in both.
        foreach (KeyValuePair<RESEARCH, int> pair in MricalculationCounter)
        {
          var xray_res = (X_RAY_RESEARCHES)xray.XRayResearchess.AddNewChild();
          xray_res.Research = pair.Key;
          xray_res.Quantity.Value = pair.Value;
        }
      } 
    }

    /// <summary>
    /// Grouping accumulator: it keeps the first sample seen for a research, and its Quantity starts
    /// at 1 for that sample.
    /// </summary>
    private class XRayResearchSample
    {
      public X_RAY_RESEARCH_SAMPLES Sample { get; }
      public RESEARCH Research { get; }
      public int Quantity { get; set; }

      public XRayResearchSample(X_RAY_RESEARCH_SAMPLES sample, RESEARCH research)
      {
        Sample = sample;
        Research = research;
        Quantity = 1;
      }
    }

    /// <summary>
    /// расчет лучевых нагрузок для выбранных проб-исследований 
    /// </summary>
    /// <param name="sample">проба-исследование</param>
    public static void UpdateRadiasionDose(X_RAY_RESEARCH_SAMPLES sample)
    {
      // The dose is calculated only when an examination organ is set and DLP is present and
      // non-zero. Otherwise the user is told what is missing, and nothing is calculated. Negative
      // DLP values pass the check.
      if (sample.ExaminationOrgan == null)
      {
        MessageBox.Show("Укажите орган обследования", "Рассчет лучевой нагрузки", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      if (sample.DLP.IsNull || sample.DLP.Value == 0) 
      {
        MessageBox.Show("Введите значение DLP", "Рассчет лучевой нагрузки", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return; 
      }
      sample.GetRadiasionDose();
    }

    /// <summary>
    /// Finds the ENTRY_TO_MEDSERVICE matched by this result. The result must have the entry's
    /// event, a research equal to the entry's service, a posting date equal to the entry date, a
    /// post equal to the entry resource, and this result's ID. The query takes the first match, or
    /// returns null when there is none.
    /// </summary>
    public static ENTRY_AMBULANCE GetEntry(DIAGNOSTICS_RESULTS dr)
    {
      ENTRY_AMBULANCE entry = null;
      Criteria crit = new Criteria();
      CriterionExists ceDR = new CriterionExists();
      ceDR.EntityName = "AKUZ.DIAGNOSTICS_RESULTS";

      Criteria subCritDR = new Criteria();
      subCritDR.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
      subCritDR.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch), new Path(ENTRY_TO_MEDSERVICE.sipMedicalService) { OwnerQueryLevel = 1 }));
      // Dates are compared for equality, so a result posted on a different day from its entry's
      // date finds no entry.
      subCritDR.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
      subCritDR.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
      subCritDR.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(((MEDICAL_RECORD)dr).MedicalRecordID.Value)));
      ceDR.Condition = subCritDR;
      crit.Add(ceDR);
      Query query = new Query("AKUZ.ENTRY_TO_MEDSERVICE", crit);
      query.Top = 1;
      QueryResult res = query.Run();
      if (res.Count > 0)
      {
        entry = (ENTRY_TO_MEDSERVICE)res[0];
      }
      return entry;
    }

    /// <summary>
    /// Prepares a diagnostics result and returns its form. It returns null when the result has no
    /// ambulance card; in that case it has already run the card editor, so callers must add
    /// nothing.
    /// </summary>
    internal static AKUZDataForm OpenDiagnosticsResults(DIAGNOSTICS_RESULTS dr, ENTRY_AMBULANCE entry, System.Collections.Generic.List<AKUZ.Entities.RESEARCH> services,
      string initialContext, VCLib.Client.ClientModuleBase clientModule, AKUZ.Entities.EVENT_SERVICE service = null)
    {
      AKUZDataForm frm = null;

      // Only when the research's parameter collection is empty is it fetched. Then one
      // DIAGNOSTIC_PARAMS child is added for each research parameter, each holding
      // rp.GetTheSame(dp.Apartment). If the collection is already loaded, no children are added.
      if (dr.IsNew && dr.Research != null && dr.Research.Parameters.Count == 0)
      {
        dr.FetchAttributes = new PathsCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sicParameters));
        dr.Fetch(false);
        foreach (BaseObject obj in dr.Research.Parameters)
        {
          RESEARCH_PARAMS rp = (RESEARCH_PARAMS)obj;
          DIAGNOSTIC_PARAMS dp = dr.Parameters.AddNewChild() as DIAGNOSTIC_PARAMS;
          dp.Parameter = rp.GetTheSame(dp.Apartment);
        }
      }

      // Loads the research type's entity name and the card, which the card check and form choice
      // below read.
      dr.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
      dr.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
      dr.Fetch(false);

      string cont = null;
      // Without a card, the description name is mapped to a context for the card editor; unlisted
      // names leave it null. Example: a HOLTER_DIAGNOSTICS result opens the editor with "holter"
      // in both arguments. The editor reopens until it returns no card, and then null is returned.
      if (dr.AmbulanceCard == null)
      {
        switch (dr.Description.Name)
        {
          case "AKUZ.PREGNANT_DIAGNOSTICS": cont = "pregnant"; break;
          case "AKUZ.HEMODIALYSIS_RECORD": cont = "hemodialysis"; break;
          case "AKUZ.HITECH_DIAGNOSTICS": cont = "hitech"; break;
          case "AKUZ.X_RAY_DIAGNOSTICS": cont = "xray"; break;
          case "AKUZ.CARDIO_DIAGNOSTICS": cont = "cardio"; break;
          case "AKUZ.HOLTER_DIAGNOSTICS": cont = "holter"; break;
          case "AKUZ.ARMIS_DIAGNOSTICS": cont = "armis"; break;
          case "AKUZ.DIAGNOSTICS_RESULTS": cont = "diags" ; break;
        }

        AmbulanceCardEditForm ambulanceCardEditForm;
        AMBULANCE_CARD ambulanceCard;

        do
        {
          ambulanceCardEditForm = new AKUZ.Client.AmbulanceCardEditForm(cont, cont);
          ambulanceCardEditForm.SchemaComponent = clientModule;

          Process proc = OpenFormProcess.Create(ambulanceCardEditForm, true);
          ambulanceCard = proc.Run()[proc] as AMBULANCE_CARD;
        } while (ambulanceCard != null);

        return null;
      }

      // "&&" binds tighter than "||". Any result that is not an X-ray, and any X-ray whose
      // research type name equals its own description name, gets the general result form. Only an
      // X-ray with a different or missing research type gets XRayDiagnosticsForm.
      if (dr.Research != null && dr.Research.ResearchType != null && dr.Research.ResearchType.FullName == dr.Description.Name ||
          !(dr is X_RAY_DIAGNOSTICS))
      {
        // For a saved result, the entry passed in is replaced by the GetEntry lookup, which may be
        // null.
        if (!dr.IsNew)
          entry = DiagnosticsClientModule.GetEntry(dr);

        // The "paid_lite_service_doctor" context gets the industrial result form; every other
        // context gets the standard one. Both get the event service only when one was given.
        if (!string.IsNullOrEmpty(initialContext) && initialContext == "paid_lite_service_doctor")
        {
          IndustrialDiagnosticsResultForm f = new IndustrialDiagnosticsResultForm(entry);
          if (service != null)
            f.OurEventService = service;
          frm = f;
        }
        else
        {
          DiagnosticsResultForm f = new AKUZ.Client.DiagnosticsResultForm(entry);
          if (service != null)
            f.OurEventService = service;
          frm = f;
        }
      }
      else
        if (dr is X_RAY_DIAGNOSTICS)
      {
        // A new X-ray that is not under an emergency event gets the V006_MEDICAL_TERMS instance
        // obtained from its Apartment with key 3.
        if (dr.IsNew && !(dr.AmbulanceEvent is EMERGENCY_EVENT))
        {
          dr.V006MedicalTerms = (V006_MEDICAL_TERMS)dr.Apartment.GetInstance("AKUZ.V006_MEDICAL_TERMS", 3);
        }
        // The list of services from the process is passed only to the X-ray form.
        frm = new AKUZ.Client.XRayDiagnosticsForm(services);
      } 

      return frm;
    }

    /// <summary>
    /// Adjusts the command set for the object and context. It removes "Новый" for angio,
    /// histological and incoming records, adds the PDF command for ARMIS results, and adds open and
    /// delete commands for entries in Context. It also removes "Удалить" where the last condition
    /// holds.
    /// </summary>
    public void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      if (bo is ANGIO_DIAGNOSTICS || bo is DIAGNOSTICS_RESULTS_HISTOLOGICAL || bo is INCOMING_ROUTE_TO_DIAGNOSTICS)
      {
        collection.RemoveByName("Новый");
      }

      if (bo is ARMIS_DIAGNOSTICS)
      {
        // The command runs the OpenArmisPdf process, which Prepare handles by opening the result's
        // PDF files.
        collection.AddToAll(ProcessCommand.CreateForObject("Открыть заключение АРМИС", "OpenArmisPdf"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
      }

      if (context == Context)
      {
        if (bo is ENTRY_TO_MEDSERVICE)
        {
          collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, "COMMAND_OPEN_FORM", ProcessCommandPurpose.Other), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
          // Deleting goes through "DeleteEntryProcess" rather than the standard delete process;
          // the trailing true is passed to AddToAll.
          collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeleteEntryProcess", ProcessCommandPurpose.Other), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
        }
      }
      // Because "&&" binds tighter than "||", incoming routes lose "Удалить" in every context, and
      // routes to diagnostics only in Context.
      if (context == Context && bo is ROUTE_TO_DIAGNOSTICS || bo is INCOMING_ROUTE_TO_DIAGNOSTICS)
      {
        collection.RemoveByName("Удалить");
      }
    }
  }
}
