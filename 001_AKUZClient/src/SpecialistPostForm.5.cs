/*
 * Handles the UI events of the form for a post or room resource. It filters, checks and creates
 * resource group records for the resource's division and speciality, and picks a responsible
 * person, sign roles and certificate thumbprints. It also loads worker and post data returned by
 * the FrmrLoad process. getCriteria builds one filter that serves both the group-record link boxes
 * and the existence count run before a new record is made, and resourceGroupRecordSetEnabled
 * enables those controls only once division and speciality are set. Every handler edits the
 * Resource entity in place, then calls SetDirty and refreshes the affected controls so the form
 * records the unsaved change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using PriteTra.UI.Common;
using VCLib.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.Fields;
using System.Security.Cryptography.X509Certificates;
using VCLib.Expressions;
using EHR.Entities;
using AKUZ.Entities;
using EHR.Client;

namespace AKUZ.Client
{
    public partial class SpecialistPostForm : AKUZDataForm
    {
        private void linkLabAutoGenSchedulers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new resource is skipped, so the link does nothing until the resource has been
            // saved.
            if (!Resource.IsNew)
            {
                // Opens the form named AutoGenSchedulers for the resource returned by GetTheSame.
                PriteTra.Processes.UI.OpenFormProcess.Run(Resource.GetTheSame(), true, "AutoGenSchedulers", null);
            }
        }

        private void ObmerexEgisGetServiceButton1_Click(object sender, EventArgs e)
        {
        }

        private void ObmerexUpdateResourceInfoButton_Click(object sender, EventArgs e)
        {
        }

        private void ObmerexUpdateSheduleButton_Click(object sender, EventArgs e)
        {
        }

        void ResourceGroupRecordVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is rebuilt on every selection so it reflects the division and speciality
            // as they are now, and the same object is given to both group-record link boxes.
            Criteria filter = getCriteria();
            ResourceGroupRecordVcLibLinkBox.HiddenFilter = filter;
            ResourceGroupRecordLinkBox.HiddenFilter = filter;
        }

        /// <summary>
        /// A record passes when three conditions all hold: its LpuMain equals the LpuMain of the
        /// resource's division branch, it links to the resource's speciality or has no speciality
        /// links, and it links to the resource's division or has no division links. For example, a
        /// record with no division links and one link to the resource's speciality matches.
        /// Resource.Division and its Branch are dereferenced, so both must be set;
        /// resourceGroupRecordSetEnabled enables the controls that call this only when Division and
        /// Speciality are non-null.
        /// </summary>
        private Criteria getCriteria()
        {
            Criteria filter = new Criteria();
            //головные элементы равны
            filter.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD.sipLpuMain), new BaseObjectOperand(Resource.Division.Branch.LpuMain)));
            // подходящие по типам записи
            Criteria subFilter2 = new Criteria(ConditionType.Or);
            // True when at least one speciality link of the record points to the resource's
            // speciality.
            CriterionChildExists crit2 = new CriterionChildExists();
            crit2.Path = new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD.sicResourceGroupRecordSpecialityLinks);
            crit2.EntityName = "AKUZ.RESOURCE_GROUP_RECORD_SPECIALITY_LINK";
            crit2.Condition = new Criterion(new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD_SPECIALITY_LINK.sipSpeciality), new BaseObjectOperand(Resource.Speciality));
            subFilter2.Add(crit2);
            // With Not set and no Condition, this is true only when the record has no speciality
            // links at all, meaning a group not restricted by speciality.
            CriterionChildExists cri2 = new CriterionChildExists();
            cri2.Not = true;
            cri2.Path = new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD.sicResourceGroupRecordSpecialityLinks);
            cri2.EntityName = "AKUZ.RESOURCE_GROUP_RECORD_SPECIALITY_LINK";
            subFilter2.Add(cri2);
            filter.Add(subFilter2);
            //подходящие по подразделению
            Criteria subFilter3 = new Criteria(ConditionType.Or);
            // Same pair of tests as for speciality, applied to division links: a matching division
            // link, or no division links at all.
            CriterionChildExists crit3 = new CriterionChildExists();
            crit3.Path = new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD.sicResourceGroupRecordDivisionLinks);
            crit3.EntityName = "AKUZ.RESOURCE_GROUP_RECORD_DIVISION_LINK";
            crit3.Condition = new Criterion(new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD_DIVISION_LINK.sipDivision), new BaseObjectOperand(Resource.Division));
            subFilter3.Add(crit3);
            CriterionChildExists cri3 = new CriterionChildExists();
            cri3.Not = true;
            cri3.Path = new Path(AKUZ.Entities.RESOURCE_GROUP_RECORD.sicResourceGroupRecordDivisionLinks);
            cri3.EntityName = "AKUZ.RESOURCE_GROUP_RECORD_DIVISION_LINK";
            subFilter3.Add(cri3);
            filter.Add(subFilter3);
            return filter;
        }

        void LinkBox_OnEdited(object sender, EventArgs e)
        {
            // After a linked value is edited, re-evaluates whether the group-record controls may
            // be used.
            resourceGroupRecordSetEnabled();
        }

        private void resourceGroupRecordSetEnabled()
        {
            // Both values are needed because getCriteria and the record created by
            // AddGroupRecordButton_Click use Resource.Division and Resource.Speciality.
            bool enabled = Resource.Division != null && Resource.Speciality != null;
            ResourceGroupRecordVcLibLinkBox.Enabled = enabled;
            ResourceGroupRecordLinkBox.Enabled = enabled;
            AddGroupRecordButtonPost.Enabled = enabled;
            AddGroupRecordButtonRoom.Enabled = enabled;
        }

        private void AddGroupRecordButton_Click(object sender, EventArgs e)
        {
            // Counts matching group records with a Count aggregate and reads the single result
            // cell [0,0]. For example, a count of 2 gives Exists = true.
            bool Exists = 0 != Convert.ToInt32(new QueryValue("AKUZ.RESOURCE_GROUP_RECORD", getCriteria()) { Value = new Count() }.Run()[0, 0]);

            // Short-circuit: the confirmation is shown only when a matching group already exists,
            // and creation continues when none exists or the user answers Yes.
            if (Exists == false || MessageBox.Show("Для данного ресурса уже есть подходящая(ие) группа(ы) записей. Добавить новую?"
                , "Создание группы записи.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The new record gets one division link and one speciality link to this resource's
                // values, so it satisfies getCriteria for this resource.
                RESOURCE_GROUP_RECORD newRec = AKUZ.Entities.RESOURCE_GROUP_RECORD.GetInstance(true, null);
                ((AKUZ.Entities.RESOURCE_GROUP_RECORD_DIVISION_LINK)newRec.ResourceGroupRecordDivisionLinks.AddNewChild()).Division = Resource.Division;
                ((AKUZ.Entities.RESOURCE_GROUP_RECORD_SPECIALITY_LINK)newRec.ResourceGroupRecordSpecialityLinks.AddNewChild()).Speciality = Resource.Speciality;
                // The record opens in the New form, tied to the resource's ResourceGroupRecord
                // path, and the division and speciality are also passed as process data values.
                Process process = OpenFormProcess.Create(newRec, true, "New", this, new Path(AKUZ.Entities.RESOURCE.sipResourceGroupRecord));
                process.SetDataValue("division", Resource.Division);
                process.SetDataValue("speciality", Resource.Speciality);
                // The result is read from the process output under the process key; when it is not
                // a RESOURCE_GROUP_RECORD, the resource is left unchanged.
                newRec = process.Run()[process] as RESOURCE_GROUP_RECORD;
                if (newRec != null)
                {
                    Resource.ResourceGroupRecord = newRec;
                    SetDirty();
                    // Only the link box matching the resource type is refreshed: the plain link
                    // box for rooms, the VcLib link box for posts.
                    if (ResType == ResourceType.Room) { ResourceGroupRecordLinkBox.RefreshData(); }
                    else if (ResType == ResourceType.Post) { ResourceGroupRecordVcLibLinkBox.RefreshData(); }
                }
            }
        }

        private void Infolabel_Click(object sender, EventArgs e)
        {
            // Shows the text held in stringForToolTip as an information message box.
            MessageBox.Show(stringForToolTip, "Правила использования групп записи.",MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ResponsiblePersonLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The choice applies only to post resources.
            if (Resource is POST)
            {
                // Single-select list of STOR.POST entries with a filter bar, fetching only the
                // display name.
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "STOR.POST";
                parameters.MultiSelect = false;
                parameters.ShowFilterBar = true;
                Criteria criteria = new Criteria();
                // Keeps entries active today: DateBegin on or before today, and DateEnd on or
                // after today or empty. For example, an entry whose DateEnd was yesterday is
                // excluded.
                criteria.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                Criteria criter2 = new Criteria(ConditionType.Or);
                criter2.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                criter2.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
                criteria.Add(criter2);
                // The storage module's MOL filter is added only when it returns one.
                Criteria criter3 = UIHelper.GetComponent<STOR.Client.StorageClientModule>(this, STOR.Client.StorageClientModule.Key).CI.Get<STOR.Client.StorageClientModule>().GetMolFilter();
                if (criter3 != null)
                    criteria.Add(criter3);
                parameters.HiddenFilterLexem = criteria;
                parameters.FetchAttributes = new PathsCollection();
                parameters.FetchAttributes.Add((Step)BaseObject.SSDisplayName);
                // The modal list returns the chosen post, or something that casts to null when
                // nothing usable was chosen, in which case nothing changes.
                STOR.Entities.POST p = OpenListProcess.OpenListModal(parameters) as STOR.Entities.POST;
                if (p != null)
                {
                    ((AKUZ.Entities.POST)Resource).ResponsiblePerson = p;
                    // The label text is set directly from the chosen post's display name rather
                    // than reloaded from the resource.
                    ResponsiblePersonLinkLabel.Text = p.DisplayName;
                    SetDirty();
                    ResponsiblePersonLinkLabel.Refresh();
                }
            }
        }

        private void EhrRusEp3fvd4dulVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Filters are set only for room resources.
            ROOM rp = Resource as ROOM;
            if (rp != null)
            {
                // Reads CodeEHR along Division → Branch → EhrRusBr9ap1s2qb and uses it as the
                // preferred filter on depart_oid; a missing value clears the preferred filter.
                string o = rp.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR })) as string;
                EhrRusEp3fvd4dulVcLibLinkBox.PreferredFilter = o == null ? null : new Criterion(EHR_RUS_EP3FVD4DUL.siadepart_oid, new ConstOperand(o));

                // Reads oid along Division → Branch → LpuMain → EhrRusMdr308 and uses it as the
                // hidden filter on mo_oid; a missing value clears the hidden filter.
                string rpp = rp.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid })) as string;
                EhrRusEp3fvd4dulVcLibLinkBox.HiddenFilter = rpp == null ? null : new Criterion(EHR_RUS_EP3FVD4DUL.siamo_oid, new ConstOperand(rpp));
            }
        }


        private void Uk23amlfl7VcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            POST p = Resource as POST;
            // Acts only for a post whose EhrRusUk23amlfl7 is set and has a non-null federal_code;
            // otherwise EhrRus7pjsam6gjm is left as it is.
            if (p != null && p.EhrRusUk23amlfl7 != null && !p.EhrRusUk23amlfl7.federal_code.IsNull)
            {
                // The reference book id for AKUZ.POST / EhrRus7pjsam6gjm narrows the lookup, so
                // only an entry from that book is matched.
                Object refBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.POST", "EhrRus7pjsam6gjm");
                Criteria criterion = new Criteria(ConditionType.And);
                criterion.Add(new Criterion(EHR_RUS_7PJSAM6GJM.siaIdEHR, new ConstOperand(p.EhrRusUk23amlfl7.federal_code.Value)));
                criterion.Add(new Criterion(new Path(EHR_RUS_7PJSAM6GJM.sipEhrRusRefBooks), new ConstOperand(refBookID)));

                // Fetches the EHR_RUS_7PJSAM6GJM entry whose IdEHR equals the federal code,
                // loading the attributes the form requires for that path, and assigns it to the
                // post.
                p.EhrRus7pjsam6gjm = (EHR_RUS_7PJSAM6GJM)VCLibDataObject.GetObject("EHR.EHR_RUS_7PJSAM6GJM", criterion, GetRequiredAttributes(null).GetCollection(new Path(new ILexem[] { new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipEhrRus7pjsam6gjm })), false, true);

                EhrRus7pjsam6gjmLinkBox.RefreshData();
            }
        }

        private void PostSignRoleVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Nothing is added while the form is forced read-only.
            if (!ForceReadOnly)
            {
                POST post = Resource as POST;
                if (post != null)
                {
                    // Multi-select list of sign roles, fetching display name, sign type, the
                    // attributes required for POST_SIGN_ROLE.SignRole, and the EHR and
                    // document-type names shown in the list.
                    StandardListFormParameters parameters = new StandardListFormParameters();

                    parameters.Entity = "AKUZ.SIGN_ROLE";
                    parameters.MultiSelect = true;
                    parameters.ShowFilterBar = true;

                    parameters.FetchAttributes = new PathsCollection();
                    parameters.FetchAttributes.Add((Step)BaseObject.SSDisplayName);
                    parameters.FetchAttributes.Add((Step)SIGN_ROLE.sichSignType);
                    parameters.FetchAttributes.Add(GetRequiredAttributes(null).GetCollection(new Path(POST_SIGN_ROLE.sipSignRole)));
                    parameters.FetchAttributes.Add(new Path(new ILexem[] { SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaNameEHR }));
                    parameters.FetchAttributes.Add(new Path(new ILexem[] { SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR }));
                    parameters.FetchAttributes.Add(new Path(new ILexem[] { SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaName}));
                    parameters.FetchAttributes.Add(new Path(new ILexem[] { SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaNameEHR }));
                    // Preferred filter: roles whose document type has an ActiveDate of today or
                    // later, or no ActiveDate.
                    Criteria filter = new Criteria(ConditionType.Or);
                    filter.Add(new Criterion(new Path(new ILexem[] { SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate }), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                    filter.Add(new Criterion(new Path(new ILexem[] { SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate }), new ConstOperand(null)));
                    parameters.PreferedFilterLexem = filter;

                    // Roles already linked to the post are hidden by their primary keys. For
                    // example, with roles A and B linked, only other roles are offered.
                    if (post.PostSignRoles.Count > 0)
                    {
                        List<string> keys = new List<string>();
                        foreach (AKUZ.Entities.POST_SIGN_ROLE psr in post.PostSignRoles)
                        {
                            keys.Add(psr.SignRole.PrimaryKeyAsString);
                        }
                        parameters.HiddenFilterLexem = new Criterion(SIGN_ROLE.siaSignRoleID, new ConstOperand(keys), CriterionOperator.NotEqual, true);
                    }
                    // Each selected role becomes a new POST_SIGN_ROLE child of the post; the
                    // hidden filter guards against duplicates only for roles linked when the list
                    // was opened.
                    QueryResult result = OpenListProcess.Run(parameters, true) as QueryResult;
                    if (result != null)
                    {
                        foreach (AKUZ.Entities.SIGN_ROLE ar in result)
                        {
                            AKUZ.Entities.POST_SIGN_ROLE PSR = (AKUZ.Entities.POST_SIGN_ROLE)((AKUZ.Entities.POST)Resource).PostSignRoles.AddNewChild();
                            PSR.SignRole = ar;
                        }
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }
        
        private void CertificateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The owner name passed to the certificate picker is the worker's last, first and
            // father name when the post has sign roles, and otherwise the LpuMain name from
            // LocalConfiguration.
            String ownerName = String.Empty;
            POST p = Resource as POST;
            if (p.PostSignRoles.Count > 0)
            {
                ownerName = p.Worker.LastName.Value + " " + p.Worker.FirstName.Value + " " + p.Worker.FatherName.Value;
            }
            else
            {
                ownerName = LocalConfiguration.LpuMain.Name.Value;
            }
            // Opens the certificate selection dialog for signing; it returns null when no
            // certificate is chosen.
            X509Certificate2 cert = SelectCertificateForm.SelectCertificate(UIHelper.GetSchemaComponent(this), "Подпись", "Выберите сертификат", "Post"
                , ownerName);
            if (cert != null)
            {
                // The thumbprint is written to the POST_SIGN_ROLE held in the Tag of each selected
                // list item; with no selection, no row changes but SetDirty still runs.
                foreach (Object o in PostSignRoleVcLibListView.SelectedItems)
                {
                    ((POST_SIGN_ROLE)(((ListViewItem)o).Tag)).Thumbprint.Value = cert.Thumbprint;
                }
                SetDirty();
                PostSignRoleVcLibListView.RefreshData();
            }
        }

        private void FRMR_Button_Click(object sender, EventArgs e)
        {
            POST p = Resource as POST;
            // Worker SNILS, birthday and INN are fetched before the SNILS check so the values are
            // current.
            p.FetchAttributes = new PathsCollection
            {
                new Path(new ILexem[]{POST.sipWorker, WORKER.siaSnils}),
                new Path(new ILexem[]{POST.sipWorker, WORKER.siaBirthday}),
                new Path(new ILexem[]{POST.sipWorker, WORKER.siaInn}),
            };
            p.Fetch(false);
            // The load stops with a message when the worker has no SNILS.
            if (p.Worker.Snils.Value == null)
            {
                MessageBox.Show("У сотрудника не указан СНИЛС");
                return;
            }
            // Spaces and hyphens are stripped from the SNILS, for example "123-456-789 01" becomes
            // "12345678901".
            Process process = new Process("FrmrLoad", p.Worker.Snils.Value.Replace(" ", "").Replace("-", ""));
            // NeedReturn makes the process output the loaded person under the process key, which
            // is read below.
            process.SetParameterValue("NeedReturn", true);
            ProcessOutput output = process.Run();
            if (output != null)
            {
                FRMR_person frmrPerson = output[process] as FRMR_person;
                if (frmrPerson != null)
                {
                    // Fetches the person's cards (dates, rate, post code and name, department,
                    // subdivision, room) together with the education certificates and professional
                    // records used by the pickers and fill methods.
                    frmrPerson.FetchAttributes = new PathsCollection
                    {
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.siabeginDate}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.siaendDate}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.siarate}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.sippost, EHR_RUS_UK23AMLFL7.siafederal_code}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.sippost, BaseObject.SSDisplayName}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.sianrPmuDepartId}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.sianrPmuDepartHospitalSubdivisionId}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.sipFrmoHospitalSubdivision, FRMO_hospitalSubdivision.siasubdivisionName}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.siaroomOid}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonCards, FRMR_person_card.sipFrmoMoDepart, FRMO_mo_depart.siadepartName}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationCerts, FRMR_person_education_cert.sipspec, BaseObject.SSDisplayName}),//сертификаты
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationCerts, FRMR_person_education_cert.sipspec, EHR_RUS_LS9R0Q4VR4.siaNameEHR}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationCerts, FRMR_person_education_cert.siapassDate}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationCerts, FRMR_person_education_cert.siaspecId}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationCerts, FRMR_person_education_cert.siacertNumber}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationCerts, FRMR_person_education_cert.siacertSerial}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationProfs, FRMR_person_education_prof.sipspec, BaseObject.SSDisplayName}),//профосвидетельства
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationProfs, FRMR_person_education_prof.sipspec, EHR_RUS_D4NAIDHC4G.siaNameEHR}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationProfs, FRMR_person_education_prof.siaspecId}),
                        new Path(new ILexem[]{FRMR_person.sicFrmrPersonEducationProfs, FRMR_person_education_prof.siadocDate}),
                    };
                    frmrPerson.Fetch(false);
                    // Worker fields are overwritten from the loaded person only when
                    // SubmitFrmrChange returns true.
                    if (WorkerForm.SubmitFrmrChange(p.Worker, frmrPerson, true))
                    {
                        WorkerForm.FillFromPerson(p.Worker, frmrPerson);
                    }
                    // With no cards, only a message is shown and the post is not changed.
                    if (!frmrPerson.FrmrPersonCards.IsNull && frmrPerson.FrmrPersonCards.Count > 0)
                    {
                        AKUZ.Entities.FRMR_person_card frmrPersonCard = null;
                        // A single card is taken as is; with several, FrmrPostLinkForm lets the
                        // user pick one, and its result may be null.
                        if (frmrPerson.FrmrPersonCards.Count == 1)
                            frmrPersonCard = frmrPerson.FrmrPersonCards[0] as AKUZ.Entities.FRMR_person_card;
                        else
                            frmrPersonCard = OpenFormProcess.Run(new AKUZ.Client.DataForms.FRMR.FrmrPostLinkForm(frmrPerson.FrmrPersonCards.Value) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true) as AKUZ.Entities.FRMR_person_card;
                        AKUZ.Entities.FRMR_person_education_cert frmrPersonEduCert = null;
                        AKUZ.Entities.FRMR_person_education_prof frmrPersonEduProf = null;
                        // Certificate and professional record are chosen the same way; each stays
                        // null when the person has none.
                        if (frmrPerson.FrmrPersonEducationCerts.Count > 0)
                        {
                            if (frmrPerson.FrmrPersonEducationCerts.Count == 1)
                                frmrPersonEduCert = frmrPerson.FrmrPersonEducationCerts[0] as AKUZ.Entities.FRMR_person_education_cert;
                            else
                                frmrPersonEduCert = OpenFormProcess.Run(new AKUZ.Client.DataForms.FRMR.FrmrPostLinkForm(frmrPerson.FrmrPersonEducationCerts.Value), true) as AKUZ.Entities.FRMR_person_education_cert;
                        }
                        if (frmrPerson.FrmrPersonEducationProfs.Count > 0)
                        {
                            if (frmrPerson.FrmrPersonEducationProfs.Count == 1)
                                frmrPersonEduProf = frmrPerson.FrmrPersonEducationProfs[0] as AKUZ.Entities.FRMR_person_education_prof;
                            else
                                frmrPersonEduProf = OpenFormProcess.Run(new AKUZ.Client.DataForms.FRMR.FrmrPostLinkForm(frmrPerson.FrmrPersonEducationProfs.Value), true) as AKUZ.Entities.FRMR_person_education_prof;
                        }
                        // A new post is filled directly, while an existing post is filled only
                        // after SubmitFrmrChanges confirms the changes.
                        if (p.IsNew)
                        {
                            FillFromFrmr(p, frmrPersonCard, frmrPersonEduCert, frmrPersonEduProf);
                        }
                        else
                        {
                            if (SubmitFrmrChanges(p, frmrPersonCard, frmrPersonEduCert, frmrPersonEduProf))
                            {
                                FillFromFrmr(p, frmrPersonCard, frmrPersonEduCert, frmrPersonEduProf);
                                // SetDirty is called only when filling actually modified the post.
                                if (p.IsModified())
                                {
                                    SetDirty();
                                }
                            }
                        }
                        RefreshData();
                    }
                    else
                        MessageBox.Show("Для данного сотрудника не найдено должностей");
                }
            }
        }
    }
}
