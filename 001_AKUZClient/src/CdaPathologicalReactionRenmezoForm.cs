/*
 * Edits one pathological reaction record, where the substance that caused it is either a
 * medication chosen from a reference link or a free-text agent description, never both. The type
 * combo box picks which of the two is active: RefreshData clears the other field in the data
 * object, swaps which control is enabled, then lets the base form redraw. On its first run
 * RefreshData infers the type from the stored data. The change handler confirms with the user
 * before a switch erases a filled field.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

#endregion

namespace AKUZ.Client
{
  /// <summary>
  /// Akaneo - Патологическая реакция
  /// </summary>
  public class CdaPathologicalReactionRenmezoForm : AKUZDataForm
  {
    #region Properties

    /// <summary>
    /// Casts the base form's bound object, so binding this form to another type throws
    /// InvalidCastException on first access.
    /// </summary>
    private CDA_PATHOLOGICAL_REACTION_RENMEZO CdaPathologicalReactionRenmezo
    {
      get { return (CDA_PATHOLOGICAL_REACTION_RENMEZO) this.DataObjectAtPath; }
    }

    /// <summary>
    /// Set once the substance type has been taken from the loaded data.
    /// </summary>
    private bool typeInitialized;

    #endregion

    #region .ctor

    /// <summary>
    /// Конструктор класса.
    /// </summary>
    public CdaPathologicalReactionRenmezoForm()
    {
      this.InitializeComponent();
    }

    #endregion

    #region Custom methods

    /// <summary>
    /// Специфичная инициализация контролов.
    /// </summary>
    protected override void CustomInitControls()
    {
      // Index 0 means medication and index 1 means non-medication; RefreshData and the change
      // handler test these positions directly.
      this.TypeComboBox.Items.Add(new ComboItem("Медикамент", null));
      this.TypeComboBox.Items.Add(new ComboItem("Не медикамент", null));
      this.TypeComboBox.SelectedIndex = 0;
      // In this context the user cannot change the type, so only the first-refresh rule in
      // RefreshData can move it off medication.
      if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext")
      {
        this.TypeComboBox.Enabled = false;
      }
      this.TypeComboBox.Refresh();
      
      // Each field control gets its data path before Connect, which lets the base form bind it to
      // that member of the record.
      this.EhrRusRs675VCLibLinkBox.SetDataPath(
        CDA_PATHOLOGICAL_REACTION_RENMEZO.sipEhrRusRs675);
      this.Connect(this.EhrRusRs675VCLibLinkBox);

      this.CommentDbcTextBox.SetDataPath(CDA_PATHOLOGICAL_REACTION_RENMEZO.siaComment);
      this.Connect(this.CommentDbcTextBox);

      this.DetectionDateVCLibDateBox.SetDataPath(
        CDA_PATHOLOGICAL_REACTION_RENMEZO.siaDetectionDate);
      this.Connect(this.DetectionDateVCLibDateBox);

      this.EhrRusDvl105VCLibLinkBox.SetDataPath(
        CDA_PATHOLOGICAL_REACTION_RENMEZO.sipEhrRusDvl105);
      this.Connect(this.EhrRusDvl105VCLibLinkBox);

      this.AgentDescriptionDbcTextBox.SetDataPath(
        CDA_PATHOLOGICAL_REACTION_RENMEZO.siaAgentDescription);
      this.Connect(this.AgentDescriptionDbcTextBox);

      this.EhrRusKpp726VCLibLinkBox.SetDataPath(
        CDA_PATHOLOGICAL_REACTION_RENMEZO.sipEhrRusKpp726);
      this.Connect(this.EhrRusKpp726VCLibLinkBox);
    }

    /// <summary>
    /// Перезагрузка данных и обновление состояния формы
    /// </summary>
    public override void RefreshData()
    {
      // On the first refresh the substance type follows the stored data.
      if (!this.typeInitialized)
      {
        this.typeInitialized = true;
        // Example: a stored record with a non-empty agent description and index 0 is switched to
        // index 1, so the description is not wiped as if it were a medication.
        if (!this.CdaPathologicalReactionRenmezo.AgentDescription.IsEmpty &&
            this.TypeComboBox.SelectedIndex != 1)
        {
          // The change handler performs the refresh for the new type.
          this.TypeComboBox.SelectedIndex = 1;
          // Returning here keeps the refresh from running twice, because the change handler has
          // already refreshed for the new type.
          return;
        }
      }
      // Clearing the inactive field in the data object, not just disabling its control, is what
      // keeps both fields from being filled at once.
      if (this.TypeComboBox.SelectedIndex == 0)
      {
        this.CdaPathologicalReactionRenmezo.AgentDescription.Value = null;
        this.AgentDescriptionDbcTextBox.Enabled = false;
        this.EhrRusDvl105VCLibLinkBox.Enabled = true;
      }
      else
      {
        this.CdaPathologicalReactionRenmezo.EhrRusDvl105 = null;
        this.EhrRusDvl105VCLibLinkBox.Enabled = false;
        this.AgentDescriptionDbcTextBox.Enabled = true;
      }
      // Called last so the controls redraw from values already cleared above.
      base.RefreshData();
    }

    private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Asks only when the switch would erase a filled field; Cancel puts the previous index back
      // and skips the refresh, so nothing is cleared.
      if (this.TypeComboBox.SelectedIndex == 0 &&
          !this.CdaPathologicalReactionRenmezo.AgentDescription.IsEmpty &&
          MessageBox.Show("При выборе данного типа вещества поле \"Описание агента\" сотрется, так как нельзя заполнить поля \"Действующее вещество\" и \"Описание агента\" одновременно!", 
            "Внимание!", 
            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
      {
        // Putting the index back raises this handler again, so the nested call refreshes for the
        // restored type unless its own prompt is cancelled.
        this.TypeComboBox.SelectedIndex = 1;
        return;
      }
      else if (this.TypeComboBox.SelectedIndex == 1 &&
               this.CdaPathologicalReactionRenmezo.EhrRusDvl105 != null &&
               MessageBox.Show("При выборе данного типа вещества поле \"Действующее вещество\" сотрется, так как нельзя заполнить поля \"Действующее вещество\" и \"Описание агента\" одновременно!",
            "Внимание!",
            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
      {
        this.TypeComboBox.SelectedIndex = 0;
        return;
      }
      this.RefreshData();
    }
    #endregion

    #region Automated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components stays null in this form, because InitializeComponent never creates a container,
      // so only the base form is disposed.
      if (disposing && (components != null))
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
      this.EhrRusRs675Label = new System.Windows.Forms.Label();
      this.CommentLabel = new System.Windows.Forms.Label();
      this.DetectionDateLabel = new System.Windows.Forms.Label();
      this.EhrRusDvl105Label = new System.Windows.Forms.Label();
      this.AgentDescriptionLabel = new System.Windows.Forms.Label();
      this.EhrRusKpp726Label = new System.Windows.Forms.Label();
      this.EhrRusRs675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DetectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.AgentDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusKpp726VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.TypeComboBox = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusRs675Label
      // 
      this.EhrRusRs675Label.AutoSize = true;
      this.EhrRusRs675Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusRs675Label.Location = new System.Drawing.Point(5, 30);
      this.EhrRusRs675Label.Name = "EhrRusRs675Label";
      this.EhrRusRs675Label.Size = new System.Drawing.Size(74, 13);
      this.EhrRusRs675Label.TabIndex = 0;
      this.EhrRusRs675Label.Text = "Тип реакции:";
      // 
      // CommentLabel
      // 
      this.CommentLabel.AutoSize = true;
      this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
      this.CommentLabel.Location = new System.Drawing.Point(5, 55);
      this.CommentLabel.Name = "CommentLabel";
      this.CommentLabel.Size = new System.Drawing.Size(80, 13);
      this.CommentLabel.TabIndex = 2;
      this.CommentLabel.Text = "Комментарий:";
      // 
      // DetectionDateLabel
      // 
      this.DetectionDateLabel.AutoSize = true;
      this.DetectionDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.DetectionDateLabel.Location = new System.Drawing.Point(5, 80);
      this.DetectionDateLabel.Name = "DetectionDateLabel";
      this.DetectionDateLabel.Size = new System.Drawing.Size(95, 13);
      this.DetectionDateLabel.TabIndex = 4;
      this.DetectionDateLabel.Text = "Дата выявления:";
      // 
      // EhrRusDvl105Label
      // 
      this.EhrRusDvl105Label.AutoSize = true;
      this.EhrRusDvl105Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusDvl105Label.Location = new System.Drawing.Point(5, 105);
      this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
      this.EhrRusDvl105Label.Size = new System.Drawing.Size(135, 13);
      this.EhrRusDvl105Label.TabIndex = 6;
      this.EhrRusDvl105Label.Text = "Действующее вещество:";
      // 
      // AgentDescriptionLabel
      // 
      this.AgentDescriptionLabel.AutoSize = true;
      this.AgentDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
      this.AgentDescriptionLabel.Location = new System.Drawing.Point(5, 130);
      this.AgentDescriptionLabel.Name = "AgentDescriptionLabel";
      this.AgentDescriptionLabel.Size = new System.Drawing.Size(97, 13);
      this.AgentDescriptionLabel.TabIndex = 8;
      this.AgentDescriptionLabel.Text = "Описание агента:";
      // 
      // EhrRusKpp726Label
      // 
      this.EhrRusKpp726Label.AutoSize = true;
      this.EhrRusKpp726Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusKpp726Label.Location = new System.Drawing.Point(5, 155);
      this.EhrRusKpp726Label.Name = "EhrRusKpp726Label";
      this.EhrRusKpp726Label.Size = new System.Drawing.Size(53, 13);
      this.EhrRusKpp726Label.TabIndex = 10;
      this.EhrRusKpp726Label.Text = "Реакция:";
      // 
      // EhrRusRs675VCLibLinkBox
      // 
      this.EhrRusRs675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusRs675VCLibLinkBox.EnteredText = "";
      this.EhrRusRs675VCLibLinkBox.Location = new System.Drawing.Point(233, 30);
      this.EhrRusRs675VCLibLinkBox.Name = "EhrRusRs675VCLibLinkBox";
      this.EhrRusRs675VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusRs675VCLibLinkBox.TabIndex = 1;
      // 
      // CommentDbcTextBox
      // 
      this.CommentDbcTextBox.Location = new System.Drawing.Point(233, 55);
      this.CommentDbcTextBox.Name = "CommentDbcTextBox";
      this.CommentDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.CommentDbcTextBox.TabIndex = 2;
      // 
      // DetectionDateVCLibDateBox
      // 
      this.DetectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DetectionDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.DetectionDateVCLibDateBox.Location = new System.Drawing.Point(233, 80);
      this.DetectionDateVCLibDateBox.Name = "DetectionDateVCLibDateBox";
      this.DetectionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DetectionDateVCLibDateBox.TabIndex = 3;
      // 
      // EhrRusDvl105VCLibLinkBox
      // 
      this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
      this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(233, 105);
      this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
      this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusDvl105VCLibLinkBox.TabIndex = 4;
      // 
      // AgentDescriptionDbcTextBox
      // 
      this.AgentDescriptionDbcTextBox.Location = new System.Drawing.Point(233, 130);
      this.AgentDescriptionDbcTextBox.Name = "AgentDescriptionDbcTextBox";
      this.AgentDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.AgentDescriptionDbcTextBox.TabIndex = 5;
      // 
      // EhrRusKpp726VCLibLinkBox
      // 
      this.EhrRusKpp726VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusKpp726VCLibLinkBox.EnteredText = "";
      this.EhrRusKpp726VCLibLinkBox.Location = new System.Drawing.Point(233, 155);
      this.EhrRusKpp726VCLibLinkBox.Name = "EhrRusKpp726VCLibLinkBox";
      this.EhrRusKpp726VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusKpp726VCLibLinkBox.TabIndex = 6;
      // 
      // TypeComboBox
      // 
      this.TypeComboBox.FormattingEnabled = true;
      this.TypeComboBox.Location = new System.Drawing.Point(233, 3);
      this.TypeComboBox.Name = "TypeComboBox";
      this.TypeComboBox.Size = new System.Drawing.Size(224, 21);
      this.TypeComboBox.TabIndex = 0;
      this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(5, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(190, 13);
      this.label1.TabIndex = 13;
      this.label1.Text = "Тип вещества, вызвавшее реакцию";
      // 
      // CdaPathologicalReactionRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.TypeComboBox);
      this.Controls.Add(this.EhrRusRs675Label);
      this.Controls.Add(this.EhrRusRs675VCLibLinkBox);
      this.Controls.Add(this.CommentLabel);
      this.Controls.Add(this.CommentDbcTextBox);
      this.Controls.Add(this.DetectionDateLabel);
      this.Controls.Add(this.DetectionDateVCLibDateBox);
      this.Controls.Add(this.EhrRusDvl105Label);
      this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
      this.Controls.Add(this.AgentDescriptionLabel);
      this.Controls.Add(this.AgentDescriptionDbcTextBox);
      this.Controls.Add(this.EhrRusKpp726Label);
      this.Controls.Add(this.EhrRusKpp726VCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(461, 180);
      this.MinimumSize = new System.Drawing.Size(461, 180);
      this.Name = "CdaPathologicalReactionRenmezoForm";
      this.Size = new System.Drawing.Size(461, 180);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private VCLibLinkBox EhrRusRs675VCLibLinkBox;
    private DbcTextBox CommentDbcTextBox;
    private VCLibDateBox DetectionDateVCLibDateBox;
    private VCLibLinkBox EhrRusDvl105VCLibLinkBox;
    private DbcTextBox AgentDescriptionDbcTextBox;
    private VCLibLinkBox EhrRusKpp726VCLibLinkBox;
    private Label EhrRusRs675Label;
    private Label CommentLabel;
    private Label DetectionDateLabel;
    private Label EhrRusDvl105Label;
    private Label AgentDescriptionLabel;
    private Label EhrRusKpp726Label;
    /// <summary>
    /// Not bound to any data path: the chosen type lives only in the form and is rebuilt from the
    /// record on the first refresh.
    /// </summary>
    private System.Windows.Forms.ComboBox TypeComboBox;
    private System.Windows.Forms.Label label1;
    #endregion
  }
}
