/*
 * A background loop polls pending events whose message type is "DESTINATION", deserializes each
 * event's payload and forwards it to a remote prescriptions service as either a new prescription
 * or a cancellation. The holder registers the loop thread in GetThreads and starts it in OnStart.
 * Each pass runs with security bypassed, reads at most 100 events with status 0, and sorts them by
 * trigger event, owner and order number. Each send's outcome is written as a child transaction log
 * of the event, and only a result code other than -1 marks the event as executed.
 */
using System;
using System.Collections.Generic;
using System.Text;

using VCLib.Common;
using VCLib.Common.Logging;
using PriteTra.Common;
using PriteTra.Threading;
using PriteTra.Common.Holders;
using PriteTra.Expression;

using AKUZ.Entities;
using AKUZ.Server.Services.PrescriptionService;
using GarneNor.WcfService.Contracts;

namespace AKUZ.Server
{
  public class DestinationIntegrationHolder : HolderBase
  {

    public static readonly ComponentKey Key =
         new ComponentKey("AKUZ", "DestinationIntegrationHolder");

    public const string NoData = "Данные не доступны в данный момент";
    public const string Log = "DestinationIntegrationHolder";

    private const string EmptyRequest = "Пустой запрос";

    private const int SHIFTAMBNUMBER = 100000;

    private SendDocsToCenterThread SDCThread = new SendDocsToCenterThread();

    /// <summary>
    /// Polling loop that returns true after each pass, so it repeats after the timeout it sets.
    /// </summary>
    private class SendDocsToCenterThread : SafeLoopThread
    {
      public SendDocsToCenterThread()
      : base("SendDocsToCenterThread")
      {
      }

      protected override bool Loop(out TimeSpan timeout)
      {
        // The flag is reset in the finally block, so it is cleared even when the query or
        // processing throws.
        SecurityManager.BypassSecurity = true;

        try
        {
          using (ApartmentContext ctx = new ApartmentContext(true))
          {
            Query query = new Query("AKUZ.IEMK_IHE_PIX_EVENT");
            // This caps each pass at 100 events; any remaining events are read on a later pass,
            // one minute later.
            query.Top = 100;

            Criteria condition = new Criteria();
            // These criteria select only events with status 0 and message type "DESTINATION".
            condition.Add(new Criterion(IEMK_IHE_PIX_EVENT.sichStatus, new ConstOperand(0)));
            condition.Add(new Criterion(IEMK_IHE_PIX_EVENT.siaMessageType, new ConstOperand("DESTINATION")));
            query.Condition = condition;
            query.ReturnAttributes = new PathsCollection(Step.All);
            QueryResult res = query.Run();

            LexemList sortExp = new LexemList();
            sortExp.Add(IEMK_IHE_PIX_EVENT.siaTriggerEvent);
            sortExp.Add(IEMK_IHE_PIX_EVENT.siaOwnerID);
            sortExp.Add(IEMK_IHE_PIX_EVENT.siaOrderNum);
            // Sorting by trigger event, then owner, then order number fixes the order in which
            // each owner's events are sent.
            res.Sort(sortExp);

            foreach (BaseObject doc in res)
            {
              // PreparDescDocuments catches its own exceptions, so one malformed event does not
              // stop the rest of the batch.
              PreparDescDocuments((IEMK_IHE_PIX_EVENT)(object)doc);
            }
          }
        }
        catch (Exception ex)
        {
          TraceWrapper.WriteLine("SendDocsToCenterThread: " + ex.Message, Log, LogLevel.Error);
        }
        finally { SecurityManager.BypassSecurity = false; }
        timeout = TimeSpan.FromMinutes(1);
        return true; // выполнить проверку через указанный интервал (timeout)
      }
    }

    public DestinationIntegrationHolder() : base()
    {
      this.Description = "Холдер интеграции медицинских назначений";
    }

    /// <summary>
    /// Adds the description holder and parameters holder to the base references.
    /// </summary>
    public override IList<ComponentKey> GetReferences()
    {
      IList<ComponentKey> referencedComponents = base.GetReferences();
      referencedComponents.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
      referencedComponents.Add(ParametersHolder.Key);
      return referencedComponents;
    }

    protected override void OnStart(Dictionary<string, object> data)
    {
      base.OnStart(data);
      SDCThread.Start();
    }

    /// <summary>
    /// The thread is added under its own name alongside the base threads.
    /// </summary>
    public override Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
    {
      Dictionary<string, SafeLoopThread> thr = base.GetThreads();
      thr.Add(SDCThread.ThreadName, SDCThread);
      return thr;
    }

    protected override void OnStop()
    {
      base.OnStop();
    }

    public void WakeUpSDTCThread()
    {
      SDCThread.WakeUp();
    }

