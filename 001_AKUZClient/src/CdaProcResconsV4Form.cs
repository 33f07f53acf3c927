/*
 * Edits a CDA_PROC_RESCONS_V4 record through a form whose controls are bound to the record's
 * fields. CustomInitControls gives each control the record's data path for its field and then
 * connects it to the form. The pathology list's add handler opens a multi-select picker, adds one
 * child link row per chosen record, marks the form dirty and refreshes the list.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Processes;

namespace AKUZ.Client
{
  public partial class CdaProcResconsV4Form : AKUZDataForm
  {
    /// <summary>
    /// Casts whatever object the form is bound to, so a bound object of another type throws
    /// InvalidCastException here.
    /// </summary>
    private CDA_PROC_RESCONS_V4 CdaProcResconsV4 
    {
      get { return (CDA_PROC_RESCONS_V4)DataObjectAtPath; }
    }

    public CdaProcResconsV4Form()
    {
      // Creates the control fields; they are null until this runs, and CustomInitControls
      // dereferences them.
      InitializeComponent();
    } 

    #region Overridden methods

    protected override void CustomInitControls()
    {
      EhrRusLs9r0q4vr4VCLibLinkBox.SetDataPath(CDA_PROC_RESCONS_V4.sipEhrRusLs9r0q4vr4);
      this.Connect(EhrRusLs9r0q4vr4VCLibLinkBox);

      ConsultationDateVCLibDateBox.SetDataPath(CDA_PROC_RESCONS_V4.siaConsultationDate);
      this.Connect(ConsultationDateVCLibDateBox);

      ResultTextDbcTextBox.SetDataPath(CDA_PROC_RESCONS_V4.siaResultText);
      this.Connect(ResultTextDbcTextBox);

      PostVCLibLinkBox.SetDataPath(CDA_PROC_RESCONS_V4.sipPost);
      this.Connect(PostVCLibLinkBox);

      EhrRusC42010VCLibLinkBox.SetDataPath(CDA_PROC_RESCONS_V4.sipEhrRusC42010);
      this.Connect(EhrRusC42010VCLibLinkBox);

      ProtocolTextDbcTextBox.SetDataPath(CDA_PROC_RESCONS_V4.siaProtocolText);
      this.Connect(ProtocolTextDbcTextBox);

      ConclusionTextDbcTextBox.SetDataPath(CDA_PROC_RESCONS_V4.siaConclusionText);
      this.Connect(ConclusionTextDbcTextBox);

      RecommendationTextDbcTextBox.SetDataPath(CDA_PROC_RESCONS_V4.siaRecommendationText);
      this.Connect(RecommendationTextDbcTextBox);

      EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_PROC_RESCONS_V4.sipEhrRusMkb308);
      this.Connect(EhrRusMkb308VCLibLinkBox);

      EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_PROC_RESCONS_V4.sipEhrRusSlm365);
      this.Connect(EhrRusSlm365VCLibLinkBox);

      ResearchDocumentLinkDbcTextBox.SetDataPath(CDA_PROC_RESCONS_V4.siaResearchDocumentLink);
      this.Connect(ResearchDocumentLinkDbcTextBox);

      // Collection paths are wrapped in a new Path, while the single-value fields above pass the
      // static member directly.
      CdaResconsServiceLinkV4sDbcListView2.SetDataPath(new Path(CDA_PROC_RESCONS_V4.sicCdaResconsServiceLinkV4s));
      this.Connect(CdaResconsServiceLinkV4sDbcListView2);

      CdaResconsPathologyLinkV4sDbcListView2.SetDataPath(new Path(CDA_PROC_RESCONS_V4.sicCdaResconsPathologyLinkV4s));
      this.Connect(CdaResconsPathologyLinkV4sDbcListView2);
    }

    #endregion

    #region Controls methods

    /// <summary>
    /// Replaces the list's own add step with a picker; a cancelled picker or an empty selection
    /// returns before SetDirty, so nothing changes.
    /// </summary>
    private void CdaResconsPathologyLinkV4sDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
      StandardListFormParameters p = new StandardListFormParameters();
      p.Entity = "EHR.EHR_RUS_S1MBEGI1T7";
      p.MultiSelect = true;
      p.ShowFilterBar = true;

      object result = OpenListProcess.Run(p, true);
      if (result == null) return;
      // A single pick comes back as one entity and a multi-pick as a QueryResult, so choosing 3
      // rows adds 3 children. Duplicates are not checked, so picking an already linked record adds
      // a second row.
      var re2 = result as EHR.Entities.EHR_RUS_S1MBEGI1T7;
      if (re2 != null)
      {
        ((CDA_RESCONS_PATHOLOGY_LINK_V4)CdaProcResconsV4.CdaResconsPathologyLinkV4s.AddNewChild()).EhrRusS1MBEGI1T7 =
          re2;
      }
      else
      {
        QueryResult resultObjects;
        // A result that is neither type throws InvalidCastException here.
        resultObjects = (QueryResult) result;
        if (resultObjects.Count == 0) return;

        foreach (EHR.Entities.EHR_RUS_S1MBEGI1T7 ehrRusS1Mbegi1T7 in resultObjects)
        {
          ((CDA_RESCONS_PATHOLOGY_LINK_V4)CdaProcResconsV4.CdaResconsPathologyLinkV4s.AddNewChild()).EhrRusS1MBEGI1T7 =
            ehrRusS1Mbegi1T7;
        }
      }
      SetDirty();
      // Reloads the list so the rows just added to the collection appear.
      CdaResconsPathologyLinkV4sDbcListView2.RefreshData();
    }
    #endregion
  }
}
