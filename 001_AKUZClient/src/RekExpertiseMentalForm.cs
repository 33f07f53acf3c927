/*
 * A data-bound editor for a mental-health expertise record (REK_EXPERTISE_MENTAL) that binds each
 * control to an attribute path of the edited object. CustomInitControls sets those bindings, and
 * binds the three psycho-only combos only for REK_EXPERTISE_PSYCHO. GetRequiredAttributes asks for
 * the linked objects that RefreshData then inspects. RefreshData locks the form once a dispensary
 * observation has been ended or created. It then splits on whether the expertise closes an
 * observation, trimming the result list and enabling either the closing controls or the psycho
 * ones. The OnEdited handlers keep dependent fields consistent: the MKB choice fills the
 * diagnosis, and surveillance type and DN group clear and lock the fields below them.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class RekExpertiseMentalForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.VCLibLinkBox DispToEndVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl EndReasonsDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl PsychoDispanserisationTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl SurveillanceTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl DnGroupDbcComboBoxTbl;
        private System.Windows.Forms.Label BeginTimeLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label DispToEndLabel;
        private System.Windows.Forms.Label EndReasonsLabel;
        private System.Windows.Forms.Label PsychoDispanserisationTypeLabel;
        private System.Windows.Forms.Label SurveillanceTypeLabel;
        private System.Windows.Forms.Label DnGroupLabel;
        protected PriteTra.UI.MKBCodeLinkBox DispInitMkbLinkBox;
        private System.Windows.Forms.Label ResultLabel;
        private PriteTra.UI.DbcComboBoxTbl ResultComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl PerposeComboBox;
        private System.Windows.Forms.Label PerposeLabel;

        /// <summary>
        /// Direct cast of DataObjectAtPath, so any other object type throws InvalidCastException on
        /// access.
        /// </summary>
        private REK_EXPERTISE_MENTAL RekExpertiseMental
        {
            get => (REK_EXPERTISE_MENTAL)DataObjectAtPath;
        }

        public RekExpertiseMentalForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control first gets its attribute path and is then passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
            this.Connect(BeginTimeVCLibDateBox);
            this.ConclusionDbcTextBox.SetDataPath(REK_EXPERTISE.siaConclusion);
            this.Connect(ConclusionDbcTextBox);
            this.DispInitMkbLinkBox.SetDataPath(REK_EXPERTISE_MENTAL.siaMkb);
            // Fetching MKB.siaName with the selected code lets DispInitMkbLinkBox_OnEdited read
            // mkb.Name without a further load.
            this.DispInitMkbLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(MKB.siaName);
            this.Connect(DispInitMkbLinkBox);
            this.DiagnosisDbcTextBox.SetDataPath(REK_EXPERTISE_MENTAL.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);
            this.DispToEndVCLibLinkBox.SetDataPath(REK_EXPERTISE_MENTAL.sipDispToEnd);
            this.Connect(DispToEndVCLibLinkBox);
            this.EndReasonsDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_MENTAL.sipMentalCheckUpStatusEnd);
            this.Connect(EndReasonsDbcComboBoxTbl);
            this.ResultComboBoxTbl.SetDataPath(REK_EXPERTISE_MENTAL.sichResult);
            this.Connect(ResultComboBoxTbl);
            // The path runs expertise → event → referral purpose. The designer makes this combo
            // disabled and ForceReadOnly, so it only displays the value.
            this.PerposeComboBox.SetDataPath(new PriteTra.Expression.Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.silRekRefferal, REK_REFFERAL.sichDNPerpose));
            this.Connect(PerposeComboBox);
            // Only the psycho subtype has these attributes, so for other subtypes the three combos
            // stay unbound.
            if (this.DataObject is REK_EXPERTISE_PSYCHO)
            {
                this.PsychoDispanserisationTypeDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_PSYCHO.sichPsychoDispanserisationType);
                this.Connect(PsychoDispanserisationTypeDbcComboBoxTbl);
                this.SurveillanceTypeDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_PSYCHO.sichSurveillanceType);
                this.Connect(SurveillanceTypeDbcComboBoxTbl);
                this.DnGroupDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_PSYCHO.sichDnGroup);
                this.Connect(DnGroupDbcComboBoxTbl);
            }
        }

        /// <summary>
        /// The added paths are the ones RefreshData dereferences: the event's ambulance card for
        /// the link filter, plus DispToEnd's end record and CreatedDispanserisation for the
        /// read-only check.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var required = base.GetRequiredAttributes(context);

            required.Add(new PriteTra.Expression.Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard));
            required.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sipDispToEnd, MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd));
            required.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sipCreatedDispanserisation));
            return required;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            bool value;

            // If the linked observation already has an end record, or this expertise already
            // created an observation, the whole form is forced read-only.
            if (RekExpertiseMental.DispToEnd?.MentalDispanserisationEnd != null || RekExpertiseMental.CreatedDispanserisation != null)
            {
                this.ForceReadOnly = true;
                this.ConclusionDbcTextBox.Enabled = this.ResultComboBoxTbl.Enabled = this.DiagnosisDbcTextBox.Enabled = this.BeginTimeVCLibDateBox.Enabled = false;
                this.PsychoDispanserisationTypeDbcComboBoxTbl.Enabled = this.SurveillanceTypeDbcComboBoxTbl.Enabled = this.DnGroupDbcComboBoxTbl.Enabled = value = false;
            }
            // Closing branch: the expertise is marked as closing, or it already points at an
            // observation to end.
            if (RekExpertiseMental.IsDnClosing || RekExpertiseMental?.DispToEnd != null)
            {
                this.PsychoDispanserisationTypeDbcComboBoxTbl.Enabled = false;
                this.SurveillanceTypeDbcComboBoxTbl.Enabled = false;
                this.DnGroupDbcComboBoxTbl.Enabled = false;
                // Removing the higher index first keeps index 0 pointing at the original first
                // item. With items [A,B,C,D], RemoveAt(1) gives [A,C,D] and RemoveAt(0) gives
                // [C,D], so the list needs at least two items.
                this.ResultComboBoxTbl.Items.RemoveAt(1);
                this.ResultComboBoxTbl.Items.RemoveAt(0);
                var isPsycho = RekExpertiseMental is REK_EXPERTISE_PSYCHO;
                // End reasons are filled from a list that depends on whether the expertise is the
                // psycho subtype.
                var list = MentalDiseasesClientModule.getEnums(this, isPsycho, true, false);
                this.EndReasonsDbcComboBoxTbl.FillComboBoxWithBaseObjects(list);

                // Every subtype other than narcology looks for psycho observation inits.
                var entityName = RekExpertiseMental is REK_EXPERTISE_NARCOLOGY ? "AKUZ.NARCOLOGY_DISPANSERISATION_INIT" : "AKUZ.PSYCHO_DISPANSERISATION_INIT";
                // The hidden filter limits DispToEndVCLibLinkBox to inits with no end record, on
                // the same ambulance card as the expertise's event, and of the object type chosen
                // above.
                var criteria = new PriteTra.Expression.Criteria();
                criteria.Add(new PriteTra.Expression.Criterion(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd, new PriteTra.Expression.ConstOperand(null)));
                // The cast to REK_EXPERTISE is what reaches RekEvent. The card was requested in
                // GetRequiredAttributes.
                criteria.Add(new PriteTra.Expression.Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new PriteTra.Expression.BaseObjectOperand(((REK_EXPERTISE)RekExpertiseMental).RekEvent.AmbulanceCard, null)));
                criteria.Add(new PriteTra.Expression.Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription(entityName).Index)));
                this.DispToEndVCLibLinkBox.HiddenFilter = criteria;
            }
            else
            {
                // Non-closing branch: same high-index-first order. [A,B,C,D] becomes [A,B], so at
                // least four items are needed.
                this.ResultComboBoxTbl.Items.RemoveAt(3);
                this.ResultComboBoxTbl.Items.RemoveAt(2);
                // Narcology expertises have no psycho attributes, so their combos are disabled.
                if (RekExpertiseMental is REK_EXPERTISE_NARCOLOGY)
                {
                    this.PsychoDispanserisationTypeDbcComboBoxTbl.Enabled = this.SurveillanceTypeDbcComboBoxTbl.Enabled = this.DnGroupDbcComboBoxTbl.Enabled = value = false;
                }
                // Without closing there is no observation to end, so the link and reason controls
                // are disabled.
                this.DispToEndVCLibLinkBox.Enabled = false;
                this.EndReasonsDbcComboBoxTbl.Enabled = false;
            }
        }

        /// <summary>
        /// When an MKB code is chosen, its name is copied into Diagnosis. When the code is cleared,
        /// Diagnosis is set to null. In both cases the text box is refreshed to re-read the changed
        /// value.
        /// </summary>
        private void DispInitMkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            var mkb = (MKB)((PriteTra.UI.MKBCodeLinkBox)sender).SelectedObject;
            if (mkb != null)
            {
                this.RekExpertiseMental.Diagnosis.Value = mkb.Name.Value;
                this.DiagnosisDbcTextBox.RefreshData();
            }
            else
            {
                this.RekExpertiseMental.Diagnosis.Value = null;
                this.DiagnosisDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Surveillance null, 0 or 2 clears and locks both the dispensary type and the DN group.
        /// Any other value, for example 1, unlocks only the DN group; the dispensary type keeps its
        /// state until DnGroupDbcComboBoxTbl_OnEdited decides.
        /// </summary>
        private void SurveillanceTypeDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
        {
            var rekExpertisePsycho = this.RekExpertiseMental as REK_EXPERTISE_PSYCHO;
            if (rekExpertisePsycho.SurveillanceType.IsNull || rekExpertisePsycho.SurveillanceType.Value == 0 || rekExpertisePsycho.SurveillanceType.Value == 2)
            {
                rekExpertisePsycho.PsychoDispanserisationType.IsNull = true;
                this.PsychoDispanserisationTypeDbcComboBoxTbl.ForceReadOnly = true;
                rekExpertisePsycho.DnGroup.IsNull = true;
                this.DnGroupDbcComboBoxTbl.ForceReadOnly = true;
            }
            else this.DnGroupDbcComboBoxTbl.ForceReadOnly = false;
            // Both combos are refreshed so they show the cleared values and the new read-only
            // state.
            this.PsychoDispanserisationTypeDbcComboBoxTbl.RefreshData();
            this.DnGroupDbcComboBoxTbl.RefreshData();
        }

        /// <summary>
        /// Only DN group 4 unlocks the dispensary type. Null or any other group, for example 3,
        /// clears and locks it.
        /// </summary>
        private void DnGroupDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
        {
            var rekExpertisePsycho = this.RekExpertiseMental as REK_EXPERTISE_PSYCHO;
            if (rekExpertisePsycho.DnGroup.IsNull || rekExpertisePsycho.DnGroup.Value != 4)
            {
                rekExpertisePsycho.PsychoDispanserisationType.IsNull = true;
                PsychoDispanserisationTypeDbcComboBoxTbl.ForceReadOnly = true;
            }
            else PsychoDispanserisationTypeDbcComboBoxTbl.ForceReadOnly = false;
            this.PsychoDispanserisationTypeDbcComboBoxTbl.RefreshData();
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        { 
            // Components are disposed only on an explicit Dispose call, not from a finalizer, and
            // the base form is disposed afterwards in both cases.
            if (disposing && (components != null))
            { 
                components.Dispose(); 
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.DispToEndLabel = new System.Windows.Forms.Label();
            this.EndReasonsLabel = new System.Windows.Forms.Label();
            this.PsychoDispanserisationTypeLabel = new System.Windows.Forms.Label();
            this.SurveillanceTypeLabel = new System.Windows.Forms.Label();
            this.DnGroupLabel = new System.Windows.Forms.Label();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DispToEndVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EndReasonsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PsychoDispanserisationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SurveillanceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DnGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DispInitMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.ResultComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PerposeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(12, 38);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(139, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Время начала экпертизы:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.Location = new System.Drawing.Point(14, 306);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(14, 66);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 18;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(13, 96);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 20;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // DispToEndLabel
            // 
            this.DispToEndLabel.AutoSize = true;
            this.DispToEndLabel.Location = new System.Drawing.Point(12, 216);
            this.DispToEndLabel.Name = "DispToEndLabel";
            this.DispToEndLabel.Size = new System.Drawing.Size(147, 13);
            this.DispToEndLabel.TabIndex = 22;
            this.DispToEndLabel.Text = "Наблюдение за пациентом:";
            // 
            // EndReasonsLabel
            // 
            this.EndReasonsLabel.AutoSize = true;
            this.EndReasonsLabel.Location = new System.Drawing.Point(12, 246);
            this.EndReasonsLabel.Name = "EndReasonsLabel";
            this.EndReasonsLabel.Size = new System.Drawing.Size(93, 13);
            this.EndReasonsLabel.TabIndex = 24;
            this.EndReasonsLabel.Text = "Причины снятия:";
            // 
            // PsychoDispanserisationTypeLabel
            // 
            this.PsychoDispanserisationTypeLabel.AutoSize = true;
            this.PsychoDispanserisationTypeLabel.Location = new System.Drawing.Point(12, 186);
            this.PsychoDispanserisationTypeLabel.Name = "PsychoDispanserisationTypeLabel";
            this.PsychoDispanserisationTypeLabel.Size = new System.Drawing.Size(174, 13);
            this.PsychoDispanserisationTypeLabel.TabIndex = 26;
            this.PsychoDispanserisationTypeLabel.Text = "Вид диспансерного наблюдения:";
            // 
            // SurveillanceTypeLabel
            // 
            this.SurveillanceTypeLabel.AutoSize = true;
            this.SurveillanceTypeLabel.Location = new System.Drawing.Point(12, 128);
            this.SurveillanceTypeLabel.Name = "SurveillanceTypeLabel";
            this.SurveillanceTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.SurveillanceTypeLabel.TabIndex = 28;
            this.SurveillanceTypeLabel.Text = "Наблюдение:";
            // 
            // DnGroupLabel
            // 
            this.DnGroupLabel.AutoSize = true;
            this.DnGroupLabel.Location = new System.Drawing.Point(13, 158);
            this.DnGroupLabel.Name = "DnGroupLabel";
            this.DnGroupLabel.Size = new System.Drawing.Size(65, 13);
            this.DnGroupLabel.TabIndex = 30;
            this.DnGroupLabel.Text = "Группа ДН:";
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(248, 36);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(294, 21);
            this.BeginTimeVCLibDateBox.TabIndex = 1;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(162, 305);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(381, 87);
            this.ConclusionDbcTextBox.TabIndex = 9;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(248, 96);
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(294, 20);
            this.DiagnosisDbcTextBox.TabIndex = 21;
            // 
            // DispToEndVCLibLinkBox
            // 
            this.DispToEndVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispToEndVCLibLinkBox.EnteredText = "";
            this.DispToEndVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.DispToEndVCLibLinkBox.Location = new System.Drawing.Point(248, 215);
            this.DispToEndVCLibLinkBox.Name = "DispToEndVCLibLinkBox";
            this.DispToEndVCLibLinkBox.Size = new System.Drawing.Size(294, 21);
            this.DispToEndVCLibLinkBox.TabIndex = 23;
            // 
            // EndReasonsDbcComboBoxTbl
            // 
            this.EndReasonsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EndReasonsDbcComboBoxTbl.EnumAutoFillMode = true;
            this.EndReasonsDbcComboBoxTbl.FormattingEnabled = true;
            this.EndReasonsDbcComboBoxTbl.Location = new System.Drawing.Point(248, 245);
            this.EndReasonsDbcComboBoxTbl.Name = "EndReasonsDbcComboBoxTbl";
            this.EndReasonsDbcComboBoxTbl.Size = new System.Drawing.Size(294, 21);
            this.EndReasonsDbcComboBoxTbl.TabIndex = 25;
            // 
            // PsychoDispanserisationTypeDbcComboBoxTbl
            // 
            this.PsychoDispanserisationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PsychoDispanserisationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PsychoDispanserisationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PsychoDispanserisationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(248, 185);
            this.PsychoDispanserisationTypeDbcComboBoxTbl.Name = "PsychoDispanserisationTypeDbcComboBoxTbl";
            this.PsychoDispanserisationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(294, 21);
            this.PsychoDispanserisationTypeDbcComboBoxTbl.TabIndex = 27;
            // 
            // SurveillanceTypeDbcComboBoxTbl
            // 
            this.SurveillanceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SurveillanceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SurveillanceTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.SurveillanceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(248, 125);
            this.SurveillanceTypeDbcComboBoxTbl.Name = "SurveillanceTypeDbcComboBoxTbl";
            this.SurveillanceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(294, 21);
            this.SurveillanceTypeDbcComboBoxTbl.TabIndex = 29;
            this.SurveillanceTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.SurveillanceTypeDbcComboBoxTbl_OnEdited);
            // 
            // DnGroupDbcComboBoxTbl
            // 
            this.DnGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DnGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DnGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.DnGroupDbcComboBoxTbl.Location = new System.Drawing.Point(248, 155);
            this.DnGroupDbcComboBoxTbl.Name = "DnGroupDbcComboBoxTbl";
            this.DnGroupDbcComboBoxTbl.Size = new System.Drawing.Size(294, 21);
            this.DnGroupDbcComboBoxTbl.TabIndex = 31;
            this.DnGroupDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DnGroupDbcComboBoxTbl_OnEdited);
            // 
            // DispInitMkbLinkBox
            // 
            this.DispInitMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispInitMkbLinkBox.EnteredText = "";
            this.DispInitMkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.DispInitMkbLinkBox.Location = new System.Drawing.Point(248, 66);
            this.DispInitMkbLinkBox.Name = "DispInitMkbLinkBox";
            this.DispInitMkbLinkBox.Size = new System.Drawing.Size(294, 21);
            this.DispInitMkbLinkBox.TabIndex = 32;
            this.DispInitMkbLinkBox.OnEdited += new System.EventHandler(this.DispInitMkbLinkBox_OnEdited);
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 276);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(126, 13);
            this.ResultLabel.TabIndex = 33;
            this.ResultLabel.Text = "Результат экспертизы:";
            // 
            // ResultComboBoxTbl
            // 
            this.ResultComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultComboBoxTbl.FormattingEnabled = true;
            this.ResultComboBoxTbl.Location = new System.Drawing.Point(248, 275);
            this.ResultComboBoxTbl.Name = "ResultComboBoxTbl";
            this.ResultComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.ResultComboBoxTbl.TabIndex = 34;
            // 
            // PerposeComboBox
            // 
            this.PerposeComboBox.ChoiceAttributeMode = true;
            this.PerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PerposeComboBox.Enabled = false;
            this.PerposeComboBox.ForceReadOnly = true;
            this.PerposeComboBox.FormattingEnabled = true;
            this.PerposeComboBox.Location = new System.Drawing.Point(159, 8);
            this.PerposeComboBox.Name = "PerposeComboBox";
            this.PerposeComboBox.Size = new System.Drawing.Size(383, 21);
            this.PerposeComboBox.TabIndex = 35;
            // 
            // PerposeLabel
            // 
            this.PerposeLabel.AutoSize = true;
            this.PerposeLabel.Location = new System.Drawing.Point(12, 11);
            this.PerposeLabel.Name = "PerposeLabel";
            this.PerposeLabel.Size = new System.Drawing.Size(94, 13);
            this.PerposeLabel.TabIndex = 36;
            this.PerposeLabel.Text = "Цель экпертизы:";
            // 
            // RekExpertiseMentalForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PerposeLabel);
            this.Controls.Add(this.PerposeComboBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultComboBoxTbl);
            this.Controls.Add(this.DispInitMkbLinkBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.DispToEndLabel);
            this.Controls.Add(this.DispToEndVCLibLinkBox);
            this.Controls.Add(this.EndReasonsLabel);
            this.Controls.Add(this.EndReasonsDbcComboBoxTbl);
            this.Controls.Add(this.PsychoDispanserisationTypeLabel);
            this.Controls.Add(this.PsychoDispanserisationTypeDbcComboBoxTbl);
            this.Controls.Add(this.SurveillanceTypeLabel);
            this.Controls.Add(this.SurveillanceTypeDbcComboBoxTbl);
            this.Controls.Add(this.DnGroupLabel);
            this.Controls.Add(this.DnGroupDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(549, 370);
            this.Name = "RekExpertiseMentalForm";
            this.Size = new System.Drawing.Size(549, 397);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
