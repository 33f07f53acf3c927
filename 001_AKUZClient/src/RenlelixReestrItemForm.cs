/*
 * Shows one RENLELIX_REESTR_ITEM registry record in a fixed-size form with two tabs (patient and
 * case), an error box, and three links that open related forms. CustomInitControls gives each data
 * control an attribute path of the item and registers it through Connect. RefreshData sets
 * ForceReadOnly before the base refresh runs. GetRequiredAttributes adds the Visit and
 * MovementResult navigation paths that the link handlers walk. Each handler checks Visit and
 * MovementResult separately, so a record with both opens two modal forms one after the other:
 * first with "operator", then with "HospitalOperator".
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Drawing;

using PriteTra.Common;

using PriteTra.Processes.UI;
using PriteTra.Expression;

using PriteTra.Client;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
  {
  /// <summary>
  /// Реестра
  /// </summary>

  public class RenlelixReestrItemForm : AKUZDataForm
    {
    /// <summary>
    /// Container that Dispose releases only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Data editors: DbcTextBox for text, VCLibDateBox for dates, AKUZNumBox for numbers. Each one
    /// gets a path and is connected in CustomInitControls, so adding a field means declaring it
    /// here and adding both calls there.
    /// </summary>
    private DbcTextBox ADRDbcTextBox;
    private VCLibDateBox BIRTHDATAAKUZDateBox3;
    private AKUZNumBox C_MUAKUZNumBox;
    private DbcTextBox COD_OTDDbcTextBox;
    private VCLibDateBox CUREBEGAKUZDateBox3;
    private VCLibDateBox CUREENDAKUZDateBox3;
    private VCLibDateBox D_LISTINAKUZDateBox3;
    private VCLibDateBox D_LISTOUTAKUZDateBox3;
    private VCLibDateBox DATE_PAKUZDateBox3;
    private AKUZNumBox ED1AKUZNumBox;
    private DbcTextBox ErrorDbcTextBox;
    private DbcTextBox FIODbcTextBox;
    private DbcTextBox ISH_KODDbcTextBox;
    private AKUZNumBox K_MUAKUZNumBox;
    private AKUZNumBox KATEGAKUZNumBox;
    private DbcTextBox KodPggDbcTextBox;
    private DbcTextBox KODSTRDbcTextBox;
    private AKUZNumBox KSGAKUZNumBox;
    private DbcTextBox MKBDbcTextBox;
    private DbcTextBox MKBDOPDbcTextBox;
    private DbcTextBox N_MKDbcTextBox;
    private DbcTextBox NAIMSTRDbcTextBox;
    private DbcTextBox NUMDbcTextBox;
    private AKUZNumBox PENSIONAKUZNumBox;
    private DbcTextBox PRVDDbcTextBox;
    private DbcTextBox PS_INNDbcTextBox;
    private DbcTextBox PS_KPPDbcTextBox;
    private DbcTextBox Q_ZDbcTextBox;
    private DbcTextBox RAIONDbcTextBox;
    private DbcTextBox RES_GDbcTextBox;
    private DbcTextBox SERDbcTextBox;
    private AKUZNumBox SEXAKUZNumBox;
    private DbcTextBox SSDbcTextBox;
    private AKUZNumBox SUMAKUZNumBox;
    private AKUZNumBox TRAKUZNumBox;
    private AKUZNumBox TYPEDOCAKUZNumBox;
    private AKUZNumBox UETAKUZNumBox;
    private DbcTextBox V_MUDbcTextBox;
    private DbcTextBox WORKPLACEDbcTextBox;
    /// <summary>
    /// Caption labels are never bound; they only hold the Russian field names set in
    /// InitializeComponent.
    /// </summary>
    private System.Windows.Forms.Label ADRLabel;
    private System.Windows.Forms.Label BIRTHDATALabel;
    private System.Windows.Forms.Label C_MULabel;
    private System.Windows.Forms.Label COD_OTDLabel;
    private System.Windows.Forms.Label CUREBEGLabel;
    private System.Windows.Forms.Label CUREENDLabel;
    private System.Windows.Forms.Label D_LISTINLabel;
    private System.Windows.Forms.Label DATE_PLabel;
    private System.Windows.Forms.Label ED1Label;
    private System.Windows.Forms.Label FIOLabel;
    private System.Windows.Forms.Label ISH_KODLabel;
    private System.Windows.Forms.Label K_MULabel;
    private System.Windows.Forms.Label KATEGLabel;
    private System.Windows.Forms.Label KodPggLabel;
    private System.Windows.Forms.Label KODSTRLabel;
    private System.Windows.Forms.Label KSGLabel;
    private System.Windows.Forms.Label MKBLabel;
    private System.Windows.Forms.Label MKBDOPLabel;
    private System.Windows.Forms.Label N_MKLabel;
    private System.Windows.Forms.Label NAIMSTRLabel;
    private System.Windows.Forms.Label NUMLabel;
    private System.Windows.Forms.Label PENSIONLabel;
    private System.Windows.Forms.Label PRVDLabel;
    private System.Windows.Forms.Label PS_INNLabel;
    private System.Windows.Forms.Label PS_KPPLabel;
    private System.Windows.Forms.Label Q_ZLabel;
    private System.Windows.Forms.Label RAIONLabel;
    private System.Windows.Forms.Label RES_GLabel;
    private System.Windows.Forms.Label SERLabel;
    private System.Windows.Forms.Label SEXLabel;
    private System.Windows.Forms.Label SSLabel;
    private System.Windows.Forms.Label SSDLabel;
    private System.Windows.Forms.Label SUMLabel;
    private System.Windows.Forms.Label TRLabel;
    private System.Windows.Forms.Label TYPEDOCLabel;
    private System.Windows.Forms.Label UETLabel;
    private System.Windows.Forms.Label V_MULabel;
    private System.Windows.Forms.Label WORKPLACELabel;
    /// <summary>
    /// Sits on the case tab and is bound to siaSSD like the other editors.
    /// </summary>
    private DbcTextBox SSDDbcTextBox;
    /// <summary>
    /// Fills the form above the two bottom-docked group boxes and holds the "О пациенте" and "О
    /// случае" pages.
    /// </summary>
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage PatientTabPage;
    private System.Windows.Forms.TabPage SluchTabPage;
    /// <summary>
    /// groupBox1 holds the multiline Error text box; groupBox2 holds the three link labels.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    /// <summary>
    /// Each link label is wired in InitializeComponent to the LinkClicked handler of the same
    /// prefix below.
    /// </summary>
    private System.Windows.Forms.LinkLabel ObjectLinkLabel;
    private System.Windows.Forms.LinkLabel PatientLinkLabel;
    private System.Windows.Forms.LinkLabel EventLinkLabel;
    /// <summary>
    /// Caption "Закрытия" placed beside the D_LISTOUT date box, which has no label field of its
    /// own.
    /// </summary>
    private System.Windows.Forms.Label label1;

    /// <summary>
    /// Only builds and lays out the controls; binding them to data happens later in the
    /// CustomInitControls override.
    /// </summary>
    public RenlelixReestrItemForm()
      {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      }


    #region Свойства

    /// <summary>
    /// Объект, связанный с формой
    /// </summary>
    RENLELIX_REESTR_ITEM RenlelixReestrItem
      {
      // A plain cast: an object of another type at the path throws InvalidCastException, while
      // null passes through. A null then makes the link handlers throw, and their catch blocks
      // handle it.
      get { return (RENLELIX_REESTR_ITEM)DataObjectAtPath; }
      }

    #endregion

    #region Закрытые методы

    /// <summary>
    /// Устанавливает пути данных для всех элементов управления 
    /// и подключает их к форме.
    /// </summary>
    protected override void CustomInitControls()
      {
      // Every pair sets the path first and then calls Connect. A control left out of this method
      // gets no data path from this form.
      ADRDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaADR);
      Connect(ADRDbcTextBox);
      BIRTHDATAAKUZDateBox3.SetDataPath(RENLELIX_REESTR_ITEM.siaBIRTHDATA);
      Connect(BIRTHDATAAKUZDateBox3);
      C_MUAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaC_MU);
      Connect(C_MUAKUZNumBox);
      COD_OTDDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaCOD_OTD);
      Connect(COD_OTDDbcTextBox);
      CUREBEGAKUZDateBox3.SetDataPath(RENLELIX_REESTR_ITEM.siaCUREBEG);
      Connect(CUREBEGAKUZDateBox3);
      CUREENDAKUZDateBox3.SetDataPath(RENLELIX_REESTR_ITEM.siaCUREEND);
      Connect(CUREENDAKUZDateBox3);
      D_LISTINAKUZDateBox3.SetDataPath(RENLELIX_REESTR_ITEM.siaD_LISTIN);
      Connect(D_LISTINAKUZDateBox3);
      D_LISTOUTAKUZDateBox3.SetDataPath(RENLELIX_REESTR_ITEM.siaD_LISTOUT);
      Connect(D_LISTOUTAKUZDateBox3);
      DATE_PAKUZDateBox3.SetDataPath(RENLELIX_REESTR_ITEM.siaDATE_P);
      Connect(DATE_PAKUZDateBox3);
      ED1AKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaED1);
      Connect(ED1AKUZNumBox);
      // The error text lands in the multiline box inside the "Ошибка" group rather than on either
      // tab.
      ErrorDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaError);
      Connect(ErrorDbcTextBox);
      FIODbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaFIO);
      Connect(FIODbcTextBox);
      ISH_KODDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaISH_KOD);
      Connect(ISH_KODDbcTextBox);
      K_MUAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaK_MU);
      Connect(K_MUAKUZNumBox);
      KATEGAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaKATEG);
      Connect(KATEGAKUZNumBox);
      KodPggDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaKodPgg);
      Connect(KodPggDbcTextBox);
      KODSTRDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaKODSTR);
      Connect(KODSTRDbcTextBox);
      KSGAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaKSG);
      Connect(KSGAKUZNumBox);
      MKBDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaMKB);
      Connect(MKBDbcTextBox);
      MKBDOPDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaMKBDOP);
      Connect(MKBDOPDbcTextBox);
      N_MKDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaN_MK);
      Connect(N_MKDbcTextBox);
      NAIMSTRDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaNAIMSTR);
      Connect(NAIMSTRDbcTextBox);
      NUMDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaNUM);
      Connect(NUMDbcTextBox);
      PENSIONAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaPENSION);
      Connect(PENSIONAKUZNumBox);
      PRVDDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaPRVD);
      Connect(PRVDDbcTextBox);
      PS_INNDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaPS_INN);
      Connect(PS_INNDbcTextBox);
      PS_KPPDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaPS_KPP);
      Connect(PS_KPPDbcTextBox);
      Q_ZDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaQ_Z);
      Connect(Q_ZDbcTextBox);
      RAIONDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaRAION);
      Connect(RAIONDbcTextBox);
      RES_GDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaRES_G);
      Connect(RES_GDbcTextBox);
      SERDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaSER);
      Connect(SERDbcTextBox);
      SEXAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaSEX);
      Connect(SEXAKUZNumBox);
      SSDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaSS);
      Connect(SSDbcTextBox);
      // SSD is connected right after SS, but the two live on different tabs: SS on the patient
      // tab, SSD on the case tab.
      SSDDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaSSD);
      Connect(SSDDbcTextBox);
      SUMAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaSUM);
      Connect(SUMAKUZNumBox);
      TRAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaTR);
      Connect(TRAKUZNumBox);
      TYPEDOCAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaTYPEDOC);
      Connect(TYPEDOCAKUZNumBox);
      UETAKUZNumBox.SetDataPath(RENLELIX_REESTR_ITEM.siaUET);
      Connect(UETAKUZNumBox);
      V_MUDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaV_MU);
      Connect(V_MUDbcTextBox);
      WORKPLACEDbcTextBox.SetDataPath(RENLELIX_REESTR_ITEM.siaWORKPLACE);
      Connect(WORKPLACEDbcTextBox);
      }

    /// <summary>
    /// Обновление данных формы 
    /// </summary>
    public override void RefreshData()
      {
      // The flag is set before the base refresh so that the refresh runs with it already set,
      // which keeps every connected editor in a read-only form.
      ForceReadOnly = true;
      base.RefreshData();
      }


    /// <summary>
    /// Формирование списка необходимых атрибутов
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
      {
      // Starts from the base collection so the attributes the base form needs are kept, and the
      // navigation paths are appended.
      PathsCollection attributes = base.GetRequiredAttributes(context);

      // Covers Visit → AmbulanceEvent → AmbulanceCard, used by the patient link and, through its
      // prefix, the Visit.AmbulanceEvent that the event link opens.
      attributes.Add(new Path(RENLELIX_REESTR_ITEM.sipVisit, VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
      // Covers MovementResult → MedicalcardRegistration, which the event link opens for hospital
      // records.
      attributes.Add(new Path(RENLELIX_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipMedicalcardRegistration));
      // Covers MovementResult → AmbulanceEvent → AmbulanceCard for the patient link. The middle
      // step is taken from AMBULANCE_CARD_RECORD, not from MOVEMENT_RESULT.
      attributes.Add(new Path(RENLELIX_REESTR_ITEM.sipMovementResult, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));

      return attributes;
      }


    #endregion


    #region Обработчики событий элементов интерфейса

    /// <summary>
    /// Opens the card reached from the record, through the visit, the movement result, or both in
    /// turn.
    /// </summary>
    private void PatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      try
        {
        if (RenlelixReestrItem.Visit != null)
          {
          // Only Visit is null-checked. If AmbulanceEvent or AmbulanceCard is null, the exception
          // goes to the catch below and the MovementResult branch is skipped.
          OpenFormProcess.OpenModal(RenlelixReestrItem.Visit.AmbulanceEvent.AmbulanceCard, "operator");
          }

        // An independent if, not else-if: when both links are set, a second modal form opens after
        // the first one closes.
        if (RenlelixReestrItem.MovementResult != null)
          {
          OpenFormProcess.OpenModal(RenlelixReestrItem.MovementResult.AmbulanceEvent.AmbulanceCard, "HospitalOperator");
          }
        }
      catch (Exception ex)
        {
        // Passes any failure, including a null item or chain member, to the shared client handler
        // instead of letting it escape the event.
        PriteTra.Client.ExceptionHandler.Catch(ex);
        }
      }

    /// <summary>
    /// Opens the event behind the record: AmbulanceEvent for a visit, MedicalcardRegistration for a
    /// movement result.
    /// </summary>
    private void EventLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      try
        {
        if (RenlelixReestrItem.Visit != null)
          {
          OpenFormProcess.OpenModal(RenlelixReestrItem.Visit.AmbulanceEvent, "operator");
          }

        if (RenlelixReestrItem.MovementResult != null)
          {
          // Opens the registration object itself, not an event, under the "HospitalOperator"
          // context.
          OpenFormProcess.OpenModal(RenlelixReestrItem.MovementResult.MedicalcardRegistration, "HospitalOperator");
          }
        }
      catch (Exception ex)
        {
        // Same shared handling as the patient link: an exception in the first branch also stops
        // the second.
        PriteTra.Client.ExceptionHandler.Catch(ex);
        }
      }

    /// <summary>
    /// Opens the Visit or MovementResult object itself. Both are checked, so both may open in turn.
    /// </summary>
    private void ObjectLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      try
        {
        if (RenlelixReestrItem.Visit != null)
          {
          OpenFormProcess.OpenModal(RenlelixReestrItem.Visit, "operator");
          }

        if (RenlelixReestrItem.MovementResult != null)
          {
          // Opens the movement result with the "HospitalOperator" context, like the other
          // hospital-side branches.
          OpenFormProcess.OpenModal(RenlelixReestrItem.MovementResult, "HospitalOperator");
          }
        }
      catch (Exception ex)
        {
        // Failures go to the shared client handler, so the form stays open after an error.
        PriteTra.Client.ExceptionHandler.Catch(ex);
        } 
      }  

    #endregion

    /// <summary>
    /// Освобождение ресурсов
    /// </summary>
    protected override void Dispose(bool disposing)
      {
      // Managed components are released only on an explicit dispose; the base call always runs,
      // whatever the flag is.
      if (disposing && components != null)
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenlelixReestrItemForm));
      this.ADRLabel = new System.Windows.Forms.Label();
      this.BIRTHDATALabel = new System.Windows.Forms.Label();
      this.C_MULabel = new System.Windows.Forms.Label();
      this.COD_OTDLabel = new System.Windows.Forms.Label();
      this.CUREBEGLabel = new System.Windows.Forms.Label();
      this.CUREENDLabel = new System.Windows.Forms.Label();
      this.D_LISTINLabel = new System.Windows.Forms.Label();
      this.DATE_PLabel = new System.Windows.Forms.Label();
      this.ED1Label = new System.Windows.Forms.Label();
      this.FIOLabel = new System.Windows.Forms.Label();
      this.ISH_KODLabel = new System.Windows.Forms.Label();
      this.K_MULabel = new System.Windows.Forms.Label();
      this.KATEGLabel = new System.Windows.Forms.Label();
      this.KodPggLabel = new System.Windows.Forms.Label();
      this.KODSTRLabel = new System.Windows.Forms.Label();
      this.KSGLabel = new System.Windows.Forms.Label();
      this.MKBLabel = new System.Windows.Forms.Label();
      this.MKBDOPLabel = new System.Windows.Forms.Label();
      this.N_MKLabel = new System.Windows.Forms.Label();
      this.NAIMSTRLabel = new System.Windows.Forms.Label();
      this.NUMLabel = new System.Windows.Forms.Label();
      this.PENSIONLabel = new System.Windows.Forms.Label();
      this.PRVDLabel = new System.Windows.Forms.Label();
      this.PS_INNLabel = new System.Windows.Forms.Label();
      this.PS_KPPLabel = new System.Windows.Forms.Label();
      this.Q_ZLabel = new System.Windows.Forms.Label();
      this.RAIONLabel = new System.Windows.Forms.Label();
      this.RES_GLabel = new System.Windows.Forms.Label();
      this.SERLabel = new System.Windows.Forms.Label();
      this.SEXLabel = new System.Windows.Forms.Label();
      this.SSLabel = new System.Windows.Forms.Label();
      this.SSDLabel = new System.Windows.Forms.Label();
      this.SUMLabel = new System.Windows.Forms.Label();
      this.TRLabel = new System.Windows.Forms.Label();
      this.TYPEDOCLabel = new System.Windows.Forms.Label();
      this.UETLabel = new System.Windows.Forms.Label();
      this.V_MULabel = new System.Windows.Forms.Label();
      this.WORKPLACELabel = new System.Windows.Forms.Label();
      this.ADRDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.BIRTHDATAAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
      this.C_MUAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.COD_OTDDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CUREBEGAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
      this.CUREENDAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
      this.D_LISTINAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
      this.D_LISTOUTAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
      this.DATE_PAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
      this.ED1AKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.ErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.FIODbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ISH_KODDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.K_MUAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.KATEGAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.KodPggDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.KODSTRDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.KSGAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.MKBDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.MKBDOPDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.N_MKDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.NAIMSTRDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.NUMDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.PENSIONAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.PRVDDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.PS_INNDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.PS_KPPDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.Q_ZDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RAIONDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RES_GDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.SERDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.SEXAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.SSDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.SUMAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.TRAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.TYPEDOCAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.UETAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.V_MUDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.WORKPLACEDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.SSDDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.PatientTabPage = new System.Windows.Forms.TabPage();
      this.SluchTabPage = new System.Windows.Forms.TabPage();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.ObjectLinkLabel = new System.Windows.Forms.LinkLabel();
      this.PatientLinkLabel = new System.Windows.Forms.LinkLabel();
      this.EventLinkLabel = new System.Windows.Forms.LinkLabel();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.PatientTabPage.SuspendLayout();
      this.SluchTabPage.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // ADRLabel
      // 
      this.ADRLabel.AutoSize = true;
      this.ADRLabel.Location = new System.Drawing.Point(6, 201);
      this.ADRLabel.Name = "ADRLabel";
      this.ADRLabel.Size = new System.Drawing.Size(38, 13);
      this.ADRLabel.TabIndex = 20;
      this.ADRLabel.Text = "Адрес";
      // 
      // BIRTHDATALabel
      // 
      this.BIRTHDATALabel.AutoSize = true;
      this.BIRTHDATALabel.Location = new System.Drawing.Point(6, 93);
      this.BIRTHDATALabel.Name = "BIRTHDATALabel";
      this.BIRTHDATALabel.Size = new System.Drawing.Size(86, 13);
      this.BIRTHDATALabel.TabIndex = 8;
      this.BIRTHDATALabel.Text = "Дата рождения";
      // 
      // C_MULabel
      // 
      this.C_MULabel.AutoSize = true;
      this.C_MULabel.Location = new System.Drawing.Point(6, 201);
      this.C_MULabel.Name = "C_MULabel";
      this.C_MULabel.Size = new System.Drawing.Size(94, 13);
      this.C_MULabel.TabIndex = 24;
      this.C_MULabel.Text = "Код ед. учета МП";
      // 
      // COD_OTDLabel
      // 
      this.COD_OTDLabel.AutoSize = true;
      this.COD_OTDLabel.Location = new System.Drawing.Point(6, 39);
      this.COD_OTDLabel.Name = "COD_OTDLabel";
      this.COD_OTDLabel.Size = new System.Drawing.Size(132, 13);
      this.COD_OTDLabel.TabIndex = 4;
      this.COD_OTDLabel.Text = "Код профиля(отделения)";
      // 
      // CUREBEGLabel
      // 
      this.CUREBEGLabel.AutoSize = true;
      this.CUREBEGLabel.Location = new System.Drawing.Point(6, 12);
      this.CUREBEGLabel.Name = "CUREBEGLabel";
      this.CUREBEGLabel.Size = new System.Drawing.Size(115, 13);
      this.CUREBEGLabel.TabIndex = 0;
      this.CUREBEGLabel.Text = "Дата начала лечения";
      // 
      // CUREENDLabel
      // 
      this.CUREENDLabel.AutoSize = true;
      this.CUREENDLabel.Location = new System.Drawing.Point(261, 12);
      this.CUREENDLabel.Name = "CUREENDLabel";
      this.CUREENDLabel.Size = new System.Drawing.Size(62, 13);
      this.CUREENDLabel.TabIndex = 2;
      this.CUREENDLabel.Text = "Окончания";
      // 
      // D_LISTINLabel
      // 
      this.D_LISTINLabel.AutoSize = true;
      this.D_LISTINLabel.Location = new System.Drawing.Point(6, 147);
      this.D_LISTINLabel.Name = "D_LISTINLabel";
      this.D_LISTINLabel.Size = new System.Drawing.Size(120, 13);
      this.D_LISTINLabel.TabIndex = 16;
      this.D_LISTINLabel.Text = "Дата отк.листка.нетр.";
      // 
      // DATE_PLabel
      // 
      this.DATE_PLabel.AutoSize = true;
      this.DATE_PLabel.Location = new System.Drawing.Point(6, 66);
      this.DATE_PLabel.Name = "DATE_PLabel";
      this.DATE_PLabel.Size = new System.Drawing.Size(128, 13);
      this.DATE_PLabel.TabIndex = 6;
      this.DATE_PLabel.Text = "Дата оказания помощи";
      // 
      // ED1Label
      // 
      this.ED1Label.AutoSize = true;
      this.ED1Label.Location = new System.Drawing.Point(6, 93);
      this.ED1Label.Name = "ED1Label";
      this.ED1Label.Size = new System.Drawing.Size(89, 13);
      this.ED1Label.TabIndex = 8;
      this.ED1Label.Text = "Кол-во ед. услуг";
      // 
      // FIOLabel
      // 
      this.FIOLabel.AutoSize = true;
      this.FIOLabel.Location = new System.Drawing.Point(6, 12);
      this.FIOLabel.Name = "FIOLabel";
      this.FIOLabel.Size = new System.Drawing.Size(34, 13);
      this.FIOLabel.TabIndex = 0;
      this.FIOLabel.Text = "ФИО";
      // 
      // ISH_KODLabel
      // 
      this.ISH_KODLabel.AutoSize = true;
      this.ISH_KODLabel.Location = new System.Drawing.Point(261, 257);
      this.ISH_KODLabel.Name = "ISH_KODLabel";
      this.ISH_KODLabel.Size = new System.Drawing.Size(38, 13);
      this.ISH_KODLabel.TabIndex = 34;
      this.ISH_KODLabel.Text = "Исход";
      // 
      // K_MULabel
      // 
      this.K_MULabel.AutoSize = true;
      this.K_MULabel.Location = new System.Drawing.Point(261, 201);
      this.K_MULabel.Name = "K_MULabel";
      this.K_MULabel.Size = new System.Drawing.Size(109, 13);
      this.K_MULabel.TabIndex = 26;
      this.K_MULabel.Text = "Кол-во ед. учета МП";
      // 
      // KATEGLabel
      // 
      this.KATEGLabel.AutoSize = true;
      this.KATEGLabel.Location = new System.Drawing.Point(6, 174);
      this.KATEGLabel.Name = "KATEGLabel";
      this.KATEGLabel.Size = new System.Drawing.Size(84, 13);
      this.KATEGLabel.TabIndex = 18;
      this.KATEGLabel.Text = "Соц. категория";
      // 
      // KodPggLabel
      // 
      this.KodPggLabel.AutoSize = true;
      this.KodPggLabel.Location = new System.Drawing.Point(7, 282);
      this.KodPggLabel.Name = "KodPggLabel";
      this.KodPggLabel.Size = new System.Drawing.Size(49, 13);
      this.KodPggLabel.TabIndex = 36;
      this.KodPggLabel.Text = "Код ПГГ";
      // 
      // KODSTRLabel
      // 
      this.KODSTRLabel.AutoSize = true;
      this.KODSTRLabel.Location = new System.Drawing.Point(6, 255);
      this.KODSTRLabel.Name = "KODSTRLabel";
      this.KODSTRLabel.Size = new System.Drawing.Size(96, 13);
      this.KODSTRLabel.TabIndex = 26;
      this.KODSTRLabel.Text = "Код страховщика";
      // 
      // KSGLabel
      // 
      this.KSGLabel.AutoSize = true;
      this.KSGLabel.Location = new System.Drawing.Point(261, 282);
      this.KSGLabel.Name = "KSGLabel";
      this.KSGLabel.Size = new System.Drawing.Size(49, 13);
      this.KSGLabel.TabIndex = 38;
      this.KSGLabel.Text = "Код КСГ";
      // 
      // MKBLabel
      // 
      this.MKBLabel.AutoSize = true;
      this.MKBLabel.Location = new System.Drawing.Point(261, 120);
      this.MKBLabel.Name = "MKBLabel";
      this.MKBLabel.Size = new System.Drawing.Size(30, 13);
      this.MKBLabel.TabIndex = 14;
      this.MKBLabel.Text = "МКБ";
      // 
      // MKBDOPLabel
      // 
      this.MKBDOPLabel.AutoSize = true;
      this.MKBDOPLabel.Location = new System.Drawing.Point(6, 120);
      this.MKBDOPLabel.Name = "MKBDOPLabel";
      this.MKBDOPLabel.Size = new System.Drawing.Size(113, 13);
      this.MKBDOPLabel.TabIndex = 12;
      this.MKBDOPLabel.Text = "Сопутствующий МКБ";
      // 
      // N_MKLabel
      // 
      this.N_MKLabel.AutoSize = true;
      this.N_MKLabel.Location = new System.Drawing.Point(262, 120);
      this.N_MKLabel.Name = "N_MKLabel";
      this.N_MKLabel.Size = new System.Drawing.Size(57, 13);
      this.N_MKLabel.TabIndex = 14;
      this.N_MKLabel.Text = "Амб. карт";
      // 
      // NAIMSTRLabel
      // 
      this.NAIMSTRLabel.AutoSize = true;
      this.NAIMSTRLabel.Location = new System.Drawing.Point(6, 282);
      this.NAIMSTRLabel.Name = "NAIMSTRLabel";
      this.NAIMSTRLabel.Size = new System.Drawing.Size(69, 13);
      this.NAIMSTRLabel.TabIndex = 30;
      this.NAIMSTRLabel.Text = "Страховщик";
      // 
      // NUMLabel
      // 
      this.NUMLabel.AutoSize = true;
      this.NUMLabel.Location = new System.Drawing.Point(262, 66);
      this.NUMLabel.Name = "NUMLabel";
      this.NUMLabel.Size = new System.Drawing.Size(41, 13);
      this.NUMLabel.TabIndex = 6;
      this.NUMLabel.Text = "Номер";
      // 
      // PENSIONLabel
      // 
      this.PENSIONLabel.AutoSize = true;
      this.PENSIONLabel.Location = new System.Drawing.Point(237, 255);
      this.PENSIONLabel.Name = "PENSIONLabel";
      this.PENSIONLabel.Size = new System.Drawing.Size(63, 13);
      this.PENSIONLabel.TabIndex = 28;
      this.PENSIONLabel.Text = "Пенсионер";
      // 
      // PRVDLabel
      // 
      this.PRVDLabel.AutoSize = true;
      this.PRVDLabel.Location = new System.Drawing.Point(6, 174);
      this.PRVDLabel.Name = "PRVDLabel";
      this.PRVDLabel.Size = new System.Drawing.Size(58, 13);
      this.PRVDLabel.TabIndex = 20;
      this.PRVDLabel.Text = "Код врача";
      // 
      // PS_INNLabel
      // 
      this.PS_INNLabel.AutoSize = true;
      this.PS_INNLabel.Location = new System.Drawing.Point(6, 309);
      this.PS_INNLabel.Name = "PS_INNLabel";
      this.PS_INNLabel.Size = new System.Drawing.Size(103, 13);
      this.PS_INNLabel.TabIndex = 32;
      this.PS_INNLabel.Text = "ИНН страхователя";
      // 
      // PS_KPPLabel
      // 
      this.PS_KPPLabel.AutoSize = true;
      this.PS_KPPLabel.Location = new System.Drawing.Point(237, 309);
      this.PS_KPPLabel.Name = "PS_KPPLabel";
      this.PS_KPPLabel.Size = new System.Drawing.Size(30, 13);
      this.PS_KPPLabel.TabIndex = 34;
      this.PS_KPPLabel.Text = "КПП";
      // 
      // Q_ZLabel
      // 
      this.Q_ZLabel.AutoSize = true;
      this.Q_ZLabel.Location = new System.Drawing.Point(263, 93);
      this.Q_ZLabel.Name = "Q_ZLabel";
      this.Q_ZLabel.Size = new System.Drawing.Size(77, 13);
      this.Q_ZLabel.TabIndex = 10;
      this.Q_ZLabel.Text = "Хар. заболев.";
      // 
      // RAIONLabel
      // 
      this.RAIONLabel.AutoSize = true;
      this.RAIONLabel.Location = new System.Drawing.Point(237, 227);
      this.RAIONLabel.Name = "RAIONLabel";
      this.RAIONLabel.Size = new System.Drawing.Size(44, 13);
      this.RAIONLabel.TabIndex = 24;
      this.RAIONLabel.Text = "Района";
      // 
      // RES_GLabel
      // 
      this.RES_GLabel.AutoSize = true;
      this.RES_GLabel.Location = new System.Drawing.Point(6, 255);
      this.RES_GLabel.Name = "RES_GLabel";
      this.RES_GLabel.Size = new System.Drawing.Size(119, 13);
      this.RES_GLabel.TabIndex = 32;
      this.RES_GLabel.Text = "Результат обращения";
      // 
      // SERLabel
      // 
      this.SERLabel.AutoSize = true;
      this.SERLabel.Location = new System.Drawing.Point(6, 66);
      this.SERLabel.Name = "SERLabel";
      this.SERLabel.Size = new System.Drawing.Size(95, 13);
      this.SERLabel.TabIndex = 4;
      this.SERLabel.Text = "Серия документа";
      // 
      // SEXLabel
      // 
      this.SEXLabel.AutoSize = true;
      this.SEXLabel.Location = new System.Drawing.Point(262, 93);
      this.SEXLabel.Name = "SEXLabel";
      this.SEXLabel.Size = new System.Drawing.Size(27, 13);
      this.SEXLabel.TabIndex = 10;
      this.SEXLabel.Text = "Пол";
      // 
      // SSLabel
      // 
      this.SSLabel.AutoSize = true;
      this.SSLabel.Location = new System.Drawing.Point(6, 120);
      this.SSLabel.Name = "SSLabel";
      this.SSLabel.Size = new System.Drawing.Size(38, 13);
      this.SSLabel.TabIndex = 12;
      this.SSLabel.Text = "Снилс";
      // 
      // SSDLabel
      // 
      this.SSDLabel.AutoSize = true;
      this.SSDLabel.Location = new System.Drawing.Point(263, 174);
      this.SSDLabel.Name = "SSDLabel";
      this.SSDLabel.Size = new System.Drawing.Size(38, 13);
      this.SSDLabel.TabIndex = 22;
      this.SSDLabel.Text = "Снилс";
      // 
      // SUMLabel
      // 
      this.SUMLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.SUMLabel.AutoSize = true;
      this.SUMLabel.Location = new System.Drawing.Point(4, 334);
      this.SUMLabel.Name = "SUMLabel";
      this.SUMLabel.Size = new System.Drawing.Size(88, 13);
      this.SUMLabel.TabIndex = 36;
      this.SUMLabel.Text = "Сумма к оплате";
      // 
      // TRLabel
      // 
      this.TRLabel.AutoSize = true;
      this.TRLabel.Location = new System.Drawing.Point(6, 228);
      this.TRLabel.Name = "TRLabel";
      this.TRLabel.Size = new System.Drawing.Size(87, 13);
      this.TRLabel.TabIndex = 22;
      this.TRLabel.Text = "Код территории";
      // 
      // TYPEDOCLabel
      // 
      this.TYPEDOCLabel.AutoSize = true;
      this.TYPEDOCLabel.Location = new System.Drawing.Point(6, 39);
      this.TYPEDOCLabel.Name = "TYPEDOCLabel";
      this.TYPEDOCLabel.Size = new System.Drawing.Size(83, 13);
      this.TYPEDOCLabel.TabIndex = 2;
      this.TYPEDOCLabel.Text = "Тип документа";
      // 
      // UETLabel
      // 
      this.UETLabel.AutoSize = true;
      this.UETLabel.Location = new System.Drawing.Point(264, 228);
      this.UETLabel.Name = "UETLabel";
      this.UETLabel.Size = new System.Drawing.Size(103, 13);
      this.UETLabel.TabIndex = 30;
      this.UETLabel.Text = "УЕТ стоматологии";
      // 
      // V_MULabel
      // 
      this.V_MULabel.AutoSize = true;
      this.V_MULabel.Location = new System.Drawing.Point(6, 228);
      this.V_MULabel.Name = "V_MULabel";
      this.V_MULabel.Size = new System.Drawing.Size(126, 13);
      this.V_MULabel.TabIndex = 28;
      this.V_MULabel.Text = "Вид первичной помощи";
      // 
      // WORKPLACELabel
      // 
      this.WORKPLACELabel.AutoSize = true;
      this.WORKPLACELabel.Location = new System.Drawing.Point(6, 147);
      this.WORKPLACELabel.Name = "WORKPLACELabel";
      this.WORKPLACELabel.Size = new System.Drawing.Size(79, 13);
      this.WORKPLACELabel.TabIndex = 16;
      this.WORKPLACELabel.Text = "Место работы";
      // 
      // ADRDbcTextBox
      // 
      this.ADRDbcTextBox.Location = new System.Drawing.Point(132, 198);
      this.ADRDbcTextBox.Name = "ADRDbcTextBox";
      this.ADRDbcTextBox.ParentControl = null;
      this.ADRDbcTextBox.Size = new System.Drawing.Size(331, 20);
      this.ADRDbcTextBox.TabIndex = 21;
      // 
      // BIRTHDATAAKUZDateBox3
      // 
      this.BIRTHDATAAKUZDateBox3.DataObject = null;
      this.BIRTHDATAAKUZDateBox3.Editing = false;
      this.BIRTHDATAAKUZDateBox3.EditTextInShortDateFromat = true;
      this.BIRTHDATAAKUZDateBox3.Location = new System.Drawing.Point(132, 89);
      this.BIRTHDATAAKUZDateBox3.Name = "BIRTHDATAAKUZDateBox3";
      this.BIRTHDATAAKUZDateBox3.ParentControl = null;
      this.BIRTHDATAAKUZDateBox3.Size = new System.Drawing.Size(124, 20);
      this.BIRTHDATAAKUZDateBox3.TabIndex = 9;
      // 
      // C_MUAKUZNumBox
      // 
      this.C_MUAKUZNumBox.Editing = false;
      this.C_MUAKUZNumBox.Location = new System.Drawing.Point(141, 198);
      this.C_MUAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.C_MUAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.C_MUAKUZNumBox.Name = "C_MUAKUZNumBox";
      this.C_MUAKUZNumBox.ParentControl = null;
      this.C_MUAKUZNumBox.Size = new System.Drawing.Size(114, 20);
      this.C_MUAKUZNumBox.TabIndex = 25;
      this.C_MUAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // COD_OTDDbcTextBox
      // 
      this.COD_OTDDbcTextBox.Location = new System.Drawing.Point(141, 36);
      this.COD_OTDDbcTextBox.Name = "COD_OTDDbcTextBox";
      this.COD_OTDDbcTextBox.ParentControl = null;
      this.COD_OTDDbcTextBox.Size = new System.Drawing.Size(317, 20);
      this.COD_OTDDbcTextBox.TabIndex = 5;
      // 
      // CUREBEGAKUZDateBox3
      // 
      this.CUREBEGAKUZDateBox3.DataObject = null;
      this.CUREBEGAKUZDateBox3.Editing = false;
      this.CUREBEGAKUZDateBox3.EditTextInShortDateFromat = true;
      this.CUREBEGAKUZDateBox3.Location = new System.Drawing.Point(141, 8);
      this.CUREBEGAKUZDateBox3.Name = "CUREBEGAKUZDateBox3";
      this.CUREBEGAKUZDateBox3.ParentControl = null;
      this.CUREBEGAKUZDateBox3.Size = new System.Drawing.Size(114, 20);
      this.CUREBEGAKUZDateBox3.TabIndex = 1;
      // 
      // CUREENDAKUZDateBox3
      // 
      this.CUREENDAKUZDateBox3.DataObject = null;
      this.CUREENDAKUZDateBox3.Editing = false;
      this.CUREENDAKUZDateBox3.EditTextInShortDateFromat = true;
      this.CUREENDAKUZDateBox3.Location = new System.Drawing.Point(329, 8);
      this.CUREENDAKUZDateBox3.Name = "CUREENDAKUZDateBox3";
      this.CUREENDAKUZDateBox3.ParentControl = null;
      this.CUREENDAKUZDateBox3.Size = new System.Drawing.Size(129, 20);
      this.CUREENDAKUZDateBox3.TabIndex = 3;
      // 
      // D_LISTINAKUZDateBox3
      // 
      this.D_LISTINAKUZDateBox3.DataObject = null;
      this.D_LISTINAKUZDateBox3.Editing = false;
      this.D_LISTINAKUZDateBox3.EditTextInShortDateFromat = true;
      this.D_LISTINAKUZDateBox3.Location = new System.Drawing.Point(141, 143);
      this.D_LISTINAKUZDateBox3.Name = "D_LISTINAKUZDateBox3";
      this.D_LISTINAKUZDateBox3.ParentControl = null;
      this.D_LISTINAKUZDateBox3.Size = new System.Drawing.Size(114, 20);
      this.D_LISTINAKUZDateBox3.TabIndex = 17;
      // 
      // D_LISTOUTAKUZDateBox3
      // 
      this.D_LISTOUTAKUZDateBox3.DataObject = null;
      this.D_LISTOUTAKUZDateBox3.Editing = false;
      this.D_LISTOUTAKUZDateBox3.EditTextInShortDateFromat = true;
      this.D_LISTOUTAKUZDateBox3.Location = new System.Drawing.Point(346, 143);
      this.D_LISTOUTAKUZDateBox3.Name = "D_LISTOUTAKUZDateBox3";
      this.D_LISTOUTAKUZDateBox3.ParentControl = null;
      this.D_LISTOUTAKUZDateBox3.Size = new System.Drawing.Size(112, 20);
      this.D_LISTOUTAKUZDateBox3.TabIndex = 19;
      // 
      // DATE_PAKUZDateBox3
      // 
      this.DATE_PAKUZDateBox3.DataObject = null;
      this.DATE_PAKUZDateBox3.Editing = false;
      this.DATE_PAKUZDateBox3.EditTextInShortDateFromat = true;
      this.DATE_PAKUZDateBox3.Location = new System.Drawing.Point(141, 62);
      this.DATE_PAKUZDateBox3.Name = "DATE_PAKUZDateBox3";
      this.DATE_PAKUZDateBox3.ParentControl = null;
      this.DATE_PAKUZDateBox3.Size = new System.Drawing.Size(317, 20);
      this.DATE_PAKUZDateBox3.TabIndex = 7;
      // 
      // ED1AKUZNumBox
      // 
      this.ED1AKUZNumBox.Editing = false;
      this.ED1AKUZNumBox.Location = new System.Drawing.Point(141, 90);
      this.ED1AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.ED1AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.ED1AKUZNumBox.Name = "ED1AKUZNumBox";
      this.ED1AKUZNumBox.ParentControl = null;
      this.ED1AKUZNumBox.Size = new System.Drawing.Size(114, 20);
      this.ED1AKUZNumBox.TabIndex = 9;
      this.ED1AKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // ErrorDbcTextBox
      // 
      this.ErrorDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ErrorDbcTextBox.Location = new System.Drawing.Point(3, 16);
      this.ErrorDbcTextBox.Multiline = true;
      this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
      this.ErrorDbcTextBox.ParentControl = null;
      this.ErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.ErrorDbcTextBox.Size = new System.Drawing.Size(471, 47);
      this.ErrorDbcTextBox.TabIndex = 0;
      // 
      // FIODbcTextBox
      // 
      this.FIODbcTextBox.Location = new System.Drawing.Point(132, 9);
      this.FIODbcTextBox.Name = "FIODbcTextBox";
      this.FIODbcTextBox.ParentControl = null;
      this.FIODbcTextBox.Size = new System.Drawing.Size(331, 20);
      this.FIODbcTextBox.TabIndex = 1;
      // 
      // ISH_KODDbcTextBox
      // 
      this.ISH_KODDbcTextBox.Location = new System.Drawing.Point(346, 252);
      this.ISH_KODDbcTextBox.Name = "ISH_KODDbcTextBox";
      this.ISH_KODDbcTextBox.ParentControl = null;
      this.ISH_KODDbcTextBox.Size = new System.Drawing.Size(112, 20);
      this.ISH_KODDbcTextBox.TabIndex = 35;
      // 
      // K_MUAKUZNumBox
      // 
      this.K_MUAKUZNumBox.Editing = false;
      this.K_MUAKUZNumBox.Location = new System.Drawing.Point(373, 198);
      this.K_MUAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.K_MUAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.K_MUAKUZNumBox.Name = "K_MUAKUZNumBox";
      this.K_MUAKUZNumBox.ParentControl = null;
      this.K_MUAKUZNumBox.Size = new System.Drawing.Size(86, 20);
      this.K_MUAKUZNumBox.TabIndex = 27;
      this.K_MUAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // KATEGAKUZNumBox
      // 
      this.KATEGAKUZNumBox.Editing = false;
      this.KATEGAKUZNumBox.Location = new System.Drawing.Point(132, 171);
      this.KATEGAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.KATEGAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.KATEGAKUZNumBox.Name = "KATEGAKUZNumBox";
      this.KATEGAKUZNumBox.ParentControl = null;
      this.KATEGAKUZNumBox.Size = new System.Drawing.Size(331, 20);
      this.KATEGAKUZNumBox.TabIndex = 19;
      this.KATEGAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // KodPggDbcTextBox
      // 
      this.KodPggDbcTextBox.Location = new System.Drawing.Point(141, 279);
      this.KodPggDbcTextBox.Name = "KodPggDbcTextBox";
      this.KodPggDbcTextBox.ParentControl = null;
      this.KodPggDbcTextBox.Size = new System.Drawing.Size(114, 20);
      this.KodPggDbcTextBox.TabIndex = 37;
      // 
      // KODSTRDbcTextBox
      // 
      this.KODSTRDbcTextBox.Location = new System.Drawing.Point(132, 252);
      this.KODSTRDbcTextBox.Name = "KODSTRDbcTextBox";
      this.KODSTRDbcTextBox.ParentControl = null;
      this.KODSTRDbcTextBox.Size = new System.Drawing.Size(99, 20);
      this.KODSTRDbcTextBox.TabIndex = 27;
      // 
      // KSGAKUZNumBox
      // 
      this.KSGAKUZNumBox.Editing = false;
      this.KSGAKUZNumBox.Location = new System.Drawing.Point(346, 279);
      this.KSGAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.KSGAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.KSGAKUZNumBox.Name = "KSGAKUZNumBox";
      this.KSGAKUZNumBox.ParentControl = null;
      this.KSGAKUZNumBox.Size = new System.Drawing.Size(113, 20);
      this.KSGAKUZNumBox.TabIndex = 39;
      this.KSGAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // MKBDbcTextBox
      // 
      this.MKBDbcTextBox.Location = new System.Drawing.Point(346, 117);
      this.MKBDbcTextBox.Name = "MKBDbcTextBox";
      this.MKBDbcTextBox.ParentControl = null;
      this.MKBDbcTextBox.Size = new System.Drawing.Size(112, 20);
      this.MKBDbcTextBox.TabIndex = 15;
      // 
      // MKBDOPDbcTextBox
      // 
      this.MKBDOPDbcTextBox.Location = new System.Drawing.Point(141, 117);
      this.MKBDOPDbcTextBox.Name = "MKBDOPDbcTextBox";
      this.MKBDOPDbcTextBox.ParentControl = null;
      this.MKBDOPDbcTextBox.Size = new System.Drawing.Size(114, 20);
      this.MKBDOPDbcTextBox.TabIndex = 13;
      // 
      // N_MKDbcTextBox
      // 
      this.N_MKDbcTextBox.Location = new System.Drawing.Point(325, 117);
      this.N_MKDbcTextBox.Name = "N_MKDbcTextBox";
      this.N_MKDbcTextBox.ParentControl = null;
      this.N_MKDbcTextBox.Size = new System.Drawing.Size(138, 20);
      this.N_MKDbcTextBox.TabIndex = 15;
      // 
      // NAIMSTRDbcTextBox
      // 
      this.NAIMSTRDbcTextBox.Location = new System.Drawing.Point(132, 279);
      this.NAIMSTRDbcTextBox.Name = "NAIMSTRDbcTextBox";
      this.NAIMSTRDbcTextBox.ParentControl = null;
      this.NAIMSTRDbcTextBox.Size = new System.Drawing.Size(331, 20);
      this.NAIMSTRDbcTextBox.TabIndex = 31;
      // 
      // NUMDbcTextBox
      // 
      this.NUMDbcTextBox.Location = new System.Drawing.Point(325, 63);
      this.NUMDbcTextBox.Name = "NUMDbcTextBox";
      this.NUMDbcTextBox.ParentControl = null;
      this.NUMDbcTextBox.Size = new System.Drawing.Size(138, 20);
      this.NUMDbcTextBox.TabIndex = 7;
      // 
      // PENSIONAKUZNumBox
      // 
      this.PENSIONAKUZNumBox.Editing = false;
      this.PENSIONAKUZNumBox.Location = new System.Drawing.Point(306, 252);
      this.PENSIONAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.PENSIONAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.PENSIONAKUZNumBox.Name = "PENSIONAKUZNumBox";
      this.PENSIONAKUZNumBox.ParentControl = null;
      this.PENSIONAKUZNumBox.Size = new System.Drawing.Size(157, 20);
      this.PENSIONAKUZNumBox.TabIndex = 29;
      this.PENSIONAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // PRVDDbcTextBox
      // 
      this.PRVDDbcTextBox.Location = new System.Drawing.Point(141, 171);
      this.PRVDDbcTextBox.Name = "PRVDDbcTextBox";
      this.PRVDDbcTextBox.ParentControl = null;
      this.PRVDDbcTextBox.Size = new System.Drawing.Size(114, 20);
      this.PRVDDbcTextBox.TabIndex = 21;
      // 
      // PS_INNDbcTextBox
      // 
      this.PS_INNDbcTextBox.Location = new System.Drawing.Point(132, 306);
      this.PS_INNDbcTextBox.Name = "PS_INNDbcTextBox";
      this.PS_INNDbcTextBox.ParentControl = null;
      this.PS_INNDbcTextBox.Size = new System.Drawing.Size(99, 20);
      this.PS_INNDbcTextBox.TabIndex = 33;
      // 
      // PS_KPPDbcTextBox
      // 
      this.PS_KPPDbcTextBox.Location = new System.Drawing.Point(273, 306);
      this.PS_KPPDbcTextBox.Name = "PS_KPPDbcTextBox";
      this.PS_KPPDbcTextBox.ParentControl = null;
      this.PS_KPPDbcTextBox.Size = new System.Drawing.Size(190, 20);
      this.PS_KPPDbcTextBox.TabIndex = 35;
      // 
      // Q_ZDbcTextBox
      // 
      this.Q_ZDbcTextBox.Location = new System.Drawing.Point(346, 90);
      this.Q_ZDbcTextBox.Name = "Q_ZDbcTextBox";
      this.Q_ZDbcTextBox.ParentControl = null;
      this.Q_ZDbcTextBox.Size = new System.Drawing.Size(112, 20);
      this.Q_ZDbcTextBox.TabIndex = 11;
      // 
      // RAIONDbcTextBox
      // 
      this.RAIONDbcTextBox.Location = new System.Drawing.Point(287, 224);
      this.RAIONDbcTextBox.Name = "RAIONDbcTextBox";
      this.RAIONDbcTextBox.ParentControl = null;
      this.RAIONDbcTextBox.Size = new System.Drawing.Size(176, 20);
      this.RAIONDbcTextBox.TabIndex = 25;
      // 
      // RES_GDbcTextBox
      // 
      this.RES_GDbcTextBox.Location = new System.Drawing.Point(141, 252);
      this.RES_GDbcTextBox.Name = "RES_GDbcTextBox";
      this.RES_GDbcTextBox.ParentControl = null;
      this.RES_GDbcTextBox.Size = new System.Drawing.Size(114, 20);
      this.RES_GDbcTextBox.TabIndex = 33;
      // 
      // SERDbcTextBox
      // 
      this.SERDbcTextBox.Location = new System.Drawing.Point(132, 63);
      this.SERDbcTextBox.Name = "SERDbcTextBox";
      this.SERDbcTextBox.ParentControl = null;
      this.SERDbcTextBox.Size = new System.Drawing.Size(124, 20);
      this.SERDbcTextBox.TabIndex = 5;
      // 
      // SEXAKUZNumBox
      // 
      this.SEXAKUZNumBox.Editing = false;
      this.SEXAKUZNumBox.Location = new System.Drawing.Point(325, 89);
      this.SEXAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.SEXAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.SEXAKUZNumBox.Name = "SEXAKUZNumBox";
      this.SEXAKUZNumBox.ParentControl = null;
      this.SEXAKUZNumBox.Size = new System.Drawing.Size(138, 20);
      this.SEXAKUZNumBox.TabIndex = 11;
      this.SEXAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // SSDbcTextBox
      // 
      this.SSDbcTextBox.Location = new System.Drawing.Point(132, 117);
      this.SSDbcTextBox.Name = "SSDbcTextBox";
      this.SSDbcTextBox.ParentControl = null;
      this.SSDbcTextBox.Size = new System.Drawing.Size(124, 20);
      this.SSDbcTextBox.TabIndex = 13;
      // 
      // SUMAKUZNumBox
      // 
      this.SUMAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.SUMAKUZNumBox.Editing = false;
      this.SUMAKUZNumBox.Location = new System.Drawing.Point(132, 331);
      this.SUMAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.SUMAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.SUMAKUZNumBox.Name = "SUMAKUZNumBox";
      this.SUMAKUZNumBox.ParentControl = null;
      this.SUMAKUZNumBox.Size = new System.Drawing.Size(224, 20);
      this.SUMAKUZNumBox.TabIndex = 37;
      this.SUMAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // TRAKUZNumBox
      // 
      this.TRAKUZNumBox.Editing = false;
      this.TRAKUZNumBox.Location = new System.Drawing.Point(132, 224);
      this.TRAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.TRAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.TRAKUZNumBox.Name = "TRAKUZNumBox";
      this.TRAKUZNumBox.ParentControl = null;
      this.TRAKUZNumBox.Size = new System.Drawing.Size(99, 20);
      this.TRAKUZNumBox.TabIndex = 23;
      this.TRAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // TYPEDOCAKUZNumBox
      // 
      this.TYPEDOCAKUZNumBox.Editing = false;
      this.TYPEDOCAKUZNumBox.Location = new System.Drawing.Point(132, 36);
      this.TYPEDOCAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.TYPEDOCAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.TYPEDOCAKUZNumBox.Name = "TYPEDOCAKUZNumBox";
      this.TYPEDOCAKUZNumBox.ParentControl = null;
      this.TYPEDOCAKUZNumBox.Size = new System.Drawing.Size(331, 20);
      this.TYPEDOCAKUZNumBox.TabIndex = 3;
      this.TYPEDOCAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // UETAKUZNumBox
      // 
      this.UETAKUZNumBox.Editing = false;
      this.UETAKUZNumBox.Location = new System.Drawing.Point(373, 225);
      this.UETAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.UETAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.UETAKUZNumBox.Name = "UETAKUZNumBox";
      this.UETAKUZNumBox.ParentControl = null;
      this.UETAKUZNumBox.Size = new System.Drawing.Size(86, 20);
      this.UETAKUZNumBox.TabIndex = 31;
      this.UETAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // V_MUDbcTextBox
      // 
      this.V_MUDbcTextBox.Location = new System.Drawing.Point(141, 225);
      this.V_MUDbcTextBox.Name = "V_MUDbcTextBox";
      this.V_MUDbcTextBox.ParentControl = null;
      this.V_MUDbcTextBox.Size = new System.Drawing.Size(114, 20);
      this.V_MUDbcTextBox.TabIndex = 29;
      // 
      // WORKPLACEDbcTextBox
      // 
      this.WORKPLACEDbcTextBox.Location = new System.Drawing.Point(132, 144);
      this.WORKPLACEDbcTextBox.Name = "WORKPLACEDbcTextBox";
      this.WORKPLACEDbcTextBox.ParentControl = null;
      this.WORKPLACEDbcTextBox.Size = new System.Drawing.Size(331, 20);
      this.WORKPLACEDbcTextBox.TabIndex = 17;
      // 
      // SSDDbcTextBox
      // 
      this.SSDDbcTextBox.Location = new System.Drawing.Point(346, 171);
      this.SSDDbcTextBox.Name = "SSDDbcTextBox";
      this.SSDDbcTextBox.ParentControl = null;
      this.SSDDbcTextBox.Size = new System.Drawing.Size(113, 20);
      this.SSDDbcTextBox.TabIndex = 23;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.PatientTabPage);
      this.tabControl1.Controls.Add(this.SluchTabPage);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(477, 382);
      this.tabControl1.TabIndex = 0;
      // 
      // PatientTabPage
      // 
      this.PatientTabPage.Controls.Add(this.ADRLabel);
      this.PatientTabPage.Controls.Add(this.WORKPLACEDbcTextBox);
      this.PatientTabPage.Controls.Add(this.SUMLabel);
      this.PatientTabPage.Controls.Add(this.SUMAKUZNumBox);
      this.PatientTabPage.Controls.Add(this.ADRDbcTextBox);
      this.PatientTabPage.Controls.Add(this.WORKPLACELabel);
      this.PatientTabPage.Controls.Add(this.BIRTHDATALabel);
      this.PatientTabPage.Controls.Add(this.TYPEDOCAKUZNumBox);
      this.PatientTabPage.Controls.Add(this.BIRTHDATAAKUZDateBox3);
      this.PatientTabPage.Controls.Add(this.TYPEDOCLabel);
      this.PatientTabPage.Controls.Add(this.TRAKUZNumBox);
      this.PatientTabPage.Controls.Add(this.TRLabel);
      this.PatientTabPage.Controls.Add(this.SSDbcTextBox);
      this.PatientTabPage.Controls.Add(this.SSLabel);
      this.PatientTabPage.Controls.Add(this.SEXAKUZNumBox);
      this.PatientTabPage.Controls.Add(this.SEXLabel);
      this.PatientTabPage.Controls.Add(this.SERDbcTextBox);
      this.PatientTabPage.Controls.Add(this.SERLabel);
      this.PatientTabPage.Controls.Add(this.RAIONDbcTextBox);
      this.PatientTabPage.Controls.Add(this.RAIONLabel);
      this.PatientTabPage.Controls.Add(this.PS_KPPDbcTextBox);
      this.PatientTabPage.Controls.Add(this.PS_KPPLabel);
      this.PatientTabPage.Controls.Add(this.PS_INNDbcTextBox);
      this.PatientTabPage.Controls.Add(this.PS_INNLabel);
      this.PatientTabPage.Controls.Add(this.PENSIONAKUZNumBox);
      this.PatientTabPage.Controls.Add(this.PENSIONLabel);
      this.PatientTabPage.Controls.Add(this.NUMDbcTextBox);
      this.PatientTabPage.Controls.Add(this.NUMLabel);
      this.PatientTabPage.Controls.Add(this.NAIMSTRDbcTextBox);
      this.PatientTabPage.Controls.Add(this.FIOLabel);
      this.PatientTabPage.Controls.Add(this.NAIMSTRLabel);
      this.PatientTabPage.Controls.Add(this.FIODbcTextBox);
      this.PatientTabPage.Controls.Add(this.N_MKDbcTextBox);
      this.PatientTabPage.Controls.Add(this.N_MKLabel);
      this.PatientTabPage.Controls.Add(this.KODSTRDbcTextBox);
      this.PatientTabPage.Controls.Add(this.KODSTRLabel);
      this.PatientTabPage.Controls.Add(this.KATEGAKUZNumBox);
      this.PatientTabPage.Controls.Add(this.KATEGLabel);
      this.PatientTabPage.Location = new System.Drawing.Point(4, 22);
      this.PatientTabPage.Name = "PatientTabPage";
      this.PatientTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.PatientTabPage.Size = new System.Drawing.Size(469, 356);
      this.PatientTabPage.TabIndex = 0;
      this.PatientTabPage.Text = "О пациенте";
      this.PatientTabPage.UseVisualStyleBackColor = true;
      // 
      // SluchTabPage
      // 
      this.SluchTabPage.Controls.Add(this.label1);
      this.SluchTabPage.Controls.Add(this.CUREBEGLabel);
      this.SluchTabPage.Controls.Add(this.C_MULabel);
      this.SluchTabPage.Controls.Add(this.SSDDbcTextBox);
      this.SluchTabPage.Controls.Add(this.C_MUAKUZNumBox);
      this.SluchTabPage.Controls.Add(this.SSDLabel);
      this.SluchTabPage.Controls.Add(this.D_LISTOUTAKUZDateBox3);
      this.SluchTabPage.Controls.Add(this.COD_OTDLabel);
      this.SluchTabPage.Controls.Add(this.K_MULabel);
      this.SluchTabPage.Controls.Add(this.PRVDDbcTextBox);
      this.SluchTabPage.Controls.Add(this.K_MUAKUZNumBox);
      this.SluchTabPage.Controls.Add(this.Q_ZLabel);
      this.SluchTabPage.Controls.Add(this.COD_OTDDbcTextBox);
      this.SluchTabPage.Controls.Add(this.Q_ZDbcTextBox);
      this.SluchTabPage.Controls.Add(this.PRVDLabel);
      this.SluchTabPage.Controls.Add(this.RES_GLabel);
      this.SluchTabPage.Controls.Add(this.RES_GDbcTextBox);
      this.SluchTabPage.Controls.Add(this.MKBDOPDbcTextBox);
      this.SluchTabPage.Controls.Add(this.MKBDOPLabel);
      this.SluchTabPage.Controls.Add(this.UETLabel);
      this.SluchTabPage.Controls.Add(this.MKBDbcTextBox);
      this.SluchTabPage.Controls.Add(this.UETAKUZNumBox);
      this.SluchTabPage.Controls.Add(this.CUREBEGAKUZDateBox3);
      this.SluchTabPage.Controls.Add(this.V_MULabel);
      this.SluchTabPage.Controls.Add(this.MKBLabel);
      this.SluchTabPage.Controls.Add(this.V_MUDbcTextBox);
      this.SluchTabPage.Controls.Add(this.CUREENDLabel);
      this.SluchTabPage.Controls.Add(this.KSGAKUZNumBox);
      this.SluchTabPage.Controls.Add(this.CUREENDAKUZDateBox3);
      this.SluchTabPage.Controls.Add(this.KSGLabel);
      this.SluchTabPage.Controls.Add(this.D_LISTINLabel);
      this.SluchTabPage.Controls.Add(this.KodPggDbcTextBox);
      this.SluchTabPage.Controls.Add(this.D_LISTINAKUZDateBox3);
      this.SluchTabPage.Controls.Add(this.KodPggLabel);
      this.SluchTabPage.Controls.Add(this.ISH_KODDbcTextBox);
      this.SluchTabPage.Controls.Add(this.DATE_PLabel);
      this.SluchTabPage.Controls.Add(this.ISH_KODLabel);
      this.SluchTabPage.Controls.Add(this.DATE_PAKUZDateBox3);
      this.SluchTabPage.Controls.Add(this.ED1AKUZNumBox);
      this.SluchTabPage.Controls.Add(this.ED1Label);
      this.SluchTabPage.Location = new System.Drawing.Point(4, 22);
      this.SluchTabPage.Name = "SluchTabPage";
      this.SluchTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.SluchTabPage.Size = new System.Drawing.Size(469, 356);
      this.SluchTabPage.TabIndex = 1;
      this.SluchTabPage.Text = "О случае";
      this.SluchTabPage.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(261, 147);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(57, 13);
      this.label1.TabIndex = 18;
      this.label1.Text = "Закрытия";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.ErrorDbcTextBox);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupBox1.Location = new System.Drawing.Point(0, 382);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(477, 66);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Ошибка";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.EventLinkLabel);
      this.groupBox2.Controls.Add(this.ObjectLinkLabel);
      this.groupBox2.Controls.Add(this.PatientLinkLabel);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupBox2.Location = new System.Drawing.Point(0, 448);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(477, 45);
      this.groupBox2.TabIndex = 5;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Ссылки реестра на формы";
      // 
      // ObjectLinkLabel
      // 
      this.ObjectLinkLabel.AutoSize = true;
      this.ObjectLinkLabel.Location = new System.Drawing.Point(200, 21);
      this.ObjectLinkLabel.Name = "ObjectLinkLabel";
      this.ObjectLinkLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ObjectLinkLabel.Size = new System.Drawing.Size(116, 13);
      this.ObjectLinkLabel.TabIndex = 15;
      this.ObjectLinkLabel.TabStop = true;
      this.ObjectLinkLabel.Text = "Посещения/Выписки";
      this.ObjectLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ObjectLinkLabel_LinkClicked);
      // 
      // PatientLinkLabel
      // 
      this.PatientLinkLabel.AutoSize = true;
      this.PatientLinkLabel.Location = new System.Drawing.Point(30, 21);
      this.PatientLinkLabel.Name = "PatientLinkLabel";
      this.PatientLinkLabel.Size = new System.Drawing.Size(56, 13);
      this.PatientLinkLabel.TabIndex = 0;
      this.PatientLinkLabel.TabStop = true;
      this.PatientLinkLabel.Text = "Пациента";
      this.PatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientLinkLabel_LinkClicked);
      // 
      // EventLinkLabel
      // 
      this.EventLinkLabel.AutoSize = true;
      this.EventLinkLabel.Location = new System.Drawing.Point(92, 21);
      this.EventLinkLabel.Name = "EventLinkLabel";
      this.EventLinkLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.EventLinkLabel.Size = new System.Drawing.Size(102, 13);
      this.EventLinkLabel.TabIndex = 15;
      this.EventLinkLabel.TabStop = true;
      this.EventLinkLabel.Text = "Случая обращения";
      this.EventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EventLinkLabel_LinkClicked);
      // 
      // RenlelixReestrItemForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBox2);
      this.MaximumSize = new System.Drawing.Size(477, 493);
      this.MinimumSize = new System.Drawing.Size(477, 493);
      this.Name = "RenlelixReestrItemForm";
      this.Size = new System.Drawing.Size(477, 493);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.PatientTabPage.ResumeLayout(false);
      this.PatientTabPage.PerformLayout();
      this.SluchTabPage.ResumeLayout(false);
      this.SluchTabPage.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);

      }
    #endregion

    }
  }
