/*
 * Binds the editing form for a CDA_SECTION_USE_ASSIST_REP_TECH object (reached through
 * CdaSectionUseAssistRepTech, a cast of DataObjectAtPath) to its controls, and lets the user fill
 * four of its child collections from reference-book pickers. CustomInitControls gives each control
 * the path of one member and then connects it. Four OnAdd handlers share one pattern. Each looks
 * up the parent reference-book value, opens a filtered list form and wraps every selected entry in
 * a new child record. It then marks the form dirty and refreshes it.
 */
using PriteTra.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
    public partial class CdaSectionUseAssistRepTechForm : AKUZDataForm {
        /// <summary>
        /// The designer setup attaches the OnAdd handlers to their list views; those list views get
        /// their data paths later, in CustomInitControls.
        /// </summary>
        public CdaSectionUseAssistRepTechForm() {
            InitializeComponent();
        }

        #region Инициализация формы и контролов

        /// <summary>
        /// Each control gets its data path before it is passed to Connect. Collection members go to
        /// the list views wrapped in new Path(...), while numeric, check, date and link members are
        /// passed as they are.
        /// </summary>
        protected override void CustomInitControls() {
            NumberTrAKUZNumBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.siaNumberTr);
            this.Connect(NumberTrAKUZNumBox);

            // This list and the contraindication, study, and embryo-transfer lists have no OnAdd
            // handler here, so only the list view's own behaviour applies to them.
            CdaCodingPreviousArtsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaCodingPreviousArts));
            this.Connect(CdaCodingPreviousArtsDbcListView2);

            CdaCodingIndicationsArtsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaCodingIndicationsArts));
            this.Connect(CdaCodingIndicationsArtsDbcListView2);

            PresenceUseArtDbcCheckBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.siaPresenceUseArt);
            this.Connect(PresenceUseArtDbcCheckBox);

            CdaContraindicationsArtsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaContraindicationsArts));
            this.Connect(CdaContraindicationsArtsDbcListView2);

            CdaCodingRestrictionsPerfArtsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaCodingRestrictionsPerfArts));
            this.Connect(CdaCodingRestrictionsPerfArtsDbcListView2);

            RefusalUseArtDbcCheckBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.siaRefusalUseArt);
            this.Connect(RefusalUseArtDbcCheckBox);

            CdaStudyArtRecsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaStudyArtRecs));
            this.Connect(CdaStudyArtRecsDbcListView2);

            // The three link boxes, LpuMain, EhrRusQ7HAOAUM15 and EhrRusGmp07bs916, point at
            // single referenced objects rather than collections.
            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.sipLpuMain);
            this.Connect(LpuMainVCLibLinkBox);

            EhrRusQ7HAOAUM15VCLibLinkBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.sipEhrRusQ7HAOAUM15);
            this.Connect(EhrRusQ7HAOAUM15VCLibLinkBox);

            DateStartVRTVCLibDateBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.siaDateStartVRT);
            this.Connect(DateStartVRTVCLibDateBox);

            DateEndVRTVCLibDateBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.siaDateEndVRT);
            this.Connect(DateEndVRTVCLibDateBox);

            CdaDateEmbryoTransfersDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaDateEmbryoTransfers));
            this.Connect(CdaDateEmbryoTransfersDbcListView2);

            ComplicationsArtDbcCheckBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.siaComplicationsArt);
            this.Connect(ComplicationsArtDbcCheckBox);

            CdaComplicationsArtMkbRecsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaComplicationsArtMkbRecs));
            this.Connect(CdaComplicationsArtMkbRecsDbcListView2);

            CdaComplicationsArtOnkoRecsDbcListView2.SetDataPath(new Path(CDA_SECTION_USE_ASSIST_REP_TECH.sicCdaComplicationsArtOnkoRecs));
            this.Connect(CdaComplicationsArtOnkoRecsDbcListView2);

            EhrRusGmp07bs916VCLibLinkBox.SetDataPath(CDA_SECTION_USE_ASSIST_REP_TECH.sipEhrRusGmp07bs916);
            this.Connect(EhrRusGmp07bs916VCLibLinkBox);
        }

        #endregion

        #region Создание осложнение при ВРТ по МКБ

        /// <summary>
        /// Adds complication records to CdaComplicationsArtMkbRecs from the picker for
        /// EHR.EHR_RUS_MKB308 entries.
        /// </summary>
        private void CdaComplicationsArtMkbRecsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            // The returned value becomes the constant in the hidden filter below, so the picker
            // shows only entries whose sipEhrRusRefBooks equals it.
            object parent = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_COMPLICATIONS_ART_MKB_REC", "EhrRusMkb308");

            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.AutoSelectNewObject = true;
            // With MultiSelect on, the picker can hand back several rows, and the branch below
            // reads those as a QueryResult.
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите осложнение";

            // Because the criterion is set as the hidden filter lexeme, it is fixed for this
            // picker rather than built from user input.
            parameters.HiddenFilterLexem =
                new Criterion(
                    new Path(EHR_RUS_MKB308.sipEhrRusRefBooks),
                    new ConstOperand(parent)
                    );

            // The result is either a QueryResult, a single EHR_RUS_MKB308, or something else such
            // as null; only the first two change data.
            object result = OpenListProcess.Run(parameters, true);

            QueryResult qr = result as QueryResult;

            // An empty QueryResult adds nothing and leaves the form clean. For example, choosing
            // three entries adds three children, then calls SetDirty and RefreshData once.
            if ((qr != null)) {
                if ((qr != null) && (qr.Count > 0)) {
                    // The typed loop variable casts each item, so an item of any other type throws
                    // InvalidCastException partway through the loop, after earlier children were
                    // already added.
                    foreach (EHR_RUS_MKB308 ehrRusMkb308 in qr) {
                        // AddNewChild creates the record inside the collection, and the new record
                        // is then linked to the chosen entry.
                        CDA_COMPLICATIONS_ART_MKB_REC cdaComplicationsArtMkbRec = (CDA_COMPLICATIONS_ART_MKB_REC)CdaSectionUseAssistRepTech.CdaComplicationsArtMkbRecs.AddNewChild();
                        cdaComplicationsArtMkbRec.EhrRusMkb308 = ehrRusMkb308;
                    }

                    // Dirtying and refreshing come after the loop, so the form is flagged and
                    // redrawn once however many rows were added.
                    SetDirty();
                    RefreshData();
                }
            }
            else {
                // This branch handles a picker that returns one object instead of a QueryResult; a
                // null or mismatched result makes the "as" cast yield null, and nothing happens.
                EHR_RUS_MKB308 ehrRusMkb308 = result as EHR_RUS_MKB308;
                if (ehrRusMkb308 != null) {
                    CDA_COMPLICATIONS_ART_MKB_REC cdaComplicationsArtMkbRec = (CDA_COMPLICATIONS_ART_MKB_REC)CdaSectionUseAssistRepTech.CdaComplicationsArtMkbRecs.AddNewChild();
                    cdaComplicationsArtMkbRec.EhrRusMkb308 = ehrRusMkb308;

                    SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion

        #region Создание показаний к выполнению ВРТ

        /// <summary>
        /// Same flow as the MKB handler, but for indications: entries of EHR.EHR_RUS_IGUM5LCSHE
        /// become children of CdaCodingIndicationsArts.
        /// </summary>
        private void CdaCodingIndicationsArtsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            object parent = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_CODING_INDICATIONS_ART", "EhrRusIgum5lcshe");

            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_IGUM5LCSHE";
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите показание";

            parameters.HiddenFilterLexem =
                new Criterion(
                    new Path(EHR_RUS_IGUM5LCSHE.sipEhrRusRefBooks),
                    new ConstOperand(parent)
                    );

            object result = OpenListProcess.Run(parameters, true);

            QueryResult qr = result as QueryResult;

            if ((qr != null)) {
                if ((qr != null) && (qr.Count > 0)) {
                    // Items are read as BaseObject and cast explicitly, so a wrong item type fails
                    // at the cast with the same effect as the typed loop above.
                    foreach (BaseObject bo in qr) {
                        EHR_RUS_IGUM5LCSHE ehrRusIgum5lcshe = (EHR_RUS_IGUM5LCSHE)bo;
                        CDA_CODING_INDICATIONS_ART cdaCodingIndicationsArt = (CDA_CODING_INDICATIONS_ART)CdaSectionUseAssistRepTech.CdaCodingIndicationsArts.AddNewChild();
                        cdaCodingIndicationsArt.EhrRusIgum5lcshe = ehrRusIgum5lcshe;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else {
                // A single returned entry adds exactly one indication record.
                EHR_RUS_IGUM5LCSHE ehrRusIgum5lcshe = result as EHR_RUS_IGUM5LCSHE;
                if (ehrRusIgum5lcshe != null) {
                    CDA_CODING_INDICATIONS_ART cdaCodingIndicationsArt = (CDA_CODING_INDICATIONS_ART)CdaSectionUseAssistRepTech.CdaCodingIndicationsArts.AddNewChild();
                    cdaCodingIndicationsArt.EhrRusIgum5lcshe = ehrRusIgum5lcshe;

                    SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion

        #region Создание ограничений к выполнению ВРТ

        /// <summary>
        /// Same flow for restrictions: entries of EHR.EHR_RUS_UC5L6TNL42 from the filtered picker
        /// become children of CdaCodingRestrictionsPerfArts.
        /// </summary>
        private void CdaCodingRestrictionsPerfArtsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            object parent = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_CODING_RESTRICTIONS_PERF_ART", "EhrRusUc5l6tnl42");

            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_UC5L6TNL42";
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите ограничение";

            parameters.HiddenFilterLexem =
                new Criterion(
                    new Path(EHR_RUS_UC5L6TNL42.sipEhrRusRefBooks),
                    new ConstOperand(parent)
                    );

            object result = OpenListProcess.Run(parameters, true);

            QueryResult qr = result as QueryResult;

            if ((qr != null)) {
                if ((qr != null) && (qr.Count > 0)) {
                    // One restriction record is created per selected row, in the order the
                    // QueryResult enumerates them.
                    foreach (BaseObject bo in qr) {
                        EHR_RUS_UC5L6TNL42 ehrRusUc5l6tnl42 = (EHR_RUS_UC5L6TNL42)bo;
                        CDA_CODING_RESTRICTIONS_PERF_ART cdaCodingRestrictionsPerfArt = (CDA_CODING_RESTRICTIONS_PERF_ART)CdaSectionUseAssistRepTech.CdaCodingRestrictionsPerfArts.AddNewChild();
                        cdaCodingRestrictionsPerfArt.EhrRusUc5l6tnl42 = ehrRusUc5l6tnl42;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else {
                // A single returned entry adds one restriction record; any other result leaves the
                // collection and dirty state unchanged.
                EHR_RUS_UC5L6TNL42 ehrRusUc5l6tnl42 = result as EHR_RUS_UC5L6TNL42;
                if (ehrRusUc5l6tnl42 != null) {
                    CDA_CODING_RESTRICTIONS_PERF_ART cdaCodingRestrictionsPerfArt = (CDA_CODING_RESTRICTIONS_PERF_ART)CdaSectionUseAssistRepTech.CdaCodingRestrictionsPerfArts.AddNewChild();
                    cdaCodingRestrictionsPerfArt.EhrRusUc5l6tnl42 = ehrRusUc5l6tnl42;

                    SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion

        #region Создание осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний

        /// <summary>
        /// Same flow for oncology-treatment complications: entries of EHR.EHR_RUS_RVU1ATM49N become
        /// children of CdaComplicationsArtOnkoRecs.
        /// </summary>
        private void CdaComplicationsArtOnkoRecsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            // Only the entity name and property name differ from the MKB handler, so the picker
            // filter points at a different reference book.
            object parent = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_COMPLICATIONS_ART_ONKO_REC", "EhrRusRvu1atm49n");

            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_RVU1ATM49N";
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите осложнение";

            parameters.HiddenFilterLexem =
                new Criterion(
                    new Path(EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks),
                    new ConstOperand(parent)
                    );

            object result = OpenListProcess.Run(parameters, true);

            QueryResult qr = result as QueryResult;

            // As in the other handlers, cancelling or choosing nothing adds no rows and calls
            // neither SetDirty nor RefreshData.
            if ((qr != null)) {
                if ((qr != null) && (qr.Count > 0)) {
                    foreach (BaseObject bo in qr) {
                        EHR_RUS_RVU1ATM49N ehrRusRvu1atm49n = (EHR_RUS_RVU1ATM49N)bo;
                        CDA_COMPLICATIONS_ART_ONKO_REC cdaComplicationsArtOnkoRec = (CDA_COMPLICATIONS_ART_ONKO_REC)CdaSectionUseAssistRepTech.CdaComplicationsArtOnkoRecs.AddNewChild();
                        cdaComplicationsArtOnkoRec.EhrRusRvu1atm49n = ehrRusRvu1atm49n;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else {
                // A single returned entry adds one oncology complication record and then refreshes
                // the form.
                EHR_RUS_RVU1ATM49N ehrRusRvu1atm49n = result as EHR_RUS_RVU1ATM49N;
                if (ehrRusRvu1atm49n != null) {
                    CDA_COMPLICATIONS_ART_ONKO_REC cdaComplicationsArtOnkoRec = (CDA_COMPLICATIONS_ART_ONKO_REC)CdaSectionUseAssistRepTech.CdaComplicationsArtOnkoRecs.AddNewChild();
                    cdaComplicationsArtOnkoRec.EhrRusRvu1atm49n = ehrRusRvu1atm49n;

                    SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion
    }
}
