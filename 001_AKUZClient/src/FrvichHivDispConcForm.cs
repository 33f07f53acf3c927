/*
 * Edits one FRVICH_HIV_DISP_CONC record: a disease held both as a code in ConcDesease and as a
 * linked ConcDeseaseAsMkb308 object, plus the begin and end dates of the diagnosis.
 * CustomInitControls binds each control to its attribute, and two handlers copy between the code
 * and the link in either direction. On the first refresh in "UpdateContext" the begin date and
 * code are saved into the Prev fields. Save asks the user to confirm, then SendFrvichHivDispConc
 * runs a named process on a clone and shows its error or message.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;

using VCLib.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма для работы с объектом FrvichHivDispConc
  /// </summary>
  public partial class FrvichHivDispConcForm : AKUZDataForm
  {
    private FRVICH_HIV_DISP_CONC FrvichHivDispConc { get { return ( FRVICH_HIV_DISP_CONC ) DataObjectAtPath; } }
    /// <summary>
    /// Cleared after the first update-context refresh, so the Prev values are captured once and
    /// later refreshes don't overwrite them with edited values.
    /// </summary>
    private bool firstRefresh = true;    
    /// <summary>
    /// Конструктор
    /// </summary>
    public FrvichHivDispConcForm()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Инициализация контролов определенными данными
    /// </summary>
    protected override void CustomInitControls()
    {     
      //Сочетанное заболевание
      ConcDeseaseVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_CONC.sipConcDeseaseAsMkb308);
      Connect(ConcDeseaseVCLibLinkBox);

      //Дата установления диагноза
      BeginDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_CONC.siaBeginDate);
      Connect(BeginDateVCLibDateBox);

      //Дата снятия диагноза
      EndDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_CONC.siaEndDate);
      Connect(EndDateVCLibDateBox);

      //Сочетанное заболевание
      ConcDeseaseMkbDbcTextBox.SetDataPath(FRVICH_HIV_DISP_CONC.siaConcDesease);
      Connect(ConcDeseaseMkbDbcTextBox);
    }
    /// <summary>
    /// Кнопка сохранения
    /// </summary>
    protected override void Save()
    {
      // A new record is offered for sending even when nothing was edited; an existing one only
      // when IsDirty is true, so an unchanged record saves with no prompt and no send.
      if (FrvichHivDispConc.IsNewObj.Value)
      {
        if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
          SendFrvichHivDispConc();
      }
      else if (IsDirty && (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
        SendFrvichHivDispConc();
    }
    /// <summary>
    /// Обновление данных на форме.
    /// </summary>
    public override void RefreshData()
    {
      base.RefreshData();
      if ((Context == "UpdateContext") && firstRefresh)
      {
        // Runs after base.RefreshData(), so the Prev fields hold the begin date and code as
        // refreshed, before the user edits them.
        FrvichHivDispConc.PrevBeginDate.Value = FrvichHivDispConc.BeginDate.Value;
        FrvichHivDispConc.PrevConcDesease.Value = FrvichHivDispConc.ConcDesease.Value;
        firstRefresh = false;
      }
    }
    /// <summary>
    /// Отправка данных.
    /// </summary>
    private void SendFrvichHivDispConc()
    {
      FRVICH_HIV_DISP_CONC clone = (FRVICH_HIV_DISP_CONC)FrvichHivDispConc.Clone();
      // The process receives a Clone() of the bound object, not the object itself; a null output
      // shows nothing and changes nothing.
      Process process = new Process("SendFRVICHHivDispConcProcess", clone);
      ProcessOutput process_out = process.Run();
      if (process_out != null)
      {
        string error = process_out["error"] as string;
        if (error != null)
        {
          MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
        // Reached only when no error string came back, so the next Save asks about an update
        // instead of an add.
        FrvichHivDispConc.IsNewObj.Value = false;
        string message = process_out["message"] as string;
        if (message != null)
        {          
          MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    //Нажатие на кнопку поля "Заболевание" => поиск диагноза по коду МКБ
    private void ConcDeseaseMkbPanel_Click(object sender, EventArgs e)
    {
      if ( !FrvichHivDispConc.ConcDesease.IsNull )
      {     
        FrvichHivDispConc.ConcDeseaseAsMkb308 = EHR.Entities.EHR_RUS_MKB308.GetObjectByMKBCode( FrvichHivDispConc.ConcDesease.Value );
        ConcDeseaseVCLibLinkBox.RefreshData();
      }
    }    
    private void ConcDeseaseVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      if (FrvichHivDispConc.ConcDeseaseAsMkb308 != null)
      {
        // Reverse of the click handler: a chosen link writes its MKB_CODE into the code field and
        // redraws the text box; clearing the link leaves the code untouched.
        FrvichHivDispConc.ConcDesease.Value = FrvichHivDispConc.ConcDeseaseAsMkb308.MKB_CODE.Value;
        (ConcDeseaseMkbDbcTextBox).RefreshData();
      }
    }
  }
}