    /// <summary>
    /// Builds the service payload from the event's serialized data object and dispatches on its
    /// Name. Names other than "Prescription" and "CancelPrescription" are ignored and the event is
    /// left unchanged.
    /// </summary>
    public static void PreparDescDocuments(IEMK_IHE_PIX_EVENT item)
    {
      try
      {
        VCLib.SDProcessing.DataObject dataObject =
           VCLib.SDProcessing.DataObject.Deserialize(item.DataObject.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);

        Hospitalization hospitalization = new Hospitalization();

        // These hospitalization fields are filled before the switch because both operations send
        // them.
        hospitalization.OrganizationCode = dataObject.GetString("OrganizationCode");
        hospitalization.HistoryNumber = dataObject.GetString("HistoryNumber");
        hospitalization.HospitalizationDate = dataObject.GetDateTime("HospitalizationDate");

        switch (dataObject.Name)
        {
          case "Prescription":
            Prescription prescrition = new Prescription();
            prescrition.Date = dataObject.GetDateTime("Date");
            prescrition.Id = dataObject.GetString("Id");
            prescrition.PrescriptionName = dataObject.GetString("PrescriptionName");

            VCLib.SDProcessing.DataObjectList components = dataObject.GetList("Components");
            PrescriptionIntakeDrug[] drugs = new PrescriptionIntakeDrug[components.Count];

            for (int i = 0; i < components.Count; i++)
            {
              PrescriptionIntakeDrug drug = new PrescriptionIntakeDrug();
              drug.DrugName = components[i].GetString("DrugName");
              decimal dose;
              // A missing or unparseable dose becomes 0; for example "abc" gives a dose of 0.
              // Parsing uses the current culture, so "2,5" and "2.5" may read differently.
              if (!decimal.TryParse(components[i].GetString("Dose"), out dose))
              {
                dose = 0;
              }
              drug.Dose = dose;
              drug.DrugId = components[i].GetInt("DrugId");
              drug.UnitName = components[i].GetString("UnitName");
              drugs[i] = drug;
            }

            VCLib.SDProcessing.DataObjectList Time = dataObject.GetList("PrescriptionTime");
            PrescriptionIntake[] Intakes = new PrescriptionIntake[Time.Count];

            for (int i = 0; i < Time.Count; i++)
            {
              PrescriptionIntake intake = new PrescriptionIntake();
              intake.Time = Time[i].GetDateTime("Time");

              // Every intake refers to the same drugs array. For example, 3 times and 2 components
              // give 3 intakes that each list the same 2 drugs.
              intake.Drugs = drugs;

              Intakes[i] = intake;
            }

            prescrition.Intake = Intakes;

            var op = SendDocs(dataObject.Name, prescrition, hospitalization);
            if (op != null)
            {
              SetLog(op, item);
            }

            break;

          case "CancelPrescription":

            // The raw data object is passed on, and SendDocs reads PrescriptionId and CancelDate
            // from it.
            OperationResult or = SendDocs(dataObject.Name, dataObject, hospitalization);

            if (or != null)
            {
              SetLog(or, item);
            }
            break;

          default:
            break;

        }
      }
      catch (Exception ex)
      {
        TraceWrapper.WriteLine("PreparDescDocuments: " + ex.Message, Log, LogLevel.Error);
      }
    }
    
    /// <summary>
    /// Opens a new client for each call and picks the service operation by type name. An unknown
    /// type returns a default OperationResult. Any exception aborts the client and returns code -1
    /// with the exception message.
    /// </summary>
    private static OperationResult SendDocs(string typeOperation, Object o, Hospitalization h)
    {
      PrescriptionsClient client = null;
      OperationResult res = new OperationResult();
      try
      {
        client = new PrescriptionsClient();
        client.Open();
      
        if (typeOperation == "Prescription")
        {
          res = client.SetPrescription(
            LocalConfiguration.IntegrationUserName,
            LocalConfiguration.IntegrationPassword,
            h,
            (Prescription)o);
        }
        else if (typeOperation == "CancelPrescription")
        {
          VCLib.SDProcessing.DataObject d = (VCLib.SDProcessing.DataObject)o;

          res = client.CancelPrescription(
            LocalConfiguration.IntegrationUserName,
            LocalConfiguration.IntegrationPassword,
            h,
            d.GetString("PrescriptionId"),
            d.GetDateTime("CancelDate"));
        }

        // If Close throws after a successful call, the catch block still reports code -1.
        client.Close();
        return res;
      }
      catch (Exception ex)
      {
        if (client != null)
        {
          // Abort is used instead of Close because closing a faulted WCF channel throws.
          client.Abort();
        }
        TraceWrapper.WriteLine("SendDocs: " + ex.Message, Log, LogLevel.Error);
        res.Code = -1;
        res.Message = ex.Message;
        return res;
      }
    }

    /// <summary>
    /// Adds a new log child on every call. Code -1 records the message and the Error status. Any
    /// other code, such as 0 or 5, marks both the log and the event as executed. Save persists the
    /// event with its new log.
    /// </summary>
    private static void SetLog(OperationResult or, IEMK_IHE_PIX_EVENT item)
    {
      IHE_TRANSACTION_LOG log = (IHE_TRANSACTION_LOG)(object)item.IheTransactionLogs.AddNewChild();
      log.RequestDateTime.Value = DateTime.Now;

      // The request body is not stored, so the message is always empty.
      log.RequestMessage.Value = string.Empty;
      if (or.Code == -1)
      {
        log.Exception.Value = or.Message;
        log.Status.Value = sichStatus.Error;
      }
      else
      {
        log.Status.Value = sichStatus.Executed;
        item.Status.Value = sichStatus.Executed;
      }
      item.Save();
    }

  }
}
