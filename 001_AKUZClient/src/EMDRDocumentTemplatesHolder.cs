/*
 * Keeps a client-side cache of EMDR templates keyed by Guid. The cache is loaded by the
 * "GetAllTemplatesForClientHolder" process at start. In Prepare it is reloaded whenever the stamp
 * returned by "TimeStampHolderCheck" for this holder's key differs from the stored one. Prepare
 * answers five named processes locally, either by filtering the cached templates or by handing
 * background associated-document results to a form looked up by id. A nested loop thread, started
 * in OnStart and reported through GetThreads, polls for the documents listed in
 * EMDRClientModule.RequestedDocs, stores the received content into associations, refreshes their
 * forms and shows one summary message.
 */
namespace AKUZ.Client
{
  using System;
  using System.Text;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using VCLib.Common;
  using AKUZ.Entities;
  using PriteTra.Common;
  using PriteTra.Client;
  using PriteTra.UI;
  using PriteTra;
  using VCLib.Entities;
  using PriteTra.Common.Holders;
 
  public class EMDRDocumentTemplatesHolder : CachedDataHolder<System.Guid, EMDR_TEMPLATE>
  {
    /// <summary>
    /// This is sent as a one-element key array to "TimeStampHolderCheck", and element 0 of the
    /// returned DateTime? array is read back as this holder's change stamp.
    /// </summary>
    private const string timeStampHolderKey = "EMDRDocumentTemplatesHolder";
    /// <summary>
    /// This is the stamp seen at the last load, and it stays null until OnStart reads it. Nullable
    /// Equals treats two nulls as equal, so a server stamp that is also null never triggers a
    /// reload.
    /// </summary>
    private DateTime? lastUpdate = null;

    public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EMDRDocumentTemplatesHolder");

    /// <summary>
    /// This one static loop is shared by all instances. OnStart starts it and GetThreads hands it
    /// to the host under its thread name.
    /// </summary>
    public static ReceiveLoop receiveLoop = new ReceiveLoop();

    /// <summary>
    /// Nothing in this class adds or removes entries. The background-result case only looks a form
    /// up by its FormId parameter.
    /// </summary>
    public Dictionary<string, BaseForm> forms = new Dictionary<string, BaseForm>();

    public EMDRDocumentTemplatesHolder()
    {
      base.Description = "Холдер документов АЭМД";
    }
    
    public override Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
    {
      Dictionary<string, PriteTra.Threading.SafeLoopThread> list = base.GetThreads();
      // Dictionary.Add throws if the base list already holds a thread with the same name.
      list.Add(receiveLoop.ThreadName, receiveLoop);
      return list;
    }

    public override IList<ComponentKey> GetReferences()
    {
      IList<ComponentKey> refs = base.GetReferences();
      refs.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
      refs.Add(PriteTra.Common.Holders.ParametersHolder.Key);
      return refs;
    }

    public override List<ProcessKey> GetProcessKeys()
    {
      List<ProcessKey> list = base.GetProcessKeys();
      // These five names are exactly the cases handled in the switch in Prepare, and any other
      // process name goes to base.Prepare.
      list.Add(new ProcessKey("GetEMDRTemplatesProcess"));
      list.Add(new ProcessKey("GetEMDRTemplatesRequiringCreatingProcess"));
      list.Add(new ProcessKey("GetEMDRTemplatesRequiringCreatingWithoutTLCheckProcess"));
      list.Add(new ProcessKey("GetAssociatedDocsBackgroundResultProcess"));
      list.Add(new ProcessKey("GetEntitiesForCreateProcess"));
      return list;
    }

