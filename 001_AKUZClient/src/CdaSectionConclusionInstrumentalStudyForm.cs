/*
 * Binds the fields of an instrumental-study conclusion record to the controls laid out in the
 * designer part, and handles adding and editing of its child objects. CustomInitControls gives
 * each control a data path and connects it. RefreshData re-reads the record and switches the add
 * button between creating and opening the single diagnosis section. Services and the diagnosis
 * section are edited on a clone in a form run by OpenFormProcess, and merged back only if that run
 * returns an object of the expected type. Pathologies are picked from a list and added straight to
 * the record. Every accepted change ends with SetDirty, then RefreshData.
 */
using System;
using System.Windows.Forms;
using PriteTra.Ado;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Результат инструментального исследования".
    /// </summary>
    public partial class CdaSectionConclusionInstrumentalStudyForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Every handler reads and changes the record through this cast of DataObjectAtPath, so the
        /// form only works when the bound object is of this type; any other type makes the cast
        /// throw.
        /// </summary>
        private CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY CdaSectionConclusionInstrumentalStudy
        {
            get { return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)DataObjectAtPath; }
        }

        #endregion
        
        #region Constructor

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionConclusionInstrumentalStudyForm()
        {
            // Creates the controls and wires the OnAdd and Click handlers, so it must run before
            // CustomInitControls binds those same controls.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Производит настройку свойств компонентов данных на форме.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Привязать UI-контролы к данным.
            ((DbcLinkBox2)CdaSectionImportantDiagnosisLabTestVCLibLinkBox).SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sipCdaSectionImportantDiagnosisLabTest);
            // Each control gets its path first and is then passed to Connect; the same pair
            // repeats for every field. Link boxes are reached through a DbcLinkBox2 cast, while
            // list views get their collection name wrapped in a new Path.
            this.Connect((IDataControl)CdaSectionImportantDiagnosisLabTestVCLibLinkBox);

            ((DbcLinkBox2)EhrRusQbreemvdruVCLibLinkBox).SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sipEhrRusQbreemvdru);
            this.Connect((IDataControl)EhrRusQbreemvdruVCLibLinkBox);

            DateInstrumentalExaminationVCLibDateBox.SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.siaDateInstrumentalExamination);
            this.Connect((IDataControl)DateInstrumentalExaminationVCLibDateBox);

            ((DbcLinkBox2)PostVCLibLinkBox).SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sipPost);
            this.Connect((IDataControl)PostVCLibLinkBox);

            // Collection members are wrapped in a Path, whereas the scalar and reference members
            // are passed as they are.
            CdaEquipmentsDbcListView2.SetDataPath(new Path(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sicCdaEquipments));
            this.Connect((IDataControl)CdaEquipmentsDbcListView2);

            ((DbcLinkBox2)CardNoteVCLibLinkBox).SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sipCardNote);
            this.Connect((IDataControl)CardNoteVCLibLinkBox);

            InstrumentalStudyProtocolDbcTextBox.SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.siaInstrumentalStudyProtocol);
            this.Connect((IDataControl)InstrumentalStudyProtocolDbcTextBox);

            ConclusionStDbcTextBox.SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.siaConclusionSt);
            this.Connect((IDataControl)ConclusionStDbcTextBox);

            CdaIdentifiedPathologiessDbcListView2.SetDataPath(new Path(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sicCdaIdentifiedPathologiess));
            this.Connect((IDataControl)CdaIdentifiedPathologiessDbcListView2);

            // The designer limits this box to values from 0 to 100.
            HealthCareCodingAKUZNumBox.SetDataPath(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.siaHealthCareCoding);
            this.Connect((IDataControl)HealthCareCodingAKUZNumBox);

            CdaLink3sDbcListView2.SetDataPath(new Path(CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY.sicCdaLink3s));
            this.Connect((IDataControl)CdaLink3sDbcListView2);
        }

        /// <summary>
        /// Обновляет содержимое формы, основываясь на данных объекта модели, указанного в SmartObject.
        /// </summary>
        public override void RefreshData()
        {
            // Base refresh runs first; the button state below depends only on whether the
            // diagnosis section reference is set.
            base.RefreshData();

            if (CdaSectionConclusionInstrumentalStudy.CdaSectionDiagnosisOnko != null) {
                button1Add.Text = "ОТКРЫТЬ";
                button1Delete.Enabled = true;
            } else {
                button1Add.Text = "ДОБАВИТЬ";
                button1Delete.Enabled = false;
            }
        }

        private void CdaLink3sDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Создать клон
            var cloneMedicalResearch =
                (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)CdaSectionConclusionInstrumentalStudy.Clone();

            // The new link row is created on the clone, not on the form's record, so a cancelled
            // or empty run leaves the record unchanged.
            var cdaLink3 = (CDA_LINK3)cloneMedicalResearch.CdaLink3s.AddNewChild();

            // The coding object is attached to the new link before the form opens, so edits made
            // in that form land inside the clone.
            var cdaMedicalServiceCoding = (CDA_MEDICAL_SERVICE_CODING)cloneMedicalResearch.Apartment
                                                                                          .GetInstance("AKUZ.CDA_MEDICAL_SERVICE_CODING", true);
            cdaLink3.CdaMedicalServiceCoding = cdaMedicalServiceCoding;

            cdaMedicalServiceCoding =
                OpenFormProcess.Run(cdaMedicalServiceCoding, true, null, this, null) as CDA_MEDICAL_SERVICE_CODING;

            if (cdaMedicalServiceCoding != null)
            {
                // Merging copies the clone, with its new link and coding, onto the form's record;
                // SetDirty and RefreshData then mark the change and redraw the list.
                CdaSectionConclusionInstrumentalStudy.MergeFrom(cloneMedicalResearch);
                
                SetDirty();
                RefreshData();
            }
        }

        private void CdaIdentifiedPathologiessDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Looks up the reference book id for this entity and member; it feeds the hidden
            // filter below.
            var ehrRusAllergiesReferenceBookId =
                        EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_IDENTIFIED_PATHOLOGIES", "EhrRus5ghj6na301");

            var listParam = new StandardListFormParameters();
            listParam.Entity = "EHR.EHR_RUS_5GHJ6NA301";
            listParam.AutoSelectNewObject = true;
            listParam.MultiSelect = true;
            listParam.Caption = "Выберите выявленную патологию";
            // The hidden filter restricts the list to rows whose sipEhrRusRefBooks path equals the
            // looked-up id.
            listParam.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_5GHJ6NA301.sipEhrRusRefBooks), new ConstOperand(ehrRusAllergiesReferenceBookId));
            var result = OpenListProcess.Run(listParam, true);

            // With MultiSelect on, the result may be a QueryResult; a single object is handled in
            // the else branch. A QueryResult with zero rows, or a null result, adds nothing and
            // leaves the form clean.
            var resultQueryResult = result as QueryResult;
            if (resultQueryResult != null)
            {
                if (resultQueryResult.Count > 0)
                {
                    // Each selected row gets its own new child, so selecting three rows adds three
                    // pathology entries.
                    foreach (EHR.Entities.EHR_RUS_5GHJ6NA301 ehrRus5GHJ6NA301 in resultQueryResult)
                    {
                        var cdaIdentifiedPathologies =
                            (CDA_IDENTIFIED_PATHOLOGIES) CdaSectionConclusionInstrumentalStudy.CdaIdentifiedPathologiess
                                                                                      .AddNewChild();

                        cdaIdentifiedPathologies.EhrRus5ghj6na301 = ehrRus5GHJ6NA301;
                    }
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                var resultEhrRus5GHJ6NA301 = result as EHR.Entities.EHR_RUS_5GHJ6NA301;
                if (resultEhrRus5GHJ6NA301 != null)
                {
                    // Unlike the service path, the child is added straight to the live record with
                    // no clone or merge.
                    var cdaIdentifiedPathologies = (CDA_IDENTIFIED_PATHOLOGIES)CdaSectionConclusionInstrumentalStudy.CdaIdentifiedPathologiess.AddNewChild();
                    cdaIdentifiedPathologies.EhrRus5ghj6na301 = resultEhrRus5GHJ6NA301;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void button1Add_Click(object sender, EventArgs e)
        {
            // No section yet: a new one is built on a clone. Otherwise the existing section is
            // edited through a clone of its own.
            if (CdaSectionConclusionInstrumentalStudy.CdaSectionDiagnosisOnko == null) {
                // Создать клон
                var cloneMedicalResearch = (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)CdaSectionConclusionInstrumentalStudy.Clone();

                var sectionDiagnosisOnko = (CDA_SECTION_DIAGNOSIS_ONKO)cloneMedicalResearch.Apartment
                                                                                            .GetInstance("AKUZ.CDA_SECTION_DIAGNOSIS_ONKO", true);
                cloneMedicalResearch.CdaSectionDiagnosisOnko = sectionDiagnosisOnko;

                // If this run returns null, the clone holding the new section is dropped and the
                // record keeps a null section.
                sectionDiagnosisOnko = OpenFormProcess.Run(sectionDiagnosisOnko, true, null, this, null) as CDA_SECTION_DIAGNOSIS_ONKO;

                if (sectionDiagnosisOnko != null)
                {
                    CdaSectionConclusionInstrumentalStudy.MergeFrom(cloneMedicalResearch);

                    SetDirty();
                    RefreshData();
                }
            } else {
                var cloneSectionDiagnosisOnko = (CDA_SECTION_DIAGNOSIS_ONKO)CdaSectionConclusionInstrumentalStudy.CdaSectionDiagnosisOnko.Clone();

                cloneSectionDiagnosisOnko = OpenFormProcess.Run(cloneSectionDiagnosisOnko, true, null, this, null) as CDA_SECTION_DIAGNOSIS_ONKO;

                if (cloneSectionDiagnosisOnko != null)
                {
                    // The accepted clone is merged into the existing section object, so the record
                    // keeps the same section reference.
                    CdaSectionConclusionInstrumentalStudy.CdaSectionDiagnosisOnko.MergeFrom(cloneSectionDiagnosisOnko);

                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void button1Delete_Click(object sender, EventArgs e)
        {
            // Clearing the reference is enough for RefreshData to disable this button and set the
            // add button's text back to "ДОБАВИТЬ".
            CdaSectionConclusionInstrumentalStudy.CdaSectionDiagnosisOnko = null;
            SetDirty();
            RefreshData();
        }
        #endregion
    }
}
