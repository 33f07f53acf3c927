/*
 * Binds the fields and child collections of a CDA_SECTION_GISTRESULT data object to the form's
 * controls, and adds new child records through a separate edit form. CustomInitControls gives each
 * control its data path and connects it to the form. Each date box and its time box share one
 * attribute path, so one stored value is edited in two controls. The two OnAdd handlers add the
 * child to a clone of the section and open it for editing. The clone is merged back into the bound
 * section only when the edit form returns an object of the expected type.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
  public partial class CdaSectionGistresultForm : AKUZDataForm
  {//---------------------------------------------------------------------
    /// <summary>
    /// Null when the form's data object is not a CDA_SECTION_GISTRESULT.
    /// </summary>
    private CDA_SECTION_GISTRESULT CdaSectionGistresult { get { return this.DataObjectAtPath as CDA_SECTION_GISTRESULT; } }

    //--------------------------------------------------------------------
    public CdaSectionGistresultForm()
    {
      InitializeComponent();
    }//CdaSectionGistresultForm

    //--------------------------------------------------------------------
    protected override void CustomInitControls()
    {
      EhrRusTqa1n9de8gVCLibLinkBox.SetDataPath(CDA_SECTION_GISTRESULT.sipEhrRusTqa1n9de8g);
      this.Connect(EhrRusTqa1n9de8gVCLibLinkBox);

      RegistrationDateBox.SetDataPath(CDA_SECTION_GISTRESULT.siaRegistrationDate);
      this.Connect(RegistrationDateBox);

      // Uses the same attribute as RegistrationDateBox; the designer gives this box the HH:mm
      // format, so it shows the time part of the same value. The other three time boxes follow
      // this pattern.
      RegistrationTimeBox.SetDataPath(CDA_SECTION_GISTRESULT.siaRegistrationDate);
      this.Connect(RegistrationTimeBox);

      ResearchEndDateBox.SetDataPath(CDA_SECTION_GISTRESULT.siaResearchEndDate);
      this.Connect(ResearchEndDateBox);

      ResearchEndTimeBox.SetDataPath(CDA_SECTION_GISTRESULT.siaResearchEndDate);
      this.Connect(ResearchEndTimeBox);

      MicroDescriptionDateBox.SetDataPath(CDA_SECTION_GISTRESULT.siaMicroDescriptionDate);
      this.Connect(MicroDescriptionDateBox);

      MicroDescriptionTimeBox.SetDataPath(CDA_SECTION_GISTRESULT.siaMicroDescriptionDate);
      this.Connect(MicroDescriptionTimeBox);

      ConclusionDateBox.SetDataPath(CDA_SECTION_GISTRESULT.siaConclusionDate);
      this.Connect(ConclusionDateBox);

      ConclusionTimeBox.SetDataPath(CDA_SECTION_GISTRESULT.siaConclusionDate);
      this.Connect(ConclusionTimeBox);

      MorphologicalFinalTextBox.SetDataPath(CDA_SECTION_GISTRESULT.siaMorphologicalFinal);
      this.Connect(MorphologicalFinalTextBox);


      // The list is built on the collection path and allows adding, opening and deleting rows.
      // Adding a row is routed through CdaGistresultsDbcListView2_OnAdd.
      CdaGistresultsDbcListView2.SetDataPath(new Path(CDA_SECTION_GISTRESULT.sicCdaGistresults));
      CdaGistresultsDbcListView2.CanAddObjects = true;
      CdaGistresultsDbcListView2.CanOpenObjects = true;
      CdaGistresultsDbcListView2.CanDeleteObjects = true;
      this.Connect(CdaGistresultsDbcListView2);




      CdaPathologiesDBCListView2.SetDataPath(new Path(CDA_SECTION_GISTRESULT.sicCdaPathologys));
      CdaPathologiesDBCListView2.CanAddObjects = true;
      CdaPathologiesDBCListView2.CanOpenObjects = true;
      CdaPathologiesDBCListView2.CanDeleteObjects = true;
      this.Connect(CdaPathologiesDBCListView2);

      MicroDescDbcTextBox.SetDataPath(CDA_SECTION_GISTRESULT.siaMicroDescription);
      this.Connect(MicroDescDbcTextBox);



      //Связи на участников
      CdaGistresultPostLinksDbcListView.SetDataPath(new Path(CDA_SECTION_GISTRESULT.sicCdaGistresultPostLinks));
      // Each row shows one column, the FIO reached by following the link's post, then the post's
      // worker.
      CdaGistresultPostLinksDbcListView.Attributes = new PathsList(
                                      new Path(CDA_GISTRESULT_POST_LINK.sipPost,
                                               POST.sipWorker,
                                               WORKER.siaFIO));
      // ParentPath is set to the link's post reference.
      CdaGistresultPostLinksDbcListView.ParentPath = new Path(CDA_GISTRESULT_POST_LINK.sipPost);
      this.Connect(CdaGistresultPostLinksDbcListView);

    }//CustomInitControls
    //--------------------------------------------------------------------


    private void CdaGistresultsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // The new child is added to a clone, so the bound section is unchanged unless the edit is
      // accepted.
      CDA_SECTION_GISTRESULT newCdaSectionGistresult = CdaSectionGistresult.Clone() as CDA_SECTION_GISTRESULT;
      CDA_GISTRESULT newCdaGistresult = newCdaSectionGistresult.CdaGistresults.AddNewChild() as CDA_GISTRESULT;

      // On a CDA_GISTRESULT result, the clone is merged into the bound section, the form is marked
      // dirty and the controls are reloaded. Any other result leaves the clone unused.
      if (OpenFormProcess.Run(newCdaGistresult, true, null, this) is CDA_GISTRESULT)
      {
        CdaSectionGistresult.MergeFrom(newCdaSectionGistresult);
        SetDirty();
        RefreshData();
      }//if

    }//CdaGistresultsDbcListView2_OnAdd

    private void CdaPathologiesDBCListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // Same clone, edit and merge sequence as CdaGistresultsDbcListView2_OnAdd, applied to the
      // pathologies collection and CDA_PATHOLOGY.
      CDA_SECTION_GISTRESULT newCdaSectionGistresult = CdaSectionGistresult.Clone() as CDA_SECTION_GISTRESULT;
      CDA_PATHOLOGY newCdaPathologies = newCdaSectionGistresult.CdaPathologys.AddNewChild() as CDA_PATHOLOGY;

      if (OpenFormProcess.Run(newCdaPathologies, true, null, this) is CDA_PATHOLOGY)
      {
        CdaSectionGistresult.MergeFrom(newCdaSectionGistresult);
        SetDirty();
        RefreshData();
      }//if

    }//CdaPathologiesDBCListView2_OnAdd

  }//class CdaSectionGistresultForm
}//AKUZ.Client
