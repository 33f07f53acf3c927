/*
 * Binds every control on this postgraduate-education form to an attribute of the record at
 * DataObjectAtPath, and keeps the read-only reference codes in step with their link boxes.
 * CustomInitControls gives each control a data path and then connects it. Eleven link boxes raise
 * OnEdited into raldaViaLinkBox_OnEdited. That handler looks up the box's Name in the static
 * dictionary, copies the code of the chosen reference entry into the record's code attribute, and
 * calls RefreshData. RefreshData reloads the controls, fills null targeted-study flags with false,
 * and enables the mark-to-delete button only for Edited or Relevant records. The toolbar handler
 * changes only the record's status to Deleted, and only after the user confirms.
 */
using System.Windows.Forms;

using PriteTra.Expression;

using PriteTra.UI;
using PriteTra.UI.DesignersSupporting;
using PriteTra.UI.Common;

using EHR.Entities;
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using PriteTra.Data;
using PriteTra.Common;
namespace AKUZ.Client
{
	public partial class FrmrpersoneducationpostgraduateForm :
		AKUZDataForm
	{
        /// <summary>
        /// Maps each link box, by its Name, to the record attribute that holds the code and to the
        /// code attribute on the reference entry. Only boxes wired to raldaViaLinkBox_OnEdited are
        /// looked up; a new wired box needs an entry here, keyed by the exact designer Name.
        /// </summary>
        private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
        {
            {
                "educationStagevcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaeducationStageId,
                    ehrIdAttr= EHR_RUS_PRF365.siaIdEHR,
                }
            },
            {
                "institutionvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siainstitutionId,
                    ehrIdAttr= EHR_RUS_KP1S0HAN1P.siaIdEHR,
                }
            },
            {
                "academicDegreevcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaacademicDegreeId,
                    ehrIdAttr= EHR_RUS_A107CT23AT.siaIdEHR,
                }
            },
            {
                "scienceBranchvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siascienceBranchId,
                    ehrIdAttr= EHR_RUS_H99N2OJPTV.siaIdEHR,
                }
            },
            {
                "specvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaspecId,
                    ehrIdAttr= EHR_RUS_LS9R0Q4VR4.siaIdEHR,
                }
            },
            {
                "doctSpecvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siadoctSpecId,
                    ehrIdAttr= EHR_RUS_P1IIICJM13.siaIdEHR,
                }
            },
            {
                "additionSpecvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaadditionSpecId,
                    ehrIdAttr= EHR_RUS_P1IIICJM13.siaIdEHR,
                }
            },
            {
                "targetedRegionvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siatargetedRegionId,
                    ehrIdAttr= EHR_RUS_J5PHS5F9RA.siaIdEHR,
                }
            },
            {
                "oksmvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaoksmId,
                    ehrIdAttr= EHR_RUS_O00015.siaIdEHR,
                }
            },
            {
                "unionRepublicvcLibLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaunionRepublicId,
                    ehrIdAttr= EHR_RUS_SRS456.siaIdEHR,
                }
            },
            {
                "terminationReasonRaldaViaLinkBox",
                new LinkInfo()
                {
                    frmrAttr= FRMR_person_education_postgraduate.siaterminationReasonId,
                    ehrIdAttr= EHR_RUS_2L7HNJ7V5A.siaIdEHR,
                }
            },
        };

        /// <summary>
        /// Pairs two attribute paths for one link box. frmrAttr is written on this record, and
        /// ehrIdAttr is read from the reference object the box points at.
        /// </summary>
        private struct LinkInfo
        {
            public StepString frmrAttr;
            public StepString ehrIdAttr;
        }

		/// <summary>
		/// Typed view of the bound data object. The cast fails unless DataObjectAtPath holds a
		/// FRMR_person_education_postgraduate, so every member below that uses this property
		/// assumes that type.
		/// </summary>
		FRMR_person_education_postgraduate Frmrpersoneducationpostgraduate
		{
			get { return (FRMR_person_education_postgraduate)DataObjectAtPath; }
		}

		/// <summary>
		/// Only builds the designer controls; no data paths are set here, because binding happens
		/// in CustomInitControls.
		/// </summary>
		public FrmrpersoneducationpostgraduateForm()
		{
			InitializeComponent();
		}
 
        /// <summary>
        /// Each control gets its attribute path from SetDataPath before Connect is called on it.
        /// Reference fields come in pairs: a number box with ForceReadOnly set in the designer,
        /// bound to the code attribute (sia…Id), and a link box bound to the linked object (sip…).
        /// The user edits only the link box, and raldaViaLinkBox_OnEdited fills the code.
        /// </summary>
        protected override void CustomInitControls()
		{
            // ObjectStatus
            this.ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_education_postgraduate.sichObjectStatus);
            // ObjectStatus is ForceReadOnly in the designer. Only ActionsToolStrip_ItemClicked
            // changes it, and it then refreshes this combo by hand.
            this.Connect(this.ObjectStatusDbcComboBoxTbl);
			// educPlace
            this.educPlaceDbcComboBoxTbl.SetDataPath(FRMR_person_education_postgraduate.sicheducPlace);
            this.Connect(this.educPlaceDbcComboBoxTbl);
			// dutyInfo
            this.dutyInfoDbcTextBox.SetDataPath(FRMR_person_education_postgraduate.siadutyInfo);
            this.Connect(this.dutyInfoDbcTextBox);
			// dutyYearsPeriod
            this.dutyYearsPeriodNumBox.SetDataPath(FRMR_person_education_postgraduate.siadutyYearsPeriod);
            // This years box is ReadOnly in the designer, next to the editable months box, so the
            // form only displays it.
            this.Connect(this.dutyYearsPeriodNumBox);
			// terminationReason
            this.terminationReasonRaldaViaLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipterminatonReason);
            this.Connect(this.terminationReasonRaldaViaLinkBox);
            // For each link box, the path fetched here must be the same as the ehrIdAttr of that
            // box's dictionary entry, since that attribute is the one raldaViaLinkBox_OnEdited
            // reads from the chosen object.
            this.terminationReasonRaldaViaLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_2L7HNJ7V5A.siaIdEHR);
            this.terminationReasonRaldaViaLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            this.terminationReasonIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaterminationReasonId);
            this.Connect(this.terminationReasonIdAKUZNumBox);
			// isTargetTerminated
            this.isTargetTerminatedDbcCheckBox.SetDataPath(FRMR_person_education_postgraduate.siaisTargetTerminated);
            this.Connect(this.isTargetTerminatedDbcCheckBox);
			// dutyMonthsPeriod
            this.dutyMonthsPeriodDbcNumBox.SetDataPath(FRMR_person_education_postgraduate.siadutyMonthsPeriod);
            this.Connect(this.dutyMonthsPeriodDbcNumBox);
			// educationStageId
            this.educationStageIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaeducationStageId);
            // The number box shows the code copied from the educationStage link. Because it is
            // ForceReadOnly, that copy is the only way the user changes it.
            this.Connect(this.educationStageIdAKUZNumBox);
            this.educationStagevcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipeducationStage);
            this.Connect(this.educationStagevcLibLinkBox);
            // The entry's code attribute has to be fetched with the link, or the copy in
            // raldaViaLinkBox_OnEdited would read it unloaded; the display name is fetched for the
            // box text.
            this.educationStagevcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_PRF365.siaIdEHR);
            this.educationStagevcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// isStudying
            this.isStudyingDbcCheckBox.SetDataPath(FRMR_person_education_postgraduate.siaisStudying);
            this.Connect(this.isStudyingDbcCheckBox);
			// beginYear
            this.beginYearAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siabeginYear);
            this.Connect(this.beginYearAKUZNumBox);
			// docSerial
            this.docSerialDbcTextBox.SetDataPath(FRMR_person_education_postgraduate.siadocSerial);
            this.Connect(this.docSerialDbcTextBox);
			// docNumber
            this.docNumberDbcTextBox.SetDataPath(FRMR_person_education_postgraduate.siadocNumber);
            this.Connect(this.docNumberDbcTextBox);
			// docDate
            this.docDateRaldaViaDateBox.SetDataPath(FRMR_person_education_postgraduate.siadocDate);
            this.Connect(this.docDateRaldaViaDateBox);
			// institutionId
            this.institutionIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siainstitutionId);
            this.Connect(this.institutionIdAKUZNumBox);
            // Choosing an institution makes OnEdited copy the entry's siaIdEHR
            // (EHR_RUS_KP1S0HAN1P) into siainstitutionId. RefreshData then shows it in
            // institutionIdAKUZNumBox.
            this.institutionvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipinstitution);
            this.Connect(this.institutionvcLibLinkBox);
            this.institutionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_KP1S0HAN1P.siaIdEHR);
            this.institutionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// academicDegreeId
            this.academicDegreeIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaacademicDegreeId);
            this.Connect(this.academicDegreeIdAKUZNumBox);
            this.academicDegreevcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipacademicDegree);
            this.Connect(this.academicDegreevcLibLinkBox);
            this.academicDegreevcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_A107CT23AT.siaIdEHR);
            this.academicDegreevcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// scienceBranchId
            this.scienceBranchIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siascienceBranchId);
            this.Connect(this.scienceBranchIdAKUZNumBox);
            this.scienceBranchvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipscienceBranch);
            this.Connect(this.scienceBranchvcLibLinkBox);
            this.scienceBranchvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_H99N2OJPTV.siaIdEHR);
            this.scienceBranchvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// specId
            this.specIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaspecId);
            this.Connect(this.specIdAKUZNumBox);
            this.specvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipspec);
            this.Connect(this.specvcLibLinkBox);
            this.specvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_LS9R0Q4VR4.siaIdEHR);
            this.specvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// doctSpecId
            this.doctSpecIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siadoctSpecId);
            this.Connect(this.doctSpecIdAKUZNumBox);
            this.doctSpecvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipdoctSpec);
            this.Connect(this.doctSpecvcLibLinkBox);
            // doctSpec and additionSpec both fetch from EHR_RUS_P1IIICJM13. The two links read the
            // same reference type but fill different record attributes, siadoctSpecId and
            // siaadditionSpecId.
            this.doctSpecvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_P1IIICJM13.siaIdEHR);
            this.doctSpecvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// additionSpecId
            this.additionSpecIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaadditionSpecId);
            this.Connect(this.additionSpecIdAKUZNumBox);
            this.additionSpecvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipadditionSpec);
            this.Connect(this.additionSpecvcLibLinkBox);
            this.additionSpecvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_P1IIICJM13.siaIdEHR);
            this.additionSpecvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// isTargeted
            this.isTargetedDbcCheckBox.SetDataPath(FRMR_person_education_postgraduate.siaisTargeted);
            // RefreshData reads this box's Checked state to decide whether to default
            // isTargetTerminated.
            this.Connect(this.isTargetedDbcCheckBox);
			// targetedRegionId
            this.targetedRegionIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siatargetedRegionId);
            this.Connect(this.targetedRegionIdAKUZNumBox);
            // This link box sits inside the targeted-study group box. Its code goes to
            // siatargetedRegionId through the dictionary.
            this.targetedRegionvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.siptargetedRegion);
            this.Connect(this.targetedRegionvcLibLinkBox);
            this.targetedRegionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_J5PHS5F9RA.siaIdEHR);
            this.targetedRegionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// oksmId
            this.oksmIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaoksmId);
            this.Connect(this.oksmIdAKUZNumBox);
            // The country and union-republic links in the foreign-education group follow the same
            // link-to-code copy as the others.
            this.oksmvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipoksm);
            this.Connect(this.oksmvcLibLinkBox);
            this.oksmvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_O00015.siaIdEHR);
            this.oksmvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// unionRepublicId
            this.unionRepublicIdAKUZNumBox.SetDataPath(FRMR_person_education_postgraduate.siaunionRepublicId);
            this.Connect(this.unionRepublicIdAKUZNumBox);
            this.unionRepublicvcLibLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipunionRepublic);
            this.Connect(this.unionRepublicvcLibLinkBox);
            this.unionRepublicvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_SRS456.siaIdEHR);
            this.unionRepublicvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			// foreignInstitution
            this.foreignInstitutionDbcTextBox.SetDataPath(FRMR_person_education_postgraduate.siaforeignInstitution);
            this.Connect(this.foreignInstitutionDbcTextBox);
			// hasForeignCert
            this.hasForeignCertDbcComboBoxTbl.SetDataPath(FRMR_person_education_postgraduate.sichhasForeignCert);
            this.Connect(this.hasForeignCertDbcComboBoxTbl);
			// foreignCertSerial
            this.foreignCertSerialDbcTextBox.SetDataPath(FRMR_person_education_postgraduate.siaforeignCertSerial);
            this.Connect(this.foreignCertSerialDbcTextBox);
			// foreignCertNumber
            this.foreignCertNumberDbcTextBox.SetDataPath(FRMR_person_education_postgraduate.siaforeignCertNumber);
            this.Connect(this.foreignCertNumberDbcTextBox);
			// foreignCertDate
            this.foreignCertDateRaldaViaDateBox.SetDataPath(FRMR_person_education_postgraduate.siaforeignCertDate);
            this.Connect(this.foreignCertDateRaldaViaDateBox);
			// createDate
            this.createDateRaldaViaDateBox.SetDataPath(FRMR_person_education_postgraduate.siacreateDate);
            // Created and modified dates are ForceReadOnly in the designer, so they display the
            // record's values only.
            this.Connect(this.createDateRaldaViaDateBox);
			// modifyDate
            this.modifyDateRaldaViaDateBox.SetDataPath(FRMR_person_education_postgraduate.siamodifyDate);
            this.Connect(this.modifyDateRaldaViaDateBox);
			// FrmrPerson
            this.FrmrPersonRaldaViaLinkBox.SetDataPath(FRMR_person_education_postgraduate.sipFrmrPerson);
            // This link box is ForceReadOnly and is not wired to OnEdited, so it has no dictionary
            // entry and no code copy.
            this.Connect(this.FrmrPersonRaldaViaLinkBox);
			// isDuplicate
            this.isDuplicatedbcCheckBox.SetDataPath(FRMR_person_education_postgraduate.siaisDuplicate);
            this.Connect(this.isDuplicatedbcCheckBox);
		}

        /// <summary>
        /// Runs after a user edit in any of the eleven wired link boxes. It reads the object now
        /// linked at the box's DataPath. If the link is empty, the mapped code attribute is set to
        /// null; otherwise it receives the entry's ehrIdAttr value. Example: picking a specialty
        /// copies that entry's siaIdEHR into siaspecId. A box whose Name is missing from the
        /// dictionary makes the lookup throw KeyNotFoundException.
        /// </summary>
        private void raldaViaLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A sender that is not a VCLibLinkBox is ignored, and no refresh happens.
            VCLibLinkBox c = sender as VCLibLinkBox;
            if (c != null)
            {
                // The value is read back from the record instead of the box, so the code matches
                // what was stored. A value that is not a BaseObject is treated like an empty link.
                BaseObject obj = DataObjectAtPath.GetAttribute(c.DataPath) as BaseObject;
                if (obj == null)
                {
                    // Clearing the link also clears the code, so the number box never keeps a code
                    // for an entry that is no longer linked.
                    this.DataObjectAtPath.SetAttribute(dictionary[c.Name].frmrAttr, null);
                }
                else
                {
                    this.DataObjectAtPath.SetAttribute(dictionary[c.Name].frmrAttr, obj.GetAttribute(dictionary[c.Name].ehrIdAttr));
                }
                // Reloads the bound controls so the read-only code box shows the new code. It also
                // reapplies the defaults and the button state below.
                RefreshData();
            }
        }

        /// <summary>
        /// The base refresh runs first so the controls reflect the record. Then this override
        /// writes defaults into the record and sets the button state. These writes happen on every
        /// refresh, including each one triggered by a link edit.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            // isTargetTerminated is defaulted only when the targeted box is checked and the value
            // is null. With the box unchecked, the value stays null. Example: a record loaded with
            // isTargeted true and isTargetTerminated null gets false.
            if (isTargetedDbcCheckBox.Checked && Frmrpersoneducationpostgraduate.isTargetTerminated.IsNull)
            {
                Frmrpersoneducationpostgraduate.isTargetTerminated.Value = false;
            }
            // This check runs after the one above. In the same pass, a record whose isTargeted was
            // null has its isTargetTerminated left untouched, because the decision used the
            // checkbox state.
            if(Frmrpersoneducationpostgraduate.isTargeted.IsNull)
            {
                Frmrpersoneducationpostgraduate.isTargeted.Value = false;
            }
            // The button is enabled only for Edited or Relevant records. Imported, Deleted and any
            // other status disable it, e.g. a record already marked Deleted cannot be marked again
            // from here.
            this.MarkToDeleteToolStripButton.Enabled = (Frmrpersoneducationpostgraduate.ObjectStatus.Value == (int)FRMRObjectStatus.Edited)
                 || (Frmrpersoneducationpostgraduate.ObjectStatus.Value == (int)FRMRObjectStatus.Relevant);

        }

        /// <summary>
        /// Handles clicks on ActionsToolStrip, whose only item is MarkToDeleteToolStripButton.
        /// Imported records get a warning and are left as they are. Deleted records are skipped
        /// silently. Any other status is changed only after a Yes answer.
        /// </summary>
        private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == this.MarkToDeleteToolStripButton)
            {
                if (Frmrpersoneducationpostgraduate.ObjectStatus.Value == (int)FRMRObjectStatus.Imported)
                {
                    MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns before the confirmation prompt, so an Imported record's status never
                    // changes here.
                    return;
                }
                else
                {
                    // Marking an already Deleted record again would show a needless prompt and set
                    // the form dirty, so that case does nothing.
                    if (Frmrpersoneducationpostgraduate.ObjectStatus.Value != (int)FRMRObjectStatus.Deleted)
                    {
                        if (MessageBox.Show("Вы действительно хотите пометить объект к удалению?",
                       "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Only the status value changes. The record itself stays in place and
                            // carries the Deleted status.
                            Frmrpersoneducationpostgraduate.ObjectStatus.Value = (int)FRMRObjectStatus.Deleted;
                            // Marks the form as changed so the new status is treated as an unsaved
                            // edit. Then the status combo is refreshed and the button is disabled
                            // by hand, because RefreshData is not called here.
                            this.SetDirty();
                            // Обновление ComboBox'ов для вывода в них значений, актуальных для редактируемого объекта
                            this.ObjectStatusDbcComboBoxTbl.RefreshData();
                            // Обновление отдельных элементов
                            this.MarkToDeleteToolStripButton.Enabled = false;
                        }
                    }
                }
            }
        }
    }
}
