/*
 * Shows the pathological reactions of a newborn as a list bound to one collection of the record.
 * Once CustomInitControls has given the list view its path and connected it, the base form fills
 * and refreshes the list; with CanOpenObjects set, an entry can be opened for editing in its own
 * form. The form keeps no state of its own beyond its controls.
 */
#region

using System.ComponentModel;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

#endregion

namespace AKUZ.Client
{
  /// <summary>
  /// Akaneo - Патологические реакции новорожденного
  /// </summary>
  public class CdaPathologicalReactionsNewbornRenmezoForm : AKUZDataForm
  {
    #region Properties

    /// <summary>
    /// Casts the bound object; binding another type throws InvalidCastException when this is read.
    /// </summary>
    private CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO CdaPathologicalReactionsNewbornRenmezo
    {
      get { return (CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO) this.DataObjectAtPath; }
    }
    #endregion

    #region .ctor

    /// <summary>
    /// Конструктор класса.
    /// </summary>
    public CdaPathologicalReactionsNewbornRenmezoForm()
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
      // The collection member is wrapped in a Path so the list view shows every item of that
      // collection, not a single linked value.
      this.CdaPathologicalReactionAkeneosVcLibListView.SetDataPath(
        new Path(CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO.sicCdaPathologicalReactionAkeneos));
      // Without Connect the base form would not load or refresh the list when data changes.
      this.Connect(this.CdaPathologicalReactionAkeneosVcLibListView);
    }
    #endregion

    #region Automated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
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
      this.components = new System.ComponentModel.Container();
      this.CdaPathologicalReactionAkeneosLabel = new System.Windows.Forms.Label();
      this.CdaPathologicalReactionAkeneosVcLibListView = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaPathologicalReactionAkeneosLabel
      // 
      this.CdaPathologicalReactionAkeneosLabel.AutoSize = true;
      this.CdaPathologicalReactionAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaPathologicalReactionAkeneosLabel.Location = new System.Drawing.Point(3, 55);
      this.CdaPathologicalReactionAkeneosLabel.Name = "CdaPathologicalReactionAkeneosLabel";
      this.CdaPathologicalReactionAkeneosLabel.Size = new System.Drawing.Size(132, 13);
      this.CdaPathologicalReactionAkeneosLabel.TabIndex = 4;
      this.CdaPathologicalReactionAkeneosLabel.Text = "Патологическая реация:";
      // 
      // CdaPathologicalReactionAkeneosVcLibListView
      // 
      this.CdaPathologicalReactionAkeneosVcLibListView.CanOpenObjects = true;
      this.CdaPathologicalReactionAkeneosVcLibListView.ForceReadOnly = false;
      this.CdaPathologicalReactionAkeneosVcLibListView.FullRowSelect = true;
      this.CdaPathologicalReactionAkeneosVcLibListView.GridLines = true;
      this.CdaPathologicalReactionAkeneosVcLibListView.HideSelection = false;
      this.CdaPathologicalReactionAkeneosVcLibListView.Location = new System.Drawing.Point(141, 3);
      this.CdaPathologicalReactionAkeneosVcLibListView.Name = "CdaPathologicalReactionAkeneosVcLibListView";
      this.CdaPathologicalReactionAkeneosVcLibListView.SelectedObject = null;
      this.CdaPathologicalReactionAkeneosVcLibListView.ShowItemToolTips = true;
      this.CdaPathologicalReactionAkeneosVcLibListView.Size = new System.Drawing.Size(419, 119);
      this.CdaPathologicalReactionAkeneosVcLibListView.StyleType = null;
      this.CdaPathologicalReactionAkeneosVcLibListView.TabIndex = 5;
      this.CdaPathologicalReactionAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
      this.CdaPathologicalReactionAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
      // 
      // CdaPathologicalReactionsNewbornRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaPathologicalReactionAkeneosVcLibListView);
      this.Controls.Add(this.CdaPathologicalReactionAkeneosLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(563, 125);
      this.Name = "CdaPathologicalReactionsNewbornRenmezoForm";
      this.Size = new System.Drawing.Size(563, 125);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion


    /// <summary>
    /// InitializeComponent assigns a container here, so Dispose releases it together with any
    /// components added to it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label CdaPathologicalReactionAkeneosLabel;
    private DbcListView2 CdaPathologicalReactionAkeneosVcLibListView;
    #endregion
  }
}
