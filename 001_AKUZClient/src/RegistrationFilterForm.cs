/*
 * Edits a REGISTRATION record's date, MO, state, profile, comment and a patient filter expression,
 * and lets the user open a patient list restricted by that filter. CustomInitControls binds each
 * control to a registration path, and RefreshData then sets which controls are editable and shows
 * a warning icon when the MO or branch differs from the local configuration. The state and profile
 * handlers keep the two fields consistent: picking a state copies its profile, and changing the
 * profile clears a state of another profile. Closing without discarding requires a state.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.ModeAttribute;
using PriteTra.Common.Validation;
using PriteTra.Expression;
using PriteTra.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
  public partial class RegistrationFilterForm : AKUZDataForm
  {
    public RegistrationFilterForm() : base()
    {
      InitializeComponent();
      // A separate provider with its own warning icon, kept apart from the base errorProvider that
      // CanClose uses for the missing-state error.
      branchWarning = new ErrorProvider();
      branchWarning.Icon = AKUZ.Client.Properties.Resources.Annotate_Warning;
    }

    /// <summary>
    /// Adds the paths read later: the state's division branch is used by SetWarningProvider, and
    /// the state profile by the state and profile handlers.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
      result.Add(DataPath.Add(true, new Path(REGISTRATION.sipPatient,
                                             PATIENT.sicAmbulanceCards,
                                             AMBULANCE_CARD.sipCardLpu)));
      result.Add(DataPath.Add(true, new Path(REGISTRATION.sipPatient,
                                             PATIENT.sicAmbulanceCards,
                                             AMBULANCE_CARD.siaNumber)));
      result.Add(DataPath.Add(true, new Path(REGISTRATION.sipState,
                                              STATE.sipDivision,
                                              DIVISION.sipBranch)));
      result.Add(DataPath.Add(true, new Path(REGISTRATION.sipState, STATE.sichStateProfile)));
      return result;
    }

    private REGISTRATION Reg
    {
      get { return (REGISTRATION)DataObjectAtPath; }
    }
    private ErrorProvider branchWarning;

    protected override void CustomInitControls()
    {
      RegDateBox.SetDataPath(REGISTRATION.siaRegistrationDate);
      Connect(RegDateBox);

      LpuMainLinkBox.SetDataPath(REGISTRATION.sipLpuMain);
      LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
      LpuMainLinkBox.DisplayLexem = new Path(LPU_MAIN.siaCode);
      Connect(LpuMainLinkBox);
      
      LpuMainNameTextBox.SetDataPath(LPU_MAIN.siaName);
      // Connected to the link box rather than the form, so it shows the name of whichever MO is
      // selected.
      LpuMainLinkBox.Connect(LpuMainNameTextBox);

      StateLinkBox.SetDataPath(REGISTRATION.sipState);
      StateLinkBox.AddDependedControl(LpuMainLinkBox, STATE.sipLpuMain);
      StateLinkBox.DisplayLexem = new Path(STATE.siaStateNumber);
      Connect(StateLinkBox);

      DivisionNameTextBox.SetDataPath(new Path(STATE.sipDivision, DIVISION.siaName));
      // Shows the selected state's division name, read through the state link box.
      StateLinkBox.Connect(DivisionNameTextBox);

      CommentTextBox.SetDataPath(REGISTRATION.siaComment);
      Connect(CommentTextBox);

      ProfileDbcComboBoxTbl.SetDataPath(REGISTRATION.sichProfile);
      Connect(ProfileDbcComboBoxTbl);

      PatientFilterDbcFilterEditor.SetDataPath(REGISTRATION.siaFilter);
      Connect(PatientFilterDbcFilterEditor);

      PatientFilterDbcFilterEditor.EntName = "AKUZ.PATIENT";
    }

    public override void RefreshData()
    {
      // With the call-center module loaded the MO box becomes editable; otherwise it keeps the
      // designer's read-only setting.
      if (CallCenterClientModule.IsLoaded())
      {
        LpuMainLinkBox.ForceReadOnly = false;
      }

      // Outside call-center and supervisor modes, a registration belonging to another MO opens
      // wholly read-only; a null MO does not lock it.
      if (!CallCenterClientModule.IsLoaded() &&
        !SupervisorClientModule.IsLoaded &&
        Reg != null && Reg.LpuMain != null &&
        !BaseObject.Equals(Reg.LpuMain, LocalConfiguration.LpuMain))
      {
        ForceReadOnly = true;
      }

      SetWarningProvider();
      base.RefreshData();

      // The profile stays editable for a foreign MO or an empty profile; for the local MO with a
      // profile already set it is locked.
      if (Reg != null && (!BaseObject.Equals(Reg.LpuMain, LocalConfiguration.LpuMain) || Reg.Profile.IsNull))
      {
        ProfileDbcComboBoxTbl.ForceReadOnly = false;
      }
      else
      {
        ProfileDbcComboBoxTbl.ForceReadOnly = true;
      }
    }

    private void SetWarningProvider()
    {
      Control errorControl = null;
      string message = String.Empty;

      // Both icons are cleared first so a warning from an earlier refresh does not linger once the
      // mismatch is gone.
      branchWarning.SetError(LpuMainLinkBox, message);
      branchWarning.SetError(StateLinkBox, message);
      
      // An MO mismatch takes precedence; the branch is checked only when the MO matches and the
      // state's branch is known.
      if (!BaseObject.Equals(LocalConfiguration.LpuMain, Reg.LpuMain))
      {
        errorControl = LpuMainLinkBox;
        message = "Выбранная МО не соответствует МО текущего пользователя";
      }
      else
      {
        BRANCH br = Reg.GetAttribute(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch)) as BRANCH;
        if (br != null && !BaseObject.Equals(LocalConfiguration.Branch, br))
        {
          errorControl = StateLinkBox;
          message = "Выбранный участок не соответствует филиалу текущего пользователя";
        }
      }

      if (errorControl != null)
      {
        branchWarning.SetError(errorControl, message);
        branchWarning.SetIconAlignment(errorControl, ErrorIconAlignment.MiddleRight);
        // Negative padding pulls the icon left from the control's right edge.
        branchWarning.SetIconPadding(errorControl, -40);
      }
    }

    private void StateLinkBox_OnEdited(object sender, EventArgs e)
    {
      if (Reg != null && Reg.State != null)
      {
        // Choosing a state overwrites the registration profile with the state's profile; the combo
        // is refreshed to display it.
        Reg.Profile.Value = Reg.State.StateProfile.Value;
      }
      ProfileDbcComboBoxTbl.RefreshData();
    }

    private void StatusComboBox_OnEdited(object sender, EventArgs e)
    {
      SetWarningProvider();
    }

    private void ProfileDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      // A profile change that no longer matches the chosen state drops the state, so the two
      // cannot disagree.
      if (Reg.State != null && Reg.State.StateProfile.Value != Reg.Profile.Value)
      {
          Reg.State = null;
      }
      StateLinkBox.RefreshData();
    }

    private void StateLinkBox_OnSelecting(object sender, EventArgs e)
    {
      if (Reg != null)
      {
        Criteria criteria = new Criteria();
        // Filters states as of today unless the registration has its own date.
        DateTime date = LocalConfiguration.GetDateTime().Date;
        if (!Reg.RegistrationDate.IsNull)
        {
          date = Reg.RegistrationDate.Date;
        }
        // A state with no actual date is treated as current: the null is replaced by the date
        // itself, so the comparison passes.
        criteria.Add(new Criterion(new IsNull(new LexemList(STATE.siaActualDate,
                                                            new ConstOperand(date))),
                                                  new ConstOperand(date),
                                                  CriterionOperator.GreaterOrEqual));
        criteria.Add(new Criterion(new Path(STATE.siaBeginDate), new ConstOperand(date), CriterionOperator.LessOrEqual));

        // Without the call-center module, only states of the local MO whose division branch also
        // belongs to it are offered.
        if (!CallCenterClientModule.IsLoaded())
        {
          criteria.Add(new Criterion(new Path(STATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
          criteria.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
        }

        // An empty, Standard or VMP profile offers both Standard and VMP states; any other profile
        // offers only states with exactly that profile.
        if (Reg.Profile.IsNull || Reg.Profile.Value == (int)StateProfile.Standard || Reg.Profile.Value == (int)StateProfile.VMP)
        {
          Criteria orCriteria = new Criteria(ConditionType.Or);
          orCriteria.Add(new Criterion(new Path(STATE.sichStateProfile), new ChoiceOperand((int)StateProfile.Standard, "AKUZ.STATE", "StateProfile")));
          orCriteria.Add(new Criterion(new Path(STATE.sichStateProfile), new ChoiceOperand((int)StateProfile.VMP, "AKUZ.STATE", "StateProfile")));

          criteria.Add(orCriteria);
        }
        else
        {
          criteria.Add(new Criterion(new Path(STATE.sichStateProfile), new ChoiceOperand(Reg.Profile.Value, "AKUZ.STATE", "StateProfile")));
        }

        StateLinkBox.HiddenFilter = criteria;
      }
    }

    protected override void DoValidate()
    {
      base.DoValidate();
      // An error on the patient reference is removed, so the registration validates without a
      // patient.
      if (validationResult.Contains(this.DataObject, REGISTRATION.sipPatient))
      {
        validationResult.RemoveErrorMessage(this.DataObject, "Patient");
      }
    }

    public override bool CanClose(bool discardData)
    {
      if (!discardData)
      {
        // Passing null clears an earlier error once a state has been chosen.
        errorProvider.SetError(this.StateLinkBox, Reg.State == null ? "Не выбран участок" : null);
        errorProvider.SetIconPadding(this.StateLinkBox, -35);

        // Saving is blocked until a state is chosen; discarding always closes.
        return Reg.State != null;
      }

      return true;
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // With no filter set the button does nothing; otherwise the stored XML filter is
      // deserialized into a lexem and used as the hidden filter of a single-select patient list
      // with export.
      if (!Reg.Filter.IsNull)
      {
        StandardListFormParameters parameters = new StandardListFormParameters();
        parameters.Entity = "AKUZ.PATIENT";
        parameters.HiddenFilterLexem = (Lexem)XmlHRSerializer.ReadString(Reg.Filter.Value);
        parameters.MultiSelect = false;
        parameters.HasButtonExport = true;
        OpenListProcess.Run(parameters, true);
      }
    }

  }
}
