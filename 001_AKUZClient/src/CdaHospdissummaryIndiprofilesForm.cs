/*
 * Edits a hospital discharge summary document: two link boxes are bound to its attributes, and
 * four section rows each have an Add/edit button and a Delete button that share one click handler.
 * Add/edit works on a clone of the document, opens the section in its own form, and merges the
 * clone back only when that form returns an object. Delete asks for confirmation and then clears
 * the section on the document itself. Before the document is created, the hospitalization section
 * must be present, and four section paths are reported as required along with the base ones.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using System;
using System.Windows.Forms;
using VCLib;
using VCLib.Crypto;
using VCLib.Reporting;
using VCLib.SDProcessing;
using VCLib.SDProcessing.SM;
using PriteTra.Expression;
using MSHTML;

namespace AKUZ.Client
{
    public partial class CdaHospdissummaryIndiprofilesForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Typed view of the form's data object; this is a direct cast, so a data object of another
        /// type throws instead of yielding null.
        /// </summary>
        CDA_HOSPDISSUMMARY_INDIPROFILES CdaHospdissummaryIndiprofiles
        {
            get { return (CDA_HOSPDISSUMMARY_INDIPROFILES)this.DataObjectAtPath; }
        }

        public CdaHospdissummaryIndiprofilesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Настройка визульного объекта формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each Add button is paired with the Delete button in the same row, and these pairs
            // are registered before the base initialization runs.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);
            base.CustomInitControls();
            // As with the first form's controls, each link box gets its data path first and is
            // then connected to the form.
            EhrRusPrk373VcLibLinkBox.SetDataPath(CDA_HOSPDISSUMMARY_INDIPROFILES.sipEhrRusPrk373);
            this.Connect(EhrRusPrk373VcLibLinkBox);

            SenderPersonInfoVcLibLinkBox.SetDataPath(CDA_HOSPDISSUMMARY_INDIPROFILES.sipSenderPersonInfo);
            this.Connect(SenderPersonInfoVcLibLinkBox);
        }
        
        /// <summary>
        /// переопределение просмотра данных ЭЛ. обращения: обработка на непредвиденные ошибки
        /// </summary>
        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here, and its message and stack trace
            // are written to the form's browser text instead of propagating to the caller.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// проверки для формирования ЭЛ. обращения
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            // The base checks run first; after that, a missing hospitalization section is reported
            // with the message given here.
            base.ValidationBeforeCreation();

            SectionValidation(CdaHospdissummaryIndiprofiles.CdaSectionHospVimis, "Для формирования документа необходимо заполнить секцию \"Общие сведения о госпитализации\"", null, null);

        }

        /// <summary>
        /// Служебный метод проверки корректности введенных данных
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The four section paths edited by the row buttons are added first, and then the base
            // class's required paths are appended to the same collection.
            PathsCollection requiredPaths = new PathsCollection();
            requiredPaths.Add(CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionHospVimis);
            requiredPaths.Add(CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionLinkdocsVimis);
            requiredPaths.Add(CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionOrderVimis);
            requiredPaths.Add(CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionReftreatVimis);
            
            requiredPaths.Add(base.GetRequiredAttributes(context));
            return requiredPaths;
        }

        /// <summary>
        /// обработчик кнопок ПРОСМОТРА и РЕДАКТИРОВАНИЯ объекта
        /// </summary>
        /// <param name="sender">При редактировании - это нажатая кнопка</param>
        /// <param name="e"></param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;

            // Clicks come either from the row buttons or from link boxes; any other sender falls
            // through with its original event args.
            GlassButton butt = sender as GlassButton;
            if (butt != null)
            {
                // The row digit sits right after the six-letter prefix "button", so
                // "button3Delete".Substring(6, 1) gives "3".
                string sButNum = butt.Name.Substring(6, 1);

                // Edits go to a clone, so a section form that returns null leaves the bound
                // document untouched; only a non-null result merges the clone back.
                var curCdaHospdissummaryIndiprofiles = ((BaseObject)this.CdaHospdissummaryIndiprofiles).Clone() as CDA_HOSPDISSUMMARY_INDIPROFILES;

                // The name length picks the action: "button1Add" has 10 characters and opens the
                // section, while "button1Delete" has 13 and goes to deletion.
                if (butt.Name.Length == 10)
                {
                    switch (sButNum)
                    {
                        //Общие сведения о госпитализации
                        case "1":
                            {
                                // A missing section is created on the clone before it is opened,
                                // so the Add button also acts as the edit button for a section
                                // that already exists.
                                if (curCdaHospdissummaryIndiprofiles.CdaSectionHospVimis == null)
                                    curCdaHospdissummaryIndiprofiles.CdaSectionHospVimis = CDA_SECTION_HOSP_VIMIS.GetInstance(true, curCdaHospdissummaryIndiprofiles.Apartment);
                                
                                obj = OpenFormProcess.Run(curCdaHospdissummaryIndiprofiles.CdaSectionHospVimis, true, null, this) as CDA_SECTION_HOSP_VIMIS;
                            } break;
                        //Связанные документы
                        case "2":
                            {
                                if (curCdaHospdissummaryIndiprofiles.CdaSectionLinkdocsVimis == null)
                                    curCdaHospdissummaryIndiprofiles.CdaSectionLinkdocsVimis = CDA_SECTION_LINKDOCS_VIMIS.GetInstance(true, curCdaHospdissummaryIndiprofiles.Apartment);
                                
                                obj = OpenFormProcess.Run(curCdaHospdissummaryIndiprofiles.CdaSectionLinkdocsVimis, true, null, this) as CDA_SECTION_LINKDOCS_VIMIS;
                            } break;
                        //Противопоказания
                        case "3":
                            {
                                if (curCdaHospdissummaryIndiprofiles.CdaSectionReftreatVimis == null)
                                    curCdaHospdissummaryIndiprofiles.CdaSectionReftreatVimis = CDA_SECTION_REFTREAT_VIMIS.GetInstance(true, curCdaHospdissummaryIndiprofiles.Apartment);
                                
                                // Row 3 maps to the contraindications/refusals section and row 4
                                // to the issued directions section, which matches the labels
                                // rather than the order of the required-path list.
                                obj = OpenFormProcess.Run(curCdaHospdissummaryIndiprofiles.CdaSectionReftreatVimis, true, null, this) as CDA_SECTION_REFTREAT_VIMIS;
                            } break;
                        //Выданные направления
                        case "4":
                            {
                                if (curCdaHospdissummaryIndiprofiles.CdaSectionOrderVimis == null)
                                    curCdaHospdissummaryIndiprofiles.CdaSectionOrderVimis = CDA_SECTION_ORDER_VIMIS.GetInstance(true, curCdaHospdissummaryIndiprofiles.Apartment);
                                
                                obj = OpenFormProcess.Run(curCdaHospdissummaryIndiprofiles.CdaSectionOrderVimis, true, null, this) as CDA_SECTION_ORDER_VIMIS;
                            } break;
                    }

                    if (obj != null)//открытая форма в режиме редактирования/просмотра была закрыта пользователем
                    {
                        // The clone is merged into the bound document in Overwrite mode, and then
                        // the row is told an addition happened; a digit outside 1–4 leaves obj
                        // null and skips both steps.
                        this.CdaHospdissummaryIndiprofiles.MergeFrom(curCdaHospdissummaryIndiprofiles, MergeOverwriteMode.Overwrite, null);

                        OnSectionEditionButtonChange(TypeOfAction.Addition, butt);
                    }
                }
                else
                {
                    // The delete branch reads the section from the clone only to check that it
                    // exists and to name it in the prompt.
                    string sName = string.Empty;
                    Step sBind = null;

                    switch (sButNum)
                    {
                        case "1":
                            {
                                sName = "Общие сведения о госпитализации";
                                obj = curCdaHospdissummaryIndiprofiles.CdaSectionHospVimis;
                                sBind = CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionHospVimis;
                            } break;
                        case "2":
                            {
                                sName = "Связанные документы";
                                obj = curCdaHospdissummaryIndiprofiles.CdaSectionLinkdocsVimis;
                                sBind = CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionLinkdocsVimis;
                            } break;
                        case "3":
                            {
                                sName = "Сведения о противопоказаниях или отказах от определенных типов лечения";
                                obj = curCdaHospdissummaryIndiprofiles.CdaSectionReftreatVimis;
                                sBind = CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionReftreatVimis; 
                            } break;
                        case "4":
                            {
                                sName = "Сведения о выданных направлениях";
                                obj = curCdaHospdissummaryIndiprofiles.CdaSectionOrderVimis;
                                sBind = CDA_HOSPDISSUMMARY_INDIPROFILES.silCdaSectionOrderVimis; 
                            } break;
                    }

                    // When the section is already empty, no prompt is shown; obj stays null, so
                    // the base handler receives the original args.
                    if (obj != null)
                    {
                        if (System.Windows.Forms.MessageBox.Show(string.Format("Удалить {0}?", sName), "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Deletion clears the attribute on the bound document itself, not on
                            // the clone, and then the row is told a deletion happened.
                            CdaHospdissummaryIndiprofiles.SetAttribute(sBind, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, butt);
                        }
                        else
                            obj = null;
                    }
                }

            }
            else if (sender is VCLibLinkBox)
            {
                // A link-box click always passes OnEditedEventArgs to the base handler.
                e = new OnEditedEventArgs();
            }
            // After a successful add/edit, obj is still non-null. After a confirmed delete of an
            // existing section, obj is also still non-null; a cancelled delete sets it to null. In
            // the non-null cases the base class receives OnEditedEventArgs.
            if (obj != null)
            {
                e = new OnEditedEventArgs();
            }
            // Base handling runs for every sender, after the section state has been updated.
            base.OnObjectEdition(sender, e);
        }
    }
}