    protected override void OnStart(Dictionary<string, object> data)
    {
      base.OnStart(data);
      // Both loads run under the writer lock, which is released in finally. A failure is only
      // traced, so start continues with whatever was assigned before the throw, for example
      // templates loaded but lastUpdate still null.
      this.AcquireWriterLock();
      // The loop is started before the try, so it runs even if the template or stamp load fails.
      receiveLoop.Start();
      try
      {
        Process process2 = new Process("GetAllTemplatesForClientHolder");
        innerHashtable = process2.Run()[process2] as System.Collections.Generic.IDictionary<System.Guid, EMDR_TEMPLATE>;

        Process timeHolderProcess = new Process("TimeStampHolderCheck");
        timeHolderProcess.SetParameterValue("Key", new string[] { timeStampHolderKey });
        lastUpdate = (timeHolderProcess.Run()[timeHolderProcess] as DateTime?[])[0];
      }
      catch (Exception e)
      {
        TraceWrapper.WriteLine("Ошибка старта клиентского холдера EMDRDocumentTemplatesHolder! " + e.Message);
      }
      finally
      {
        this.ReleaseWriterLock();
      }
    }

    protected override void OnStop()
    {
      base.OnStop();
    }
   

    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      // Every process except the background-result one costs one "TimeStampHolderCheck" round
      // trip, including names that end up in base.Prepare. The background-result case never reads
      // the cache.
      if (!process.Name.Equals("GetAssociatedDocsBackgroundResultProcess"))
      {
        Process timeHolderProcess = new Process("TimeStampHolderCheck");
        timeHolderProcess.SetParameterValue("Key", new string[] { timeStampHolderKey });
        DateTime? reqDT = (timeHolderProcess.Run()[timeHolderProcess] as DateTime?[])[0];
        // If the stamp is unchanged, the cached templates are reused as they are.
        if (!reqDT.Equals(lastUpdate))
        {
          Process process2 = new Process("GetAllTemplatesForClientHolder");
          // The new dictionary is loaded before the old one is cleared and replaced. If the reload
          // throws, the cache and lastUpdate stay as they were, so a later call reloads again.
          System.Collections.Generic.IDictionary<System.Guid, EMDR_TEMPLATE> reloaded = process2.Run()[process2] as System.Collections.Generic.IDictionary<System.Guid, EMDR_TEMPLATE>;
          innerHashtable.Clear();
          innerHashtable = reloaded;
          lastUpdate = reqDT;
        }
      }

