/*
 * Holder component that subscribes to kernel insert, update and delete notifications for a fixed
 * set of AKUZ tables. It hands work to a single-thread queue processor, built on start with three
 * delegates: SendHandledObject, WriteCollectedDatamartObjectCollectionsToFiles and HandleError. On
 * start it reloads saved object collections from files in _currentDirectoryPath into that queue
 * and then deletes those files. Initialize must run before OnStart, since it resolves the publish
 * and send holder components.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.Services.Datamart.ModelIncomings;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Crypto;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using VCLib.DtoFilling;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.Tools;
using VCLib.Common.Xml;
using AKUZ.Server.Services.Datamart.DatamartModel;
using VCLib.Tools.Xml;

namespace AKUZ.Server
{
  public partial class FrAvroSerializationHolder : HolderBase
  {
    private ComponentInfo _rabbitMQPublishHolder;
    private ComponentInfo _frDatamartSendHolder;
    private SingleThreadQueueProcessor _innerQueue;
    /// <summary>
    /// Expression-bodied, so the parameter is read again on every access; if it is absent, 10000 is
    /// used.
    /// </summary>
    private int NumberOfObjectToFetch => GetParameterValueInt("NumberOfObjectToFetch", 10000);

    /// <summary>
    /// Re-read on each access like the property above; the default is 1.
    /// </summary>
    private int ActualReferralMonths => GetParameterValueInt("ActualReferralMonths", 1);

    /// <summary>
    /// 24 * 60 * 60 = 86400.
    /// </summary>
    private const int _secondsPerDay = 24 * 60 * 60;
    /// <summary>
    /// Reads the parameter on each access, unlike _DatamartRmisId, which keeps the value read at
    /// start.
    /// </summary>
    public string DatamartRmisId => GetParameterValue("DatamartRmisID");

    public const string FrDatamartFirstLoadProcessName = "FrDatamartFirstLoadProcess";

    public FrAvroSerializationHolder()
    {
      Description = "Холдер для обработки объектов для витрины";
    }

    public override void Initialize(ComponentInfo info)
    {
      // The base call comes first so that info is in place before the two component lookups.
      base.Initialize(info);
      _rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
      _frDatamartSendHolder = info.Provider.GetComponentInfo(FrDatamartSendHolder.Key);
    }

    private string _DatamartRmisId;
    private string RabbitExchangeName;
    protected override void OnStart(Dictionary<string, object> data)
    {
      base.OnStart(data);

      // The value is cached once per start, so a later parameter change only takes effect after a
      // restart.
      _DatamartRmisId = GetParameterValue("DatamartRmisID");
      UseOnlyRabbit = GetParameterValueBool("UseOnlyRabbit", false);
      RabbitExchangeName = GetParameterValue("RabbitExchangeName");
      // The queue is built again on every start, replacing any earlier instance.
      _innerQueue = new SingleThreadQueueProcessor(
        SendHandledObject,
        WriteCollectedDatamartObjectCollectionsToFiles,
        HandleError
      );
      
      // The queue is started before the saved collections are enqueued, so restored work can begin
      // at once.
      _innerQueue.Start();

      // On the first run the directory does not exist yet. It is created in the else branch and
      // there is nothing to restore.
      if (Directory.Exists(_currentDirectoryPath))
      {
        var paths = Directory.GetFiles(_currentDirectoryPath);
        // Every file is read and enqueued before any file is deleted. If reading one file throws,
        // OnStart stops there and none of the files are removed.
        foreach (var path in paths)
        {
          // One file can yield several collections, and each one is queued as its own item.
          foreach (var savedObjectsFromFile in GetSavedDatamartObjectCollectionsFromFile(path))
          {
            _innerQueue.Enqueue(savedObjectsFromFile);
          }
        }
        // Deletion uses the same path list that was read, so any file that appears after GetFiles
        // is left in place.
        foreach (var path in paths)
        {
          File.Delete(path);
        }
      }
      else
      {
        Directory.CreateDirectory(_currentDirectoryPath);
      }
    }

    protected override void OnStop()
    {
      // The queue is stopped before the base shutdown runs.
      _innerQueue.TryStop();
      base.OnStop();
    }

    private bool UseOnlyRabbit;

    /// <summary>
    /// Adds subscriptions to the keys from the base class. For most tables all three kernel
    /// operations are added, but ROUTE_RECORD_CANCEL gets only insert, SPECIALITY only update, and
    /// WORK_SCHEDULE only insert and delete.
    /// </summary>
    public override List<ProcessKey> GetNotifyKeys()
    {
      var keys = base.GetNotifyKeys();

      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.TICKET"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.TICKET"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.TICKET"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.ENTRY_AMBULANCE"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.ENTRY_AMBULANCE"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.ENTRY_AMBULANCE"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.RESOURCE_SERVICE"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.RESOURCE_SERVICE"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.RESOURCE_SERVICE"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DISPANSERISATION_INIT"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.DISPANSERISATION_INIT"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.DISPANSERISATION_INIT"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DISPANSERISATION_END"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.DISPANSERISATION_END"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.DISPANSERISATION_END"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.REGISTRATION"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.REGISTRATION"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.REGISTRATION"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.RESOURCE"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.RESOURCE"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.RESOURCE"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.WORKER_HOLIDAY"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.WORKER_HOLIDAY"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.WORKER_HOLIDAY"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.BRANCH"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.BRANCH"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.BRANCH"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.ADDRESS"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.ADDRESS"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.ADDRESS"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.LPU_SETTINGS"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.LPU_SETTINGS"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.LPU_SETTINGS"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.ROUTE_RECORD"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.ROUTE_RECORD"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.ROUTE_RECORD"));
      // Only inserts are subscribed for this table.
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.ROUTE_RECORD_CANCEL"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.STATE"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.STATE"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.STATE"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.STATE_POST"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.STATE_POST"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.STATE_POST"));
      // Only updates are subscribed for SPECIALITY.
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.SPECIALITY"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.BRANCH_VACCINE_DICT_LINK"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.BRANCH_VACCINE_DICT_LINK"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.BRANCH_VACCINE_DICT_LINK"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.PATIENT"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.PATIENT"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.PATIENT"));
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.OMS_POLICY"));
      keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.OMS_POLICY"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.OMS_POLICY"));
      // WORK_SCHEDULE has no update subscription.
      keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.WORK_SCHEDULE"));
      keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.WORK_SCHEDULE"));

      return keys;
    }
  }
}
