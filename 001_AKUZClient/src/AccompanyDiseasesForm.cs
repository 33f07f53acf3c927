/*
 * Binds the editors of a data form to a concomitant-disease record and keeps their visibility and
 * read-only state in line with the diagnosis code and the form's context. The bound object is read
 * as ACCOMPANYING_DISEASES and is also cast to OUTCOME_OF_INSPECTION and AMBULANCE_CARD_RECORD.
 * CustomInitControls sets each control's data path, GetRequiredAttributes names the related data
 * that the later code reads, and RefreshData recomputes control state; edit handlers call it again
 * after changing data. A dispensary-observation card can be linked, chosen from a menu, created or
 * edited. The link's state is held in two places: FillDispansLinkLabel.Text ("Выбрать" or
 * "Удалить") and DInfoLlabel.Tag, which holds the linked card, and every handler updates both
 * together.
 */
namespace AKUZ.Client
{
    using PriteTra.Expression;
    using PriteTra.UI.Common;
    using System.Windows.Forms;
    using VCLib.Extensions.BaseObject;

    public partial class AccompanyDiseasesForm : AKUZDataForm
    {
        /// <summary>
        /// Only builds the controls; the data bindings are set later, in the CustomInitControls
        /// override.
        /// </summary>
        public AccompanyDiseasesForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// A hard cast, so it throws if the form is bound to an object of another type. The methods
        /// below also cast this object to OUTCOME_OF_INSPECTION and AMBULANCE_CARD_RECORD, so those
        /// casts must succeed for the bound object too.
        /// </summary>
        private AKUZ.Entities.ACCOMPANYING_DISEASES AccompanyingDiseases
        {
            get { return (AKUZ.Entities.ACCOMPANYING_DISEASES)this.DataObjectAtPath; }
        }
        /// <summary>
        /// Each control gets SetDataPath and then Connect, in that order. Most paths are
        /// OUTCOME_OF_INSPECTION attributes read on the concomitant-disease object; the last two
        /// are its own attributes.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.DiagmkbCodeLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
            // Loads the MKB name with the picked code, so that DiagmkbCodeLinkBox_OnEdited can
            // copy it into the diagnosis text without another fetch.
            this.DiagmkbCodeLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.MKB.siaName);
            this.Connect(this.DiagmkbCodeLinkBox);
            this.DiagTextBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDiagnosis);
            this.Connect(this.DiagTextBox);
            this.PrDnDiagnosComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipCheckUpStatus);
            this.Connect(this.PrDnDiagnosComboBox);
            this.GrupDispanserisationComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipCheckUpGroup);
            this.Connect(this.GrupDispanserisationComboBox);
            this.MkbExternalLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaExternalCause);
            // The conditions are OR-ed LIKE prefixes, so the external-cause picker offers only
            // codes starting with W, X, Y or V. For example, "W01" is listed and "S72" is not.
            PriteTra.Expression.Criteria criteria1 = new Criteria(ConditionType.Or);
            criteria1.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("W%"), CriterionOperator.Like));
            criteria1.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("X%"), CriterionOperator.Like));
            criteria1.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("Y%"), CriterionOperator.Like));
            criteria1.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("V%"), CriterionOperator.Like));
            this.MkbExternalLinkBox.HiddenFilter = criteria1;
            this.Connect(this.MkbExternalLinkBox);
            this.TypeTrauma.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sichTraumaT);
            this.Connect(this.TypeTrauma);
            this.PrTravmDiagnosLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipTrauma);
            this.PrTravmDiagnosLinkBox.SetSearchPath(new PriteTra.Expression.Path(AKUZ.Entities.TRAUMA.siaCode), new PriteTra.Expression.Path(AKUZ.Entities.TRAUMA.siaName));
            this.Connect(this.PrTravmDiagnosLinkBox);
            this.SicknessModeComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipSicknessMode);
            this.Connect(this.SicknessModeComboBox);
            this.ActiveFindDiagnosisCheckBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaActiveFindDiagnosis);
            this.Connect(this.ActiveFindDiagnosisCheckBox);
            // The posting date is reached through the OutcomeOfInspection link, as a two-step
            // path, not as an attribute of this object.
            this.PostingDateBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.ACCOMPANYING_DISEASES.sipOutcomeOfInspection, AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            this.Connect(this.PostingDateBox);
            this.TypeTextBox.SetDataPath(AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease);
            this.Connect(this.TypeTextBox);
            this.IsOsnCompCheckBox.SetDataPath(AKUZ.Entities.ACCOMPANYING_DISEASES.siaIsOsnCompDisease);
            this.Connect(this.IsOsnCompCheckBox);
        }
        /// <summary>
        /// Adds to the base list the outcome link, the dispensary card's display name and its main
        /// LPU's display name (through a StepAs cast to OUTCOME_OF_INSPECTION), and the ambulance
        /// card. RefreshData reads DiapanserizationInit, and the list and menu queries read
        /// AmbulanceCard.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(AKUZ.Entities.ACCOMPANYING_DISEASES.sipOutcomeOfInspection);
            result.Add(new PriteTra.Expression.Path(
                new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                AKUZ.Entities.OUTCOME_OF_INSPECTION.sipDiapanserizationInit,
                PriteTra.Common.BaseObject.SSDisplayName));
            result.Add(new PriteTra.Expression.Path(
                new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                AKUZ.Entities.OUTCOME_OF_INSPECTION.sipDiapanserizationInit,
                AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain,
                PriteTra.Common.BaseObject.SSDisplayName));
            result.Add(new PriteTra.Expression.Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            return result;
        }
        public override void RefreshData()
        {
            // Disease type 1 hides the main-concomitant checkbox. Nothing in this class makes it
            // visible again, so it stays hidden for the life of the control.
            if (this.AccompanyingDiseases.TypeDisease.Value == 1)
                this.IsOsnCompCheckBox.Visible = false;
            // In these two consultation contexts the dispensary label, the choose link and the
            // info link are hidden. The MKB branch at the end of this method can still set
            // DInfoLlabel.Visible back to true.
            if (this.Context == "OutcomeConsultationPoliclinic" || this.Context == "NurseСonsultativPoliclinicWorkSpace")
            {
                this.label1.Visible =
                this.FillDispansLinkLabel.Visible =
                this.DInfoLlabel.Visible = false;
            }
            // Consultation outcomes hide the trauma, active-detection and dispensary status and
            // group fields, together with their labels.
            if (this.AccompanyingDiseases.OutcomeOfInspection is AKUZ.Entities.OUTCOME_OF_CONSULTATION ||
                this.AccompanyingDiseases.OutcomeOfInspection is AKUZ.Entities.OUTCOME_OF_CONSCRIPT_CONSULTATION)
            {
                this.PrTravmDiagnosLinkBox.Visible =
                    this.ActiveFindDiagnosisCheckBox.Visible =
                    this.GrupDispanserisationComboBox.Visible =
                 this.PrDnDiagnosComboBox.Visible =
                 this.label57.Visible =
                 this.label17.Visible =
                 this.label58.Visible = false;
            }

            // The diagnosis text is locked only when there is no current post and outcome editing
            // is not allowed.
            this.DiagTextBox.ForceReadOnly = (AKUZ.Entities.LocalConfiguration.CurrentPost == null)
                && !DoctorClientModule.AllowOutcomeEdit;
            var v = this.DataObjectAtPath as AKUZ.Entities.ACCOMPANYING_DISEASES;
            var mkbCode = v != null && !v.MKBCode.IsEmpty ? v.MKBCode.Value : string.Empty;
            // True when the code's first character is Z, compared case-insensitively. For example,
            // "z00.0" gives true, "J18" gives false, and a null object or an empty code gives
            // false.
            var isPelneza = v != null && !v.MKBCode.IsEmpty && string.Compare(v.MKBCode.Value[0].ToString(), "Z", true) == 0;
            // For Z codes, the sickness mode, active detection and trauma sign are locked.
            this.SicknessModeComboBox.ForceReadOnly =
                this.ActiveFindDiagnosisCheckBox.ForceReadOnly =
                this.PrTravmDiagnosLinkBox.ForceReadOnly =                isPelneza;
            // && binds tighter than ||, so the fields are read-only when the code is empty, or
            // when it starts with neither S nor T. For example, "S72.0" leaves them editable,
            // while "J18" and "" lock them.
            this.MkbExternalLinkBox.ForceReadOnly =
                this.TypeTrauma.ForceReadOnly = mkbCode.Length <= 0
                    || !mkbCode.StartsWith("S", true, System.Globalization.CultureInfo.InvariantCulture)
                    && !mkbCode.StartsWith("T", true, System.Globalization.CultureInfo.InvariantCulture);

            // Locked external-cause and trauma fields have their data cleared. This keeps injury
            // details off records whose code is not an injury code, and it happens before
            // base.RefreshData runs.
            if (this.MkbExternalLinkBox.ForceReadOnly)
            {
                ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).ExternalCause.Value = null;
                this.MkbExternalLinkBox.EnteredText = "";
                ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).Trauma = null;
                ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).TraumaT.IsNull = true;
            }
            base.RefreshData();
            // Focus goes to the first field left editable for the code: the dispensary status for
            // Z codes, otherwise the sickness mode.
            if (isPelneza)
            {
                this.PrDnDiagnosComboBox.Focus();
            }
            else
            {
                this.SicknessModeComboBox.Focus();
            }
            // Prefers a card already held in DInfoLlabel.Tag over the entity's link. This branch
            // only moves the link into the "Удалить" state; it is reset to "Выбрать" only in
            // FillDispanserisation.
            if (!((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).MKBCode.IsNull)
            {
                AKUZ.Entities.DISPANSERISATION_INIT dispan = this.DInfoLlabel.Tag != null ? this.DInfoLlabel.Tag as AKUZ.Entities.DISPANSERISATION_INIT : ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).DiapanserizationInit;
                if (dispan != null)
                {
                    FillDispansLinkLabel.Text = "Удалить";
                    this.DInfoLlabel.Tag = dispan;
                    this.DInfoLlabel.Visible = true;
                    this.DInfoLlabel.Text = dispan.DisplayName;
                }
            }
        }
        /// <summary>
        /// Copies the picked MKB name into the diagnosis text, then reruns RefreshData so the S/T/Z
        /// rules apply to the new code. It does nothing when the box holds no MKB object.
        /// </summary>
        private void DiagmkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            var mkb = DiagmkbCodeLinkBox.DataObject as AKUZ.Entities.MKB;
            if (mkb != null)
            {
                ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).Diagnosis.Value = mkb.Name.Value;
                this.RefreshData();
            }
        }
        /// <summary>
        /// Lists outcomes from the same ambulance card, one row per MKB code. The outer filter
        /// keeps a row only if its MedicalRecordID equals the top-1 result of the subquery.
        /// </summary>
        private void linkLabelClickDiagnosis(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriteTra.Expression.Criteria critWhere = new PriteTra.Expression.Criteria();
            critWhere.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                new BaseObjectOperand(Entities.AMBULANCE_CARD._Entity, AccompanyingDiseases.OutcomeOfInspection.AmbulanceCard.AmbulanceCardID.Value, null)));

            // The subquery takes one MedicalRecordID, ordered by posting date. OwnerQueryLevel = 1
            // ties its code and card conditions to the outer row, so each code resolves to a
            // single record.
            var query = new PriteTra.Expression.QueryValue();
            query.Top = 1;
            query.EntityName = Entities.OUTCOME_OF_INSPECTION._Entity;
            query.Value = new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.siaMedicalRecordID);
            query.AddLexemToOrderBy(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate), true);
            PriteTra.Expression.Criteria qWhere = new PriteTra.Expression.Criteria();
            qWhere.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.OUTCOME_OF_INSPECTION.siaMKBCode),
                new PriteTra.Expression.Path(Entities.OUTCOME_OF_INSPECTION.siaMKBCode) { OwnerQueryLevel = 1 }));

            qWhere.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard) { OwnerQueryLevel = 1 }));
            query.Condition = qWhere;
            critWhere.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.siaMedicalRecordID), query));

            var param = new PriteTra.Common.UI.StandardListFormParameters()
            {
                Entity = Entities.OUTCOME_OF_INSPECTION._Entity,
                ShowFilterBar = false,
                HiddenFilterLexem = critWhere,
                Context = "ux_diagnosis",
                MultiSelect = false,
                FetchAttributes = new PriteTra.Expression.PathsCollection()
                {
                    Entities.OUTCOME_OF_INSPECTION.siaMKBCode,
                    Entities.OUTCOME_OF_INSPECTION.siaDiagnosis,
                    Entities.OUTCOME_OF_INSPECTION.siaDecision,
                    new PriteTra.Expression.PathsCollection(Entities.OUTCOME_OF_INSPECTION.sipSicknessMode)
                }
            };
            // The list is single-select, yet the result is looped over. Each item copies its code
            // and diagnosis into the record, marks the form dirty and refreshes it.
            object result = PriteTra.Processes.UI.OpenListProcess.Run(param, true);
            if (result != null)
                foreach (Entities.OUTCOME_OF_INSPECTION item in (PriteTra.Common.QueryResult)result)
                {
                    AccompanyingDiseases.MKBCode.Value = item.MKBCode.Value;
                    AccompanyingDiseases.Diagnosis.Value = item.Diagnosis.Value;
                    this.SetDirty();
                    this.RefreshData();
                }
        }
        /// <summary>
        /// The link text chooses the action. "Удалить" unlinks the card and resets the info link.
        /// "Выбрать" builds and shows the card menu. RefreshData and SetDirty run after both
        /// branches, including when the menu has just opened and nothing has been picked yet.
        /// </summary>
        private void FillDispanserisation()
        {
            switch (FillDispansLinkLabel.Text)
            {
                case "Удалить":
                    {
                        ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).DiapanserizationInit = null;
                        FillDispansLinkLabel.Text = "Выбрать";
                        this.DInfoLlabel.Visible = false;
                        DInfoLlabel.Tag = null;
                        DInfoLlabel.Text = "  ";
                    }
                    break;
                case "Выбрать":
                    {
                        // Old items are cleared first, so repeated clicks don't pile up entries.
                        DispanserizationContextMenuStrip.Items.Clear();
                        var ss = new PriteTra.Expression.PathsCollection();
                        ss.Add(AKUZ.Entities.DISPANSERISATION_INIT.siaMkb);
                        ss.Add(AKUZ.Entities.MEDICAL_RECORD.siaMkbOsn);
                        ss.Add(AKUZ.Entities.DISPANSERISATION_INIT.sichStatus);
                        ss.Add(PriteTra.Common.BaseObject.SSDisplayName);
                        //load date
                        ss.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
                        ss.Add(AKUZ.Entities.DISPANSERISATION_INIT.sipCheckUpStatusBegin);
                        ss.Add(AKUZ.Entities.DISPANSERISATION_INIT.sipCurrentCheckUpGroup);
                        ss.Add(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName));
                        var query = new PriteTra.Expression.Query("AKUZ.DISPANSERISATION_INIT");
                        PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();
                        // The conditions are the same ambulance card, the same MKB code, and a
                        // DispanserisationEnd link compared with an empty DISPANSERISATION_END
                        // operand.
                        c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaAmbulanceCardID),
                                                                            new PriteTra.Expression.ConstOperand(((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.AccompanyingDiseases).AmbulanceCard.AmbulanceCardID.Value)));
                        c.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DISPANSERISATION_INIT.siaMkb, new PriteTra.Expression.ConstOperand(AccompanyingDiseases.MKBCode.Value)));
                        c.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd, new PriteTra.Expression.BaseObjectOperand("AKUZ.DISPANSERISATION_END", null, null)));
                        query.ReturnAttributes = ss;
                        query.Condition = c;

                        var cr = query.Run();
                        // Sorts the cards by posting date before the menu is filled, so the menu
                        // follows that order.
                        cr.Sort(new PriteTra.Expression.LexemList(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate), new System.Collections.Generic.List<bool> { true });
                        foreach (AKUZ.Entities.DISPANSERISATION_INIT dispansInit in cr)
                        {
                            var m = new ToolStripMenuItem();
                            m.Text = dispansInit.DisplayName;
                            // The card is stored in the item's Tag, and DispObjectClick reads it
                            // back from there.
                            m.Tag = dispansInit;
                            m.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                            m.AutoSize = true;
                            m.Click += DispObjectClick;
                            DispanserizationContextMenuStrip.Items.Add(m);
                        }
                        // A fixed last entry, which opens a new card through NewDispObjectClick.
                        DispanserizationContextMenuStrip.Items.Add("Новая карта Д-наблюдения", AKUZ.Client.Properties.Resources.add, NewDispObjectClick);
                        DispanserizationContextMenuStrip.Show(Control.MousePosition);
                    }
                    break;
            }
            this.RefreshData();
            this.SetDirty();
        }
        private void DInfoLlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The card is edited only while the form is valid, and only if a card is held in the
            // Tag.
            if (this.IsValid())
            {
                AKUZ.Entities.DISPANSERISATION_INIT objectToEdit1 = this.DInfoLlabel.Tag as AKUZ.Entities.DISPANSERISATION_INIT;
                if (objectToEdit1 != null)
                {
                    // The card is edited on this clone, so a cancelled dialog leaves the linked card as it was.
                    AKUZ.Entities.DISPANSERISATION_INIT objectToEdit2 = (AKUZ.Entities.DISPANSERISATION_INIT)objectToEdit1.Clone();
                    objectToEdit2 = PriteTra.Processes.UI.OpenFormProcess.OpenModal(objectToEdit2) as AKUZ.Entities.DISPANSERISATION_INIT;
                    if (objectToEdit2 != null)
                    {
                        // Confirmed edits are copied back into the linked card with overwrite, and
                        // the link text is refreshed from it.
                        objectToEdit1.MergeFrom(objectToEdit2, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        this.DInfoLlabel.Text = objectToEdit1.DisplayName;
                        this.SetDirty();
                    }
                }
            }

        }
        /// <summary>
        /// Enter in the status combo opens the same choose-or-remove step as the link.
        /// </summary>
        private void PrDnDiagnosComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == System.Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                this.FillDispanserisation();
            }
        }
        private void FillDispansLinkLabel_LinkClicked(object sender, System.EventArgs e)
        {
            this.FillDispanserisation();
        }
        private void DispObjectClick(object sender, System.EventArgs e)
        {
            ToolStripItem toolStripSender = (ToolStripItem)sender;
            AKUZ.Entities.DISPANSERISATION_INIT dispansInit = (AKUZ.Entities.DISPANSERISATION_INIT)toolStripSender.Tag;
            // The queried card is added into the record's apartment with overwrite. The instance
            // that Add returns is the one linked and kept in the Tag, so the link points into the
            // record's own apartment.
            dispansInit = AccompanyingDiseases.Apartment.Add(dispansInit, PriteTra.Common.MergeOverwriteMode.Overwrite);
            ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).DiapanserizationInit = dispansInit;
            this.FillDispansLinkLabel.Text = "Удалить";
            this.DInfoLlabel.Tag = dispansInit;
            this.DInfoLlabel.Visible = true;
            this.DInfoLlabel.Text = dispansInit.DisplayName;
            this.SetDirty();
        }

        /// <summary>
        /// Builds the new card on a clone of the record. If the card form doesn't return a
        /// DISPANSERISATION_INIT, the clone is dropped and the record is left as it was.
        /// </summary>
        private void NewDispObjectClick(object sender, System.EventArgs e)
        {
            AKUZ.Entities.OUTCOME_OF_INSPECTION copy = (AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases.Clone();
            // The card is created in the clone's apartment and added to the event's records. The
            // event and the post are resolved into the card's apartment with GetTheSame, and the
            // MKB code is copied over.
            var newDispan = (AKUZ.Entities.DISPANSERISATION_INIT)copy.Apartment.GetInstance(AKUZ.Entities.DISPANSERISATION_INIT._Entity, true);
            copy.DiapanserizationInit = newDispan;
            copy.AmbulanceEvent.AmbulanceRecords.Add(newDispan);
            newDispan.AmbulanceEvent = copy.AmbulanceEvent.GetTheSame<Entities.AMBULANCE_EVENT>(newDispan.Apartment);
            newDispan.Post = ((Entities.MEDICAL_RECORD)copy).Post.GetTheSame<Entities.POST>(newDispan.Apartment);
            newDispan.Mkb.Value = copy.MKBCode.Value;
            var form = PriteTra.Processes.UI.OpenFormProcess.Run(newDispan, true, null, this, null);
            if (form is AKUZ.Entities.DISPANSERISATION_INIT)
            {
                // Merges the clone, new card included, into the record. The link is then read back
                // from the merged record, not from the clone's card.
                this.AccompanyingDiseases.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                FillDispansLinkLabel.Text = "Удалить";
                var createdDispan = ((AKUZ.Entities.OUTCOME_OF_INSPECTION)AccompanyingDiseases).DiapanserizationInit;
                this.DInfoLlabel.Tag = createdDispan;
                this.DInfoLlabel.Visible = true;
                this.DInfoLlabel.Text = createdDispan.DisplayName;
                this.SetDirty();
            }
        }
    }
}
