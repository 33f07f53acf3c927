/*
 * Edits one FRMR_person record in a data-bound form. CustomInitControls binds each control to an
 * attribute path of the object at DataObjectAtPath. RefreshData copies the flags handled by hand
 * (mr, student, isDisabled) into radio buttons and enable states, then runs the base refresh. New
 * child records and the two single education objects are built on a clone of the person, and the
 * clone is merged back and the form marked dirty only when OpenFormProcess returns an object of
 * the expected type. Picking an object in a link box copies its identifier into a numeric
 * attribute through the static name-keyed dictionary, while status changes, the disability toggle
 * and the save-and-send button write straight to the bound object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Processes.UI;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for FRMRpersonForm.
	/// </summary>
	public partial class FrmrpersonForm : AKUZDataForm
	{
		#region Constructors
		public FrmrpersonForm()
            : base()
        {
            InitializeComponent();
        }
		#endregion
	
		/// <summary>
		/// Typed view of the bound object; the cast throws if DataObjectAtPath holds anything other
		/// than an FRMR_person, so every handler below assumes the form is opened on a person.
		/// </summary>
		private AKUZ.Entities.FRMR_person Frmrperson
		{
			get { return (AKUZ.Entities.FRMR_person)DataObjectAtPath; }
		}

        /// <summary>
        /// Set to false by the first RadioPanelButton_CheckedChanged call, which does nothing else,
        /// so that first change notification never writes mr or student nor marks the form dirty.
        /// </summary>
        private bool firstRadioButtonCheck = true;

        #region Form Overrides

        /// <summary>
        /// Each block pairs SetDataPath with Connect, so a control shows and edits the attribute at
        /// that path. Link boxes also get FetchAttributes, list views get their add and delete link
        /// labels, and every list view gets the same form context that the add handlers pass to
        /// OpenFormProcess.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region ObjectStatus

            ObjectStatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMR_person.sichObjectStatus);
            Connect(ObjectStatusDbcComboBoxTbl);

            #endregion ObjectStatus

            #region Person

            lastNameDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.sialastName);
            Connect(lastNameDbcTextBox);
            firstNameDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siafirstName);
            Connect(firstNameDbcTextBox);
            patronymicDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siapatronymic);
            Connect(patronymicDbcTextBox);
            genderDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMR_person.sichgender);
            Connect(genderDbcComboBoxTbl);
            birthDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMR_person.siabirthDate);
            Connect(birthDateVCLibDateBox);
            SNILSTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siasnils);
            Connect(SNILSTextBox);
            innDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siainn);
            Connect(innDbcTextBox);
            citizenShipIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMR_person.siacitizenShipId);
            Connect(citizenShipIdAKUZNumBox);

            citizenShipvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_person.sipcitizenShip);
            Connect(citizenShipvcLibLinkBox);
            // Fetching IdEHR along with the display name means a picked object already carries the
            // value LinkBox_OnEdited copies into the numeric id attribute.
            citizenShipvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_CTZ557.siaIdEHR);
            citizenShipvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            oksmIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMR_person.siaoksmId);
            Connect(oksmIdAKUZNumBox);

            oksmvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_person.sipoksm);
            Connect(oksmvcLibLinkBox);
            oksmvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_O00015.siaIdEHR);
            oksmvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            militaryRelationIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMR_person.siamilitaryRelationId);
            Connect(militaryRelationIdAKUZNumBox);

            militaryRelationvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_person.sipmilitaryRelation);
            Connect(militaryRelationvcLibLinkBox);
            militaryRelationvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_MLT559.siaIdEHR);
            militaryRelationvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            phoneDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siaphone);
            Connect(phoneDbcTextBox);
            createDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMR_person.siacreateDate);
            Connect(createDateVCLibDateBox);
            modifyDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMR_person.siamodifyDate);
            Connect(modifyDateVCLibDateBox);
            oidDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siaOidMo);
            Connect(oidDbcTextBox);

            DisableVcLibDateBox.SetDataPath(AKUZ.Entities.FRMR_person.siadisabledDate);
            Connect(DisableVcLibDateBox);
            EmailDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_person.siaemail);
            Connect(EmailDbcTextBox);
            DisableGroupAkuzNumBox.SetDataPath(AKUZ.Entities.FRMR_person.siadisabledGroupId);
            Connect(DisableGroupAkuzNumBox);

            DisableVcLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_person.sipdisabledGroup);
            Connect(DisableVcLibLinkBox);
            DisableVcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_P360COA3OB.siaIdEHR);
            DisableVcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

            #endregion Person

            #region FrmrAddresses

            // Adding an address is handled by AddressesDbcListView2_OnAdd, which also creates the
            // linked FRMR_address.
            AddressesDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonAddresss));
            Connect(AddressesDbcListView2);
            AddressesDbcListView2.SetAddButton(AddAddressLinkLabel);
            AddressesDbcListView2.SetDelButton(DelAddressLinkLabel);
            AddressesDbcListView2.FormContext = "frmr";

            #endregion FrmrAdresses

            #region FrmrDocuments

            DocumentsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonDocuments)); 
            Connect(DocumentsDbcListView2);
            DocumentsDbcListView2.SetAddButton(AddDocumentLinkLabel);
            DocumentsDbcListView2.SetDelButton(DelDocumentLinkLabel);
            DocumentsDbcListView2.FormContext = "frmr";

            #endregion FrmrDocuments

            #region FrmrCards

            CardsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonCards));
            Connect(CardsDbcListView2);
            CardsDbcListView2.SetAddButton(AddCardLinkLabel);
            CardsDbcListView2.SetDelButton(DelCardLinkLabel);
            CardsDbcListView2.FormContext = "frmr";

            #endregion FrmrCards

            #region PersonEducationAccreditation

            // A two-step path ends at the single accreditation object's display name, so this
            // read-only box only shows a summary; editing goes through
            // PersonEducationAccreditationEditButton_Click.
            PersonEducationAccreditationDbcTextBox.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sipFrmrPersonEducationAccreditation,PriteTra.Common.BaseObject.SSDisplayName));
            Connect(PersonEducationAccreditationDbcTextBox);
            #endregion PersonEducationAccreditation

            #region FrmrPersonEducationCerts

            CertsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationCerts));
            Connect(CertsDbcListView2);
            CertsDbcListView2.SetAddButton(AddCertLinkLabel);
            CertsDbcListView2.SetDelButton(DelCertLinkLabel);
            CertsDbcListView2.FormContext = "frmr";

            #endregion FrmrPersonEducationCerts

            #region PersonEducationCommon

            PersonEducationCommonDbcTextBox.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sipFrmrPersonEducationCommon, PriteTra.Common.BaseObject.SSDisplayName));
            Connect(PersonEducationCommonDbcTextBox); 
            #endregion PersonEducationCommon

            #region FrmrPersonEducationExts

            ExtsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationExts));
            Connect(ExtsDbcListView2);
            ExtsDbcListView2.SetAddButton(AddExtLinkLabel);
            ExtsDbcListView2.SetDelButton(DelExtLinkLabel);
            ExtsDbcListView2.FormContext = "frmr";

            #endregion FrmrPersonEducationExts

            #region FrmrPersonEducationPostgraduates

            PGsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationPostgraduates));
            Connect(PGsDbcListView2);
            PGsDbcListView2.SetAddButton(AddPGLinkLabel);
            PGsDbcListView2.SetDelButton(DelPGLinkLabel);
            PGsDbcListView2.FormContext = "frmr";

            #endregion FrmrPersonEducationPostgraduates

            #region FrmrPersonEducationProfs

            ProfsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationProfs));
            Connect(ProfsDbcListView2);
            ProfsDbcListView2.SetAddButton(AddProfLinkLabel);
            ProfsDbcListView2.SetDelButton(DelProfLinkLabel);
            ProfsDbcListView2.FormContext = "frmr";

            #endregion FrmrPersonEducationProfs


            #region FrmrPersonEducationQualifications

            QualsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationQualifications));
            Connect(QualsDbcListView2);
            QualsDbcListView2.SetAddButton(AddQualLinkLabel);
            QualsDbcListView2.SetDelButton(DelQualLinkLabel);
            QualsDbcListView2.FormContext = "frmr"; 
            #endregion FrmrPersonEducationQualifications

            #region FrmrPersonNominations

            NomsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonNominations));
            Connect(NomsDbcListView2);
            NomsDbcListView2.SetAddButton(AddNomLinkLabel);
            NomsDbcListView2.SetDelButton(DelNomLinkLabel);
            NomsDbcListView2.FormContext = "frmr";

            #endregion FrmrPersonNominations

            #region FrmrPersonProfOrganizations

            ProfOrgsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonProfOrganizations));
            Connect(ProfOrgsDbcListView2);
            ProfOrgsDbcListView2.SetAddButton(AddProfOrganizationLinkLabel);
            ProfOrgsDbcListView2.SetDelButton(DelProfOrganizationLinkLabel);
            ProfOrgsDbcListView2.FormContext = "frmr";

            #endregion FrmrPersonProfOrganizations

            IsDisabledDbcCheckBox.SetDataPath(new Path(AKUZ.Entities.FRMR_person.siaisDisabled));
            Connect(IsDisabledDbcCheckBox);

            CovidDbcCheckBox.SetDataPath(new Path(AKUZ.Entities.FRMR_person.siacovid19));
            Connect(CovidDbcCheckBox);
        }

        /// <summary>
        /// Keyed by the designer Name of each link box wired to LinkBox_OnEdited. All four wired
        /// boxes have entries, and a box wired without an entry would make the indexer throw
        /// KeyNotFoundException. The table is static, so it is shared by every open instance of the
        /// form.
        /// </summary>
        static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
        {
            { "citizenShipvcLibLinkBox", new LinkInfo() { frmrAttr = AKUZ.Entities.FRMR_person.siacitizenShipId, ehrIdAttr = EHR_RUS_CTZ557.siaIdEHR } },
            { "oksmvcLibLinkBox", new LinkInfo() { frmrAttr = AKUZ.Entities.FRMR_person.siaoksmId, ehrIdAttr = EHR_RUS_CTZ557.siaIdEHR } },
            { "militaryRelationvcLibLinkBox", new LinkInfo() { frmrAttr = AKUZ.Entities.FRMR_person.siamilitaryRelationId, ehrIdAttr = EHR_RUS_CTZ557.siaIdEHR } },
            { "DisableVcLibLinkBox", new LinkInfo() { frmrAttr = AKUZ.Entities.FRMR_person.siadisabledGroupId, ehrIdAttr = EHR_RUS_CTZ557.siaIdEHR } }
        };

        /// <summary>
        /// frmrAttr is the person attribute that receives the number, and ehrIdAttr is read from
        /// the object picked in the link box.
        /// </summary>
        struct LinkInfo
        {
            public PriteTra.Expression.StepString frmrAttr;
            public PriteTra.Expression.StepString ehrIdAttr;
        }


        /// <summary>
        /// mr and student are copied only when not null, so a null flag leaves the radio button as
        /// it was. The three disability controls start disabled and are enabled only when
        /// isDisabled is non-null and true.
        /// </summary>
        public override void RefreshData()
        {
            if (!Frmrperson.mr.IsNull)
            {
                MrDbcRadioPanelButton.Checked = Frmrperson.mr.Value;
            }

            if (!Frmrperson.student.IsNull)
            {
                StudentDbcRadioPanelButton.Checked = Frmrperson.student.Value;
            }

            DisableVcLibLinkBox.Enabled = DisableVcLibDateBox.Enabled = DisableGroupAkuzNumBox.Enabled = false;
            if (!Frmrperson.isDisabled.IsNull)
            {
                DisableVcLibLinkBox.Enabled = DisableVcLibDateBox.Enabled = DisableGroupAkuzNumBox.Enabled = Frmrperson.isDisabled.Value;
            }

            // IsRRMR is a static check, not a check on this record, so the record block with
            // status, dates, mark-to-delete and send is hidden for every person while it holds.
            if (AKUZ.Entities.FRMR_person.IsRRMR())
            {
                groupBox2.Visible = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// Adds the four flag attributes to the collection built by the base class; RefreshData and
        /// the handlers read mr, student and isDisabled directly from the object rather than only
        /// through a bound control.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(AKUZ.Entities.FRMR_person.siamr);
            result.Add(AKUZ.Entities.FRMR_person.siastudent);
            result.Add(AKUZ.Entities.FRMR_person.siaisDisabled);
            result.Add(AKUZ.Entities.FRMR_person.siacovid19);

            return result;
        }
        #endregion Form Methods
        #region Event Handlers


        /// <summary>
        /// After a pick, the numeric id is copied into frmrAttr, and RefreshData then redraws the
        /// read-only number box next to the link.
        /// </summary>
        private void LinkBox_OnEdited(object sender, EventArgs e)
        {
            VCLibLinkBox linkBox = sender as VCLibLinkBox;

            if (linkBox != null)
            {
                BaseObject linkedObject = DataObjectAtPath.GetAttribute(linkBox.DataPath) as BaseObject;

                // For example, clearing citizenShipvcLibLinkBox makes the link null, so
                // siacitizenShipId is set to null as well.
                if (linkedObject == null) // если объекта который мы выбрали не существует , то мы сбрасываем ссылку
                {
                    DataObjectAtPath.SetAttribute(dictionary[linkBox.Name].frmrAttr, null);
                }
                else
                {
                    DataObjectAtPath.SetAttribute(dictionary[linkBox.Name].frmrAttr,
                        linkedObject.GetAttribute(dictionary[linkBox.Name].ehrIdAttr));
                }

                this.RefreshData();
            }
        }

        /// <summary>
        /// Edits a clone so that cancelling the child form leaves the person untouched. The new
        /// document is added to the clone's list and given the person's SNILS, and only a returned
        /// FRMR_person_document causes the merge, dirty mark and list refresh.
        /// </summary>
        private void DocumentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            FRMR_person clone = (FRMR_person)this.Frmrperson.Clone();

            var frmrPersonDocument = (FRMR_person_document)clone.FrmrPersonDocuments.AddNewChild();
            frmrPersonDocument.snils.Value = this.Frmrperson.snils.Value;

            if (OpenFormProcess.Run(frmrPersonDocument, true, DocumentsDbcListView2.FormContext, this, new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonDocuments)) is FRMR_person_document)
            {
                Frmrperson.MergeFrom(clone);
                this.SetDirty();
                DocumentsDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// The new person-address gets a fresh FRMR_address from the clone's Apartment, and the two
        /// are linked both ways before the form opens, so the editor sees a complete pair. A null
        /// result from OpenFormProcess, or any result that is not FRMR_person_address, discards the
        /// clone.
        /// </summary>
        private void AddressesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            FRMR_person clone = (FRMR_person)this.Frmrperson.Clone();

            var frmrAddress = (FRMR_person_address)clone.FrmrPersonAddresss.AddNewChild();
            frmrAddress.snils.Value = this.Frmrperson.snils.Value;
            FRMR_address frmrfrmr = (FRMR_address)clone.Apartment.GetInstance("AKUZ.FRMR_address", true);

            frmrAddress.FrmrAddress = frmrfrmr;
            frmrfrmr.FrmrPersonAddress = frmrAddress;
            frmrAddress = OpenFormProcess.Run(frmrAddress, true, AddressesDbcListView2.FormContext, this, new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonAddresss)) as FRMR_person_address;

            if (frmrAddress != null)
            {
                Frmrperson.MergeFrom(clone);
                this.SetDirty();
                AddressesDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// One handler serves the profession, postgraduate, extra, qualification, certificate,
        /// card, nomination and professional-organization lists. The child list is found on the
        /// clone through the sender's own DataPath, and every child is treated as IFrmr so its
        /// snils can be set. The context passed is the "frmr" value that every list receives in
        /// CustomInitControls.
        /// </summary>
        private void DbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            DbcListView2 listView = (DbcListView2)sender;
            if (listView != null)
            {
                FRMR_person clone = (FRMR_person)this.Frmrperson.Clone();


                ChildList parent = clone.GetAttribute(listView.DataPath) as ChildList;


                var child = (IFrmr)parent.AddNewChild();
                child.snils.Value = this.Frmrperson.snils.Value;

                if (OpenFormProcess.Run(child, true, AddressesDbcListView2.FormContext, this, new Path(listView.DataPath)) is IFrmr)
                {
                    Frmrperson.MergeFrom(clone);
                    this.SetDirty();
                    listView.RefreshData();
                }
            }
        }

        /// <summary>
        /// The common education object is created on the clone only when missing, with a
        /// back-reference to the clone and the person's SNILS. After a successful edit the whole
        /// form is refreshed, because the summary box reads through the person's reference.
        /// </summary>
        private void PersonEducationCommonButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.FRMR_person clone = (AKUZ.Entities.FRMR_person)this.Frmrperson.Clone();

            if (clone.FrmrPersonEducationCommon == null)
            {
                clone.FrmrPersonEducationCommon = (FRMR_person_education_common)clone.Apartment.GetInstance("AKUZ.FRMR_person_education_common", true);
                clone.FrmrPersonEducationCommon.SetAttribute(FRMR_person_education_common.sipFrmrPerson, clone);
                clone.FrmrPersonEducationCommon.snils.Value = Frmrperson.snils.Value;
            }

            if (OpenFormProcess.Run(clone.FrmrPersonEducationCommon, true, "frmr", this,
                 new Path(FRMR_person.sipFrmrPersonEducationCommon)) is AKUZ.Entities.FRMR_person_education_common)
            {
                Frmrperson.MergeFrom(clone, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, create-if-missing, edit and merge sequence as
        /// PersonEducationCommonButton_Click, applied to the accreditation reference.
        /// </summary>
        private void PersonEducationAccreditationEditButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.FRMR_person clone = (AKUZ.Entities.FRMR_person)this.Frmrperson.Clone();

            if (clone.FrmrPersonEducationAccreditation == null)
            {
                clone.FrmrPersonEducationAccreditation = (FRMR_person_education_accreditation)clone.Apartment.GetInstance("AKUZ.FRMR_person_education_accreditation", true);
                clone.FrmrPersonEducationAccreditation.SetAttribute(FRMR_person_education_accreditation.sipFrmrPerson, clone);
                clone.FrmrPersonEducationAccreditation.snils.Value = Frmrperson.snils.Value;
            }

            if (OpenFormProcess.Run(clone.FrmrPersonEducationAccreditation, true, "frmr", this,
                 new Path(FRMR_person.sipFrmrPersonEducationAccreditation)) is AKUZ.Entities.FRMR_person_education_accreditation)
            {
                Frmrperson.MergeFrom(clone, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void RadioPanelButton_CheckedChanged(object sender, EventArgs e)
        {
            if (firstRadioButtonCheck)
            {
                firstRadioButtonCheck = false;
                return;
            }

            // A null mr counts as false, so the dirty check is a plain boolean comparison. For
            // example, with mr null and the medical-worker button now checked, oldValue is false
            // and mr becomes true, so the form is marked dirty.
            bool oldValue = !Frmrperson.mr.IsNull && Frmrperson.mr.Value;

            Frmrperson.mr.Value = MrDbcRadioPanelButton.Checked;
            // student is written on every call, but only a change in mr marks the form dirty.
            Frmrperson.student.Value = StudentDbcRadioPanelButton.Checked;

            if (oldValue != Frmrperson.mr.Value)
            {
                SetDirty();
            }

            RefreshData();
        }

        /// <summary>
        /// Enables the three disability controls to match the check box. Unchecking also nulls the
        /// date, the group id and the group link, and redraws those controls so they show the
        /// cleared values.
        /// </summary>
        private void IsDisabledDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            DisableVcLibLinkBox.Enabled = DisableVcLibDateBox.Enabled = DisableGroupAkuzNumBox.Enabled = IsDisabledDbcCheckBox.Checked;
            if (!IsDisabledDbcCheckBox.Checked)
            {
                Frmrperson.disabledDate.IsNull = true;
                Frmrperson.disabledGroupId.IsNull = true;
                Frmrperson.SetAttribute(new Path(AKUZ.Entities.FRMR_person.sipdisabledGroup), null);
                DisableVcLibDateBox.RefreshData();
                DisableVcLibLinkBox.RefreshData();
                DisableGroupAkuzNumBox.RefreshData();
            }

        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Status 0 is refused outright. Status 3 is reset to 1 without a prompt, and any other
            // status is set to 3 only after the user confirms.
            if (Frmrperson.ObjectStatus.Value == 0) // new
            {
                MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Frmrperson.ObjectStatus.Value == 3)
            {
                Frmrperson.ObjectStatus.Value = 1;
                this.SetDirty();
                ObjectStatusDbcComboBoxTbl.RefreshData();
            }
            else if (MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Frmrperson.ObjectStatus.Value = 3;
                this.SetDirty();
                ObjectStatusDbcComboBoxTbl.RefreshData();
            }

            RefreshData();
        }

        private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == MarkToDeleteToolStripButton)
            {
                if (Frmrperson.ObjectStatus.Value == 0) // new
                {
                    MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The && short-circuits, so a record already at status 3 gets no prompt and no
                // change. The button is disabled only after a confirmed change.
                if (Frmrperson.ObjectStatus.Value != 3 && MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Frmrperson.ObjectStatus.Value = 3;
                    this.SetDirty();
                    ObjectStatusDbcComboBoxTbl.RefreshData();
                    MarkToDeleteToolStripButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The send process runs only when DoSave reports success, and it receives the person's
        /// SNILS value.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (DoSave())
            {
                VCLib.Common.Process p = new VCLib.Common.Process("SendChangesFRMR", Frmrperson.snils.Value);
                p.Run();
            }
        }
        #endregion Event Handlers
    }
}
