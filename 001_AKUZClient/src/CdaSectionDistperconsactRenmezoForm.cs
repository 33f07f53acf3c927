/*
 * A data form that shows one child collection of a CDA_SECTION_DISTPERCONSACT_RENMEZO object in a
 * details list under a caption label. InitializeComponent only builds and places the two controls.
 * CustomInitControls then binds the list to the collection path and connects it, so the base form
 * can fill it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using VCLib.WinForms.Common;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.External;
using PriteTra.Windows.Forms;


namespace AKUZ.Client
{
  public class CdaSectionDistperconsactRenmezoForm : AKUZDataForm
  {
    private PriteTra.UI.DbcListView2 CdaVisitingTeamActionsAkeneosDbcListView2;
    private Label CdaVisitingTeamActionsAkeneosLabel;
    private IContainer components = null;

    private CDA_SECTION_DISTPERCONSACT_RENMEZO CdaSectionDistperconsactRenmezo
    {
      get { return (CDA_SECTION_DISTPERCONSACT_RENMEZO) DataObjectAtPath; }
    }

    public CdaSectionDistperconsactRenmezoForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // The path is set before Connect, so the list is already bound to its collection when it is
      // registered with the base form.
      CdaVisitingTeamActionsAkeneosDbcListView2.SetDataPath(new Path(CDA_SECTION_DISTPERCONSACT_RENMEZO.sicCdaVisitingTeamActionsAkeneos));
      Connect(CdaVisitingTeamActionsAkeneosDbcListView2);
    }

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit Dispose. On the finalizer path disposing is
      // false, so they are left alone.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
      CdaVisitingTeamActionsAkeneosLabel = new Label();
      CdaVisitingTeamActionsAkeneosDbcListView2 = new DbcListView2();
      ((ISupportInitialize)errorProvider).BeginInit();
      SuspendLayout();
      CdaVisitingTeamActionsAkeneosLabel.AutoSize = true;
      CdaVisitingTeamActionsAkeneosLabel.BackColor = Color.Transparent;
      CdaVisitingTeamActionsAkeneosLabel.Location = new Point(152, 5);
      CdaVisitingTeamActionsAkeneosLabel.Name = "CdaVisitingTeamActionsAkeneosLabel";
      CdaVisitingTeamActionsAkeneosLabel.Size = new Size(193, 13);
      CdaVisitingTeamActionsAkeneosLabel.TabIndex = 4;
      CdaVisitingTeamActionsAkeneosLabel.Text = "Действия выездной бригады АДКЦ:";

      CdaVisitingTeamActionsAkeneosDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      CdaVisitingTeamActionsAkeneosDbcListView2.CanOpenObjects = true;
      CdaVisitingTeamActionsAkeneosDbcListView2.ForceReadOnly = false;
      CdaVisitingTeamActionsAkeneosDbcListView2.FullRowSelect = true;
      CdaVisitingTeamActionsAkeneosDbcListView2.GridLines = true;
      CdaVisitingTeamActionsAkeneosDbcListView2.HideSelection = false;
      CdaVisitingTeamActionsAkeneosDbcListView2.Location = new Point(3, 26);
      CdaVisitingTeamActionsAkeneosDbcListView2.Name = "CdaVisitingTeamActionsAkeneosDbcListView2";
      CdaVisitingTeamActionsAkeneosDbcListView2.SelectedObject = null;
      CdaVisitingTeamActionsAkeneosDbcListView2.ShowItemToolTips = true;
      CdaVisitingTeamActionsAkeneosDbcListView2.Size = new Size(484, 181);
      CdaVisitingTeamActionsAkeneosDbcListView2.StyleType = null;
      CdaVisitingTeamActionsAkeneosDbcListView2.TabIndex = 0;
      CdaVisitingTeamActionsAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
      CdaVisitingTeamActionsAkeneosDbcListView2.View = View.Details;

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackgroundImage = Properties.Resources.blueCDAFormFon;
      Controls.Add(CdaVisitingTeamActionsAkeneosLabel);
      Controls.Add(CdaVisitingTeamActionsAkeneosDbcListView2);
      FetchMode = FetchMode.None;
      MinimumSize = new Size(490, 210);
      Name = "CdaSectionDistperconsactRenmezoForm";
      Size = new Size(490, 210);
      ((ISupportInitialize)errorProvider).EndInit();
      ResumeLayout(false);
      PerformLayout();
      }

    #endregion
  }
}