      switch (process.Name)
      {
        //Обработка результата фонового запроса получения классов из шаблонов эмдр (GetAssociatedDocsBackgroundResultProcess)
        case "GetAssociatedDocsBackgroundResultProcess":
          {
            process.SendOnServer = false;
            object result = process.GetParameterValue("Result");
            string reqFormID = (string)process.GetParameterValue("FormId");
            // An exception delivered as Result is reported through the client exception handler,
            // and no form is notified.
            if (result is Exception)
            {
              PriteTra.Client.ExceptionHandler.Catch(new VCLib.Exceptions.ClientInformationException("Произошла ошибка получения документов для связи!", "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, (Exception)result));
              return;
            }

            BaseForm reqForm;
            // If FormId is not registered, or the form is none of the three handled types, the
            // result is dropped without any message.
            if (forms.TryGetValue(reqFormID, out reqForm))
            {
              CdaMseReferralForm cdaMseReferralForm = reqForm as CdaMseReferralForm;
              if (cdaMseReferralForm != null)
              {
                // Only the MSE referral form also receives the MseLoadedDocs.All flag.
                cdaMseReferralForm.OnAssociatedDocsReqResult((Dictionary<string, Messaging.AssociatedDocsResult>)result, CdaMseReferralForm.MseLoadedDocs.All);
                return;
              }
              CardNoteForm cardNoteForm = reqForm as CardNoteForm;
              if (cardNoteForm != null)
              {
                cardNoteForm.OnAssociatedDocsReqResult((Dictionary<string, Messaging.AssociatedDocsResult>)result);
                return;
              }
              CdaMseReferralProcResinstrForm procResinstrForm = reqForm as CdaMseReferralProcResinstrForm;
              if (procResinstrForm != null)
              {
                procResinstrForm.OnAssociatedDocsReqResult((Dictionary<string, Messaging.AssociatedDocsResult>)result);
                return;
              }
            }          
          }
          break;
        case "GetEMDRTemplatesProcess":
          {
            // A template is kept when its source entity ID is in this list and its doc type
            // matches when EmdrDocType is given (null means any type). It also needs AddToMedDoc
            // or alwaysAdd, a doc type that is still active, and a passing context check unless
            // skipContext is set. Convert.ToBoolean on a missing parameter gives false.
            List<int> convFrom = process.GetParameterValue("ConvertionFromEntity") as List<int>;
            EMDR_DOC_TYPE emdrDocType = process.GetParameterValue("EmdrDocType") as EMDR_DOC_TYPE;
            bool alwaysAdd = Convert.ToBoolean(process.GetParameterValue("alwaysAdd"));
            string context = Convert.ToString(process.GetParameterValue("context"));
            bool skipContext = Convert.ToBoolean(process.GetParameterValue("skipContext"));
            List<EMDR_TEMPLATE> res = new List<EMDR_TEMPLATE>();
            foreach (var pair in innerHashtable)
            {
              EMDR_TEMPLATE template = pair.Value;
              if (convFrom.Contains(template.ConvertionFromEntity.EntityID.Value))              
              {
                if (emdrDocType == null || BaseObject.Equals(template.EmdrDocType, emdrDocType))
                {
                  if (template.AddToMedDoc.Value || alwaysAdd)
                  {
                    // ActiveDate works as an end date: a doc type whose ActiveDate is a day ahead
                    // passes, and one dated yesterday excludes the template.
                    if (template.EmdrDocType.ActiveDate.IsNull || template.EmdrDocType.ActiveDate.Value >= DateTime.Now)
                    {
                      if (skipContext || template.ContextCheck(context))
                      {
                        res.Add(template);
                      }                      
                    }                    
                  }                  
                }
              }                         
            }
            // Matches are returned in the dictionary's enumeration order.
            processOutput[process] = new EmdrTemplates(res);
            break;
          }
        case "GetEMDRTemplatesRequiringCreatingProcess":
          {
            // Only templates with RequiredCreating set are considered, and onlyAuto narrows them
            // to those with AutoCreating. Doc type and AddToMedDoc are not filtered, but the
            // context check always applies.
            List<int> convFrom = process.GetParameterValue("ConvertionFromEntity") as List<int>;
            BaseObject convFromObj = process.GetParameterValue("ConvertionFromObject") as BaseObject;
            string context = Convert.ToString(process.GetParameterValue("context"));
            bool onlyAuto = Convert.ToBoolean(process.GetParameterValue("onlyAuto"));

            List<EMDR_TEMPLATE> res = new List<EMDR_TEMPLATE>();
            foreach (var pair in innerHashtable)
            {
              EMDR_TEMPLATE template = pair.Value;
              if (convFrom.Contains(template.ConvertionFromEntity.EntityID.Value) && template.RequiredCreating.Value)
              {
                if (!onlyAuto || template.AutoCreating.Value)
                {
                  if (template.EmdrDocType.ActiveDate.IsNull || template.EmdrDocType.ActiveDate.Value >= DateTime.Now)
                  {
                    if (template.ContextCheck(context))
                    {
                      // A template without a trigger is added directly below. A template with one
                      // is parsed, then its required attributes are fetched on
                      // ConvertionFromObject, then it is evaluated. A failure at any of these
                      // stages is traced and skips only that template.
                      if (template.TriggerLexem.Value != null)
                      {
                        PriteTra.Expression.Lexem trigger;
                        try
                        {
                          trigger = PriteTra.Expression.LexemProcessor.Parse(template.TriggerLexem.Value);
                        }
                        catch (Exception e)
                        {
                          TraceWrapper.WriteLine("Ошибка парсинга триггерной лексемы для объекта " + template.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                          continue;
                        }

                        try
                        {
                          PriteTra.Expression.PathsCollection fetchAttrs = new PriteTra.Expression.PathsCollection();
                          fetchAttrs.Add(PriteTra.Expression.LexemProcessor.GetRequiredAttributes(trigger));
                          // The fetch list is replaced and the object fetched again for each
                          // template that has a trigger.
                          convFromObj.FetchAttributes = fetchAttrs;
                          convFromObj.Fetch(false);
                        }
                        catch(Exception e)
                        {
                          TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов триггерной лексемы объекта " + template.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                          continue;                          
                        }

                        try
                        {
                          // The new description set built from the current one is active only
                          // while the trigger is evaluated, and the using block ends it.
                          using (new PriteTra.Description.ObjectDescriptionContext(new PriteTra.Description.ObjectDescriptionSet(PriteTra.Description.ObjectDescriptionHelper.CurrentSet)))
                          {
                            System.Collections.Hashtable props = new System.Collections.Hashtable();

                            object triggerRes = ((PriteTra.Expression.ILexem)trigger).Evaluate(convFromObj, props);
                            bool triggerResStatus = false;
                            // Only a Boolean false rejects the template. A result that is not a
                            // Boolean, null included, counts as triggered.
                            if (triggerRes is Boolean)
                            {
                              triggerResStatus = (bool)triggerRes;
                              if (!triggerResStatus)
                                continue;
                            }

                            res.Add(template);
                          }
                          // This skips the unconditional add below, so a triggered template is not
                          // added twice.
                          continue;
                        }
                        catch (Exception e)
                        {
                          TraceWrapper.WriteLine("Ошибка выполнения триггерной лексемы объекта " + template.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                          continue;
                        }
                      }

                      res.Add(template);
                    }
                  }                    
                }                
              }
            }
            processOutput[process] = new EmdrTemplates(res);
          }
          break;
        //без проверки срабатывания триггерной лексемы
        case "GetEMDRTemplatesRequiringCreatingWithoutTLCheckProcess":
          {
            // This is the same selection as the previous case, without onlyAuto and without
            // evaluating trigger expressions.
            List<int> convFrom = process.GetParameterValue("ConvertionFromEntity") as List<int>;
            string context = Convert.ToString(process.GetParameterValue("context"));

            List<EMDR_TEMPLATE> res = new List<EMDR_TEMPLATE>();
            foreach (var pair in innerHashtable)
            {
              EMDR_TEMPLATE template = pair.Value;
              if (convFrom.Contains(template.ConvertionFromEntity.EntityID.Value) && template.RequiredCreating.Value)
              {
                if (template.EmdrDocType.ActiveDate.IsNull || template.EmdrDocType.ActiveDate.Value >= DateTime.Now)
                {
                  if (template.ContextCheck(context))
                  {
                    res.Add(template);
                  }
                }                
              }
            }
            processOutput[process] = new EmdrTemplates(res);
          }
          break;
        //Без проверки context и без проверки признака AddToMedDoc
        case "GetEntitiesForCreateProcess":
          {
            process.SendOnServer = false;

            // Collects the distinct source entity IDs of templates whose doc type is still active,
            // keeping first-seen order. The output is a List<int>, not EmdrTemplates.
            List<int> res = new List<int>();
            foreach (var pair in innerHashtable)
            {
              if (pair.Value.EmdrDocType.ActiveDate.IsNull || pair.Value.EmdrDocType.ActiveDate.Value >= DateTime.Now)
              {
                if (!res.Contains(pair.Value.ConvertionFromEntity.EntityID.Value))
                {
                  res.Add(pair.Value.ConvertionFromEntity.EntityID.Value);
                }
              }
            }
            processOutput[process] = res;
          }
          break;
        default:
          base.Prepare(process, processOutput);
          break;
      }
    }

    /// <summary>
    /// Polls the server for requested documents until none are pending.
    /// </summary>
    public class ReceiveLoop : PriteTra.Threading.SafeLoopThread
    {
      private TimeSpan timeout = new TimeSpan(0, 0, 5);

      public ReceiveLoop()
        : base("ReceiveLoop")
      {
      }

      /// <summary>
      /// The method always returns true. The out timeout sets the wait before the next pass: 5 s
      /// while requests are pending, and -1 ms, the .NET infinite-wait value, once RequestedDocs is
      /// empty.
      /// </summary>
      protected override bool Loop(out TimeSpan timeout)
      {
        timeout = new TimeSpan(0, 0, 5);
        try
        {
          // Results are matched to requests by position. The key list and the later loop both
          // enumerate RequestedDocs, so result i belongs to the i-th entry, and the dictionary
          // must not change between the two enumerations.
          List<string> keys = new List<string>();
          if (EMDRClientModule.RequestedDocs.Count == 0)
          {
            timeout = TimeSpan.FromMilliseconds(-1);
            return true;
          }
          foreach (var pair in EMDRClientModule.RequestedDocs)
          {
            keys.Add(pair.Key.ToString());
          }

          Process process = new Process("ReceiveDocRequest");
          process.SetParameterValue("CnasKeys", keys);
          ProcessOutput output = process.Run();
          Dictionary<string, BaseForm> loaded = new Dictionary<string, BaseForm>();
          StringBuilder message = new StringBuilder();
          List<object> results = output[process] as List<object>;
          if (results != null && results.Count > 0)
          {
            int index = 0;
            foreach (var pair in EMDRClientModule.RequestedDocs)
            {
              // A null result leaves the entry in place, so it is requested again on the next
              // poll.
              object result = results[index];
              if (result != null)
              {
                // Entries whose object is not a CARD_NOTE_ASSOCIATION are never collected, so they
                // stay pending. An association whose result is neither bytes nor a string is still
                // removed, without any message.
                CARD_NOTE_ASSOCIATION association = pair.Value.Value as CARD_NOTE_ASSOCIATION;
                if (association != null)
                {
                  byte[] content = result as byte[];
                  if (content != null)
                  {
                    association.SetContent(content, null);
                    message.AppendLine("Документ " + association.Name.Value + " успешно загружен");
                  }
                  else
                  {
                    string error = result as string;
                    if (error != null)
                    {
                      message.AppendLine("Документ " + association.Name.Value + " не загружен. Ошибка: " + error);
                    }
                  }
                  loaded.Add(pair.Key, pair.Value.Key);
                }
              }
              index++;
            }

            // Removal is done in a separate pass because changing RequestedDocs while enumerating
            // it would throw.
            foreach (var pair in loaded)
            {
              EMDRClientModule.RequestedDocs.Remove(pair.Key);
              CardNoteAssociationForm associationForm = pair.Value as CardNoteAssociationForm;
              if (associationForm != null)
              {
                // Control.Invoke runs the refresh on the form's UI thread and waits for it to
                // finish. After that, an owning request form is refilled the same way.
                associationForm.Invoke(associationForm.refreshDelegate);
                EmdrRequestForm requestForm = associationForm.Owner as EmdrRequestForm;
                if (requestForm != null)
                {
                  requestForm.Invoke(requestForm.fillDelegate);
                }
              }
            }

            if (message.Length > 0)
            {
              // All documents handled in this poll are reported together in one message box.
              ClientMessageBoxInfo.Show(message.ToString(), "", PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.None);
            }
          }

          if (EMDRClientModule.RequestedDocs.Count == 0)
          {
            timeout = TimeSpan.FromMilliseconds(-1);
          }
        }
        catch (Exception e)
        {
          // The error is traced and the loop goes on, so the next attempt comes after the 5 s
          // timeout set at the start of the pass.
          TraceWrapper.WriteLine(ThreadName + ": " + e.Message);
        }
        return true;
      }
    }
  }
}
