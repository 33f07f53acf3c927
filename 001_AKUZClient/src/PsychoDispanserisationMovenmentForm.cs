/*
 * A data-bound editor for one PSYCHO_DISPANSERISATION_MOVENMENT record, built on top of the base
 * movement form. Labels show the last surveillance, group, subgroup and type, and combo boxes take
 * the new values. RefreshChoices decides which combos stay editable, and for each locked one it
 * writes a forced value or null into the record. It runs on each refresh and again whenever
 * surveillance type or group is edited, so one choice controls whether the later ones are
 * available.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;

namespace AKUZ.Client
{
  public class PsychoDispanserisationMovenmentForm : MentalDispanserisationMovenmentForm
	{
    /// <summary>
    /// RefreshChoices compares the record's strings with this text and its "о"/"а"-suffixed forms,
    /// which are also the label defaults, so a change to any suffix must be made in both places.
    /// </summary>
    public static readonly string NotEstablished = "не установлен";
    #region ServiceData

    private System.ComponentModel.IContainer components = null;

    private PriteTra.UI.DbcComboBoxTbl SurveillanceTypeDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl DnGroupDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl MentalDispanserisationTypeDbcComboBoxTbl;
    private System.Windows.Forms.Label SurveillanceTypeLabel;
    private System.Windows.Forms.Label DnGroupLabel;
    private System.Windows.Forms.Label MentalDispanserisationTypeLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private PriteTra.UI.DbcLabel CurrentSurvialeLabel;
    private PriteTra.UI.DbcLabel DNLabel;
    private PriteTra.UI.DbcLabel TypeDnLabel;
    private PriteTra.UI.DbcLabel SubGroupLabel;
    private System.Windows.Forms.Label CurrentSubGroupLabel;
    private System.Windows.Forms.Label SubGroupChangeLabel;
    

    #endregion

    #region Properties
    
    /// <summary>
    /// The record is cast again on every access and is not cached, so it always reflects the object
    /// currently at the data path.
    /// </summary>
    private PSYCHO_DISPANSERISATION_MOVENMENT PsychoDispanserisationMovenment
    {
      get { return (PSYCHO_DISPANSERISATION_MOVENMENT)DataObjectAtPath; }
    }

    private PriteTra.UI.DbcComboBoxTbl SubGroupComboBox;
    #endregion
    #region Ctors
    public PsychoDispanserisationMovenmentForm()
    {      
      InitializeComponent();            
    }
    #endregion

    /// <summary>
    /// The base call comes first so the inherited controls are bound before this form's four combos
    /// and four read-only labels.
    /// </summary>
    protected override void CustomInitControls()
    {
      base.CustomInitControls();

      SurveillanceTypeDbcComboBoxTbl.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.sichSurveillanceType);
      Connect(SurveillanceTypeDbcComboBoxTbl);
      DnGroupDbcComboBoxTbl.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.sichDnGroup);
      Connect(DnGroupDbcComboBoxTbl);
      MentalDispanserisationTypeDbcComboBoxTbl.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.sichMentalDispanserisationType);
      Connect(MentalDispanserisationTypeDbcComboBoxTbl);
      SubGroupComboBox.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.sichDnSubGroup);
      Connect(SubGroupComboBox);

      CurrentSurvialeLabel.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastSurveilance);
      CurrentSurvialeLabel.DefaultText = NotEstablished + "о";
      Connect(CurrentSurvialeLabel);
      DNLabel.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDnGroup);
      DNLabel.DefaultText = NotEstablished + "а";
      Connect(DNLabel);
      SubGroupLabel.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDnSubGroup);
      SubGroupLabel.DefaultText = NotEstablished + "а";
      Connect(SubGroupLabel);
      TypeDnLabel.SetDataPath(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDispanserisationType);
      TypeDnLabel.DefaultText = NotEstablished;
      Connect(TypeDnLabel);
    }

    public override string Caption
    {
      get
      {
        return base.Caption;
      }
    }

    /// <summary>
    /// RefreshChoices runs before base.RefreshData, so the values it forces are already on the
    /// record when the base refresh runs.
    /// </summary>
    public override void RefreshData()
    {
      RefreshChoices();
      base.RefreshData();
    }

    /// <summary>
    /// All three combos start locked and are unlocked case by case; DnGroup is settled first
    /// because the subgroup and type rules read it.
    /// </summary>
    private void RefreshChoices()
    {
      DnGroupDbcComboBoxTbl.ForceReadOnly = true;
      MentalDispanserisationTypeDbcComboBoxTbl.ForceReadOnly = true;
      SubGroupComboBox.ForceReadOnly = true;

      // Unlocks the group when the chosen surveillance type is 1, or when none is chosen and the
      // last surveillance is "диспансерное наблюдение".
      if ((PsychoDispanserisationMovenment.GetAttributeAsString(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastSurveilance) == "диспансерное наблюдение" && PsychoDispanserisationMovenment.SurveillanceType.IsNull)||(!PsychoDispanserisationMovenment.SurveillanceType.IsNull && PsychoDispanserisationMovenment.SurveillanceType.Value == 1))
      {
        DnGroupDbcComboBoxTbl.ForceReadOnly = false;
      }
      else
      {
        // The group is locked here: with any real last group, DnGroup is forced to 5; with none or
        // the default text, it is cleared.
        var grp =
          PsychoDispanserisationMovenment.GetAttributeAsString(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDnGroup);
        if (string.IsNullOrEmpty(grp) || grp == NotEstablished +"а")
        {
          PsychoDispanserisationMovenment.DnGroup.IsNull = true;
        }
        else
        {
          PsychoDispanserisationMovenment.DnGroup.Value = 5;
        }
      }

      var sub = PsychoDispanserisationMovenment.GetAttributeAsString(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDnGroup);
      // For example, DnGroup forced to 5 above fails both branches, so the subgroup locks and
      // DnSubGroup becomes 5 when the last group text is real.
      if ((!PsychoDispanserisationMovenment.DnGroup.IsNull && PsychoDispanserisationMovenment.DnGroup.Value != 5) ||
        (!string.IsNullOrEmpty(sub) && sub != NotEstablished + "а" && PsychoDispanserisationMovenment.DnGroup.IsNull))
      {
        SubGroupComboBox.ForceReadOnly = false;
      }
      else
      {       
        // This compares against the group label default, which carries the "а" suffix, so that
        // default text clears the subgroup.
        if (string.IsNullOrEmpty(sub) || sub == NotEstablished + "а")
        {
          PsychoDispanserisationMovenment.DnSubGroup.IsNull = true;
        }
        else
        {
          PsychoDispanserisationMovenment.DnSubGroup.Value = 5;
        }
      }

      // Unlocks the type when the chosen group is 4, or when no group is chosen and the last group
      // reads "Д-5".
      if ((PsychoDispanserisationMovenment.GetAttributeAsString(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDnGroup) == "Д-5" && PsychoDispanserisationMovenment.DnGroup.IsNull)||(!PsychoDispanserisationMovenment.DnGroup.IsNull && PsychoDispanserisationMovenment.DnGroup.Value == 4))
      {
        MentalDispanserisationTypeDbcComboBoxTbl.ForceReadOnly = false;
      }
      else
      {
        var grp =
          PsychoDispanserisationMovenment.GetAttributeAsString(PSYCHO_DISPANSERISATION_MOVENMENT.siaLastDispanserisationType);
        // Compared without a suffix, matching TypeDnLabel's default text.
        if (string.IsNullOrEmpty(grp) || grp == NotEstablished)
        {
          PsychoDispanserisationMovenment.MentalDispanserisationType.IsNull = true;
        }
        else
        {
          PsychoDispanserisationMovenment.MentalDispanserisationType.Value = 2;
        }
      }
      // Reloads the combos so their new read-only state and any forced values are shown.
      DnGroupDbcComboBoxTbl.RefreshData();
      MentalDispanserisationTypeDbcComboBoxTbl.RefreshData();
      SubGroupComboBox.RefreshData();

    }

    /// <summary>
    /// A date edit reruns the whole refresh, including the base form's part.
    /// </summary>
    private void DateEditingVCLibDateBox_OnEdited(object sender, EventArgs e)
    {
      RefreshData();
    }

    /// <summary>
    /// Surveillance and group edits only recompute the dependent choices; the base refresh is not
    /// rerun.
    /// </summary>
    private void SurveillanceTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      RefreshChoices();
    }

    private void DnGroupDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      RefreshChoices();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// The inherited controls are only moved here; the form is fixed at 530 by 382 by equal minimum
    /// and maximum sizes.
    /// </summary>
    private void InitializeComponent()
    {
      SurveillanceTypeLabel = new System.Windows.Forms.Label();
      DnGroupLabel = new System.Windows.Forms.Label();
      MentalDispanserisationTypeLabel = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      SurveillanceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      DnGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      MentalDispanserisationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      CurrentSurvialeLabel = new PriteTra.UI.DbcLabel();
      DNLabel = new PriteTra.UI.DbcLabel();
      TypeDnLabel = new PriteTra.UI.DbcLabel();
      SubGroupLabel = new PriteTra.UI.DbcLabel();
      CurrentSubGroupLabel = new System.Windows.Forms.Label();
      SubGroupChangeLabel = new System.Windows.Forms.Label();
      SubGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // PostVCLibLinkBox
      // 
      this.PostVCLibLinkBox.Location = new System.Drawing.Point(181, 355);
      // 
      // DateEditingVCLibDateBox
      // 
      this.DateEditingVCLibDateBox.Location = new System.Drawing.Point(181, 3);
      // 
      // DiagnosisDbcTextBox
      // 
      this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(181, 65);
      // 
      // PostLabel
      // 
      this.PostLabel.Location = new System.Drawing.Point(6, 355);
      // 
      // DateEditingLabel
      // 
      this.DateEditingLabel.Location = new System.Drawing.Point(1, 9);
      // 
      // DiagnosisLabel
      // 
      this.DiagnosisLabel.Location = new System.Drawing.Point(1, 65);
      // 
      // MkbLabel
      // 
      this.MkbLabel.Location = new System.Drawing.Point(1, 38);
      // 
      // MkbLinkBox
      // 
      this.MkbLinkBox.Location = new System.Drawing.Point(181, 32);
      // 
      // SurveillanceTypeLabel
      // 
      this.SurveillanceTypeLabel.AutoSize = true;
      this.SurveillanceTypeLabel.Location = new System.Drawing.Point(6, 175);
      this.SurveillanceTypeLabel.Name = "SurveillanceTypeLabel";
      this.SurveillanceTypeLabel.Size = new System.Drawing.Size(141, 13);
      this.SurveillanceTypeLabel.TabIndex = 24;
      this.SurveillanceTypeLabel.Text = "Изменить наблюдение на:";
      // 
      // DnGroupLabel
      // 
      this.DnGroupLabel.AutoSize = true;
      this.DnGroupLabel.Location = new System.Drawing.Point(6, 227);
      this.DnGroupLabel.Name = "DnGroupLabel";
      this.DnGroupLabel.Size = new System.Drawing.Size(124, 13);
      this.DnGroupLabel.TabIndex = 26;
      this.DnGroupLabel.Text = "Изменить Д группу на:";
      // 
      // MentalDispanserisationTypeLabel
      // 
      this.MentalDispanserisationTypeLabel.AutoSize = true;
      this.MentalDispanserisationTypeLabel.Location = new System.Drawing.Point(6, 329);
      this.MentalDispanserisationTypeLabel.Name = "MentalDispanserisationTypeLabel";
      this.MentalDispanserisationTypeLabel.Size = new System.Drawing.Size(162, 13);
      this.MentalDispanserisationTypeLabel.TabIndex = 28;
      this.MentalDispanserisationTypeLabel.Text = "Изменить вид Д наблюдения :";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 149);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(120, 13);
      this.label1.TabIndex = 30;
      this.label1.Text = "Текущее наблюдение:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 201);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(104, 13);
      this.label2.TabIndex = 31;
      this.label2.Text = "Текущая Д группа:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(6, 303);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(153, 13);
      this.label3.TabIndex = 32;
      this.label3.Text = "Текущий вид Д наблюдения:";
      // 
      // SurveillanceTypeDbcComboBoxTbl
      // 
      this.SurveillanceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.SurveillanceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SurveillanceTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.SurveillanceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(181, 172);
      this.SurveillanceTypeDbcComboBoxTbl.Name = "SurveillanceTypeDbcComboBoxTbl";
      this.SurveillanceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(345, 21);
      this.SurveillanceTypeDbcComboBoxTbl.TabIndex = 25;
      this.SurveillanceTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.SurveillanceTypeDbcComboBoxTbl_OnEdited);
      // 
      // DnGroupDbcComboBoxTbl
      // 
      this.DnGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.DnGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DnGroupDbcComboBoxTbl.FormattingEnabled = true;
      this.DnGroupDbcComboBoxTbl.Location = new System.Drawing.Point(181, 223);
      this.DnGroupDbcComboBoxTbl.Name = "DnGroupDbcComboBoxTbl";
      this.DnGroupDbcComboBoxTbl.Size = new System.Drawing.Size(345, 21);
      this.DnGroupDbcComboBoxTbl.TabIndex = 27;
      this.DnGroupDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DnGroupDbcComboBoxTbl_OnEdited);
      // 
      // MentalDispanserisationTypeDbcComboBoxTbl
      // 
      this.MentalDispanserisationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.MentalDispanserisationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MentalDispanserisationTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.MentalDispanserisationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(181, 326);
      this.MentalDispanserisationTypeDbcComboBoxTbl.Name = "MentalDispanserisationTypeDbcComboBoxTbl";
      this.MentalDispanserisationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(345, 21);
      this.MentalDispanserisationTypeDbcComboBoxTbl.TabIndex = 29;
      // 
      // CurrentSurvialeLabel
      // 
      this.CurrentSurvialeLabel.AutoSize = true;
      this.CurrentSurvialeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.CurrentSurvialeLabel.Location = new System.Drawing.Point(182, 147);
      this.CurrentSurvialeLabel.Name = "CurrentSurvialeLabel";
      this.CurrentSurvialeLabel.Size = new System.Drawing.Size(23, 17);
      this.CurrentSurvialeLabel.TabIndex = 239;
      this.CurrentSurvialeLabel.Text = "---";
      // 
      // DNLabel
      // 
      this.DNLabel.AutoSize = true;
      this.DNLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DNLabel.Location = new System.Drawing.Point(182, 199);
      this.DNLabel.Name = "DNLabel";
      this.DNLabel.Size = new System.Drawing.Size(23, 17);
      this.DNLabel.TabIndex = 240;
      this.DNLabel.Text = "---";
      // 
      // TypeDnLabel
      // 
      this.TypeDnLabel.AutoSize = true;
      this.TypeDnLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.TypeDnLabel.Location = new System.Drawing.Point(182, 303);
      this.TypeDnLabel.Name = "TypeDnLabel";
      this.TypeDnLabel.Size = new System.Drawing.Size(23, 17);
      this.TypeDnLabel.TabIndex = 241;
      this.TypeDnLabel.Text = "---";
      // 
      // SubGroupLabel
      // 
      this.SubGroupLabel.AutoSize = true;
      this.SubGroupLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.SubGroupLabel.Location = new System.Drawing.Point(182, 252);
      this.SubGroupLabel.Name = "SubGroupLabel";
      this.SubGroupLabel.Size = new System.Drawing.Size(23, 17);
      this.SubGroupLabel.TabIndex = 245;
      this.SubGroupLabel.Text = "---";
      // 
      // CurrentSubGroupLabel
      // 
      this.CurrentSubGroupLabel.AutoSize = true;
      this.CurrentSubGroupLabel.Location = new System.Drawing.Point(6, 254);
      this.CurrentSubGroupLabel.Name = "CurrentSubGroupLabel";
      this.CurrentSubGroupLabel.Size = new System.Drawing.Size(110, 13);
      this.CurrentSubGroupLabel.TabIndex = 244;
      this.CurrentSubGroupLabel.Text = "Текущая подгруппа:";
      // 
      // SubGroupChangeLabel
      // 
      this.SubGroupChangeLabel.AutoSize = true;
      this.SubGroupChangeLabel.Location = new System.Drawing.Point(6, 280);
      this.SubGroupChangeLabel.Name = "SubGroupChangeLabel";
      this.SubGroupChangeLabel.Size = new System.Drawing.Size(130, 13);
      this.SubGroupChangeLabel.TabIndex = 242;
      this.SubGroupChangeLabel.Text = "Изменить подгруппу на:";
      // 
      // SubGroupComboBox
      // 
      this.SubGroupComboBox.ChoiceAttributeMode = true;
      this.SubGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SubGroupComboBox.FormattingEnabled = true;
      this.SubGroupComboBox.Location = new System.Drawing.Point(181, 276);
      this.SubGroupComboBox.Name = "SubGroupComboBox";
      this.SubGroupComboBox.Size = new System.Drawing.Size(345, 21);
      this.SubGroupComboBox.TabIndex = 243;
      // 
      // PsychoDispanserisationMovenmentForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.SubGroupLabel);
      this.Controls.Add(this.CurrentSubGroupLabel);
      this.Controls.Add(this.SubGroupChangeLabel);
      this.Controls.Add(this.SubGroupComboBox);
      this.Controls.Add(this.TypeDnLabel);
      this.Controls.Add(this.DNLabel);
      this.Controls.Add(this.CurrentSurvialeLabel);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.SurveillanceTypeLabel);
      this.Controls.Add(this.SurveillanceTypeDbcComboBoxTbl);
      this.Controls.Add(this.DnGroupLabel);
      this.Controls.Add(this.MentalDispanserisationTypeLabel);
      this.Controls.Add(this.DnGroupDbcComboBoxTbl);
      this.Controls.Add(this.MentalDispanserisationTypeDbcComboBoxTbl);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(530, 382);
      this.MinimumSize = new System.Drawing.Size(530, 382);
      this.Name = "PsychoDispanserisationMovenmentForm";
      this.Size = new System.Drawing.Size(530, 382);
      this.Controls.SetChildIndex(this.MentalDispanserisationTypeDbcComboBoxTbl, 0);
      this.Controls.SetChildIndex(this.DnGroupDbcComboBoxTbl, 0);
      this.Controls.SetChildIndex(this.MentalDispanserisationTypeLabel, 0);
      this.Controls.SetChildIndex(this.DnGroupLabel, 0);
      this.Controls.SetChildIndex(this.SurveillanceTypeDbcComboBoxTbl, 0);
      this.Controls.SetChildIndex(this.SurveillanceTypeLabel, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.CurrentSurvialeLabel, 0);
      this.Controls.SetChildIndex(this.DNLabel, 0);
      this.Controls.SetChildIndex(this.TypeDnLabel, 0);
      this.Controls.SetChildIndex(this.DiagnosisDbcTextBox, 0);
      this.Controls.SetChildIndex(this.DateEditingVCLibDateBox, 0);
      this.Controls.SetChildIndex(this.MkbLinkBox, 0);
      this.Controls.SetChildIndex(this.DiagnosisLabel, 0);
      this.Controls.SetChildIndex(this.DateEditingLabel, 0);
      this.Controls.SetChildIndex(this.MkbLabel, 0);
      this.Controls.SetChildIndex(this.PostVCLibLinkBox, 0);
      this.Controls.SetChildIndex(this.PostLabel, 0);
      this.Controls.SetChildIndex(this.SubGroupComboBox, 0);
      this.Controls.SetChildIndex(this.SubGroupChangeLabel, 0);
      this.Controls.SetChildIndex(this.CurrentSubGroupLabel, 0);
      this.Controls.SetChildIndex(this.SubGroupLabel, 0);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
