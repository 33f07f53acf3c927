/*
 * Binds the visit-info controls to attributes of the CHILDBIRTH_CERTIFICATE_VISIT_INFO object at
 * the form's data path, and adds FSS-related commands. GetRequiredAttributes adds the not-actual
 * flag and FSS state to the base paths, and RefreshData uses that state to decide whether the
 * not-actual checkbox is editable. The context commands are built once and cached. ExecCommand
 * validates and saves the record before the send-visits process runs.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Client;
using PriteTra.Common.UI;
using VCLib.Common;

namespace AKUZ.Client {
  public partial class ChildbirthCertificateVisitInfoForm : AKUZDataForm {
    #region Constructors
    
    public ChildbirthCertificateVisitInfoForm() : base() {
      InitializeComponent();

    }
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Direct cast, so it throws if the object at the data path is of another type.
    /// </summary>
    private CHILDBIRTH_CERTIFICATE_VISIT_INFO ChildbirthCertificateVisitInfo {
      get { return (CHILDBIRTH_CERTIFICATE_VISIT_INFO)DataObjectAtPath; }
    }

    protected override void CustomInitControls() {
      // Each control gets its attribute path first and is then passed to Connect.
      IsNoVisitInfoDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_VISIT_INFO.siaIsNoVisitInfo);
      Connect(IsNoVisitInfoDbcCheckBox);

      VisitInfoDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_VISIT_INFO.siaVisitInfoDate);
      Connect(VisitInfoDateVCLibDateBox);

      PregnancyTimeOnVisitDateAKUZNumBox.SetDataPath(CHILDBIRTH_CERTIFICATE_VISIT_INFO.siaPregnancyTimeOnVisitDate);
      Connect(PregnancyTimeOnVisitDateAKUZNumBox);

      ScheduledVisitDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_VISIT_INFO.siaScheduledVisitDate);
      Connect(ScheduledVisitDateVCLibDateBox);

      FSSStateDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_VISIT_INFO.sichStateFSS);
      Connect(FSSStateDbcComboBoxTbl);

      NoActualDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_VISIT_INFO.siaIsNotActual);
      Connect(NoActualDbcCheckBox);
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
      // Extends the base collection rather than replacing it, so the base paths are kept.
      PathsCollection rval = base.GetRequiredAttributes(context);
      rval.Add(CHILDBIRTH_CERTIFICATE_VISIT_INFO.siaIsNotActual);
      rval.Add(CHILDBIRTH_CERTIFICATE_VISIT_INFO.sichStateFSS);
      return rval;
    }

    public override void RefreshData() {
      // Any new record, or a saved one whose StateFSS is anything but 1, keeps the checkbox
      // locked. A saved record with StateFSS 1 unlocks it.
      if (ChildbirthCertificateVisitInfo.IsNew || ChildbirthCertificateVisitInfo.StateFSS.Value != 1) { 
        NoActualDbcCheckBox.ForceReadOnly = true;
      } else {
        NoActualDbcCheckBox.ForceReadOnly = false;
      }

      base.RefreshData();
    }

    ///<summary>Контекстные команды</summary>
    public override CommandCollection ContextCommands {
      get {
        // Built on first access only. IsLoaded is checked once, so a module loaded later does not
        // add the two commands.
        if (_contextCommands == null) {
          _contextCommands = base.ContextCommands;   
          if (ChildbirthCertFssIntegrationClientModule.IsLoaded) {
            _contextCommands.AddToAll(ProcessCommand.CreateForObject("Отправить данные о посещениях", "SendVisitsProcessName"),
              "AKUZ.Client", "AKUZ.Client.Resources.send_message.ico", "Отправить данные о посещениях",
            CommandDisplayStyle.ImageAndText, System.Windows.Forms.TextImageRelation.ImageBeforeText);
            _contextCommands.AddToAll(ProcessCommand.CreateForEntity("Очистить список используемых сертификатов", new Process("ChildbirthCleanSelectedCertificatesCashe")),
              "VCLib.Client", "VCLib.Client.Resources.red_list.ico", true);
          }
        }
        return _contextCommands;
      }
    }

    public override object ExecCommand(Command command) {
      ProcessCommand processCommand = command as ProcessCommand;
      if (processCommand != null) {
        // The validation context is switched to the process name for the checks below. The finally
        // block restores it on every exit path.
        ValidationContext oldContext = ValidationContext;
        ValidationContext = new ValidationContext { Context = processCommand.ProcessName };
        try {
          if (processCommand?.ProcessName == "SendVisitsProcessName") {
            // Sending happens only if validation and the save both succeed. Otherwise null is
            // returned and the base command is never run.
            if (IsValid()) {
              if (DoSave()) {
                return base.ExecCommand(command);
              }
              return null;
            }
            return null;
          }
        } finally {
          ValidationContext = oldContext;
        }
      }
      // Other process commands reach here after the old context is restored, so they run under the
      // original context.
      return base.ExecCommand(command);
    }
    #endregion Methods

    #region Variables
    private CommandCollection _contextCommands;
    #endregion Variables
  }
}
