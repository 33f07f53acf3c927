/*
 * Event handlers for the patient examination form's council, time, dispensary-record,
 * attached-file and examination-protocol controls. Most edits work on MedicalExamination, the
 * examination bound to the form. Some handlers edit that object directly. Others edit a clone,
 * which is merged back only when the user's action completes, and then call SetDirty and refresh
 * the affected list. GenerateProtocolMenu fills ProtocolMenuStrip from a query.
 * AddProtocolLabel_LinkClicked shows that menu, and toolStripMenuItem_Click handles each item in
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using Utils = PriteTra.Client.Utils;
using PriteTra.Entities;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;
using PriteTra.Printing;
using VCLib.Client;
using VCLib.Extensions.BaseObject;
using VCLib.Common.Collections;


namespace AKUZ.Client
{
    /// <summary>
    /// форма конкретного осмотра пациента специалистом
    /// </summary>
    public partial class AmbulanceMedicalExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// Opens a multi-select list of POST records limited to those whose division's branch
        /// belongs to the locally configured LpuMain. Code, speciality and worker FIO are fetched
        /// for the list columns. The list process returns either a single POST or a QueryResult
        /// when several are chosen, so both shapes are handled. A null result means the user
        /// cancelled, and nothing changes.
        /// </summary>
        private void CouncilPostsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = POST._Entity;
            parameters.ShowFilterBar = true;
            parameters.SwitchOffPreview = true;
            parameters.MultiSelect = true;

            parameters.HiddenFilterLexem = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain));

            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(POST.siaCode);
            parameters.FetchAttributes.Add(RESOURCE.sipSpeciality);
            parameters.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFIO));

            object result = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            if (result != null)
            {
                if (result is POST)
                    addCouncilPost((POST)result);
                else
                    foreach (POST item in (QueryResult)result)
                        addCouncilPost(item);

                CouncilPostsDbcListView.RefreshData();
                SetDirty();
            }

        }

        /// <summary>
        /// Adds a new COUNCIL_POST child to the examination's CouncilPosts collection and links it
        /// to the chosen post. The caller refreshes the list and marks the form dirty.
        /// </summary>
        private void addCouncilPost(POST post)
        {
            COUNCIL_POST cp = (COUNCIL_POST)MedicalExamination.CouncilPosts.AddNewChild();
            cp.Post = post;

        }

        /// <summary>
        /// Sets the goal lookup's preferred filter just before it opens. Only COUNCIL_GOAL rows
        /// with type 1 are offered when the examination has an oncological diagnosis; otherwise
        /// only rows with type 0 are offered.
        /// </summary>
        private void CouncilGoalVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (MedicalExamination.HasOnkDiagnosis)
                CouncilGoalVCLibLinkBox.PreferredFilter =
                    new Criterion(COUNCIL_GOAL.sichType, new ConstOperand(1));
            else
                CouncilGoalVCLibLinkBox.PreferredFilter =
                    new Criterion(COUNCIL_GOAL.sichType, new ConstOperand(0));
        }

        /// <summary>
        /// Copies the examination time to the operation time of every service row and to the doctor
        /// visit's time. Clearing the examination time clears those times too. Each row's Tag must
        /// hold an AMBULANCE_SURGICAL_OPERATION, or the cast fails.
        /// </summary>
        private void TimeDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!MedicalExamination.ExaminationTime.IsNull)
            {
                foreach (ListViewItem lvi in ServicesListView.Items)
                    ((AMBULANCE_SURGICAL_OPERATION)lvi.Tag).OperationTime.Value = MedicalExamination.ExaminationTime.Value;

                if (MedicalExamination.DoctorVisit != null)
                    ((VISIT)MedicalExamination.DoctorVisit).VisitTime.Value = MedicalExamination.ExaminationTime.Value;
            }
            else
            {
                // Only times that are still set are nulled.
                foreach (ListViewItem lvi in ServicesListView.Items)
                {
                    AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)lvi.Tag;
                    if (!aso.OperationTime.IsNull)
                        aso.OperationTime.IsNull = true;
                }
                if (MedicalExamination.DoctorVisit != null)
                    ((VISIT)MedicalExamination.DoctorVisit).VisitTime.IsNull = true;
            }

            ServicesListView.RefreshData();

        }

        /// <summary>
        /// Finds one dispensary observation record for the examination and opens it modally. A
        /// diagnosis code and an examination date are both required; otherwise only a warning is
        /// shown.
        /// </summary>
        private void DinfoLlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AMBULANCE_CARD_RECORD acr = null;

            if (!MedicalExamination.Mkb.IsEmpty && !MedicalExamination.ExaminationDate.IsNull)
            {
                Query query = null;

                Criteria cons = new Criteria();

                // For mental inspection events, the record must belong to the same ambulance card
                // ID, have exactly the examination's MKB code, and satisfy the end-link condition.
                // Results are ordered by posting date.
                if (MedicalExamination.AmbulanceEvent is MENTAL_INSPECTION_EVENT)
                {
                    query = new Query(MENTAL_DISPANSERISATION_INIT._Entity);
                    cons.Add(new Criterion(new Path(MENTAL_DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID),
                        new ConstOperand(MedicalExamination.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value)));
                    cons.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand(MedicalExamination.Mkb.Value)));
                    cons.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                        new BaseObjectOperand(DISPANSERISATION_END._Entity)));

                    LexemList ll = new LexemList();

                    ll.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                    query.AddLexemToOrderBy(ll, true);
                }
                else
                {
                    // For other events, the MKB code is matched by its first three characters as a
                    // LIKE pattern. For example, "I10.0" becomes "I10%%", so any record in the I10
                    // group matches.
                    string mkb = MedicalExamination.Mkb.Value.Substring(0, 3) + "%%";
                    query = new Query(DISPANSERISATION_INIT._Entity);

                    // The CASE yields true when the end link matches the DISPANSERISATION_END
                    // entity operand or when the end's posting date is later than the examination
                    // date, and false otherwise. Only rows where the CASE yields true are kept.
                    Criterion cr = new Criterion(new Case().
                                    If(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd),
                                                    new BaseObjectOperand(DISPANSERISATION_END._Entity)), new ConstOperand(true)).
                                    If(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.siaPostingDate),
                                        new ConstOperand(MedicalExamination.ExaminationDate.Value), CriterionOperator.Greater),
                                        new ConstOperand(true)).
                                    Else(new ConstOperand(false)), new ConstOperand(true));

                    cons.Add(cr);

                    cons.Add(new Criterion(new Path(DISPANSERISATION_INIT.siaMkb), new ConstOperand(mkb), CriterionOperator.Like));

                    cons.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                                         new BaseObjectOperand(MedicalExamination.AmbulanceEvent.AmbulanceCard)));
                }

                query.Condition = cons;
                // Only the first match is used. The post's speciality is requested along with it,
                // and the row is treated as an AMBULANCE_CARD_RECORD.
                query.Top = 1;
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality));
                QueryResult qr = query.Run();
                if (qr.Count > 0)
                    acr = (AMBULANCE_CARD_RECORD)qr[0];

                if (acr != null)
                    PriteTra.Processes.UI.OpenFormProcess.OpenModal(acr, false);
                else
                    MessageBox.Show("Диспансерное наблюдение не найдено!", "Карта ДН", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Не указаны МКБ или дата осмотра!", "Карта ДН", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Adds a file to a clone of the examination, so the form's object stays untouched if
        /// CreateDocument produces no content. The clone is merged back only when content was
        /// actually loaded.
        /// </summary>
        private void AddFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MEDICAL_EXAMINATION med = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            FILE file = (FILE)(MEDICAL_EXAMINATION_FILE)med.MedicalExaminationFiles.AddNewChild();

            AdministratorClientModule.CreateDocument(file);

            if (!file.Content.IsNull)
            {
                MedicalExamination.MergeFrom(med);
                SetDirty();
                MedicalExaminationFilesDbcListView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected attached file with the doctor module's viewer.
        /// </summary>
        private void MedicalExaminationFilesDbcListView_ItemActivate(object sender, EventArgs e)
        {
            DoctorClientModule.OpenDocument((FILE)MedicalExaminationFilesDbcListView.SelectedObject);
        }

        /// <summary>
        /// Drops the protocol menu just below the link. For a label 20 pixels high, the client
        /// point (0, 20) is converted to screen coordinates, which puts the menu at the label's
        /// bottom-left corner.
        /// </summary>
        private void AddProtocolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Control ctrl = (Control)sender;
            Point point = new Point(0, ctrl.Height);
            point = ctrl.PointToScreen(point);

            ProtocolMenuStrip.Show(point);
        }

        /// <summary>
        /// A right click on a protocol row whose Tag is set builds a temporary context menu with a
        /// single print item. The item carries the row's protocol object.
        /// </summary>
        private void ProtocolListView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem lvItem = ProtocolListView.HitTest(e.Location).Item;
                if (lvItem != null)
                {
                    if (lvItem.Tag != null)
                    {
                        ContextMenuStrip cms = new ContextMenuStrip();
                        // Disposal is posted to the message loop with BeginInvoke instead of
                        // running inside the Closed handler, so the menu is not torn down while
                        // its own close event is still running.
                        cms.Closed += (s, a) => BeginInvoke(new Action(cms.Dispose));
                        ToolStripItem tsi = cms.Items.Add("Печать протокола");
                        tsi.Tag = lvItem.Tag;
                        tsi.Click += new EventHandler(Tsi_Click);
                        Point p = lvItem.ListView.PointToScreen(e.Location);
                        cms.Show(p);
                    }
               }
            }
        }

        /// <summary>
        /// Prints a protocol from the template file of its protocol base. The file's name and
        /// form-name attributes are fetched first. When no template file is linked, the user is
        /// told and nothing is generated.
        /// </summary>
        private void Tsi_Click(object sender, EventArgs e)
        {
            BASE_EXAMINATION_PROTOCOL bep = (BASE_EXAMINATION_PROTOCOL)((ToolStripItem)sender).Tag;
            bep.FetchAttributes.Add(new Path(BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, VCLib.Entities.FILE.siaName));
            bep.FetchAttributes.Add(new Path(BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, VCLib.Entities.FILE.sichFileNameForm));
            bep.Fetch(true);
            if (bep.PropertyProtocolBase.File == null)
            {
                MessageBox.Show("Не задан шаблон для печати протокола");
                return;
            }
            // Runs the CREATE_DOCUMENT_FROM_MEMORY process with server-side generation forced,
            // passing the template's name and content. Only the first generated result is opened.
            VCLib.Common.Process proc = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", bep);
            proc.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
            proc.SetParameterValue("TemplateName", bep.PropertyProtocolBase.File.Name.Value);
            proc.SetParameterValue("TemplateContent", bep.PropertyProtocolBase.File.Content.Value);
            ReportResults rr = (ReportResults)proc.Run()[proc];
            if (rr != null && rr.Count > 0)
            {
                Utils.OpenFile(rr[0], false);
            }
            
        }

        /// <summary>
        /// Creates a protocol of the entity type named by the chosen menu item and opens it in a
        /// modal form.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // The protocol is attached to a clone of the examination, so cancelling the form
            // leaves the real examination unchanged. The designer attribute is fetched for the
            // protocol definition before use.
            MEDICAL_EXAMINATION med = (MEDICAL_EXAMINATION)MedicalExamination.Clone();

            PROPERTY_PROTOCOL_ME pppme = (PROPERTY_PROTOCOL_ME)tsmi.Tag;
            pppme.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.siaDesigner);
            pppme.Fetch(false);

            BASE_EXAMINATION_PROTOCOL bep = med.Apartment.GetInstance(pppme.Entities.EntityID.Value, true) as BASE_EXAMINATION_PROTOCOL;
            med.BaseExaminationProtocols.Add(bep);
            bep.MedicalExamination = med;
            bep.PropertyProtocolBase = pppme;
            // The author post defaults to the current local post when the examination has none.
            // The posting date falls back to today's date when the examination date is empty.
            if (MedicalExamination.Post != null)
                bep.Post = med.Post;
            else
                bep.Post = LocalConfiguration.CurrentPost;

            if (!MedicalExamination.ExaminationDate.IsNull)
                bep.PostingDate.Value = med.ExaminationDate.Value;
            else
                bep.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

            bep = (BASE_EXAMINATION_PROTOCOL)PriteTra.Processes.UI.OpenFormProcess.Run(bep, true, null,
                   this, new Path(MEDICAL_EXAMINATION.sicBaseExaminationProtocols));

            // A non-null return means the user saved, so the clone is merged back with overwrite.
            // The menu item is removed, so the same protocol cannot be created again from this
            // menu until it is rebuilt.
            if (bep != null)
            {
                MedicalExamination.MergeFrom(med, PriteTra.Common.MergeOverwriteMode.Overwrite);
                ProtocolMenuStrip.Items.Remove(tsmi);
                SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Rebuilds the protocol menu from PROPERTY_PROTOCOL_ME definitions for the examination
        /// post's EhrRusCncm76clke value. Without that value, every control on tabPage2 is
        /// disabled.
        /// </summary>
        private void GenerateProtocolMenu()
        {
            ProtocolMenuStrip.Items.Clear();
            if (MedicalExamination.Post == null || MedicalExamination.Post.EhrRusCncm76clke == null)
            {
                foreach (Control cnt in tabPage2.Controls)
                    cnt.Enabled = false;
                return;
            }
            EHR_RUS_CNCM76CLKE place = MedicalExamination.Post.EhrRusCncm76clke;
            {
                Query query = new Query(PROPERTY_PROTOCOL_ME._Entity);

                Criteria cons = new Criteria();

                // Matching definitions must have this consultation type and must satisfy the
                // designer condition. They must belong to the local LpuMain or to none, and they
                // must have no end date or one later than today.
                cons.Add(new Criterion(new Path(PROPERTY_PROTOCOL_ME.sipConsultationType), new BaseObjectOperand(place)));
                cons.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaDesigner), new ConstOperand(null), true));
                
                Criteria cons2 = new Criteria(ConditionType.Or);
                cons2.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                cons2.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new ConstOperand(null)));

                Criteria cons3 = new Criteria(ConditionType.Or);
                cons3.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
                cons3.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(null)));

                cons.Add(cons2);
                cons.Add(cons3);

                query.Condition = cons;
                query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
                query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaLexem);
                query.ReturnAttributes.Add(new Path(PROPERTY_PROTOCOL_BASE.sipEntities));
                QueryResult qr = query.Run();
                // When no definition matches, the add link is disabled. The rest of the tab is
                // disabled only if the examination has no protocols yet, so existing protocols
                // stay reachable.
                if (qr.Count == 0)
                {
                    AddProtocolLabel.Enabled = false;
                    if (MedicalExamination.BaseExaminationProtocols.Count == 0)
                    {
                        foreach (Control cnt in tabPage2.Controls)
                            cnt.Enabled = false;
                    }
                    return;
                }
                else
                {
                    foreach (Control cnt in tabPage2.Controls)
                        cnt.Enabled = true;
                }
                // Теперь если есть запись, проверяем выражение из поля lexem
                // если выражения нет, то создаем пункт меню
                foreach (PROPERTY_PROTOCOL_ME pppme in qr)
                {
                    // A definition with a lexem is shown only when its expression evaluates to
                    // boolean true. The expression runs against a separate copy of the
                    // examination, which fetches exactly the attributes it needs. A false or
                    // non-boolean result hides the item.
                    if (!pppme.Lexem.IsNull)
                    {
                        MEDICAL_EXAMINATION tmpMed = (MEDICAL_EXAMINATION)MedicalExamination.GetTheSame();
                        PriteTra.Expression.ILexem parse = PriteTra.Expression.LexemProcessor.ParseXml(pppme.Lexem.Value);
                        tmpMed.FetchAttributes = new PathsCollection();
                        tmpMed.FetchAttributes.Add(PriteTra.Expression.LexemProcessor.GetRequiredAttributes(parse));
                        tmpMed.Fetch();
                        object obj = parse.Evaluate(tmpMed, null);
                        if (obj is bool && (bool)obj)
                        {
                            ToolStripItem tsi = ProtocolMenuStrip.Items.Add(pppme.ProtocolName.Value);
                            tsi.Tag = pppme;
                            tsi.Click += new EventHandler(toolStripMenuItem_Click);
                        }
                    }
                    else // Иначе просто выводим название
                    {
                        // Definitions without a lexem are always offered. The definition is stored
                        // in the item's Tag for toolStripMenuItem_Click.
                        ToolStripItem tsi = ProtocolMenuStrip.Items.Add(pppme.ProtocolName.Value);
                        tsi.Tag = pppme;
                        tsi.Click += new EventHandler(toolStripMenuItem_Click);
                    }
                }
                    
                
            }
        }

    }
}
