/*
 * Edits one FRMR_person_education_prof object. CustomInitControls gives each control a data path
 * and connects it. Reference lookup boxes also fetch the referenced entity's IdEHR and display
 * name. When a lookup box is edited, vcLibLinkBox_OnEdited finds that box's name in the static
 * dictionary and copies the reference's IdEHR into the matching numeric id attribute, then
 * refreshes. RefreshData replaces null boolean flags with false before the base refresh, then
 * enables actions from ObjectStatus and isStudentEducation. The toolbar delete button moves the
 * status to 3 after the user confirms.
 */
namespace AKUZ.Client
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using AKUZ.Entities;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using PriteTra.UI;
  using PriteTra.UI.Common;

  public partial class FrmrpersoneducationprofForm : AKUZDataForm
  {
    public FrmrpersoneducationprofForm()
    { 
      // Only builds the controls; binding them to the data object happens in CustomInitControls.
      InitializeComponent();

    }

    private FRMR_person_education_prof Frmrpersoneducationprof
    {
      get
      {
        // A direct cast, so a bound object of any other type throws InvalidCastException rather
        // than yielding null.
        return (FRMR_person_education_prof)this.DataObjectAtPath;
      }
    }

    protected override void CustomInitControls()
    {
      // Every control gets its data path before Connect is called for it, and this order holds
      // through the whole method.
      this.ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_education_prof.sichObjectStatus);
      this.Connect(this.ObjectStatusDbcComboBoxTbl);
      this.educPlaceDbcComboBoxTbl.SetDataPath(FRMR_person_education_prof.sicheducPlace);
      this.Connect(this.educPlaceDbcComboBoxTbl);
      this.educationTypeIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siaeducationTypeId);
      this.Connect(this.educationTypeIdAKUZNumBox);
      this.educationTypevcLibLinkBox.SetDataPath(FRMR_person_education_prof.sipeducationType);
      this.Connect(this.educationTypevcLibLinkBox);      
      // These FetchAttributes must name the same IdEHR attribute as this box's ehrIdAttr in the
      // dictionary, because vcLibLinkBox_OnEdited reads that attribute from the selected
      // reference.
      this.educationTypevcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_K8C2INK2EN.siaIdEHR);            
      this.educationTypevcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.beginYearAKUZNumBox.SetDataPath(FRMR_person_education_prof.siabeginYear);
      this.Connect(this.beginYearAKUZNumBox);
      this.docSerialDbcTextBox.SetDataPath(FRMR_person_education_prof.siadocSerial);
      this.Connect(this.docSerialDbcTextBox);
      this.docNumberDbcTextBox.SetDataPath(FRMR_person_education_prof.siadocNumber);
      this.Connect(this.docNumberDbcTextBox);
      this.docDateVCLibDateBox.SetDataPath(FRMR_person_education_prof.siadocDate);
      this.Connect(this.docDateVCLibDateBox);
      this.institutionIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siainstitutionId);
      this.Connect(this.institutionIdAKUZNumBox);
      this.institutionvcLibLinkBox.SetDataPath(FRMR_person_education_prof.sipinstitution);
      this.Connect(this.institutionvcLibLinkBox);
      this.institutionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR);
      this.institutionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

      this.specIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siaspecId);
      this.Connect(this.specIdAKUZNumBox);
      this.specvcLibLinkBox.SetDataPath(FRMR_person_education_prof.sipspec);
      this.Connect(this.specvcLibLinkBox);
      this.specvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR);
      this.specvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

      this.qualificationIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siaqualificationId);
      this.Connect(this.qualificationIdAKUZNumBox);
      this.qualificationvcLibLinkBox.SetDataPath(FRMR_person_education_prof.sipqualification);
      this.Connect(this.qualificationvcLibLinkBox);
      this.qualificationvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_TDUG3TSQ1J.siaIdEHR);
      this.qualificationvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.isTargetedDbcCheckBox.SetDataPath(FRMR_person_education_prof.siaisTargeted);
      this.Connect(this.isTargetedDbcCheckBox);
      this.targetedRegionIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siatargetedRegionId);
      this.Connect(this.targetedRegionIdAKUZNumBox);
      this.targetedRegionvcLibLinkBox.SetDataPath(FRMR_person_education_prof.siptargetedRegion);
      this.Connect(this.targetedRegionvcLibLinkBox);
      this.targetedRegionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR);
      this.targetedRegionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.dutyMonthsPeriodDbcNumBox.SetDataPath(FRMR_person_education_prof.siadutyMonthsPeriod);
      this.Connect(this.dutyMonthsPeriodDbcNumBox);
      this.isTargetTerminatedDbcCheckBox.SetDataPath(FRMR_person_education_prof.siaisTargetTerminated);
      this.Connect(this.isTargetTerminatedDbcCheckBox);
      // The path is set here, but Connect for this box runs only after the id box is connected;
      // both still get their paths before Connect.
      this.terminationReasonVCLibLinkBox.SetDataPath(FRMR_person_education_prof.sipterminationReason);
      this.terminationReasonIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siaterminationReasonId);
      this.Connect(this.terminationReasonIdAKUZNumBox);
      this.Connect(this.terminationReasonVCLibLinkBox);
      this.terminationReasonVCLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_2L7HNJ7V5A.siaIdEHR);
      this.terminationReasonVCLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.dutyInfoDbcTextBox.SetDataPath(FRMR_person_education_prof.siadutyInfo);
      this.Connect(this.dutyInfoDbcTextBox);

      this.oksmIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siaoksmId);
      this.Connect(this.oksmIdAKUZNumBox);
      this.oksmvcLibLinkBox.SetDataPath(FRMR_person_education_prof.sipoksm);
      this.Connect(this.oksmvcLibLinkBox);
      this.oksmvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_O00015.siaIdEHR);
      this.oksmvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.unionRepublicIdAKUZNumBox.SetDataPath(FRMR_person_education_prof.siaunionRepublicId);
      this.Connect(this.unionRepublicIdAKUZNumBox);
      this.unionRepublicvcLibLinkBox.SetDataPath(FRMR_person_education_prof.sipunionRepublic);
      this.Connect(this.unionRepublicvcLibLinkBox);
      this.unionRepublicvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_SRS456.siaIdEHR);
      this.unionRepublicvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.foreignInstitutionDbcTextBox.SetDataPath(FRMR_person_education_prof.siaforeignInstitution);
      this.Connect(this.foreignInstitutionDbcTextBox);
      // The years box is connected like the others, but the designer sets it ReadOnly.
      this.dutyYearsPeriodNumBox.SetDataPath(FRMR_person_education_prof.siadutyYearsPeriod);
      this.Connect(this.dutyYearsPeriodNumBox);
      this.hasForeignCertDbcComboBoxTbl.SetDataPath(FRMR_person_education_prof.sichhasForeignCert);
      this.Connect(this.hasForeignCertDbcComboBoxTbl);
      // The course list gets its add and delete buttons from the two link labels; RefreshData
      // later enables the list and AddLinkLabel only while isStudentEducation is true.
      this.coursesDbcListView2.SetDataPath(FRMR_person_education_prof.sicFrmrCourses);
      this.coursesDbcListView2.FormContext = "frmr";
      this.coursesDbcListView2.SetAddButton(AddLinkLabel);
      this.coursesDbcListView2.SetDelButton(DelLinkLabel);
      this.Connect(coursesDbcListView2);
      this.foreignCertSerialDbcTextBox.SetDataPath(FRMR_person_education_prof.siaforeignCertSerial);
      this.Connect(this.foreignCertSerialDbcTextBox);
      this.foreignCertNumberDbcTextBox.SetDataPath(FRMR_person_education_prof.siaforeignCertNumber);
      this.Connect(this.foreignCertNumberDbcTextBox);
      this.enrollmentDateDateBox.SetDataPath(FRMR_person_education_prof.siaenrollmentDate);
      this.Connect(this.enrollmentDateDateBox);
      this.hasForeignProfEducationCheckBox.SetDataPath(FRMR_person_education_prof.siahasForeignProfEducation);
      this.Connect(this.hasForeignProfEducationCheckBox);
      this.hasDiplomaCheckBox.SetDataPath(FRMR_person_education_prof.siahasDiploma);
      this.Connect(this.hasDiplomaCheckBox);
      this.isStudentEducationdbcCheckBox.SetDataPath(FRMR_person_education_prof.siaisStudentEducation);
      this.Connect(this.isStudentEducationdbcCheckBox);
      this.foreignCertDateVCLibDateBox.SetDataPath(FRMR_person_education_prof.siaforeignCertDate);
      this.Connect(this.foreignCertDateVCLibDateBox);
      this.createDateVCLibDateBox.SetDataPath(FRMR_person_education_prof.siacreateDate);
      this.Connect(this.createDateVCLibDateBox);
      this.modifyDateVCLibDateBox.SetDataPath(FRMR_person_education_prof.siamodifyDate);
      this.Connect(this.modifyDateVCLibDateBox);
      this.FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_education_prof.sipFrmrPerson);
      this.Connect(this.FrmrPersonVCLibLinkBox);
      this.isDuplicatedbcCheckBox.SetDataPath(FRMR_person_education_prof.siaisDuplicate);
      this.Connect(this.isDuplicatedbcCheckBox);
      this.levelEducationLinkBox.SetDataPath(FRMR_person_education_prof.siplevelEducation);
      this.Connect(this.levelEducationLinkBox);
      this.levelEducationLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_3NGT4IJ7V9.siaIdEHR);
      this.levelEducationLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      this.levelEducationIdLinkBoxNumBox.SetDataPath(FRMR_person_education_prof.sialevelEducationId);
      this.Connect(this.levelEducationIdLinkBoxNumBox);
      this.formEducationComboBoxTbl.SetDataPath(FRMR_person_education_prof.sichformEducation);
      this.Connect(this.formEducationComboBoxTbl);
      this.budgetCheckBox.SetDataPath(FRMR_person_education_prof.siabudget);
      this.Connect(this.budgetCheckBox);
    }

    /// <summary>
    /// Maps a lookup box's Name to the id attribute it fills and the IdEHR attribute it reads. Each
    /// of the nine boxes wired to vcLibLinkBox_OnEdited in the designer has a key here. Renaming a
    /// control or wiring a new box without adding an entry makes the indexer throw
    /// KeyNotFoundException. The map is static, so all form instances share it.
    /// </summary>
    private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
    {
      {"educationTypevcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siaeducationTypeId, ehrIdAttr = EHR.Entities.EHR_RUS_K8C2INK2EN.siaIdEHR}},
      {"institutionvcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siainstitutionId, ehrIdAttr = EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR}},
      {"specvcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siaspecId, ehrIdAttr = EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR}},
      {"qualificationvcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siaqualificationId, ehrIdAttr = EHR.Entities.EHR_RUS_TDUG3TSQ1J.siaIdEHR}},
      {"targetedRegionvcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siatargetedRegionId, ehrIdAttr = EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR}},
      {"terminationReasonVCLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siaterminationReasonId, ehrIdAttr = EHR.Entities.EHR_RUS_2L7HNJ7V5A.siaIdEHR}},
      {"oksmvcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siaoksmId, ehrIdAttr = EHR.Entities.EHR_RUS_O00015.siaIdEHR}},
      {"unionRepublicvcLibLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.siaunionRepublicId, ehrIdAttr = EHR.Entities.EHR_RUS_SRS456.siaIdEHR}},
      {"levelEducationLinkBox", new LinkInfo(){frmrAttr = FRMR_person_education_prof.sialevelEducationId, ehrIdAttr = EHR.Entities.EHR_RUS_3NGT4IJ7V9.siaIdEHR}}      
    };

    /// <summary>
    /// frmrAttr is the numeric id attribute on the edited object; ehrIdAttr is the IdEHR attribute
    /// on the referenced entity.
    /// </summary>
    struct LinkInfo
    {
      public StepString frmrAttr;
      public StepString ehrIdAttr;
    }

    /// <summary>
    /// Keeps each numeric id field in step with its lookup. For example, when a user picks an
    /// institution, the referenced object's IdEHR is written to institutionId. Clearing the lookup
    /// sets institutionId to null.
    /// </summary>
    private void vcLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      // Senders that are not VCLibLinkBox are ignored silently.
      var vcLibLinkBox = sender as VCLibLinkBox;
      if (vcLibLinkBox != null)
      {
        // Reads the reference through the box's own DataPath; the result is null when the link is
        // cleared or the value is not a BaseObject.
        var refObj = base.DataObjectAtPath.GetAttribute(vcLibLinkBox.DataPath) as BaseObject;
        if(refObj == null)
        {
          base.DataObjectAtPath.SetAttribute(dictionary[vcLibLinkBox.Name].frmrAttr,null);
        }
        else
        {
          // The dictionary is looked up twice by the same name; both lookups return the same
          // entry.
          base.DataObjectAtPath.SetAttribute(dictionary[vcLibLinkBox.Name].frmrAttr,refObj.GetAttribute(dictionary[vcLibLinkBox.Name].ehrIdAttr));
        }
        
        // Reloads every control so the read-only id box shows the value just written.
        this.RefreshData();
      }
    }

    /// <summary>
    /// The null-to-false defaults run before base.RefreshData so the check boxes bind to a definite
    /// value. They write into the data object itself, so just displaying a record can change it.
    /// </summary>
    public override void RefreshData()
    {
      if (Frmrpersoneducationprof.isDuplicate.IsNull) Frmrpersoneducationprof.isDuplicate.Value = false;
      if (Frmrpersoneducationprof.budget.IsNull) Frmrpersoneducationprof.budget.Value = false;
      if (Frmrpersoneducationprof.hasDiploma.IsNull) Frmrpersoneducationprof.hasDiploma.Value = false;
      if (Frmrpersoneducationprof.isTargeted.IsNull) Frmrpersoneducationprof.isTargeted.Value = false;
      if (Frmrpersoneducationprof.isTargetTerminated.IsNull) Frmrpersoneducationprof.isTargetTerminated.Value = false;
      if (Frmrpersoneducationprof.hasForeignProfEducation.IsNull) Frmrpersoneducationprof.hasForeignProfEducation.Value = false;
      if (Frmrpersoneducationprof.isStudentEducation.IsNull) Frmrpersoneducationprof.isStudentEducation.Value = false;

      base.RefreshData();

    
      // Delete marking is offered only for statuses 1 and 2; status 0 and status 3 keep the button
      // disabled.
      this.MarkToDeleteToolStripButton.Enabled = Frmrpersoneducationprof.ObjectStatus.Value == 1 || Frmrpersoneducationprof.ObjectStatus.Value == 2;

      // A chained assignment: the add link, the course list and the foreign-education check box
      // all take the isStudentEducation value; DelLinkLabel is not part of this chain.
      this.AddLinkLabel.Enabled = this.coursesDbcListView2.Enabled = this.hasForeignProfEducationCheckBox.Enabled = Frmrpersoneducationprof.isStudentEducation.Value;
    }




    private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      // The strip holds only this button, but the check keeps other items from triggering the
      // delete flow.
      if (e.ClickedItem == this.MarkToDeleteToolStripButton)
      {
        // Status 0 is refused with a warning whose text calls it 'New'; nothing is changed.
        if (Frmrpersoneducationprof.ObjectStatus.Value == 0)
        {
          MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению",
             MessageBoxButtons.OK,
             MessageBoxIcon.Exclamation);
          return;
        }

        // When the status is already 3, a click does nothing; any other status asks for
        // confirmation.
        if (Frmrpersoneducationprof.ObjectStatus.Value != 3)
        {
          if (MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению",
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question) == DialogResult.Yes)
          {
            // The status is set to 3 and the form is marked dirty, so the change is saved with the
            // object. Only the status combo is refreshed, not the whole form. The button is
            // disabled at once, which matches what RefreshData would compute for status 3.
            Frmrpersoneducationprof.ObjectStatus.Value = 3;
            SetDirty();
            this.ObjectStatusDbcComboBoxTbl.RefreshData();
            MarkToDeleteToolStripButton.Enabled = false;
          }
        }
      }
    }

  }
}
