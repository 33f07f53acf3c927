/*
 * Edits an ambulance card by hosting an embedded patient editor plus any extra tabs registered
 * through AddTab. CustomInitControls binds those pieces to the card. Save, validation and close go
 * through base-class overrides: IsValid adds a duplicate-number check, CanClose may delete a
 * reserve entry, and AfterSave raises SaveObjectComplete. The print menu handlers first force a
 * save when the card is new or dirty, and label printing may fetch a missing birthplace and
 * identifier code. pageForms is shared by AddTab, binding, tab switching and saveentry_pre, so a
 * tab added after CustomInitControls runs is never connected.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Events;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using VCLib;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

using AKUZ.Entities;
using AKUZ.Processes;

using IPatientFormTabForm = AKUZ.Client.Controls.Interfaces.IPatientFormTabForm;
using Path = PriteTra.Expression.Path;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Processes.Serialization.Xml;

namespace AKUZ.Client
{
  /// <summary>
  /// Амбулаторная карта пациента.
  /// </summary>
  public partial class AmbulanceCardForm : AKUZDataForm
  {
    /// <summary>
    /// Reads the object at the form's data path as a card. The setter replaces the data object,
    /// clears the dirty flag and redraws.
    /// </summary>
    public AMBULANCE_CARD Card
    {
      get
      {
        return (AMBULANCE_CARD)DataObjectAtPath;
      }
      set
      {
        DataObject = value;

        // Cleared after the assignment so that a freshly loaded card does not count as unsaved
        // changes.
        _IsDirty = false;

        DoRefresh();
      }
    }

    /// <summary>
    /// Takes the flag from the first RegistryAmbulanceCardForm found among the custom tabs, and
    /// returns false when no such tab was added.
    /// </summary>
    private bool saveentry_pre
    {
      get
      {
        foreach (var item in pageForms)
        {
          var frm = item.Value as RegistryAmbulanceCardForm;
          if (frm != null)
          {
            return frm.saveentry_pre;
          }
        }

        return false;
      }
    }
    /// <summary>
    /// Талон.
    /// </summary>
    public ENTRY_BASE Entry;
    
    /// <summary>
    /// Пользовательские вкладки.
    /// </summary>
    private Dictionary<TabPage, IPatientFormTabForm> pageForms =
      new Dictionary<TabPage, IPatientFormTabForm>();

    public AmbulanceCardForm()
    {
      InitializeComponent();

      #region +++ патчим форму PatientForm +++

      // Tab switches are routed to custom tab forms, and the number button on the patient editor
      // generates a card number here.
      PatientForm.TabControl.Selecting += PatientFormTabControl_Selecting;
      PatientForm.GenNumberButtonClick += GenNumberButton_Click;
      #endregion +++ ПАТЧИМ ФОРМУ PatientForm +++
    }

    /// <summary>
    /// Chains to the default constructor so the designer setup and event wiring run before the
    /// entry is stored.
    /// </summary>
    public AmbulanceCardForm(ENTRY_BASE entry)
      : this()
    {
      Entry = entry;
    }

    public override void RefreshData()
    {
      base.RefreshData();
      // Re-evaluated on every refresh, so the identification menu follows the module setting at
      // that moment.
      identificationToolStripMenuItem.Enabled = PatientClientModule.PatientIdentityRequest;
    }

    #region /// --- METHODS ---

    /// <summary>
    /// Создать кастомные вкладки.
    /// </summary>
    public void AddTab(String caption, IPatientFormTabForm form)
    {
      // The tab form must also be a Control, otherwise this cast throws.
      Control f = (Control)form;
      // PatientForm Form
      PatientForm.TabControl.SuspendLayout();
      PatientForm.SuspendLayout();
      // TabPage
      f.SuspendLayout();
      f.Dock = DockStyle.Fill;
      f.TabIndex = 0;
      TabPage tabPage = new TabPage(caption);
      tabPage.Controls.Add(f);

      // TabPage & PatientForm Form
      PatientForm.TabControl.TabPages.Add(tabPage);
      f.ResumeLayout();
      PatientForm.TabControl.ResumeLayout(false);
      PatientForm.ResumeLayout(false);
      PatientForm.PerformLayout();

      // Подключить форму
      pageForms.Add(tabPage, form);
    }

    /// <summary>
    /// Разрешить режим редактирования ФИО пациента.
    /// </summary>
    public void EnablePatientFIO()
    {
      PatientForm.ForceReadOnlyFIO = false;
    }

    #endregion

    protected override void CustomInitControls()
    {
      if (this.Context != null && this.Context == "RegistrRegistration")
      {
        PatientForm.Context = "RegistrRegistration";
      }

      // The patient editor is bound to the card's patient reference before it is connected.
      PatientForm.SetDataPath(AMBULANCE_CARD.sipPatient);
      Connect(PatientForm);

      // Привязка пользовательских вкладок
      foreach (var form in pageForms.Values)
      {
        form.Connect(this);
      }
      
      // Привязка ручного ввода номера
      PatientForm.NumberTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
      Connect(PatientForm.NumberTextBox);
      PatientForm.NumberMVDTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
      Connect(PatientForm.NumberMVDTextBox);

      // SetNumberControls(false) is called only when the LPU settings allow editing the card
      // number.
      if (LocalConfiguration.LpuSettings.CardNumberEdit)
      {
        PatientForm.SetNumberControls( false);
      }
      
    }

    /// <summary>
    /// Adds the patient identifier code and birthplace, the state number and the card LPU code to
    /// the base paths. Label printing and Caption read some of these.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection pc = base.GetRequiredAttributes(context);
      pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientIdentifierCode));
      pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipBirthplace));
      pc.Add(new Path(AMBULANCE_CARD.sipState, STATE.siaStateNumber));
      pc.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
      return pc;
    }

    protected override Process CreateSaveProcess()
    {
      // Each address is written back into its own property only when IsModified(true) reports a
      // change. The legal address is null-checked first.
      if (Card.Patient.AddressReal.IsModified(true))
      {
        Card.Patient.AddressReal = Card.Patient.AddressReal;
      }

      if (Card.Patient.AddressLegal != null &&
          Card.Patient.AddressLegal.IsModified(true))
      {
        Card.Patient.AddressLegal = Card.Patient.AddressLegal;
      }

      return base.CreateSaveProcess();
    }

    public override bool IsValid()
    {
      // Short-circuits: if the patient editor's CheckChanges fails, base validation is not run.
      bool result = PatientForm.CheckChanges() && base.IsValid();

      // The duplicate search runs only when number editing is enabled and the number was actually
      // edited.
      if (result && LocalConfiguration.LpuSettings.CardNumberEdit
        && Card != null && Card.Number.WasEdited)
      {
        Criteria crCard = new Criteria();

        Criterion cr = new Criterion(AMBULANCE_CARD.siaNumber
                                     , new ConstOperand(Card.Number.Value));
        crCard.Add(cr);

        cr = new Criterion(AMBULANCE_CARD.sipCardLpu
                                     , new ConstOperand(Card.CardLpu.LpuID.Value));
        crCard.Add(cr);

        // The card's own ID and the patient special-case choice 64 are passed with true as a third
        // argument, unlike the number and LPU criteria.
        cr = new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(Card.AmbulanceCardID.Value), true);
        crCard.Add(cr);

        cr = new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true);
        crCard.Add(cr);

        Query qCard = new Query("AKUZ.AMBULANCE_CARD", crCard);
        // Only the patient's FIO is requested, because it is all the warning shows.
        qCard.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
        QueryResult qr = qCard.Run();
        
        // Only the first match is named. Answering No fails validation, while Yes keeps the
        // earlier result.
        if (qr.Count > 0 && DialogResult.No == MessageBox.Show(String.Format("В базе найдена карта с таким же номером, выданная на пациента: {0}. Хотите продолжить?", ((AMBULANCE_CARD)qr[0]).Patient.cFIO), "Поиск дубликата карты", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
        {
          return false ;
        }
      }
        


        return result;
    }

    public override bool CanClose(bool discardData)
    {
      bool result = base.CanClose(discardData);
      // Applies only when the base allows closing, the entry is an ENTRY_PRE of kind 1, and no
      // registry tab reports the entry as saved.
      if (result && Entry is ENTRY_PRE && Entry.EntryKind.Value == 1 && !saveentry_pre)
      {
        switch (MessageBox.Show("Внимание! Для резервного талона не выбран пациент," +
          "\r\nудалить резервный талон?", "Закрытие формы", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
        {
          case DialogResult.Yes:
            // A reason must be given. If that dialog is not confirmed, the form stays open and
            // nothing is deleted.
            DeleteReasonForm DeleteForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
            if (DeleteForm.ShowDialog() == DialogResult.OK)
            {
              Process process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(Entry, 
                  true, 1, null, DeleteForm.ReasonTextBox.Text, DeleteForm.TypeDeleteReason);
              process.Run();
              Entry = null;
            }
            else
            {
              result = false;
            }
            break;
          case DialogResult.No:
            // No keeps the entry record and only drops the form's reference to it.
            Entry = null;
            break;
          case DialogResult.Cancel:
            result = false;
            break;
          default:
            break;
        }
      }
     
      return result;
    }

    #region /// --- EVENTS ---

    /// <summary>
    /// Переключение закладок формы.
    /// </summary>
    private void PatientFormTabControl_Selecting(object sender, TabControlCancelEventArgs e)
    {
      IPatientFormTabForm form;
      // Only tabs registered through AddTab get the event, and built-in patient tabs are ignored.
      if (pageForms.TryGetValue(e.TabPage, out form))
      {
        form.Selecting(e);
      }
    }
      
    #endregion
    private void печатьToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // Printing needs saved data: declining the save aborts, while accepting saves and then
        // still requires IsValid.
        if (Card.IsNew || IsDirty)
        {
          if (MessageBox.Show("Данные пациента были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?",
            "Печать титульного листа", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
          {
            ExecCommand(saveCommand);
          }
          else
          {
            return;
          }
        }

        if (IsValid())
        {
          Process p = new Process("PrintMainPageProcess", Card);
          p.Run();
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }

    //Сохранить карту
    private void сохранитьToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        if (DoSave())
        {
          // The refresh runs only when DoSave reports success.
          ExecCommand(refreshCommand);
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }

    private void печатьЭтикеткиСоШтрихкодомToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        if (Card.IsNew || IsDirty)
        {
          if (MessageBox.Show("Данные пациента были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?",
            "Печать титульного листа", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
          {
            ExecCommand(saveCommand);
          }
          else
          {
            return;
          }
        }
        
        if (IsValid())
        {
          if(Card.Patient.Birthplace == null)
          {
            // When the birthplace is missing, a clone of the patient is edited in the Birthplace
            // form. Only a BaseObject result is merged back and saved.
            object res = OpenFormProcess.Run(Card.Patient.Clone(), true, "Birthplace", this, new Path(AMBULANCE_CARD.sipPatient));
            if (res is BaseObject)
            {
              Card.Patient.MergeFrom(res as BaseObject);
              ExecCommand(saveCommand);
            }
          }


          // Checked again because the user may have closed the birthplace form without a result,
          // in which case nothing is printed.
          if (Card.Patient.Birthplace != null)
          {
            // The printer comes from the LabelPrinterName app setting.
            var pd = new PrintDocument { PrinterSettings = { PrinterName = ConfigurationManager.AppSettings["LabelPrinterName"] } };

            pd.PrintPage += pd_PrintPage;
            pd.Print();
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }

    void pd_PrintPage(object sender, PrintPageEventArgs e)
    {
      // A missing identifier code is fetched as an unsigned number, formatted as 16 zero-padded
      // digits and saved before drawing. For example, 123 becomes "0000000000000123".
      if (Card.Patient.PatientIdentifierCode.IsNull)
      {

        Process p = new Process("GetPatientIdentifierCode", Card.Patient.GetTheSame());
        Card.Patient.PatientIdentifierCode.Value = ((ulong)p.Run()[p]).ToString("D16");
        ExecCommand(saveCommand);

      }
      string s =  Card.Patient.PatientIdentifierCode.Value;
      // Splits the code into four groups of four, so the example prints as "0000-0000-0000-0123".
      // This needs at least 16 characters.
      s = string.Format("{0}-{1}-{2}-{3}", s.Substring(0, 4), s.Substring(4, 4), s.Substring(8, 4), s.Substring(12, 4));

      Process process = new Process("GetPICBarcode", Card.Patient.GetTheSame());
       
      // The barcode arrives as bytes and is decoded as a bitmap. The page layout is the name at y
      // 0, the code at y 15, and a 200 by 100 image at y 40.
      using (var stream = new MemoryStream(process.Run()[process] as byte[]))
      using (var font = new Font("Verdana", 8))
      using (var brush = new SolidBrush(Color.Black))
      {
      e.Graphics.DrawString(Card.Patient.GetAttributeAsString(PATIENT.siacFIO), font,
          brush, 0, 0);
      e.Graphics.DrawString(s, font, brush, 0, 15);
      
      using (var bmp = new Bitmap(stream))
      {
        e.Graphics.DrawImage(bmp, 0, 40, 200, 100);
      }
      }
    }

    private void signalMarkToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Edits a clone, and merges it and marks the form dirty only when a card comes back.
      object res = OpenFormProcess.Run(Card.Clone(), true, "SignalMark", this, new Path(PriteTra.Expression.Step.CurrentObject));
      if (res is AMBULANCE_CARD)
      {
        Card.MergeFrom((AMBULANCE_CARD)res);
        SetDirty();
      }
    }

    public override string Caption
    {
      get
      {
        // Appends the state number only when a state is set and its number is not null.
        if(Card != null && Card.State != null && !Card.State.StateNumber.IsNull)
        {
          return base.Caption + @" Участок: " + Card.State.StateNumber.Value.ToString();
        }
        return base.Caption;
      }
    }

    private void GenNumberButton_Click(object sender, EventArgs e)
    {
      // Builds the number from the card LPU's name and display formats, the current date and the
      // LPU code. Both bound text boxes are refreshed because they show the same attribute.
      Card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", Card.CardLpu.LpuSettings.CardNumberNameFormat.Value, Card.CardLpu.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), Card.CardLpu.Code.Value);
      PatientForm.NumberTextBox.RefreshData();
      PatientForm.NumberMVDTextBox.RefreshData();
    }

    private void DiscountCardMenuItem_Click(object sender, EventArgs e)
    {
      if (DataObjectAtPath != null)
      {
        // The result is ignored, so nothing edited there is merged into this card.
        OpenFormProcess.Run(DataObjectAtPath.Clone(), true, "DiscountCards");
      }
    }

    #region /// --- EVENT ---

    public delegate void SaveObjectSignal();

    public event SaveObjectSignal SaveObjectComplete;

    protected override void AfterSave()
    {
      base.AfterSave();

      // The handler is copied first, so an unsubscribe between the null check and the call cannot
      // cause a null call.
      var handler = SaveObjectComplete;
      if (handler != null)
      {
        handler();
      }
    }

    private void identificationToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var patient = (PATIENT)Card.Patient.Clone();
      var res = OpenFormProcess.Run(patient, true, "IdentifyMark", this, new Path(AMBULANCE_CARD.sipPatient));
      if (res != null)
      {
        // Merges from the clone that was passed in, not from the returned value. Any non-null
        // result triggers the merge, dirty flag and refresh.
        Card.Patient.MergeFrom(patient);
        SetDirty();
        RefreshData();
      }
    }

    #endregion
  }
}
