/*
 * Edits a pregnant woman's card, held in PregnantCard, and keeps the form's tabs and buttons in
 * step with it. Most editing handlers work the same way: they clone the card or a child object,
 * open a modal form on the copy through OpenFormProcess.Run, and only on a non-null result merge
 * the copy back and call SetDirty. A cancelled dialog therefore leaves the live card untouched.
 * RefreshData hides disease tabs whose attributes are null, and GetRequiredAttributes adds the
 * paths these handlers read to the base list. Other handlers build a perinatal card document
 * through a server process, import newborn records from a remote request, and prefill a record
 * from diagnostic results by matching analysis codes to attribute names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Controls;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Crypto;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;
using VCLib.Client.Holders;
using AKUZ.WordManager;
using VCLib.Reporting;
using VCLib.Common.Collections;
using PriteTra.Description;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public partial class PregnantCardForm : AKUZDataForm
    {
        /// <summary>
        /// Runs only when IsValid passes. It opens the "HusbandInformation" form on a copy of the
        /// card, passing a path built from Step.CurrentObject.
        /// </summary>
        private void InfoButton_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                // Editing a clone means a cancelled form, which returns null, changes nothing on
                // PregnantCard.
                MOTHERHOOD_EVENT clone = (MOTHERHOOD_EVENT)PregnantCard.Clone();
                clone = OpenFormProcess.Run(clone, true, "HusbandInformation", this, new Path(Step.CurrentObject)) as MOTHERHOOD_EVENT;
                if (clone != null)
                {
                    // The accepted copy is merged back, and SetDirty marks the form as holding
                    // unsaved changes.
                    PregnantCard.MergeFrom(clone);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Sets control state from the card's current values and only then calls the base refresh.
        /// </summary>
        public override void RefreshData()
        {
            // The fetus count box shows only while the Multiplicity flag is true.
            FetusCountNumBox.Visible = PregnantCard.Multiplicity.Value;

            // The same check repeats for each disease tab: a tab is removed while its attribute is
            // null. No code here ever adds a page back, so a removed tab stays hidden for the life
            // of this form even if the attribute gets a value later. The Contains check makes
            // repeated refreshes harmless.
            if ((PregnantCard.Hepatitis.IsNull) && (DiseasesTabControl.TabPages.Contains(HepatitisTabPage)))
                DiseasesTabControl.TabPages.Remove(HepatitisTabPage);

            if ((PregnantCard.Tuberculosis.IsNull) && (DiseasesTabControl.TabPages.Contains(TuberculosisTabPage)))
                DiseasesTabControl.TabPages.Remove(TuberculosisTabPage);

            if ((PregnantCard.OncoDisease.IsNull) && (DiseasesTabControl.TabPages.Contains(OnkoTabPage)))
                DiseasesTabControl.TabPages.Remove(OnkoTabPage);

            if ((PregnantCard.VenerealDiseases.IsNull) && (DiseasesTabControl.TabPages.Contains(VenerologicTabPage)))
                DiseasesTabControl.TabPages.Remove(VenerologicTabPage);

            if ((PregnantCard.Hemotransfused.IsNull) && (DiseasesTabControl.TabPages.Contains(TransfusionTabPage)))
                DiseasesTabControl.TabPages.Remove(TransfusionTabPage);

            if ((PregnantCard.DiabetesMellitus.IsNull) && (DiseasesTabControl.TabPages.Contains(DiabetesTabPage)))
                DiseasesTabControl.TabPages.Remove(DiabetesTabPage);

            if ((PregnantCard.StateGastrAndIPU.IsNull) && (DiseasesTabControl.TabPages.Contains(GastrointestinalStatusTabPage)))
                DiseasesTabControl.TabPages.Remove(GastrointestinalStatusTabPage);

            if ((PregnantCard.Pediculosis.IsNull) && (DiseasesTabControl.TabPages.Contains(PediculosisTabPage)))
                DiseasesTabControl.TabPages.Remove(PediculosisTabPage);

            if ((PregnantCard.BotkinsDisease.IsNull) && (DiseasesTabControl.TabPages.Contains(BotkinTabPage)))
                DiseasesTabControl.TabPages.Remove(BotkinTabPage);

            if ((PregnantCard.ThrombophilicAnamnesis.IsNull) && (DiseasesTabControl.TabPages.Contains(ThrombophilicTabPage)))
                DiseasesTabControl.TabPages.Remove(ThrombophilicTabPage);

            if ((PregnantCard.GynecologicalDiseases.IsNull) && (DiseasesTabControl.TabPages.Contains(GynecologicalTabPage)))
                DiseasesTabControl.TabPages.Remove(GynecologicalTabPage);

            if ((PregnantCard.SomaticDiseases.IsNull) && (DiseasesTabControl.TabPages.Contains(SomaticTabPage)))
                DiseasesTabControl.TabPages.Remove(SomaticTabPage);

            // Newborn import is blocked once any newborn exists. This method never re-enables the
            // button; ChildListView_OnAdded does that.
            if (PregnantCard.NewbornInformations.Count > 0)
                glassButton2.Enabled = false;

            // The IsNull test comes first so Value is read only when a work condition is set. The
            // box is enabled only for condition value 2.
            OccupationalHazardsDbcTextBox.Enabled = !PregnantCard.WorkCondition.IsNull && PregnantCard.WorkCondition.Value == 2;
            YearsLabel.Text = initYearsLabel();
            refreshPerniciousHabitsControls();
            // The base refresh runs last, after the form-specific control state is in place.
            base.RefreshData();
        }

        /// <summary>
        /// Starts from the base class's list and adds paths for the disease attributes RefreshData
        /// tests, and for the child collections the handlers below use.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
            paths.Add(new Path(MOTHERHOOD_EVENT.silChildbirthInformation));
            paths.Add(new Path(MOTHERHOOD_EVENT.sicNewbornInformations));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaHepatitis));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaTuberculosis));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaOncoDisease));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaVenerealDiseases));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaHemotransfused));
            paths.Add(new Path(MOTHERHOOD_EVENT.sicPregnantAllergicAnamnesiss));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaDiabetesMellitus));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaStateGastrAndIPU));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaMultiplicity));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaPediculosis));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaBotkinsDisease));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaThrombophilicAnamnesis));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaGynecologicalDiseases));
            paths.Add(new Path(MOTHERHOOD_EVENT.siaSomaticDiseases));
            // Multi-step paths run from the card through a child collection to an attribute. Here
            // that is the UseOle flag of each perinatal card, which PrintListView_ItemActivate
            // reads.
            paths.Add(new Path(MOTHERHOOD_EVENT.sicPerinatalCards, VCLib.Entities.FILE.siaUseOle));
            paths.Add(new Path(MOTHERHOOD_EVENT.sicPregnantVaccinationsInfos, PREGNANT_VACCINATIONS_INFO.sipVaccineLibrary, BaseObject.SSDisplayName));
            // These allergy paths start from the ambulance card linked to the event, not from the
            // motherhood event itself.
            paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.siaAllergicReaction));
            paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sichAllergicType));
            paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sicAllergicAnamnesisLinkAlleregens, ALLERGIC_ANAMNESIS_LINK_ALLEREGEN.sipDirectoryOfAllergens));
            // StepAs narrows PregnantProfiles elements to PREGNANT_RISK_ASSESSMENT before
            // SumOfAllDiseases is read.
            paths.Add(new Path(MOTHERHOOD_EVENT.sicPregnantProfiles, new StepAs("AKUZ.PREGNANT_RISK_ASSESSMENT"), PREGNANT_RISK_ASSESSMENT.siaSumOfAllDiseases));

            return paths;
        }

        /// <summary>
        /// Generates a perinatal card document and stores it as a new child of the card. Unsaved
        /// changes must be saved first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (PregnantCard.IsModified())
            {
                // Answering No, or a failed DoSave, ends the handler before any document is made.
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущий случай\n\rСохранить данные?",
                    "Индивидуальная карта беременной", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return;
                }
                else
                    return;
            }

            // A current post is required; without one, only an error message is shown.
            if (LocalConfiguration.CurrentPost != null)
            {
                // The server-side process builds the document from the "PerenatalCard" template,
                // with both fetch flags set. The result is looked up by the process object, and
                // only the first ReportResults entry is used below.
                Process cdProcess = new Process("CREATE_DOCUMENT_SERVER", PregnantCard);
                cdProcess.SetParameterValue("Template", "PerenatalCard");
                cdProcess.SetParameterValue("NEED_FETCH", true);
                cdProcess.SetParameterValue("SMART_FETCH", true);
                ReportResults results = (ReportResults)cdProcess.Run()[cdProcess];

                // AddNewChild attaches a new PERINATAL_CARD to the card's collection. Its content
                // and name come from the first generated file.
                PERINATAL_CARD pcard = (PERINATAL_CARD)PregnantCard.PerinatalCards.AddNewChild();
                pcard.SetContent(results[0].Content, null);
                pcard.Name.Value = results[0].FileName;
                // The LPU is set only when one is picked in LPUToLinkBox; otherwise the new card's
                // LpuMain is left as created.
                if (LPUToLinkBox.SelectedObject != null)
                    pcard.LpuMain = (LPU_MAIN)LPUToLinkBox.SelectedObject;
                pcard.IssueDate.Value = dateTimePicker1.Value;
                // The card was saved above, but adding the child changes it again, so it is marked
                // dirty and the print list is redrawn to show the new entry.
                SetDirty();
                PrintListView.RefreshData();

                // The new document is opened at once through the form's FilesWatcherHolder
                // component.
                UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(pcard, this, true, false, false);
            }
            else
                MessageBox.Show("У текущего пользователя не указанна должность", "Печать обменной карты", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens the activated perinatal card. Nothing happens when the card has no content.
        /// </summary>
        private void PrintListView_ItemActivate(object sender, EventArgs e)
        {
            PERINATAL_CARD pcard = (PERINATAL_CARD)PrintListView.SelectedObject;
            if (!pcard.Content.IsNull)
            {
                // OLE documents are opened read-only once saved. New ones are edited, and their
                // content is replaced only when Edit returns non-null bytes.
                if (pcard.UseOle.Value)
                {
                    if (!pcard.IsNew)
                        OleEditDocument.Open((byte[])pcard.Content.Value);
                    else
                    {
                        byte[] bts = OleEditDocument.Edit((byte[])pcard.Content.Value);
                        if (bts != null)
                        {
                            pcard.SetContent(bts, null);
                        }
                    }
                }
                else
                {
                    // Non-OLE files go through FilesWatcherHolder, with the card's IsNew state
                    // passed as the first flag.
                    UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(pcard, this, pcard.IsNew, false, false);
                }
            }
        }

        /// <summary>
        /// Has two paths. With no childbirth information yet, it creates one on a clone of the
        /// whole card. Otherwise it edits a clone of the existing childbirth information alone.
        /// </summary>
        private void glassButton1_Click(object sender, EventArgs e)
        {
            if (PregnantCard.ChildbirthInformation == null)
            {
                MOTHERHOOD_EVENT clone = (MOTHERHOOD_EVENT)PregnantCard.Clone();
                // The new object comes from the clone's Apartment and is linked in both
                // directions, so it belongs to the copy rather than the live card.
                CHILDBIRTH_INFORMATION cinf = (CHILDBIRTH_INFORMATION)clone.Apartment.GetInstance(CHILDBIRTH_INFORMATION._Entity, true);
                cinf.MotherhoodEvent = clone;
                clone.ChildbirthInformation = cinf;
                cinf = OpenFormProcess.Run(cinf, true, null, this) as CHILDBIRTH_INFORMATION;
                // On OK the whole clone is merged, and the button image changes to show that
                // childbirth information now exists.
                if (cinf != null)
                {
                    PregnantCard.MergeFrom(clone);
                    SetDirty();
                    glassButton1.Image = AKUZ.Client.Properties.Resources.ok;
                    glassButton1.Refresh();
                }
            }
            else
            {
                // Only the child object is cloned. On OK the card's reference is replaced outright
                // instead of merged.
                CHILDBIRTH_INFORMATION clone = (CHILDBIRTH_INFORMATION)PregnantCard.ChildbirthInformation.Clone();
                clone = OpenFormProcess.Run(clone, true, null, this, new Path(MOTHERHOOD_EVENT.silChildbirthInformation)) as CHILDBIRTH_INFORMATION;
                if (clone != null)
                {
                    PregnantCard.ChildbirthInformation = clone;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Fetches newborn records for this pregnancy from a remote process and adds them to the
        /// card. It needs the passport/card number to be filled in.
        /// </summary>
        private void glassButton2_Click(object sender, EventArgs e)
        {
            if (!PregnantCard.PassportNumber.IsNull)
            {
                Process rdcRequest = new Process("GetNewbornInformation");
                // The lookup key is the event year followed directly by the passport number, with
                // no separator; number "123" gives the four year digits then "123".
                rdcRequest.SetParameterValue("PassportNumber", string.Format("{0}{1}",
                    PregnantCard.EventDate.Year, PregnantCard.PassportNumber.Value));
                rdcRequest.SetParameterValue("Lpu", LocalConfiguration.LpuMain.LpuCode.Value);
                // The process returns bytes that are deserialized as V1 XML, and the newborn list
                // is read from it by name.
                DataObjectList dol = VCLib.SDProcessing.DataObject.Deserialize((byte[])rdcRequest.Run()[rdcRequest], VCLib.SDProcessing.DataObject.XmlVersion.V1).GetList("EVVEVIKNewbornResulttList");
                if (dol.Count > 0)
                {
                    MOTHERHOOD_EVENT clone = (MOTHERHOOD_EVENT)PregnantCard.Clone();
                    // Each returned item becomes a new NEWBORN_INFORMATION in the clone. Birth
                    // date, sex, weight and post are read unconditionally; every other field is
                    // set only when the item contains it.
                    foreach (DataObject item in dol)
                    {
                        NEWBORN_INFORMATION ni = (NEWBORN_INFORMATION)clone.Apartment.GetInstance(NEWBORN_INFORMATION._Entity, true);
                        clone.NewbornInformations.Add(ni);
                        ni.MotherhoodEvent = clone;
                        ni.Birthdate.Value = item.GetDateTime("DATE_BURN");
                        // Sex is stored as the VCLib.ENUMS instance whose key is the integer SEX
                        // code.
                        ni.Sex = (ENUMS)ni.Apartment.GetInstance("VCLib.ENUMS", item.GetInt("SEX"));
                        ni.Weight.Value = item.GetInt("WEIGHT");
                        ni.Post.Value = item.GetString("POST");
                        if (item.Contains("HEIGHT"))
                            ni.Height.Value = item.GetInt("HEIGHT");
                        if (item.Contains("POINT_APGAR1"))
                            ni.PointApgar1.Value = item.GetInt("POINT_APGAR1");
                        if (item.Contains("POINT_APGAR2"))
                            ni.PointApgar2.Value = item.GetInt("POINT_APGAR2");
                        if (item.Contains("PRELIMINARY_MKB"))
                            ni.MkbAtBirth.Value = item.GetString("PRELIMINARY_MKB");
                        if (item.Contains("PRELIMINARY_DIAGNOSIS"))
                            ni.DSAtBirth.Value = item.GetString("PRELIMINARY_DIAGNOSIS");
                        if (item.Contains("FINAL_MKB"))
                            ni.Mkb.Value = item.GetString("FINAL_MKB");
                        if (item.Contains("FINAL_DIAGNOSIS"))
                            ni.DSAtDischarge.Value = item.GetString("FINAL_DIAGNOSIS");
                        if (item.Contains("BCG_DATE"))
                            ni.BCGVaccination.Value = item.GetDateTime("BCG_DATE");
                        if (item.Contains("DISCHARGE_DATE_TIME"))
                            ni.DischargedTtransferred.Value = item.GetDateTime("DISCHARGE_DATE_TIME");
                        if (item.Contains("DISCHARGE_WEIGHT"))
                            ni.WeightAtDischarge.Value = item.GetInt("DISCHARGE_WEIGHT");
                        if (item.Contains("RECOMMENDATIONS_GP"))
                            ni.Recommendations.Value = item.GetString("RECOMMENDATIONS_GP");
                        if (item.Contains("CHILD_NUMBER"))
                            ni.ChildNumber.Value = item.GetInt("CHILD_NUMBER");
                        if (item.Contains("UMBILICAL_RESIDUE"))
                            ni.UmbilicalResidueDropped.Value = item.GetDateTime("UMBILICAL_RESIDUE");
                        // The full name is assembled piece by piece: last name first, then first
                        // and father's names, each appended after a space. Parts "A", "B", "C"
                        // give "A B C".
                        if (item.Contains("LAST_NAME"))
                            ni.FIO.Value = item.GetString("LAST_NAME");
                        if (item.Contains("FIRST_NAME"))
                            ni.FIO.Value += " " + item.GetString("FIRST_NAME");
                        if (item.Contains("FATHER_NAME"))
                            ni.FIO.Value += " " + item.GetString("FATHER_NAME");
                    }
                    // The merge happens once, after all items are built, so every imported newborn
                    // arrives together. The child list is told to load more data before it
                    // redraws.
                    PregnantCard.MergeFrom(clone);
                    SetDirty();
                    ChildListView.NeedMoreData();
                    ChildListView.RefreshData();
                    // Disabling the button after a successful import keeps the same newborns from
                    // being imported twice.
                    if (PregnantCard.NewbornInformations.Count > 0)
                        glassButton2.Enabled = false;
                }
                else
                    MessageBox.Show("Нет информации по новорожденным!", "Предзаполнение информации",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Не заполено поле номер карты/паспорта беременной!", "Предзаполнение информации",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Keeps the import button enabled only while the card has no newborns.
        /// </summary>
        private void ChildListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            if (PregnantCard.NewbornInformations.Count > 0)
                glassButton2.Enabled = false;
            else
                glassButton2.Enabled = true;
        }


        /// <summary>
        /// Creates a new record of the entity named by type, prefills it from diagnostics result
        /// dr, adds it to a clone of the card, and opens it for editing.
        /// </summary>
        private void CreateObject(DIAGNOSTICS_RESULTS dr, string type)
        {
            // FetchAttributes is replaced, not extended, so any earlier fetch list on dr is
            // discarded.
            dr.FetchAttributes = new PathsCollection();
            dr.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            // GetCollection returns the nested collection under that path. The template's analysis
            // codes, code systems and code system names are requested there, because the mapping
            // loop reads them.
            PathsCollection path = dr.FetchAttributes.GetCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            PathsList lst = new PathsList();
            lst.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
            lst.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
            lst.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystemName));
            path.Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(lst, false));
            // The analysis attributes requested here are exactly those the value conversion below
            // reads: value, dictionary code, template guid, checkbox, value type, date and
            // multiline text.
            path = dr.FetchAttributes.GetCollection(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis));
            lst = new PathsList();
            lst.Add(new Path(ANALYSIS.siaValue));
            lst.Add(new Path(ANALYSIS.sipAnalysisDictionary, ANALYSIS_DICTIONARY.siaCode));
            lst.Add(new Path(ANALYSIS.siaTemplateGuid));
            lst.Add(new Path(ANALYSIS.siaCheckBoxValue));
            lst.Add(new Path(ANALYSIS.sichValueType));
            lst.Add(new Path(ANALYSIS.siaDate));
            lst.Add(new Path(ANALYSIS.siaMultilineText));
            path.Add(ANALYSIS.PrepareRequiredAttrs(lst));
            // The fetch must run before the loop, which reads all these attributes from dr's
            // analyses.
            dr.Fetch(false);
            MOTHERHOOD_EVENT clone = (MOTHERHOOD_EVENT)PregnantCard.Clone();
            BaseObject objct = (BaseObject)clone.Apartment.GetInstance(type, true);
            // RecordDate is copied from the posting date only when the target type has that
            // attribute and the date is set.
            if (objct.Description.Attributes.Contains("RecordDate"))
                if (!dr.PostingDate.IsNull)
                    objct.SetAttribute(new StepString("RecordDate"), dr.PostingDate.Value);
            // For each root analysis, its template is loaded by TemplateGuid. A template code maps
            // the analysis onto the record only when its CodeSystemName equals type and its Code
            // names an attribute of the record. All other codes are skipped.
            foreach (ANALYSIS analysis in dr.AnalysisDiagnosticResultLink.Analysis.RootChildren)
            {
                ANALYSIS_TEMPLATE template = (ANALYSIS_TEMPLATE)dr.Apartment.GetInstance(ANALYSIS_TEMPLATE._Entity, analysis.TemplateGuid.Value);
                foreach (ANALYSIS_CODES code in template.AnalysisCodess)
                {
                    if ((code.CodeSystemName.IsEmpty == false) && (code.CodeSystemName.Value == type))
                    {
                        if ((code.Code.IsEmpty == false) && objct.Description.Attributes.Contains(code.Code.Value))
                        {
                            IAttributeDescription attrDescr = objct.Description.Attributes[code.Code.Value];
                            // The analysis ValueType decides how the value is converted to fit the
                            // target attribute's type.
                            if (analysis.ValueType.Value == (decimal)AnalysistValueType.Textbox)
                            {
                                string strValue = analysis.GetAttributeAsString(ANALYSIS.siaValue);

                                if (!string.IsNullOrEmpty(strValue))
                                {
                                    // Text is parsed for decimal and integer attributes, and a
                                    // value that fails to parse is silently left unset; "12.5"
                                    // into an integer attribute fails int.TryParse. Other
                                    // attribute types get the raw string.
                                    if (attrDescr.Type == DataType.Decimal)
                                    {
                                        decimal dValue;
                                        if (decimal.TryParse(strValue, out dValue))
                                            objct.SetAttribute(new StepString(code.Code.Value), dValue);
                                    }
                                    else if (attrDescr.Type == DataType.Integer)
                                    {
                                        int iValue;
                                        if (int.TryParse(strValue, out iValue))
                                            objct.SetAttribute(new StepString(code.Code.Value), iValue);
                                    }
                                    else
                                        objct.SetAttribute(new StepString(code.Code.Value), strValue);
                                }
                            }
                            else if (analysis.ValueType.Value == (decimal)AnalysistValueType.Choice)
                            {
                                string strValue = analysis.GetAttributeAsString(new Path(ANALYSIS.sipAnalysisDictionary, ANALYSIS_DICTIONARY.siaCode));
                                // For choice analyses, the dictionary code is parsed to an int and
                                // set only when the target attribute is a choice.
                                if (!string.IsNullOrEmpty(strValue))
                                    if (attrDescr.IsChoice)
                                    {
                                        int iValue;
                                        if (int.TryParse(strValue, out iValue))
                                            objct.SetAttribute(new StepString(code.Code.Value), iValue);
                                    }
                            }
                            else if (analysis.ValueType.Value == (decimal)AnalysistValueType.Checkbox)
                            {
                                if (!analysis.CheckBoxValue.IsNull)
                                {
                                    // A checkbox value goes straight into bool attributes. Choice
                                    // attributes get 1 for true and 0 for false.
                                    if ((attrDescr.Type == DataType.Bool))
                                        objct.SetAttribute(new StepString(code.Code.Value), analysis.CheckBoxValue.Value);
                                    else if (attrDescr.IsChoice)
                                        objct.SetAttribute(new StepString(code.Code.Value), (int)(analysis.CheckBoxValue.Value ? 1 : 0));
                                }
                            }
                            else if (analysis.ValueType.Value == (decimal)AnalysistValueType.Date)
                            {
                                // Date and multiline values are copied as they stand.
                                objct.SetAttribute(new StepString(code.Code.Value), analysis.Date.Value);
                            }

                            else if (analysis.ValueType.Value == (decimal)AnalysistValueType.MultilineText)
                            {
                                objct.SetAttribute(new StepString(code.Code.Value), analysis.MultilineText.Value);
                            }
                        }
                    }
                }
            }
            // The record joins the clone's PregnantRecords before the form opens, so a cancelled
            // form leaves the live card unchanged.
            clone.PregnantRecords.Add(objct);
            objct = OpenFormProcess.Run(objct, true, null, this) as BaseObject;
            if (objct != null)
            {
                PregnantCard.MergeFrom(clone);
                SetDirty();
                // On OK the clone is merged. Only base.RefreshData runs afterwards, so this
                // class's tab and button logic is not rerun.
                base.RefreshData();
            }
        }
    }
}
