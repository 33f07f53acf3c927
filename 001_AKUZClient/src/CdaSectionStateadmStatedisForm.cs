/*
 * Edits a state section record that belongs to a hospital epicrisis, a maternity epicrisis or a
 * VimisHospitalEpicrisis. CustomInitControls fetches the record's parent links, points the patient
 * label at the patient's name through whichever parent is set, and binds each edit control to one
 * attribute of the record. RefreshData and the state-type edit handler keep the outcome combo in
 * step with the state type: it is editable for one state and cleared and read-only otherwise.
 * GetRequiredAttributes requests the maternity outcome code that RefreshData reads as a default.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

#endregion

namespace AKUZ.Client
{
    public class CdaSectionStateadmStatedisForm : AKUZDataForm
    {
        #region Components

        private IContainer components;
        private DbcComboBoxTbl StateTypeDbcComboBoxTbl;
        private DbcTextBox SateDescriptionDbcTextBox;
        private VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private DbcComboBoxTbl OutcomeTypeDbcComboBoxTbl;
        private Label CdaSectionLinkDiagnosissLabel;
        private Label StateTypeLabel;
        private Label SateDescriptionLabel;
        private Label EhrRusC42010Label;
        private Label OutcomeTypeLabel;
        private DbcLabel PatientLabel;
        private GroupBox groupBox1;
        private VCLibLinkBox EhrRusBl1q5ar6fuVcLibLinkBox;
        private Label label1;
        private VCLibLinkBox EhrRus4secbsor1eOnmkVcLibLinkBox;
        private Label label2;
        private GroupBox groupBox2;
        private VCLibLinkBox EhrRus4secbsor1eOksVcLibLinkBox;
        private Label label4;

        #endregion


        #region Properties

        /// <summary>
        /// Casts the form's bound object to the record type, so any other bound type throws
        /// InvalidCastException; every member below reads the record through this property.
        /// </summary>
        private CDA_SECTION_STATEADM_STATEDIS CdaSectionStateadmStatedis
        {
            get { return (CDA_SECTION_STATEADM_STATEDIS)DataObjectAtPath; }
        }

        #endregion

        #region Construction and Initialization

        public CdaSectionStateadmStatedisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CDA_SECTION_STATEADM_STATEDIS emr = CdaSectionStateadmStatedis;
            // Only the three parent links are requested, because the branches below test them for
            // null to choose the patient path.
            emr.FetchAttributes =
                new PathsCollection
                    {
                        CDA_SECTION_STATEADM_STATEDIS.sipCdaHospitalEpicris,
                        CDA_SECTION_STATEADM_STATEDIS.sipCdaMaterinityEpicris,
                        CDA_SECTION_STATEADM_STATEDIS.sipVimisHospitalEpicrisis,
                    };

            // The fetch must run before the null checks, because those checks read the links
            // loaded here.
            CdaSectionStateadmStatedis.Fetch(false);

            // The first parent found wins, in the order hospital, maternity, Vimis. Each path
            // walks the parent's card note to its ambulance card, then to the patient and the
            // patient's name attribute. If no parent is set, the label gets no data path but is
            // still connected.
            if (CdaSectionStateadmStatedis.CdaHospitalEpicris != null)
            {
                PatientLabel.SetDataPath(
                    new PriteTra.Expression.Path(
                        CDA_SECTION_STATEADM_STATEDIS.sipCdaHospitalEpicris,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionStateadmStatedis.CdaMaterinityEpicris != null)
            {
                PatientLabel.SetDataPath(
                    new PriteTra.Expression.Path(
                        CDA_SECTION_STATEADM_STATEDIS.sipCdaMaterinityEpicris,
                        CDA_MATERINITY_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionStateadmStatedis.VimisHospitalEpicrisis != null)
            {
                PatientLabel.SetDataPath(
                    new PriteTra.Expression.Path(
                        CDA_SECTION_STATEADM_STATEDIS.sipVimisHospitalEpicrisis,
                        VIMIS_HOSPITAL_EPICRISIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }

            Connect(PatientLabel);

            // Each control gets its attribute path before Connect ties it to the form's data. The
            // state and outcome combos bind to choice attributes, because the designer sets
            // ChoiceAttributeMode on them.
            StateTypeDbcComboBoxTbl
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.sichStateType);


            Connect(StateTypeDbcComboBoxTbl);

            SateDescriptionDbcTextBox
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.siaSateDescription);


            Connect(SateDescriptionDbcTextBox);

            EhrRusC42010VCLibLinkBox
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.sipEhrRusC42010);


            Connect(EhrRusC42010VCLibLinkBox);

            OutcomeTypeDbcComboBoxTbl
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.sichOutcomeType);


            Connect(OutcomeTypeDbcComboBoxTbl);


            EhrRusBl1q5ar6fuVcLibLinkBox
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.sipEhrRusBl1q5ar6fu);


            Connect(EhrRusBl1q5ar6fuVcLibLinkBox);

            EhrRus4secbsor1eOnmkVcLibLinkBox
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.sipEhrRus4secbsor1eOnmk);

            Connect(EhrRus4secbsor1eOnmkVcLibLinkBox);

            EhrRus4secbsor1eOksVcLibLinkBox
                .SetDataPath(
                    CDA_SECTION_STATEADM_STATEDIS.sipEhrRus4secbsor1eOks);

            Connect(EhrRus4secbsor1eOksVcLibLinkBox);


        }

        public override void RefreshData()
        {
            // State type 1 is the only state that keeps an outcome. For it the combo is unlocked,
            // and an empty outcome is filled from the IdEHR of the maternity parent's
            // EhrRusNfmgdj6v36 code when that parent and code exist. A value already chosen is
            // kept. Example: outcome is null and the code's IdEHR is 5, so the outcome becomes 5.
            if (CdaSectionStateadmStatedis.StateType.Value == 1)
            {
                OutcomeTypeDbcComboBoxTbl.ForceReadOnly = false;
                EHR_RUS_NFMGDJ6V36 outcomeType = null;
                CDA_MATERINITY_EPICRIS epicris = CdaSectionStateadmStatedis.CdaMaterinityEpicris;
                if (epicris != null)
                {
                    outcomeType = epicris.EhrRusNfmgdj6v36;
                }

                if (CdaSectionStateadmStatedis.OutcomeType.IsNull && outcomeType != null)
                {
                    CdaSectionStateadmStatedis.OutcomeType.Value = outcomeType.IdEHR.Value;
                }
            }
            else
            {
                // Any other state value locks the combo and sets the outcome to null, so the
                // record holds no outcome for it.
                OutcomeTypeDbcComboBoxTbl.ForceReadOnly = true;
                CdaSectionStateadmStatedis.OutcomeType.IsNull = true;
            }

            // The base refresh runs last, so the controls show the outcome value set above.
            base.RefreshData();
        }

        #endregion

        /// <summary>
        /// Adds the IdEHR of the maternity epicrisis code to the attributes to load, because
        /// RefreshData reads it as the outcome default. The StepAs step treats the parent link as
        /// the maternity epicrisis type before following its code link.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(
                new PriteTra.Expression.Path(
                    CDA_SECTION_STATEADM_STATEDIS.sipCdaMaterinityEpicris,
                    new StepAs("AKUZ.CDA_MATERINITY_EPICRIS"),
                    CDA_MATERINITY_EPICRIS.sipEhrRusNfmgdj6v36,
                    EHR_RUS_NFMGDJ6V36.siaIdEHR));

            return requiredAttributes;
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container exists,
        /// then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            this.StateTypeLabel = new System.Windows.Forms.Label();
            this.SateDescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.OutcomeTypeLabel = new System.Windows.Forms.Label();
            this.StateTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SateDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OutcomeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EhrRus4secbsor1eOnmkVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusBl1q5ar6fuVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EhrRus4secbsor1eOksVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
            this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
            this.CdaSectionLinkDiagnosissLabel.TabIndex = 0;
            this.CdaSectionLinkDiagnosissLabel.Text = "Пациент";
            // 
            // StateTypeLabel
            // 
            this.StateTypeLabel.AutoSize = true;
            this.StateTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.StateTypeLabel.Location = new System.Drawing.Point(12, 30);
            this.StateTypeLabel.Name = "StateTypeLabel";
            this.StateTypeLabel.Size = new System.Drawing.Size(75, 13);
            this.StateTypeLabel.TabIndex = 2;
            this.StateTypeLabel.Text = "Тип события:";
            // 
            // SateDescriptionLabel
            // 
            this.SateDescriptionLabel.AutoSize = true;
            this.SateDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.SateDescriptionLabel.Location = new System.Drawing.Point(12, 115);
            this.SateDescriptionLabel.Name = "SateDescriptionLabel";
            this.SateDescriptionLabel.Size = new System.Drawing.Size(166, 13);
            this.SateDescriptionLabel.TabIndex = 6;
            this.SateDescriptionLabel.Text = "Описание состояния пациента:";
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(12, 73);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
            this.EhrRusC42010Label.TabIndex = 4;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
            // 
            // OutcomeTypeLabel
            // 
            this.OutcomeTypeLabel.AutoSize = true;
            this.OutcomeTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.OutcomeTypeLabel.Location = new System.Drawing.Point(12, 244);
            this.OutcomeTypeLabel.Name = "OutcomeTypeLabel";
            this.OutcomeTypeLabel.Size = new System.Drawing.Size(126, 13);
            this.OutcomeTypeLabel.TabIndex = 8;
            this.OutcomeTypeLabel.Text = "Исход госпитализации:";
            // 
            // StateTypeDbcComboBoxTbl
            // 
            this.StateTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StateTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.StateTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.StateTypeDbcComboBoxTbl.Location = new System.Drawing.Point(15, 49);
            this.StateTypeDbcComboBoxTbl.Name = "StateTypeDbcComboBoxTbl";
            this.StateTypeDbcComboBoxTbl.Size = new System.Drawing.Size(503, 21);
            this.StateTypeDbcComboBoxTbl.TabIndex = 3;
            this.StateTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.StateTypeDbcComboBoxTbl_OnEdited);
            // 
            // SateDescriptionDbcTextBox
            // 
            this.SateDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SateDescriptionDbcTextBox.Location = new System.Drawing.Point(15, 134);
            this.SateDescriptionDbcTextBox.Multiline = true;
            this.SateDescriptionDbcTextBox.Name = "SateDescriptionDbcTextBox";
            this.SateDescriptionDbcTextBox.Size = new System.Drawing.Size(503, 108);
            this.SateDescriptionDbcTextBox.TabIndex = 7;
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(15, 92);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(503, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 5;
            // 
            // OutcomeTypeDbcComboBoxTbl
            // 
            this.OutcomeTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OutcomeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OutcomeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutcomeTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.OutcomeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(15, 263);
            this.OutcomeTypeDbcComboBoxTbl.Name = "OutcomeTypeDbcComboBoxTbl";
            this.OutcomeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(503, 21);
            this.OutcomeTypeDbcComboBoxTbl.TabIndex = 9;
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(99, 10);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(66, 13);
            this.PatientLabel.TabIndex = 1;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.EhrRus4secbsor1eOnmkVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EhrRusBl1q5ar6fuVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(15, 291);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(503, 109);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Состояние при выписке при диагнозе острого нарушения мозгового кровообращения";
            // 
            // EhrRus4secbsor1eOnmkVcLibLinkBox
            // 
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.EnteredText = "";
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.Name = "EhrRus4secbsor1eOnmkVcLibLinkBox";
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.Size = new System.Drawing.Size(491, 20);
            this.EhrRus4secbsor1eOnmkVcLibLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(227, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Определение этапа реабилитации по ШРМ:";
            // 
            // EhrRusBl1q5ar6fuVcLibLinkBox
            // 
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBl1q5ar6fuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBl1q5ar6fuVcLibLinkBox.EnteredText = "";
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Name = "EhrRusBl1q5ar6fuVcLibLinkBox";
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Size = new System.Drawing.Size(491, 20);
            this.EhrRusBl1q5ar6fuVcLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Оценка тяжести инсульта NIHSS:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.EhrRus4secbsor1eOksVcLibLinkBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(15, 406);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(503, 66);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Состояние при выписке при диагнозе острого коронарного синдрома";
            // 
            // EhrRus4secbsor1eOksVcLibLinkBox
            // 
            this.EhrRus4secbsor1eOksVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus4secbsor1eOksVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus4secbsor1eOksVcLibLinkBox.EnteredText = "";
            this.EhrRus4secbsor1eOksVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            this.EhrRus4secbsor1eOksVcLibLinkBox.Name = "EhrRus4secbsor1eOksVcLibLinkBox";
            this.EhrRus4secbsor1eOksVcLibLinkBox.Size = new System.Drawing.Size(491, 20);
            this.EhrRus4secbsor1eOksVcLibLinkBox.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(227, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Определение этапа реабилитации по ШРМ:";
            // 
            // CdaSectionStateadmStatedisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
            this.Controls.Add(this.StateTypeLabel);
            this.Controls.Add(this.StateTypeDbcComboBoxTbl);
            this.Controls.Add(this.SateDescriptionLabel);
            this.Controls.Add(this.SateDescriptionDbcTextBox);
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.OutcomeTypeLabel);
            this.Controls.Add(this.OutcomeTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(522, 477);
            this.MinimumSize = new System.Drawing.Size(522, 477);
            this.Name = "CdaSectionStateadmStatedisForm";
            this.Size = new System.Drawing.Size(522, 477);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Runs when the state type is edited. The first list item sets the outcome to null and
        /// locks its combo, while any other item unlocks it. The outcome combo is then refreshed so
        /// it shows the change, and SetDirty is called.
        /// </summary>
        private void StateTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            if (StateTypeDbcComboBoxTbl.SelectedIndex == 0)
            {
                CdaSectionStateadmStatedis.OutcomeType.IsNull = true;
                OutcomeTypeDbcComboBoxTbl.ForceReadOnly = true;
            }
            else
            {
                OutcomeTypeDbcComboBoxTbl.ForceReadOnly = false;
            }
            OutcomeTypeDbcComboBoxTbl.RefreshData();
            SetDirty();
        }
    }
}
