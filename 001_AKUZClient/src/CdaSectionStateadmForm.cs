/*
 * Provides an edit form for one admission-state section record, binding its text fields and
 * coded-value link boxes to properties of that record. The base form supplies the bound object
 * through DataObjectAtPath. CustomInitControls then fetches four parent references and points the
 * patient label at whichever parent is present. After that it binds and connects each editable
 * control. InitializeComponent builds a fixed 570 by 657 layout, and Dispose releases the
 * components container when one exists.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Every bound control is wired in CustomInitControls rather than in the designer, so a new
    /// control needs both a SetDataPath call and a Connect call there.
    /// </summary>
    public class CdaSectionStateadmForm : AKUZDataForm
    {

        /// <summary>
        /// Casts without checking, so an object of another type at the data path throws
        /// InvalidCastException on first access.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_STATEADM CdaSectionStateadm
        {
            get { return (AKUZ.Entities.CDA_SECTION_STATEADM)DataObjectAtPath; }
        }

        public CdaSectionStateadmForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the fetch before any HasValue check, because the branches read fields that only the
        /// fetch loads.
        /// </summary>
        protected override void CustomInitControls()
        {
            var cda = CdaSectionStateadm;
            // Lists exactly the four parent references that the branches below test, so that one
            // fetch loads them all.
            PathsCollection attributes = new PathsCollection();
            attributes.Add(AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaHospitalEpicris);
            attributes.Add(AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaMaterinityEpicris);
            attributes.Add(AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaMatherinityHospDischargeEpicrisisRenmezo);
            attributes.Add(AKUZ.Entities.CDA_SECTION_STATEADM.sipVimisHospitalEpicrisis);
            cda.FetchAttributes = attributes;
            CdaSectionStateadm.Fetch(false);

            // Tests the parents in a fixed order, and the first one with a value wins. If a record
            // had both a hospital and a maternity parent, the label would follow the hospital one.
            // If none has a value, no path is set here, but the label is still connected below.
            if (CdaSectionStateadm.Fields["CdaHospitalEpicris"].HasValue)
            {
                // Walks from this section to its parent, then to the card note, the ambulance card
                // and the patient, and finally to the patient's full-name attribute.
                PatientLabel.SetDataPath(  new Path( AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaHospitalEpicris,
                                        AKUZ.Entities.CDA_HOSPITAL_EPICRIS.sipCardNote,
                                        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                        AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                        AKUZ.Entities.PATIENT.siacFIO));
            }
            else if (CdaSectionStateadm.Fields["CdaMaterinityEpicris"].HasValue)
            {
                PatientLabel.SetDataPath(new Path(  AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaMaterinityEpicris,
                                        AKUZ.Entities.CDA_MATERINITY_EPICRIS.sipCardNote,
                                        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                        AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                        AKUZ.Entities.PATIENT.siacFIO));
            }
            else if (CdaSectionStateadm.Fields[AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaMatherinityHospDischargeEpicrisisRenmezo].HasValue)
            {

                PatientLabel.SetDataPath(new Path(  AKUZ.Entities.CDA_SECTION_STATEADM.sipCdaMatherinityHospDischargeEpicrisisRenmezo,
                                            AKUZ.Entities.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.sipCardNote,
                                            AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                            AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                            AKUZ.Entities.PATIENT.siacFIO));
            }
            else if (CdaSectionStateadm.Fields[AKUZ.Entities.CDA_SECTION_STATEADM.sipVimisHospitalEpicrisis].HasValue)
            {

                PatientLabel.SetDataPath(new Path(  AKUZ.Entities.CDA_SECTION_STATEADM.sipVimisHospitalEpicrisis,
                                        AKUZ.Entities.VIMIS_HOSPITAL_EPICRISIS.sipCardNote,
                                        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                        AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                        AKUZ.Entities.PATIENT.siacFIO));
            }

            // Connect is called after SetDataPath for every control here, so each control is
            // connected with its path already set.
            Connect(PatientLabel); 
            SateDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.siaSateDescription); 
            Connect(SateDescriptionDbcTextBox);

            EhrRusC42010VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRusC42010); 
            Connect(EhrRusC42010VCLibLinkBox); 

            AnamnesOfLifeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.siaAnamnesOfLife); 
            Connect(AnamnesOfLifeDbcTextBox);

            // The next four link boxes sit in the first group box, and the last two sit in the
            // second group box. Their bindings are independent of the patient branch above.
            EhrRusBl1q5ar6fuVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRusBl1q5ar6fu); 
            Connect(EhrRusBl1q5ar6fuVcLibLinkBox); 
            EhrRus4secbsor1eVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRus4secbsor1e); 
            Connect(EhrRus4secbsor1eVcLibLinkBox); 
            EhrRusR5BNFBVEJDVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRusR5BNFBVEJD); 
            Connect(EhrRusR5BNFBVEJDVcLibLinkBox); 
            EhrRusRhgir2k661VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRusRhgir2k661); 
            Connect(EhrRusRhgir2k661VcLibLinkBox); 
            EhrRus21GJV34OLSVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRus21GJV34OLS); 
            Connect(EhrRus21GJV34OLSVcLibLinkBox); 
            EhrRusKll365VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_STATEADM.sipEhrRusKll365); 
            Connect(EhrRusKll365VcLibLinkBox);

        }

        /// <summary>
        /// Releases the designer container only when it exists, then lets the base form dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and adds all controls. Layout is suspended until the end so that it
        /// runs once, and the form's minimum and maximum sizes equal its size, which fixes its
        /// dimensions. FetchMode None pairs with the explicit Fetch call in CustomInitControls.
        /// </summary>
        private void InitializeComponent()
        {
            CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            SateDescriptionLabel = new System.Windows.Forms.Label();
            EhrRusC42010Label = new System.Windows.Forms.Label();
            SateDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            PatientLabel = new PriteTra.UI.DbcLabel();
            AnamnesOfLifeDbcTextBox = new PriteTra.UI.DbcTextBox();
            label1 = new System.Windows.Forms.Label();
            EhrRusBl1q5ar6fuVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label2 = new System.Windows.Forms.Label();
            EhrRus4secbsor1eVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label3 = new System.Windows.Forms.Label();
            EhrRusR5BNFBVEJDVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label4 = new System.Windows.Forms.Label();
            EhrRusRhgir2k661VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label5 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            EhrRus21GJV34OLSVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            EhrRusKll365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            CdaSectionLinkDiagnosissLabel.AutoSize = true;
            CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(12, 10);
            CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
            CdaSectionLinkDiagnosissLabel.TabIndex = 0;
            CdaSectionLinkDiagnosissLabel.Text = "Пациент";
            // 
            // SateDescriptionLabel
            // 
            SateDescriptionLabel.AutoSize = true;
            SateDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            SateDescriptionLabel.Location = new System.Drawing.Point(12, 81);
            SateDescriptionLabel.Name = "SateDescriptionLabel";
            SateDescriptionLabel.Size = new System.Drawing.Size(166, 13);
            SateDescriptionLabel.TabIndex = 4;
            SateDescriptionLabel.Text = "Описание состояния пациента:";
            // 
            // EhrRusC42010Label
            // 
            EhrRusC42010Label.AutoSize = true;
            EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
            EhrRusC42010Label.Location = new System.Drawing.Point(12, 39);
            EhrRusC42010Label.Name = "EhrRusC42010Label";
            EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
            EhrRusC42010Label.TabIndex = 2;
            EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
            // 
            // SateDescriptionDbcTextBox
            // 
            SateDescriptionDbcTextBox.Location = new System.Drawing.Point(15, 100);
            SateDescriptionDbcTextBox.Multiline = true;
            SateDescriptionDbcTextBox.Name = "SateDescriptionDbcTextBox";
            SateDescriptionDbcTextBox.Size = new System.Drawing.Size(546, 102);
            SateDescriptionDbcTextBox.TabIndex = 5;
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusC42010VCLibLinkBox.EnteredText = "";
            EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(15, 58);
            EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(546, 20);
            EhrRusC42010VCLibLinkBox.TabIndex = 3;
            // 
            // PatientLabel
            // 
            PatientLabel.AutoSize = true;
            PatientLabel.BackColor = System.Drawing.Color.Transparent;
            PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            PatientLabel.Location = new System.Drawing.Point(102, 10);
            PatientLabel.Name = "PatientLabel";
            PatientLabel.Size = new System.Drawing.Size(66, 13);
            PatientLabel.TabIndex = 1;
            PatientLabel.Text = "dbcLabel1";
            // 
            // AnamnesOfLifeDbcTextBox
            // 
            AnamnesOfLifeDbcTextBox.Location = new System.Drawing.Point(15, 224);
            AnamnesOfLifeDbcTextBox.Multiline = true;
            AnamnesOfLifeDbcTextBox.Name = "AnamnesOfLifeDbcTextBox";
            AnamnesOfLifeDbcTextBox.Size = new System.Drawing.Size(546, 102);
            AnamnesOfLifeDbcTextBox.TabIndex = 7;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(12, 205);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 13);
            label1.TabIndex = 6;
            label1.Text = "Анамнез жизни:";
            // 
            // EhrRusBl1q5ar6fuVcLibLinkBox
            // 
            EhrRusBl1q5ar6fuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusBl1q5ar6fuVcLibLinkBox.EnteredText = "";
            EhrRusBl1q5ar6fuVcLibLinkBox.Location = new System.Drawing.Point(6, 40);
            EhrRusBl1q5ar6fuVcLibLinkBox.Name = "EhrRusBl1q5ar6fuVcLibLinkBox";
            EhrRusBl1q5ar6fuVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            EhrRusBl1q5ar6fuVcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(3, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(178, 13);
            label2.TabIndex = 0;
            label2.Text = "Оценка тяжести инсульта NIHSS:";
            // 
            // EhrRus4secbsor1eVcLibLinkBox
            // 
            EhrRus4secbsor1eVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4secbsor1eVcLibLinkBox.EnteredText = "";
            EhrRus4secbsor1eVcLibLinkBox.Location = new System.Drawing.Point(6, 82);
            EhrRus4secbsor1eVcLibLinkBox.Name = "EhrRus4secbsor1eVcLibLinkBox";
            EhrRus4secbsor1eVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            EhrRus4secbsor1eVcLibLinkBox.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(3, 63);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(227, 13);
            label3.TabIndex = 2;
            label3.Text = "Определение этапа реабилитации по ШРМ:";
            // 
            // EhrRusR5BNFBVEJDVcLibLinkBox
            // 
            EhrRusR5BNFBVEJDVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusR5BNFBVEJDVcLibLinkBox.EnteredText = "";
            EhrRusR5BNFBVEJDVcLibLinkBox.Location = new System.Drawing.Point(6, 124);
            EhrRusR5BNFBVEJDVcLibLinkBox.Name = "EhrRusR5BNFBVEJDVcLibLinkBox";
            EhrRusR5BNFBVEJDVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            EhrRusR5BNFBVEJDVcLibLinkBox.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(3, 105);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(490, 13);
            label4.TabIndex = 4;
            label4.Text = "Определение уровня инвалидизации пациента (исхода) по модифицированной шкале Рэнк" +
                "ина:";
            // 
            // EhrRusRhgir2k661VcLibLinkBox
            // 
            EhrRusRhgir2k661VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusRhgir2k661VcLibLinkBox.EnteredText = "";
            EhrRusRhgir2k661VcLibLinkBox.Location = new System.Drawing.Point(6, 166);
            EhrRusRhgir2k661VcLibLinkBox.Name = "EhrRusRhgir2k661VcLibLinkBox";
            EhrRusRhgir2k661VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            EhrRusRhgir2k661VcLibLinkBox.TabIndex = 7;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(3, 147);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(432, 13);
            label5.TabIndex = 6;
            label5.Text = "Описание расположения внутримозговой гематомы с определением ее размеров:";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(EhrRusBl1q5ar6fuVcLibLinkBox);
            groupBox1.Controls.Add(EhrRus4secbsor1eVcLibLinkBox);
            groupBox1.Controls.Add(EhrRusR5BNFBVEJDVcLibLinkBox);
            groupBox1.Controls.Add(EhrRusRhgir2k661VcLibLinkBox);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new System.Drawing.Point(15, 332);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(546, 199);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "Cостояние при поступлении при диагнозе острого нарушения мозгового кровообращения";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(EhrRus21GJV34OLSVcLibLinkBox);
            groupBox2.Controls.Add(EhrRusKll365VcLibLinkBox);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(label7);
            groupBox2.Location = new System.Drawing.Point(15, 537);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(546, 114);
            groupBox2.TabIndex = 9;
            groupBox2.TabStop = false;
            groupBox2.Text = "Состояние при поступлении при диагнозе острого коронарного синдрома";
            // 
            // EhrRus21GJV34OLSVcLibLinkBox
            // 
            EhrRus21GJV34OLSVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus21GJV34OLSVcLibLinkBox.EnteredText = "";
            EhrRus21GJV34OLSVcLibLinkBox.Location = new System.Drawing.Point(6, 40);
            EhrRus21GJV34OLSVcLibLinkBox.Name = "EhrRus21GJV34OLSVcLibLinkBox";
            EhrRus21GJV34OLSVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            EhrRus21GJV34OLSVcLibLinkBox.TabIndex = 1;
            // 
            // EhrRusKll365VcLibLinkBox
            // 
            EhrRusKll365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusKll365VcLibLinkBox.EnteredText = "";
            EhrRusKll365VcLibLinkBox.Location = new System.Drawing.Point(6, 82);
            EhrRusKll365VcLibLinkBox.Name = "EhrRusKll365VcLibLinkBox";
            EhrRusKll365VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            EhrRusKll365VcLibLinkBox.TabIndex = 3;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(3, 21);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(230, 13);
            label6.TabIndex = 0;
            label6.Text = "Категория риска неблагоприятного исхода:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(3, 63);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(359, 13);
            label7.TabIndex = 2;
            label7.Text = "Классификация острой сердечной недостаточности по Киллип (Killip):";
            // 
            // CdaSectionStateadmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(PatientLabel);
            this.Controls.Add(CdaSectionLinkDiagnosissLabel);
            this.Controls.Add(label1);
            this.Controls.Add(SateDescriptionLabel);
            this.Controls.Add(AnamnesOfLifeDbcTextBox);
            this.Controls.Add(SateDescriptionDbcTextBox);
            this.Controls.Add(EhrRusC42010Label);
            this.Controls.Add(EhrRusC42010VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(570, 657);
            this.MinimumSize = new System.Drawing.Size(570, 657);
            this.Name = "CdaSectionStateadmForm";
            this.Size = new System.Drawing.Size(570, 657);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private DbcTextBox SateDescriptionDbcTextBox;
        private VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
        private System.Windows.Forms.Label SateDescriptionLabel;
        private System.Windows.Forms.Label EhrRusC42010Label;
        /// <summary>
        /// A data-bound label whose designer text is only a placeholder until it is bound at
        /// runtime.
        /// </summary>
        private DbcLabel PatientLabel;
        private DbcTextBox AnamnesOfLifeDbcTextBox;
        private System.Windows.Forms.Label label1;
        private VCLibLinkBox EhrRusBl1q5ar6fuVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private VCLibLinkBox EhrRus4secbsor1eVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private VCLibLinkBox EhrRusR5BNFBVEJDVcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private VCLibLinkBox EhrRusRhgir2k661VcLibLinkBox;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Containers only: each group box has TabStop off, so focus moves to the controls inside.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private VCLibLinkBox EhrRus21GJV34OLSVcLibLinkBox;
        private VCLibLinkBox EhrRusKll365VcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
