/*
 * Edits one FRVICH_HIV_DISP_DESEASE record: the diagnosis date, the diagnosis code with its name
 * shown read-only beside it, and the person who set it. That person is kept both as a PersonId
 * string and as a linked WORKER, and two handlers copy between them in either direction. The name
 * box has no data path, so the code fills it on the first update-context refresh and whenever the
 * code changes. Save sends through a named process on a clone, and only once the parent
 * FrvichHivDisp record is no longer new.
 */
namespace AKUZ.Client
{
  using System;
  using System.Windows.Forms;

  using PriteTra.Expression;
  using PriteTra.UI;
  using PriteTra.UI.Common;

  using VCLib.Common;

  using AKUZ.Entities;

  using EHR.Client;
  using EHR.Entities;

  /// <summary>
  /// Форма для работы с объектом FrvichHivDispDesease
  /// </summary>
  public partial class FrvichHivDispDeseaseForm : AKUZDataForm
  {
    private FRVICH_HIV_DISP_DESEASE FrvichHivDispDesease { get { return ( FRVICH_HIV_DISP_DESEASE )DataObjectAtPath; } }
    private bool firstRefresh = true;    
    /// <summary>
    /// Конструктор
    /// </summary>
    public FrvichHivDispDeseaseForm()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Инициализация контролов определенными данными
    /// </summary>
    protected override void CustomInitControls()
    {
      //Дата установки диагноза
      DeseaseDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_DESEASE.siaDeseaseDate);
      Connect(DeseaseDateVCLibDateBox);

      //Кем установлен диагноз
      PersonIdDbcTextBox.SetDataPath(FRVICH_HIV_DISP_DESEASE.siaPersonId);
      Connect(PersonIdDbcTextBox);

      //Диагноз по МКБ-10
      DiseaseMkbCodeLinkBox.SetDataPath(FRVICH_HIV_DISP_DESEASE.siaDeseaseMkb);
      Connect(DiseaseMkbCodeLinkBox);

      // Snils is added to the fetch attributes so it is loaded with the chosen worker, and the
      // OnEdited handler reads it from there.
      PersonIdAsWorkerDbcLinkBox2.SetDataPath(FRVICH_HIV_DISP_DESEASE.sipPersonIdAsWorker);
      PathsCollection workerFetchAttributes = new PathsCollection();
      workerFetchAttributes.Add(new Path(WORKER.siaSnils));
      PersonIdAsWorkerDbcLinkBox2.FetchAttributes = workerFetchAttributes;
      Connect(PersonIdAsWorkerDbcLinkBox2);     
    }
    /// <summary>
    /// Кнопка сохранения
    /// </summary>
    protected override void Save()
    {   
      // Nothing is sent and no prompt appears while the parent FrvichHivDisp is still new. After
      // that, a new record is offered for sending on every Save, and an existing one only when
      // IsDirty is true.
      if (!FrvichHivDispDesease.FrvichHivDisp.IsNewObj.Value)
      {
        if (FrvichHivDispDesease.IsNewObj.Value)
        {
          if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            SendFRVICHHivDispDesease();
        }
        else if (IsDirty && (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
          SendFRVICHHivDispDesease();
      }
    }
    /// <summary>
    /// Обновление данных на форме.
    /// </summary>
    public override void RefreshData()
    {
      base.RefreshData();
      if ((Context == "UpdateContext") && firstRefresh)
      {
        // Happens once per form in update context: PrevDeseaseDate keeps the loaded date, and the
        // name box is filled from the selected code object if there is one.
        FrvichHivDispDesease.PrevDeseaseDate.Value = FrvichHivDispDesease.DeseaseDate.Value;              
        MKB mkb308 = (MKB)this.DiseaseMkbCodeLinkBox.SelectedObject;
        if (mkb308 != null)
        {
          DiseaseTextBox.Text = mkb308.Name.Value;
        }
        firstRefresh = false;
      }
    }

    #region События
    
    /// <summary>
    /// Нажатие на кнопку поиска по СНИЛС  
    /// </summary>
    private void FindPersonIdPanel_MouseClick(object sender, MouseEventArgs e)
    {
      if (!FrvichHivDispDesease.PersonId.IsNull)
      {
        // The stored PersonId is passed as it stands, which is digits only when it was set by the
        // handler below. The found worker replaces the link, and the link box is redrawn. An empty
        // PersonId does nothing.
        FrvichHivDispDesease.PersonIdAsWorker = WORKER.GetWORKERBySNILS(FrvichHivDispDesease.PersonId.Value);
        PersonIdAsWorkerDbcLinkBox2.RefreshData();
      }
    }
    /// <summary>
    /// Выбор кем поставноволен диагноз
    /// </summary>
    private void PersonIdAsWorkerDbcLinkBox2_OnEdited(object sender, EventArgs e)
    {
      if (FrvichHivDispDesease.PersonIdAsWorker != null)
      {
        string snils = FrvichHivDispDesease.PersonIdAsWorker.Snils.Value;
        // Spaces and dashes are stripped so the stored number holds digits only, e.g. "123-456-789
        // 01" becomes "12345678901". A null SNILS is stored as null.
        snils = snils?.Replace(" ", string.Empty).Replace("-", string.Empty);
        FrvichHivDispDesease.PersonId.Value = snils;
        PersonIdDbcTextBox.RefreshData();
      }
    }
    /// <summary>
    /// Выбор нового значения поля "Диагноз"
    /// </summary>
    private void DiseaseMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
    {
      // Keeps the read-only name box in step with the chosen code; a cleared code also clears the
      // name, so no stale name stays on screen.
      MKB mkb308 = (MKB)this.DiseaseMkbCodeLinkBox.SelectedObject;
      if (mkb308 != null)
      {
        DiseaseTextBox.Text = mkb308.Name.Value;
      }
      else
      {
        DiseaseTextBox.Text = string.Empty;
      }
    }
    #endregion События
    /// <summary>
    /// Отправка данных.
    /// </summary>
    private void SendFRVICHHivDispDesease()
    {
      FRVICH_HIV_DISP_DESEASE clone = (FRVICH_HIV_DISP_DESEASE)FrvichHivDispDesease.Clone();
      Process process = new Process("SendFRVICHHivDispDeseaseProcess", clone);
      ProcessOutput process_out = process.Run();
      if (process_out != null)
      {
        // An error string is shown and ends the method with IsNewObj unchanged; a null output
        // shows nothing.
        string error = process_out["error"] as string;
        if (error != null)
        {
          MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
        string message = process_out["message"] as string;
        if (message != null)
        {
          MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          FrvichHivDispDesease.IsNewObj.Value = false;
        }
      }
    }
  }
}
