/*
 * Draws icons in the results tree and picks the object the form hands back when the user selects a
 * tree node, allergy row or grid row; the choice is kept in returnBaseObject. ShowHtml looks up
 * the record behind the selected archive node and builds HTML for it, either from an external
 * template or from CreateObjectContent. It passes that HTML to SendContentDisplay and, when
 * NeedReturnObject is set, stores a cleaned copy in DataHtml through ClearContent. The year
 * pickers refresh the final-diagnosis or dispensarisation lists, but only while their own tab is
 * active. Printing goes either through a custom template or straight to Word, and Dispose releases
 * the designer components.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.ExportObjects;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using DbcListView = PriteTra.UI.DbcListView;
using mshtml;

using HtmlDocument = mshtml.HTMLDocument;
using HtmlElement = mshtml.IHTMLElement;
using VCLib.Graphic;
using VCLib.Entities;
using VCLib.Common;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.MessageObjects;

namespace AKUZ.Client
    {
    /// <summary>
    /// Форма архива медицинских записей пациента
    /// </summary>
    public partial class PatientArxiveForm : BaseForm
        {
        /// <summary>
        /// Обработчик рисования элемента дерева
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.DrawTreeNodeEventArgs"/> instance containing the event data.</param>
        void DrawNodeIcon(DrawTreeNodeEventArgs e)
            {
            // Without an image list there is nowhere to take icons from, so nothing is drawn. The
            // left edge is the node depth times the tree indent, plus the form margin width, plus
            // one more indent; for example, level 2 with indent 19 and margin width 3 gives
            // 2*19+3+19 = 60 px.
            if (imageList == null)
                return;

            //Левая граница в пикселах.
            int NodeLeftX = e.Node.Level * ResultsTreeView.Indent + Margin.Size.Width + ResultsTreeView.Indent;

            // An ImageIndex of -1 means no icon was assigned, so the method returns before any
            // drawing. Root nodes are also skipped by the following check, so only non-root nodes
            // with an index of 0 or more get an icon.
            if (e.Node.ImageIndex == -1)
                {
                return;
                }

            //Если это не корневой элемент, то рисуем иконку.
            if (!IsRootNode(e.Node) && e.Node.ImageIndex >= 0)
                {
                //Иконка для нода.
                Image NodeIcon = imageList.Images[e.Node.ImageIndex];

                //Верхняя граница в пикселах.
                int NodeTopY = e.Bounds.Y + e.Bounds.Height / 2 - NodeIcon.Height / 2 - 1;

                // The icon is centred vertically in the node bounds, shifted up one pixel; for
                // bounds Y=40 and height 20 with a 16 px icon, top = 40+10-8-1 = 41. The source
                // rectangle covers the whole image, so it is drawn at its own size without
                // scaling.
                e.Graphics.DrawImage(NodeIcon,
                    new Rectangle(NodeLeftX, NodeTopY, NodeIcon.Width, NodeIcon.Height), //Координаты, куда рисовать.
                    new Rectangle(0, 0, NodeIcon.Width, NodeIcon.Height),                //Координаты, откуда взять изображение.
                    GraphicsUnit.Pixel);                                                 //Единицы измерения
                }
            }


        /// <summary>
        /// Возвращает пространство в пикселах, занимаемое нодом.
        /// </summary>
        /// <param name="Node">Искомый нод.</param>
        /// <returns>Пространство в пикселах, занимаемое нодом.</returns>
        private Rectangle NodeBounds(TreeNode Node)
            {
            //TextBox служит вспомогательным контролом для измерения текста.
            using (TextBox textBox = new TextBox())
                {
                //Определяем шрифт для элемента дерева.
                textBox.Font = ResultsTreeView.Font;

                //Выставляем текст для данного нода.
                textBox.Text = Node.Text;

                // The temporary TextBox only supplies a Graphics and the tree font for measuring,
                // and both are disposed by their using blocks. The measured width gets 20 px of
                // padding, so text 100 px wide gives 120.
                int x;
                //Объект рисования для получения ширины текста.
                using (Graphics g = textBox.CreateGraphics())
                    {
                    //Определяем ширину нода.
                    x = (int)g.MeasureString(textBox.Text, textBox.Font).Width + 20;
                    }

                //Сравниваем вычисленную ширину с шириной оригинала и выбираем бОльшую.
                if (x < Node.Bounds.Width)
                    {
                    // The wider of the two values wins, so the result is never narrower than
                    // Node.Bounds; with a measured 120 and a bounds width of 130, the result is
                    // 130. Position and height always come from Node.Bounds.
                    x = Node.Bounds.Width;
                    }

                //Возвращаем прямоугольник, в котором располагается нод.
                return new Rectangle(Node.Bounds.X, Node.Bounds.Y, x, Node.Bounds.Height);
                }
            }

        /// <summary>
        /// Устанавливает возвращаемый объект, если условия выполнены
        /// </summary>
        /// <param name="selectedNodeTag">объкт выбранного 
        /// в дереве результатов исследований элемента</param>
        private void SetReturnBaseObject(object selectedNodeTag)
            {
            // Which of these gets set depends on the tag type, and PatientVisitsHistory is checked
            // first. A visit-history tag supplies both its Tag key and its FullName; any other
            // BaseObject supplies only its KernelId.
            KernelId? Key = null;
            string searchString = null;

            if (selectedNodeTag != null)
                {
                if (selectedNodeTag is PatientVisitsHistory)
                    {
                    var selEvent = selectedNodeTag as PatientVisitsHistory;
                    Key = selEvent.Tag;
                    searchString = selEvent.FullName;
                    }
                else if (selectedNodeTag is BaseObject)
                    {
                    var selEvent = selectedNodeTag as BaseObject;
                    Key = selEvent.KernelId;
                    }
                }


            // When a key exists and RequiredEntities is not empty, returnBaseObject is assigned
            // only if the key's entity inherits from one of the listed ids. The loop does not stop
            // at the first match, so each match reloads and reassigns the object. If nothing
            // matches, returnBaseObject keeps whatever value it had before.
            if (Key != null)
                {
                if ((RequiredEntities != null) && (RequiredEntities.Count > 0))
                    {
                    foreach (String entityId in RequiredEntities)
                        {
                        if (BaseObject.IsInheritedFrom(entityId, Key.Value.Entity, false))
                            {
                            BaseObject bo = BaseObject.GetInstance(Key.Value.Entity, Key.Value.ObjectId);
                            DOCTOR_WARD_EXAMINATION dwe = bo as DOCTOR_WARD_EXAMINATION;
                            // A ward examination is not returned itself. Its event, its
                            // examination date and time, and the date and time reached through the
                            // linked examination results are added to the fetch list and fetched.
                            // The object returned becomes the result of GetLastMedicalExamination.
                            if (dwe != null)
                                {
                                dwe.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                                dwe.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
                                dwe.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationTime);
                                dwe.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationTime));
                                dwe.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationDate));
                                dwe.Fetch(false);
                                bo = dwe.GetLastMedicalExamination();
                                }
                            returnBaseObject = bo;
                            }
                        }
                    }
                else
                    {
                    // With no required-entity filter, any keyed object is accepted, with the same
                    // ward-examination substitution as above, and the method returns at once.
                    BaseObject bo = BaseObject.GetInstance(Key.Value.Entity, Key.Value.ObjectId);
                    DOCTOR_WARD_EXAMINATION dwe = bo as DOCTOR_WARD_EXAMINATION;
                    if (dwe != null)
                        {
                        dwe.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                        dwe.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
                        dwe.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationTime);
                        dwe.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationTime));
                        dwe.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationDate));
                        dwe.Fetch(false);
                        bo = dwe.GetLastMedicalExamination();
                        }
                    returnBaseObject = bo;
                    return;
                    }
                }
            else if (searchString != null)
                {
                // This branch is reached only when a visit-history tag had no key but had a
                // FullName. The text before the first ';' is used as the MKB code; for example,
                // "J45.0;Asthma" gives "J45.0". Split always returns at least one element, so this
                // check always passes.
                string[] Num = searchString.Split(';');
                if (Num.Length > 0)
                    {
                    string mBC = Num[0];

                    Query queryMKB = new Query("AKUZ.MKB");
                    QueryResult queryRes;
                    Criteria criteriaMKB = new Criteria();
                    criteriaMKB.Add(new Criterion(
                        new Path(MKB.siaMCBCode),
                        new ConstOperand(mBC)));
                    queryMKB.Condition = criteriaMKB;
                    // At most one MKB row is read, with only its code and name. If none matches,
                    // returnBaseObject is left unchanged; it is set to null only in the final
                    // branch, where the tag gave neither a key nor a search string.
                    queryMKB.Top = 1;
                    queryMKB.ReturnAttributes = new PathsCollection();
                    queryMKB.ReturnAttributes.Add(MKB.siaMCBCode);
                    queryMKB.ReturnAttributes.Add(MKB.siaName);
                    queryRes = queryMKB.Run();
                    if (queryRes.Count > 0)
                        {
                        returnBaseObject = (MKB)queryRes[0];
                        return;
                        }
                    }
                }
            else
                {
                //Если неукзаный элемент, то выдаём null.
                returnBaseObject = null;
                }
            }

        /// <summary>
        /// Показывает html
        /// </summary>
        private void ShowHtml()
            {
            // Nothing happens unless the selected node's tag is a PatientVisitsHistory that
            // carries a key.
            TreeNode node = ResultsTreeView.SelectedNode;
            if (node != null && node.Tag != null)
                {
                if (node.Tag is PatientVisitsHistory
                    && (node.Tag as PatientVisitsHistory).Tag != null)
                    {
                    String Content = null;

                    // An ObjectId that is not a Guid becomes Guid.Empty, so the query below still
                    // runs but matches by the empty Guid.
                    Guid medicalRecordID = (node.Tag as PatientVisitsHistory).Tag.Value.ObjectId as Guid? ?? Guid.Empty;

                    Query queryContent = null;
                    // The entity name of the key decides which entity is queried and by which
                    // attribute. All diagnostics subtypes read DIAGNOSTICS_RESULTS, all
                    // examination subtypes read MEDICAL_EXAMINATION, and all event subtypes read
                    // AMBULANCE_EVENT by event id. The remaining cases read their own entity,
                    // matched by medical record id, except EMERGENCY_AMBULANCE, which uses its own
                    // id attribute.
                    switch ((node.Tag as PatientVisitsHistory).Tag.Value.Entity)
                        {
                        case "AKUZ.PRG_DIAGNOSTICS"://Результаты исследований
                        case "AKUZ.X_RAY_DIAGNOSTICS":
                        case "AKUZ.ANGIO_DIAGNOSTICS":
                        case "AKUZ.CARDIO_DIAGNOSTICS":
                        case "AKUZ.DIAGNOSTICS_RESULTS":
                        case "AKUZ.PREGNANT_DIAGNOSTICS":
                            queryContent = new Query("AKUZ.DIAGNOSTICS_RESULTS");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            break;

                        case "AKUZ.MEDICAL_EXAMINATION_RE"://Осмотры врача
                        case "AKUZ.DOCTOR_WARD_EXAMINATION":
                        case "AKUZ.MEDICAL_EXAMINATION_MAIN":
                            queryContent = new Query("AKUZ.MEDICAL_EXAMINATION");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            break;

                        case "AKUZ.AMBULANCE_EVENT"://События
                        case "AKUZ.EMERGENCY_EVENT":
                        case "AKUZ.TREATMENT_EVENT":
                        case "AKUZ.CONSULTATION_EVENT":
                        case "AKUZ.CONSCRIPT_CONSULTATION_EVENT":
                            queryContent = new Query("AKUZ.AMBULANCE_EVENT");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(EVENT_BASE.siaEventID,
                                new ConstOperand(medicalRecordID));
                            break;

                        case "AKUZ.HOSPITAL_SUMMARY_EPICRIS"://Выписной эпикриз
                            queryContent = new Query("AKUZ.HOSPITAL_SUMMARY_EPICRIS");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            break;
                        case "AKUZ.EMERGENCY_AMBULANCE":
                            queryContent = new Query("AKUZ.EMERGENCY_AMBULANCE");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(EMERGENCY_AMBULANCE.siaEmergencyAmbulanceID,
                                new ConstOperand(medicalRecordID));
                            break;
                        case "AKUZ.SURGICAL_OPERATION"://Протокол операции
                            queryContent = new Query("AKUZ.SURGICAL_OPERATION");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            break;
                        // The link to the hospital summary epicrisis is requested here because the
                        // found diagnosis is swapped for that epicrisis before any content is
                        // built.
                        case "AKUZ.EPICRIS_DIAGNOSIS":
                            queryContent = new Query("AKUZ.EPICRIS_DIAGNOSIS");
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            queryContent.ReturnAttributes.Add(EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris);
                            queryContent.Top = 1;
                            break;
                        case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
                            queryContent = new Query("AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION");
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            queryContent.Top = 1;
                            break;
                        case "AKUZ.MOVEMENT_RESULT":
                            queryContent = new Query("AKUZ.MOVEMENT_RESULT");
                            queryContent.Top = 1;
                            queryContent.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                                new ConstOperand(medicalRecordID));
                            break;
                        // AMBULANCE_CARD leaves queryContent null, so nothing is shown and no
                        // message appears; only entities that no case lists produce the "no
                        // records" message box.
                        case "AKUZ.AMBULANCE_CARD":
                            break;
                        default:
                            MessageBox.Show("За этот год медицинских записей нет");
                            break;
                        }

                    if (queryContent != null)
                        {
                        QueryResult queryResult = queryContent.Run();

                        if (queryResult.Count > 0)
                            {
                            BaseObject foundObject = queryResult[0];
                            EPICRIS_DIAGNOSIS ed = foundObject as EPICRIS_DIAGNOSIS;
                            if (ed != null)
                                foundObject = ed.HospitalSummaryEpicris;

                            // With the external template option, only AMBULANCE_CARD_RECORD and
                            // EVENT_BASE results are rendered. Any other type leaves Content null,
                            // so nothing is displayed. The lpu, doctor, patient and return flag
                            // are passed to the template, and only the first generated string is
                            // used.
                            if (HospitalARMSClientModule.UsingExternalTemplateForInspectionCreation)
                                {
                                Dictionary<string, object> parameters = new Dictionary<string, object>();
                                parameters.Add("CurrentLPU", lpu);
                                parameters.Add("CurrentPost", doctor);
                                parameters.Add("CurrentPatient", Patient);
                                parameters.Add("NeedReturnObject", NeedReturnObject);

                                List<string> generatedContents = null;
                                AMBULANCE_CARD_RECORD ambulanceCard = foundObject as AMBULANCE_CARD_RECORD;
                                if (ambulanceCard != null)
                                    generatedContents = ambulanceCard.GenerateBaseObjectTemplate("PatientArchiveTemplate", SchemaComponent, parameters);
                                else
                                    {
                                    EVENT_BASE evt = foundObject as EVENT_BASE;
                                    if (evt != null)
                                        generatedContents = evt.GenerateBaseObjectTemplate("PatientArchiveTemplate", SchemaComponent, parameters);
                                    }

                                if (generatedContents != null && generatedContents.Count > 0)
                                    Content = generatedContents[0];
                                }
                            else
                                Content = CreateObjectContent(foundObject);
                            }
                        }

                    // Content is displayed first; the cleaned copy for DataHtml is made only when
                    // the form must return an object.
                    if (Content != null)
                        {
                        SendContentDisplay(Content);
                        if (NeedReturnObject)
                            {
                            DataHtml = ClearContent(Content);
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Очистка контента от элементов управления
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private string ClearContent(string content)
            {
            // Null or empty input returns null instead of the empty string.
            if (String.IsNullOrEmpty(content))
                return null;

            #region clearContent

            // Only the body markup is processed. If it cannot be extracted, the original content
            // is returned unchanged.
            String htmlWithOutHead = BrowserHtmlVisualizerExtension.GetHTMLFromBody(@"content", content);
            if (!String.IsNullOrEmpty(htmlWithOutHead))
                {
                // The markup is loaded into a separate mshtml document, so the edits below do not
                // touch the displayed page.
                HtmlDocument newDoc = new mshtml.HTMLDocumentClass();
                newDoc.write(new object[] {htmlWithOutHead});

                // The elements are copied into a list first, because setting outerHTML removes an
                // element from the live collection being walked. A div whose id contains
                // "result_file" is made visible and given class printstyle; its class is then no
                // longer "ultranonprint", so its id is cleared too. Divs of class "ultranonprint"
                // are removed, and every other div loses its id.
                foreach (HtmlElement element in newDoc.getElementsByTagName("div").Cast<HtmlElement>().ToList())
                    {
                    if (!String.IsNullOrEmpty(element.id) && element.id.Contains("result_file"))
                        {
                        element.style.display = "";
                        element.className = "printstyle";
                        }

                    //если div класса printstyle ввиду своих вложенных контролов не удалить на предыдущем шаге
                    //то тут выполнится действие на ultranonprint, так как правильное оформление страницы ИЭМК
                    //уже есть, но все равно поддержка старого стиля присутствует (один фиг в базе он уже есть)
                    if (element.className == "ultranonprint")
                        {
                        element.outerHTML = String.Empty;
                        }
                    else
                        {
                        element.id = String.Empty;
                        }
                    }

                // Tables only lose their ids and none are removed, so walking the live collection
                // directly leaves it unchanged.
                foreach (HtmlElement element in newDoc.getElementsByTagName("table"))
                    {
                    element.id = String.Empty;
                    }

                // All input fields and, below, all links are removed entirely, since they mean
                // nothing outside the interactive page.
                foreach (HtmlElement element in newDoc.getElementsByTagName("input").Cast<HtmlElement>().ToList())
                    {
                    element.outerHTML = String.Empty;
                    }

                foreach (HtmlElement element in newDoc.getElementsByTagName("a").Cast<HtmlElement>().ToList())
                    {
                    element.outerHTML = String.Empty;
                    }

                // Only spans of class "ultranonprint" are removed; other spans stay.
                foreach (HtmlElement element in newDoc.getElementsByTagName("span").Cast<HtmlElement>().ToList())
                    {
                    if (element.className == "ultranonprint")
                        element.outerHTML = String.Empty;
                    }

                // If the body holds any image, the result becomes just the images, each followed
                // by a <br>, and all text is dropped. Otherwise the body HTML is turned into plain
                // text by WordProcessor.
                bool isImageInBody = false;
                StringBuilder bodyImages = new StringBuilder();

                foreach (HtmlElement element in newDoc.getElementsByTagName("img"))
                    {
                    isImageInBody = true;
                    bodyImages.AppendLine(element.outerHTML);
                    bodyImages.AppendLine(@"<br>");
                    }

                if (isImageInBody)
                    content = bodyImages.ToString();
                else
                    {
                    content = newDoc.body.innerHTML;
                    using (WordProcessor wordProcessor = new WordProcessor())
                        {
                        content = wordProcessor.GetPlainText(content);
                        }
                    }
                }

            #endregion
            return content;
            }

        #region Event Handlers

        /// <summary>
        /// The final-diagnosis list is rebuilt only while the third tab (index 2) is selected.
        /// </summary>
        private void CurrentYearPicker_ValueChanged(object sender, EventArgs e)
            {
            if (tabControl1.SelectedIndex == 2)
                SetListOfFinalDiagnosis();
            }

        /// <summary>
        /// Moves the picker back one year. The list refresh happens in the picker's ValueChanged
        /// handler, not here.
        /// </summary>
        private void leftButton_Click(object sender, EventArgs e)
            {
            CurrentYearPicker.Value = CurrentYearPicker.Value.AddYears(-1);
            }

        private void rightButton_Click(object sender, EventArgs e)
            {
            CurrentYearPicker.Value = CurrentYearPicker.Value.AddYears(1);
            }

        /// <summary>
        /// Runs only on the tab at index 3. The year is clamped between the patient's birth year
        /// and the current year from LocalConfiguration. For example, with a birthday in 1990,
        /// choosing 1985 resets the picker to the birthday itself, not to 1 January; a future year
        /// resets it to the current date.
        /// </summary>
        private void DInitCurrentYearPicker_ValueChanged(object sender, EventArgs e)
            {
            if (tabControl1.SelectedIndex == 3)
                {
                if (DInitCurrentYearPicker.Value.Year > LocalConfiguration.GetDateTime().Year)
                    {
                    DInitCurrentYearPicker.Value = LocalConfiguration.GetDateTime();
                    }
                else
                    {
                    if (DInitCurrentYearPicker.Value.Year < Patient.Birthday.Year)
                        {
                        DInitCurrentYearPicker.Value = (Patient.Birthday.Value);
                        }
                    }

                SetDispanserisationList();
                }
            }

        private void leftButton2_Click(object sender, EventArgs e)
            {
            DInitCurrentYearPicker.Value = DInitCurrentYearPicker.Value.AddYears(-1);
            }

        private void rightButton2_Click(object sender, EventArgs e)
            {
            DInitCurrentYearPicker.Value = DInitCurrentYearPicker.Value.AddYears(1);
            }

        /// <summary>
        /// A selection changes the returned object only when the form was opened to return one.
        /// </summary>
        private void allergicListView_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (NeedReturnObject && allergicListView.SelectedObject != null)
                {
                SetReturnBaseObject(allergicListView.SelectedObject);
                }
            }

        /// <summary>
        /// The grid selection is cast to BaseObject before the NeedReturnObject check, so the cast
        /// runs on every selection change.
        /// </summary>
        private void tableListView_SelectedIndexChanged(object sender, EventArgs e)
            {
            var vla = (BaseObject)NetGrid.GetSelectedObject();

            if (NeedReturnObject && vla != null)
                {
                SetReturnBaseObject(vla);
                }
            }

        /// <summary>
        /// With the custom print template, the blocks named occasion, rehabilitation and
        /// emergencyAmbulance are passed to GetNeedBlocks. The ids it returns are printed as
        /// AMBULANCE_CARD_RECORD objects with PatientArchivePrintTemplate, and nothing is printed
        /// if it returns none.
        /// </summary>
        private void WordPrintButton_Click(object sender, EventArgs e)
            {
            if (HospitalARMSClientModule.UseCustomPrintTemplate)
                {
                List<string> hiddenDivs = new List<string>();
                hiddenDivs.Add("occasion");
                hiddenDivs.Add("rehabilitation");
                hiddenDivs.Add("emergencyAmbulance");

                var guids = WebBrowser.GetNeedBlocks(hiddenDivs);
                if ((guids != null) && (guids.Count > 0))
                    ArmExtension.PrintBaseObjectTemplate<AMBULANCE_CARD_RECORD>(guids, "PatientArchivePrintTemplate", this.SchemaComponent, null, null);
                }
            else
                {
                // Each level from browser to html element is checked for null. Body.Parent is the
                // html element, so its InnerHtml (head and body together) is sent to Word.
                if (WebBrowser != null && WebBrowser.Document != null && WebBrowser.Document.Body != null && WebBrowser.Document.Body.Parent != null && WebBrowser.Document.Body.Parent.InnerHtml != null)
                    BrowserHtmlVisualizerExtension.OpenMicrosoftWordFromWebBrowser(WebBrowser.Document.Body.Parent.InnerHtml);
                }
            }
        #endregion

        #region override

        /// <summary>
        /// dispose всех компонентов формы
        /// </summary>
        /// <param name="disposing">флаг</param>
        protected override void Dispose(bool disposing)
            {
            // Designer components are released only on an explicit dispose, but the base class is
            // always called so it can free its own resources.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
            }
        #endregion
        }
    }
