/*
 * Binds the diagnostics re-examination form's controls to fields of the record at its data path
 * and locks or unlocks dependent fields by the chosen decision. CustomInitControls gives each
 * control its field and connects it. Both RefreshData and edits of the decision combo box call
 * SetControls. SetControls sets read-only and editable flags, clears fields that the decision
 * makes unavailable, and refreshes the affected controls.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
  public partial class PrgDiagnosticsReForm : AKUZDataForm
  {
    /// <summary>
    /// Casts the form's current data object, so an object of another type throws
    /// InvalidCastException.
    /// </summary>
    private PRG_DIAGNOSTICS_RE PrgDiagnosticsRe
    {
      get { return (PRG_DIAGNOSTICS_RE)DataObjectAtPath; }
    }

    public PrgDiagnosticsReForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      DDateVCLibDateBox.SetDataPath(PRG_DIAGNOSTICS_RE.siaDDate);
      Connect(DDateVCLibDateBox);

      PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
      Connect(PostLinkBox);

      DDecisionDbcComboBoxTbl.SetDataPath(PRG_DIAGNOSTICS_RE.sipDDecision);
      Connect(DDecisionDbcComboBoxTbl);

      MkbLinkBox.SetDataPath(PRG_DIAGNOSTICS_RE.siaMkb);
      Connect(MkbLinkBox);

      DiagnosisDbcTextBox.SetDataPath(PRG_DIAGNOSTICS_RE.siaDiagnosis);
      Connect(DiagnosisDbcTextBox);

      EpidNumberDbcTextBox.SetDataPath(PRG_DIAGNOSTICS_RE.siaEpidNumber);
      Connect(EpidNumberDbcTextBox);

      EpidDateVCLibDateBox.SetDataPath(PRG_DIAGNOSTICS_RE.siaEpidDate);
      Connect(EpidDateVCLibDateBox);

      AddInfoDbcTextBox.SetDataPath(PRG_DIAGNOSTICS_RE.siaAddInfo);
      Connect(AddInfoDbcTextBox);
    }

    public override void RefreshData()
    {
      // Base refresh runs first so SetControls reads freshly loaded values.
      base.RefreshData();

      SetControls();
    }

    private void DDecisionDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      SetControls();
    }

    private void SetControls()
    {
      EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

      // True only for a non-null decision equal to PrgDecision entry 1 or 2; a null decision locks
      // the epidemic number and date.
      bool isDecisionIsSocDanger = PrgDiagnosticsRe.DDecision != null && (BaseObject.Equals(enumHolder["PrgDecision", 1], PrgDiagnosticsRe.DDecision) || BaseObject.Equals(enumHolder["PrgDecision", 2], PrgDiagnosticsRe.DDecision));
      EpidNumberDbcTextBox.ForceReadOnly = !isDecisionIsSocDanger;
      EpidDateVCLibDateBox.ForceReadOnly = !isDecisionIsSocDanger;

      // Clears values the locked fields would otherwise keep.
      if (!isDecisionIsSocDanger)
      {
        if (!PrgDiagnosticsRe.EpidNumber.IsEmpty)
          PrgDiagnosticsRe.EpidNumber.IsNull = true;

        if (!PrgDiagnosticsRe.EpidDate.IsNull)
          PrgDiagnosticsRe.EpidDate.IsNull = true;
      }

      // ForceEditable is set only for records that are not new.
      if (!PrgDiagnosticsRe.IsNew)
      {
        EpidNumberDbcTextBox.ForceEditable = isDecisionIsSocDanger;
        EpidDateVCLibDateBox.ForceEditable = isDecisionIsSocDanger;
      }
      
      // Refreshing shows the cleared values and the new read-only state.
      EpidNumberDbcTextBox.RefreshData();
      EpidDateVCLibDateBox.RefreshData();


      // Any non-null decision other than entry 0 unlocks MKB and diagnosis; entry 2 thus unlocks
      // both field groups, entry 0 neither.
      bool isDecisionIsDirection = PrgDiagnosticsRe.DDecision != null && !BaseObject.Equals(enumHolder["PrgDecision", 0], PrgDiagnosticsRe.DDecision);
      MkbLinkBox.ForceReadOnly = !isDecisionIsDirection;
      DiagnosisDbcTextBox.ForceReadOnly = !isDecisionIsDirection;

      if (!isDecisionIsDirection)
      {
        if (!PrgDiagnosticsRe.Mkb.IsEmpty)
        {
          PrgDiagnosticsRe.Mkb.IsNull = true;
          // Clears the link box's own data object as well as the field.
          MkbLinkBox.SetNullDataObject();
        }

        if (!PrgDiagnosticsRe.Diagnosis.IsEmpty)
          PrgDiagnosticsRe.Diagnosis.IsNull = true;
      }

      if (!PrgDiagnosticsRe.IsNew)
      {
        MkbLinkBox.ForceEditable = isDecisionIsDirection;
        DiagnosisDbcTextBox.ForceEditable = isDecisionIsDirection;
      }
      
      MkbLinkBox.RefreshData();
      DiagnosisDbcTextBox.RefreshData();
    }
  }
}
