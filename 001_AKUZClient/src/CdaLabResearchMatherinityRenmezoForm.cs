/*
 * Edits one record whose conclusion text and note date are bound to the form's text and date
 * boxes, and whose child collection is shown in a list view with one attribute column. The
 * record's optional executor is managed by the add/change and delete buttons. Each button handler
 * changes the record, calls SetDirty and then RefreshData. RefreshData keeps the button text and
 * delete state in line with whether an executor is set.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.ProgLangInfo;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using VCLib.Reporting;

namespace AKUZ.Client
{
  public partial class CdaLabResearchMatherinityRenmezoForm : AKUZDataForm
	{
    private CDA_LAB_RESEARCH_MATHERINITY_RENMEZO CdaLabResearchMatherinityRenmezo { get { return (CDA_LAB_RESEARCH_MATHERINITY_RENMEZO)DataObjectAtPath; } }

    /// <summary>
    /// Makes the validation-context switch in RefreshData happen only once, on the first refresh.
    /// </summary>
    bool firstRefresh = true;

    public CdaLabResearchMatherinityRenmezoForm()
		{
			InitializeComponent();
		}

    protected override void CustomInitControls()
    {
      ConclusionTextDbcTextBox.SetDataPath(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.siaConclusionText);
      Connect(ConclusionTextDbcTextBox);
      NoteSetDateVCLibDateBox.SetDataPath(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.siaNoteSetDate);
      Connect(NoteSetDateVCLibDateBox);
      CdaLabGroupMatherinityAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.sicCdaLabGroupMatherinityAkeneos));
      CdaLabGroupMatherinityAkeneosVcLibListView.Attributes = new PathsList(CDA_LAB_GROUP_MATHERINITY_RENMEZO.siaStudiesArbitraryGrouping);
      CdaLabGroupMatherinityAkeneosVcLibListView.FormContext = Context;
      Connect(CdaLabGroupMatherinityAkeneosVcLibListView);
    }

    public override void RefreshData()
    {
      if (firstRefresh)
      {
        firstRefresh = false;
        // Context is checked only on that first pass, so a later change of Context never swaps the
        // validation context.
        if (Context == "newBorn")
        {
          ValidationContext = new NewBornValidationContext();
        }
      }

      // With an executor set, the add button reads "Изменить" and delete is enabled; without one
      // it reads "Добавить" and delete is disabled.
      if (CdaLabResearchMatherinityRenmezo.CdaExecutorRenmezo != null)
      {
        ExecutorAddButton.Text = "Изменить";
        ExecutorDeleteButton.Enabled = true;
      }
      else
      {
        ExecutorAddButton.Text = "Добавить";
        ExecutorDeleteButton.Enabled = false;
      }
      
      base.RefreshData();
    }

    private void ExecutorAddButton_Click(object sender, EventArgs e)
    {
      if (CdaLabResearchMatherinityRenmezo.CdaExecutorRenmezo == null)
      {
        // A new executor is attached to a clone of the whole record, so a cancelled form leaves
        // the real record unchanged.
        var cdaLabResearchMatherinityRenmezoClone = CdaLabResearchMatherinityRenmezo.Clone() as CDA_LAB_RESEARCH_MATHERINITY_RENMEZO;
        CDA_EXECUTOR_RENMEZO cdaExecutorRenmezo = (CDA_EXECUTOR_RENMEZO)cdaLabResearchMatherinityRenmezoClone.Apartment.GetInstance("AKUZ.CDA_EXECUTOR_RENMEZO", true);
        cdaLabResearchMatherinityRenmezoClone.CdaExecutorRenmezo = cdaExecutorRenmezo;

        cdaExecutorRenmezo = OpenFormProcess.Run(cdaExecutorRenmezo, true, Context, this, new Path(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.sipCdaExecutorRenmezo)) as CDA_EXECUTOR_RENMEZO;
        // A null result from the form process means nothing is merged, marked dirty or refreshed.
        if (cdaExecutorRenmezo != null)
        {
          CdaLabResearchMatherinityRenmezo.MergeFrom(cdaLabResearchMatherinityRenmezoClone);
          SetDirty();

          // Refreshing here updates the button text and delete state to match the new executor.
          RefreshData();
        }
      }
      else
      {
        // Editing an existing executor clones only the executor and merges the result back into
        // the existing object.
        var cdaExecutorRenmezoClone = CdaLabResearchMatherinityRenmezo.CdaExecutorRenmezo.Clone() as CDA_EXECUTOR_RENMEZO;
        cdaExecutorRenmezoClone = OpenFormProcess.Run(cdaExecutorRenmezoClone, true, Context, this, new Path(CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.sipCdaExecutorRenmezo)) as CDA_EXECUTOR_RENMEZO;
        if (cdaExecutorRenmezoClone != null)
        {
          CdaLabResearchMatherinityRenmezo.CdaExecutorRenmezo.MergeFrom(cdaExecutorRenmezoClone);
          SetDirty();
          RefreshData();
        }
      }
   
    }

    private void ExecutorDeleteButton_Click(object sender, EventArgs e)
    {
      CdaLabResearchMatherinityRenmezo.CdaExecutorRenmezo = null;
      SetDirty();
      RefreshData();
    }
	}
}
