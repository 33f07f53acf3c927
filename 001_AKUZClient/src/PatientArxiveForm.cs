/*
 * Shows a patient's archive as a tree of treatment records and renders the selected record as HTML
 * in an embedded WebBrowser, with filter checkboxes and tabs that reload the data.
 * CreateObjectContent builds one record's HTML. It tests the object's runtime type against a fixed
 * sequence of record types and calls the matching BrowserHtmlVisualizerExtension renderer, with
 * that extension's static IsLock flag forced on for the duration. SendContentDisplay loads the
 * HTML, waits for the page and routes every link to Document_Click, which opens a diagnostic
 * result file found by an id parsed from the href. The three grouping checkboxes act like radio
 * buttons through per-box flags set in MouseDown and cleared in MouseUp. Tab switches load content
 * lazily, guarded by AlreadyReadTab flags that the filter handlers reset through SetAlreadyTabs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using mshtml;
using System.Text.RegularExpressions;
using VCLib.WinForms.Controls;
using OBSC.Client;
using OBSC.Entities;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using System.IO;
using VCLib.WinForms.Controls.ListView;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    /// <summary>
    /// Данная форма предоставляет возможность просмотра архива пациента. Отображает все лечебные мероприятия пациента в виде листьев дерева.
    /// </summary>
    public partial class PatientArxiveForm : BaseForm
    {
        /// <summary>
        /// Создает объект HTML
        /// </summary>
        /// <param name="mainBaseObject">Тэг узла</param>
        /// <returns>Объект HTML</returns>
        private string CreateObjectContent(BaseObject mainBaseObject)
        {
            var objectContent = new StringBuilder();
            // The current IsLock value is saved and IsLock is forced to true while the renderers
            // run; every return path below puts the saved value back, so any new branch must
            // restore it too.
            bool isLock = BrowserHtmlVisualizerExtension.IsLock;
            BrowserHtmlVisualizerExtension.IsLock = true;
            if (Patient != null)
            {
                // FetchAttributes is replaced rather than extended, so this fetch loads exactly
                // the age and full name needed for the header line.
                Patient.FetchAttributes = new PathsCollection();
                Patient.FetchAttributes.Add(new Path(PATIENT.siaAge));
                Patient.FetchAttributes.Add(new Path(PATIENT.siacFIO));
                Patient.Fetch();
                // The header is a bold "Пациент:" and "Возраст:" line followed by an empty <br>,
                // and it is prepended to whatever record HTML follows.
                objectContent.AppendLine("<strong>Пациент: </strong>" + Patient.cFIO + ", <strong>Возраст: </strong>" + Patient.GetAttributeAsString(PATIENT.siaAge) + ".<br>");
                objectContent.AppendLine("<br>");
            }
            // Type tests run in this fixed order and the first match returns; e.g. an
            // AMBULANCE_EVENT never reaches the later checks.
            var tempEvent = mainBaseObject as AMBULANCE_EVENT;
            if (tempEvent != null)
            {
                AMBULANCE_EVENT doctorEvent;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetEventHtml(
                    tempEvent, LocalConfiguration.CurrentPost, Context, false, null, false, out doctorEvent,
                    false, false, null, false, null, null, null));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            // The MEDICAL_EXAMINATION_MAIN renderer is the only one here that also receives an
            // entity type name string.
            MEDICAL_EXAMINATION_MAIN mem = mainBaseObject as MEDICAL_EXAMINATION_MAIN;
            if (mem != null)
            {
                MEDICAL_EXAMINATION_MAIN mainExamination;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationMainHtml(mem, LocalConfiguration.CurrentPost, out mainExamination, "AKUZ.MEDICAL_EXAMINATION_MAIN", false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            MEDICAL_EXAMINATION me = mainBaseObject as MEDICAL_EXAMINATION;
            if (me != null)
            {
                MEDICAL_EXAMINATION mainExamination;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationHtml(me, LocalConfiguration.CurrentPost, out mainExamination, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            DIAGNOSTICS_RESULTS diag = mainBaseObject as DIAGNOSTICS_RESULTS;
            if (diag != null)
            {
                DIAGNOSTICS_RESULTS result;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetDiagnosticResultHtml(diag, LocalConfiguration.CurrentPost, out result, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            HOSPITAL_SUMMARY_EPICRIS epicr = mainBaseObject as HOSPITAL_SUMMARY_EPICRIS;
            if (epicr != null)
            {
                HOSPITAL_SUMMARY_EPICRIS epicris;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetEpicrisisHtml(
                    epicr, LocalConfiguration.CurrentPost, out epicris, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            EMERGENCY_AMBULANCE ea = mainBaseObject as EMERGENCY_AMBULANCE;
            if (ea != null)
            {
                EMERGENCY_AMBULANCE emergency;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetEmergencyAmbulanceHtml(
                    ea, LocalConfiguration.CurrentPost, out emergency, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            SURGICAL_OPERATION operation = mainBaseObject as SURGICAL_OPERATION;
            if (operation != null)
            {
                SURGICAL_OPERATION surgicalOperation;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetSurgicalOperationHtml(
                    operation, LocalConfiguration.CurrentPost, out surgicalOperation, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            ONK_FIRST_PATIENT_DIAG_NOTIFICATION ofpdn = mainBaseObject as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
            if (ofpdn != null)
            {
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION onkoFirstDiagnosNotification;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetOnkoFirstDiagnosNotificationHtml(
                    ofpdn, LocalConfiguration.CurrentPost, out onkoFirstDiagnosNotification, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            MOVEMENT_RESULT movementResult = mainBaseObject as MOVEMENT_RESULT;
            if (movementResult != null)
            {
                MOVEMENT_RESULT result;
                objectContent.AppendLine(BrowserHtmlVisualizerExtension.GetMovementResultHtml(movementResult, LocalConfiguration.CurrentPost, out result, false, false));
                BrowserHtmlVisualizerExtension.IsLock = isLock;
                return objectContent.ToString();
            }
            // An object of none of the listed types yields only the patient header, or an empty
            // string when Patient is null.
            BrowserHtmlVisualizerExtension.IsLock = isLock;
            return objectContent.ToString();
        }
        /// <summary>
        /// Отправляет содержание объекта в браузер
        /// </summary>
        /// <param name="htmlBodyContent"></param>
        private void SendContentDisplay(string htmlBodyContent)
        {
            // The browser field is passed by ref, so the extension works on the form's own
            // WebBrowser instance.
            BrowserHtmlVisualizerExtension.SendContentInBrowser(ref WebBrowser, "Patient Archive", htmlBodyContent);
            WebBrowser.Refresh();
            // Application.DoEvents pumps the message queue until loading completes, so
            // Document.Links is populated afterwards; other UI events of this form can run during
            // this loop.
            while (WebBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            foreach (HtmlElement link in WebBrowser.Document.Links)
            {
                // Detaching before attaching keeps one handler per link even when this method runs
                // repeatedly over the same elements.
                link.Click -= new HtmlElementEventHandler(Document_Click);
                link.Click += new HtmlElementEventHandler(Document_Click);
            }
        }
        /// <summary>
        /// Обработчик события - щелчок по гиперссылке
        /// </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Событие</param>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // The regex takes the text between href=" and the next quote in the link's markup and
            // splits it on "|"; e.g. href="AKUZ.DIAGNOSTICS_RESULTS_FILE|x|42" gives guidType
            // "AKUZ.DIAGNOSTICS_RESULTS_FILE" and ident "42". The middle part is not read.
            string[] hrefParts = Regex.Match(((HtmlElement)sender).OuterHtml, @"(?<=(href="")).*?(?="")").Value.Split(new string[] { "|" }, StringSplitOptions.None);
            string guidType = hrefParts[0];
            // The href must have at least three "|"-separated parts; with fewer, this index throws
            // IndexOutOfRangeException.
            string ident = hrefParts[2];
            if (guidType == "AKUZ.DIAGNOSTICS_RESULTS_FILE")
            {
                // Only links of the diagnostic result file type are handled; the file is looked up
                // by its file id with Top 1, loading name, folder, content, creation time and
                // description.
                Query reportQuery = new Query("AKUZ.DIAGNOSTICS_RESULTS_FILE");
                Criteria condition = new Criteria();
                condition.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS_FILE.siaFileID), new ConstOperand(ident)));
                reportQuery.Condition = condition;
                reportQuery.Top = 1;
                reportQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS_FILE.siaName);
                reportQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS_FILE.siaFolder);
                reportQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS_FILE.siaContent);
                reportQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS_FILE.siaCreateDateTime);
                reportQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS_FILE.siaFileDescription);
                var result = reportQuery.Run();
                DIAGNOSTICS_RESULTS_FILE file = null;
                // An empty result leaves file null, so nothing is opened for an unknown id.
                if (result.Count != 0)
                {
                    file = reportQuery.Run()[0] as DIAGNOSTICS_RESULTS_FILE;
                }
                if (file != null)
                {
                    DiagnosticsResultFilesForm.OpenSelectedFile(file, false);
                }
            }
            // Setting ReturnValue to false cancels the browser's own navigation for every link, so
            // links of any other type do nothing when clicked.
            e.ReturnValue = false;
        }
        #region Events
        /// <summary>
        /// Обработчик события - щелчок по кнопке "Выбрать всё"
        /// </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Событие</param>
        private void SelectAllbutton_Click(object sender, EventArgs e)
        {
            // Checking Document.Body makes the button a no-op until a page has been loaded.
            if (WebBrowser != null && WebBrowser.Document.Body != null)
            {
                // The module-wide ExaminationContentVisible flag is set before the checkboxes are
                // clicked, so the new state is already in place while the clicks are processed.
                HospitalARMSClientModule.ExaminationContentVisible = true;
                foreach (var tag in WebBrowser.Document.GetElementsByTagName("input"))
                {
                    HTMLInputElement checkBox = ((HtmlElement)tag).DomElement as HTMLInputElement;
                    // Only inputs with class "checkBoxVisible" that are still unchecked are
                    // clicked. click() is used instead of assigning checked so the page's own
                    // click handlers fire for each box.
                    if (checkBox != null && checkBox.className == "checkBoxVisible" && checkBox.@checked == false)
                    {
                        checkBox.click();
                    }
                }
            }
        }
        /// <summary>
        /// Обработчик события - щелчок по кнопке "Убрать выделение"
        /// </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Событие</param>
        private void UnselectAllButton_Click(object sender, EventArgs e)
        {
            if (WebBrowser != null && WebBrowser.Document.Body != null)
            {
                // Mirrors the select-all handler: the shared flag is cleared first, then only the
                // checked "checkBoxVisible" inputs are clicked.
                HospitalARMSClientModule.ExaminationContentVisible = false;
                foreach (var tag in WebBrowser.Document.GetElementsByTagName("input"))
                {
                    HTMLInputElement checkBox = ((HtmlElement)tag).DomElement as HTMLInputElement;
                    if (checkBox != null && checkBox.className == "checkBoxVisible" && checkBox.@checked == true)
                    {
                        checkBox.click();
                    }
                }
            }
        }
        /// <summary>
        /// Обработчик события - щелчок по кнопке "Напечатать"
        /// </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Событие</param>
        private void Printbutton_Click(object sender, EventArgs e)
        {
            if (WebBrowser != null)
            {
                // Preview and printing cover whatever document the browser currently shows.
                WebBrowser.ShowPrintPreviewDialog();
            }
        }
        /// <summary>
        /// Обработчик выбора элемента в дереве
        /// </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Событие</param>
        private void ResultsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only when the form was opened to return an object is the selected node's Tag handed
            // back, and this happens on every selection change.
            if (this.NeedReturnObject && this.ResultsTreeView.SelectedNode != null)
            {
                SetReturnBaseObject(this.ResultsTreeView.SelectedNode.Tag);
            }
        }
        /// <summary>
        /// Обработчик события - двойной щелчок в дереве
        /// </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Событие</param>
        private void ResultsTreeView_DoubleClick(object sender, EventArgs e)
        {
            if (ResultsTreeView.SelectedNode != null)
            {
                var node = ResultsTreeView.SelectedNode;
                // objectID changes only when the node's Tag is a PatientVisitsHistory with a
                // non-null Tag; otherwise it keeps its previous value.
                var tag = node.Tag as PatientVisitsHistory;
                if (tag != null && tag.Tag != null)
                {
                    objectID = tag.Tag.Value;
                }
                // Nodes at level 1 are not rendered on double-click; roots and deeper nodes call
                // ShowHtml.
                if (node.Level != 1)
                {
                    ShowHtml();
                }
            }
        }
        private void DiapazonEnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The label tells the user whether the date-range filter is on.
            if (DiapazonEnableCheckBox.Checked)
            {
                label1.Text = "Фильтр активен!";
            }
            else
            {
                label1.Text = "Фильтр";
            }
            // Resetting the first three tab flags forces those tabs to reload under the new
            // filter; the reload passes true when the MO grouping is the checked one, the same
            // argument MOcheckBox_MouseDown uses.
            SetAlreadyTabs(false);
            if (MOcheckBox.Checked)
                GetAmbulanceCard(true);
            else
                GetAmbulanceCard();
        }
        private void FilterpictureBox_Click(object sender, EventArgs e)
        {
            // While ShowArchiveByLog is set, the filter panel cannot be expanded or collapsed.
            if (!PatientClientModule.ShowArchiveByLog)
            {
                // A height of 25 means collapsed. Any other height is treated as expanded and
                // collapses back to 25, while expanding sets 160 and swaps the chevron image.
                if (this.panel1.Height == 25)
                {
                    FilterpictureBox.BackgroundImage = Properties.Resources.chevron_up;
                    this.panel1.Height = 160;
                }
                else
                {
                    FilterpictureBox.BackgroundImage = Properties.Resources.chevron_down;
                    this.panel1.Height = 25;
                }
            }
        }
        private void DatecheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // DinternalRefresh stays true until MouseUp, so if the checkbox's own click toggle
            // unchecks it meanwhile, DatecheckBox_CheckedChanged checks it again; this keeps a
            // second click from clearing the only selected mode.
            DinternalRefresh = true;
            if (Patient != null)
            { 
                // The full name is added to the patient's existing fetch list and refetched so the
                // label shows the current value.
                Patient.FetchAttributes.Add(PATIENT.siacFIO);
                Patient.Fetch();
                PatientLabel.Text = Patient.cFIO;
            }
            DatecheckBox.Checked = true;
            // Both other boxes get the negation of true, i.e. false, so exactly one of the three
            // grouping modes stays checked.
            DiagnosischeckBox.Checked = !DatecheckBox.Checked;
            MOcheckBox.Checked = !DatecheckBox.Checked;
            // The boxes are repainted explicitly so all three show their new state immediately.
            DatecheckBox.Invalidate();
            MOcheckBox.Invalidate();
            DiagnosischeckBox.Invalidate();
            // Tab flags are reset before reloading so the other tabs also rebuild for the new
            // grouping; date grouping uses the parameterless reload.
            SetAlreadyTabs(false);
            GetAmbulanceCard();
        }
        private void MOcheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Same radio-button scheme as the date box, using MinternalRefresh, and the reload
            // passes true.
            MinternalRefresh = true;
            if (Patient != null)
            {
                Patient.FetchAttributes.Add(PATIENT.siacFIO);
                Patient.Fetch(); 
                PatientLabel.Text = Patient.cFIO;
            }
            MOcheckBox.Checked = true;
            DatecheckBox.Checked = !MOcheckBox.Checked;
            DiagnosischeckBox.Checked = !MOcheckBox.Checked;
            DatecheckBox.Invalidate();
            MOcheckBox.Invalidate();
            DiagnosischeckBox.Invalidate();
            SetAlreadyTabs(false);
            GetAmbulanceCard(true);
        }
        private void DiagnosischeckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Same radio-button scheme with DiaginternalRefresh; this mode also reloads with true.
            DiaginternalRefresh = true;
            if (Patient != null)
            {
                Patient.FetchAttributes.Add(PATIENT.siacFIO);
                Patient.Fetch(); 
                PatientLabel.Text = Patient.cFIO;
            }
            DiagnosischeckBox.Checked = true;
            DatecheckBox.Checked = !DiagnosischeckBox.Checked;
            MOcheckBox.Checked = !DiagnosischeckBox.Checked;
            DatecheckBox.Invalidate();
            MOcheckBox.Invalidate();
            DiagnosischeckBox.Invalidate();
            SetAlreadyTabs(false);
            GetAmbulanceCard(true);
        }
        private void MOcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // While the mouse is held on this box, any change that unchecks it is immediately
            // undone.
            if (MinternalRefresh)
            {
                MOcheckBox.Checked = true;
            }
        }
        private void DatecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DinternalRefresh)
            {
                DatecheckBox.Checked = true;
            }
        }
        private void DatecheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag on release lets the box be unchecked programmatically by the other
            // boxes' handlers.
            DinternalRefresh = false;
        }
        private void MOcheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            MinternalRefresh = false;
        }
        private void DiagnosischeckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DiaginternalRefresh)
            {
                DiagnosischeckBox.Checked = true;
            }
        }
        private void DiagnosischeckBox_MouseUp(object sender, MouseEventArgs e)
        {
            DiaginternalRefresh = false;
        }
        /// <summary>
        /// Only the first three tab flags are reset. Tabs 4 to 6 keep content already loaded across
        /// filter and grouping changes.
        /// </summary>
        private void SetAlreadyTabs(bool alreadyTab)
        {
            AlreadyReadTab1 = alreadyTab;
            AlreadyReadTab2 = alreadyTab;
            AlreadyReadTab3 = alreadyTab;
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Tab content loads lazily by index. Tabs 0 and 1 call GetAmbulanceCard but do not
             // set their AlreadyRead flags here, while tabs 2 to 5 set their flag right after
             // loading.
             if (tabControl1.SelectedIndex == 0)
            {
                if (!AlreadyReadTab1)
                    GetAmbulanceCard();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (!AlreadyReadTab2)
                {
                    // The table tab's list is emptied before GetAmbulanceCard refills it.
                    tableListView.Items.Clear();
                    GetAmbulanceCard();
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                if (!AlreadyReadTab3)
                {
                    // Once loaded, the final diagnosis list is kept until SetAlreadyTabs(false)
                    // clears its flag.
                    SetListOfFinalDiagnosis();
                    AlreadyReadTab3 = true;
                }
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                if (!AlreadyReadTab4)
                {
                    // The flags for tabs 3 to 5 are never cleared in this code, so their lists are
                    // loaded once per form instance.
                    SetDispanserisationList();
                    AlreadyReadTab4 = true;
                }
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                if (!AlreadyReadTab5)
                {
                    SetAllergicAnamnesis();
                    AlreadyReadTab5 = true;
                }
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                if (!AlreadyReadTab6)
                {
                    SetMedicalCertificates();
                    AlreadyReadTab6 = true;
                }
            }
            
        }
        #endregion
    }
}
