/*
 * Edits one obstetric-history section entity, taken from the form's bound data object, through
 * five directly bound input controls and five optional child records. CustomInitControls binds the
 * date, link and number boxes to the section's property paths. Each child record has an add/show
 * button and a delete button. RefreshData sets the text and enabled state of those buttons from
 * whether the child reference is null. The add handlers edit a copy in a child form, merge the
 * result back and mark the form dirty, while the delete handlers clear the reference and refresh
 * the buttons.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using FIAS.Entities;

namespace AKUZ.Client
{
    public class CdaSectionObstetricanamnRenmezoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to the sipEhrRusFrn469 path of the section in CustomInitControls; the designer
        /// gives it no data binding of its own.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusFrn469VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox PregnancyRegDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox LastMenstruationFirstDayVCLibDateBox;
        /// <summary>
        /// The designer limits this box to the range 0 to 100 (MinValue and MaxValue), and
        /// CustomInitControls binds it to siaWeightBeforePregnancy.
        /// </summary>
        private PriteTra.UI.AKUZNumBox WeightBeforePregnancyAKUZNumBox;
        private System.Windows.Forms.Label EhrRusFrn469Label;
        private System.Windows.Forms.Label PregnancyRegDateLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label LastMenstruationFirstDayLabel;
        private System.Windows.Forms.Label WeightBeforePregnancyLabel;
        private System.Windows.Forms.Label CdaBloodTypeRhesusAffilationRenmezoMotherLabel;
        private System.Windows.Forms.Label CdaBloodTypeRhesusAffilationRenmezoFatherLabel;
        private System.Windows.Forms.Label CdaPreviousPregnancyAkeneosLabel;
        private System.Windows.Forms.Label CdaPreviousIllnessesExtragenitalLabel;
        private System.Windows.Forms.Label CdaPreviousIllnessesGynecologicalLabel;
        /// <summary>
        /// The add/delete buttons come in pairs, one pair per child reference. Each delete button
        /// starts disabled in InitializeComponent and is re-enabled by RefreshData once its child
        /// exists.
        /// </summary>
        private PriteTra.UI.GlassButton AddMotherBloodButton;
        private PriteTra.UI.GlassButton DeleteMotherBloodButton;
        private PriteTra.UI.GlassButton AddFatherButton;
        private PriteTra.UI.GlassButton DeleteFatherButton;
        private PriteTra.UI.GlassButton PregnanciesAddButton;
        private PriteTra.UI.GlassButton PregnanciesDeleteButton;
        private PriteTra.UI.GlassButton ExtragenitalAddButton;
        private PriteTra.UI.GlassButton ExtragenitalDeleteButton;
        private PriteTra.UI.GlassButton GynecologicalAddButton;
        private PriteTra.UI.GlassButton GynecologicalDeleteButton;

        /// <summary>
        /// Casts DataObjectAtPath again on every access rather than caching it, so the handlers
        /// always see the object currently bound. The cast expects a
        /// CDA_SECTION_OBSTETRICANAMN_RENMEZO; any other type fails with an invalid cast.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO CdaSectionObstetricanamnRenmezo { get { return (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)DataObjectAtPath; } }

        /// <summary>
        /// Only builds the controls; their data binding waits until the base form calls
        /// CustomInitControls.
        /// </summary>
        public CdaSectionObstetricanamnRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives each of the five scalar controls a property path of the section and then connects
        /// it to the form, so their values load and save through the form's binding and not through
        /// the button handlers below.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusFrn469VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.sipEhrRusFrn469);
            this.Connect(EhrRusFrn469VCLibLinkBox);
            PregnancyRegDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.siaPregnancyRegDate);
            this.Connect(PregnancyRegDateVCLibDateBox);
            BirthDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.siaBirthDate);
            this.Connect(BirthDateVCLibDateBox);
            LastMenstruationFirstDayVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.siaLastMenstruationFirstDay);
            this.Connect(LastMenstruationFirstDayVCLibDateBox);
            WeightBeforePregnancyAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.siaWeightBeforePregnancy);
            this.Connect(WeightBeforePregnancyAKUZNumBox);
        }

        /// <summary>
        /// The same null test is repeated for each of the five child references. A null reference
        /// disables its delete button and sets the add button text to "Добавить" (Add); a non-null
        /// one enables delete and switches the text to "Показать" (Show). For example, after
        /// DeleteFatherButton_Click clears the father record, this method shows "Добавить" on
        /// AddFatherButton and disables DeleteFatherButton.
        /// </summary>
        public override void RefreshData()
        {
            #region МАТЬ
            if (CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoMother != null)
            {
                DeleteMotherBloodButton.Enabled = true;
                AddMotherBloodButton.Text = "Показать";
            }
            else
            {
                DeleteMotherBloodButton.Enabled = false;
                AddMotherBloodButton.Text = "Добавить";
            }
            #endregion

            #region ОТЕЦ
            if (CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoFather != null)
            {
                DeleteFatherButton.Enabled = true;
                AddFatherButton.Text = "Показать";
            }
            else
            {
                DeleteFatherButton.Enabled = false;
                AddFatherButton.Text = "Добавить";
            }
            #endregion

            #region Предыдущие беременности
            if (CdaSectionObstetricanamnRenmezo.CdaPreviousPregnancyRenmezo != null)
            {
                PregnanciesDeleteButton.Enabled = true;
                PregnanciesAddButton.Text = "Показать";
            }
            else
            {
                PregnanciesDeleteButton.Enabled = false;
                PregnanciesAddButton.Text = "Добавить";
            }
            #endregion


            #region Гинекологические
            if (CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesGynecological != null)
            {
                GynecologicalDeleteButton.Enabled = true;
                GynecologicalAddButton.Text = "Показать";
            }
            else
            {
                GynecologicalDeleteButton.Enabled = false;
                GynecologicalAddButton.Text = "Добавить";
            }
            #endregion

            #region Экстрагенитальные
            if (CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesExtragenital != null)
            {
                ExtragenitalDeleteButton.Enabled = true;
                ExtragenitalAddButton.Text = "Показать";
            }
            else
            {
                ExtragenitalDeleteButton.Enabled = false;
                ExtragenitalAddButton.Text = "Добавить";
            }
            #endregion

            // The base refresh runs after the button states are set, once per call.
            base.RefreshData();
        }

        /// <summary>
        /// Has two branches, chosen by whether the mother's blood-type record exists. In the create
        /// branch, the section is cloned and a new child instance is made in the clone's Apartment;
        /// the child is edited in a form opened by OpenFormProcess.Run, then attached to the clone,
        /// and the clone is merged into the bound section. In the edit branch, a clone of the
        /// existing child is edited and merged back into it. In both branches a null result, or one
        /// of another type because of the as cast, leaves the section unchanged and not dirty.
        /// </summary>
        private void AddMotherBloodButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoMother == null)
            {
                // The new child is created in this clone's Apartment and not in the bound
                // section's. The bound section receives it only through MergeFrom on the next step
                // after a confirmed edit.
                var wip = (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)CdaSectionObstetricanamnRenmezo.Clone();
                var ait = (AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)wip.Apartment.GetInstance("AKUZ.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO", true);
                ait = OpenFormProcess.Run(ait, true, (string)null, this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.sipCdaBloodTypeRhesusAffilationRenmezoMother
                )) as AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO;

                // A null result from Run skips the merge entirely, so nothing changes and SetDirty
                // is not called.
                if (ait != null)
                {
                    wip.CdaBloodTypeRhesusAffilationRenmezoMother = ait;
                    CdaSectionObstetricanamnRenmezo.MergeFrom(wip);
                    SetDirty();
                    // Refreshing here is what enables the delete button and changes the text to
                    // "Показать", because the child reference has just stopped being null.
                    RefreshData();
                }
            }

            else
            {
                // The dialog edits a clone, so the bound child is changed only by the MergeFrom
                // call below when Run returns a non-null record.
                var ait = (AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoMother.Clone();
                ait = OpenFormProcess.Run(ait, true, (string)null, this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.sipCdaBloodTypeRhesusAffilationRenmezoMother
                )) as AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO;
                if (ait != null)
                {
                    // No RefreshData is needed here because the child stays non-null and the
                    // button state is already correct.
                    CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoMother.MergeFrom(ait);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Works like AddMotherBloodButton_Click, but for the father's record and with the
        /// sipCdaBloodTypeRhesusAffilationRenmezoFather path.
        /// </summary>
        private void AddFatherButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoFather == null)
            {
                var wip = (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)CdaSectionObstetricanamnRenmezo.Clone();
                var ait = (AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)wip.Apartment.GetInstance("AKUZ.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO", true);
                ait = OpenFormProcess.Run(ait, true, (string)null, this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.sipCdaBloodTypeRhesusAffilationRenmezoFather
                )) as AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO;

                if (ait != null)
                {
                    wip.CdaBloodTypeRhesusAffilationRenmezoFather = ait;
                    CdaSectionObstetricanamnRenmezo.MergeFrom(wip);
                    SetDirty();
                    RefreshData();
                }
            }

            else
            {
                var ait = (AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoFather.Clone();
                ait = OpenFormProcess.Run(ait, true, (string)null, this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.sipCdaBloodTypeRhesusAffilationRenmezoFather
                )) as AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO;
                if (ait != null)
                {
                    CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoFather.MergeFrom(ait);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Clears the mother's record without confirmation. RefreshData then disables this button,
        /// so a second click cannot reach it while the reference is null.
        /// </summary>
        private void DeleteMotherBloodButton_Click(object sender, EventArgs e)
        {
            CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoMother = null;
            SetDirty();
            RefreshData();
        }

        private void DeleteFatherButton_Click(object sender, EventArgs e)
        {
            CdaSectionObstetricanamnRenmezo.CdaBloodTypeRhesusAffilationRenmezoFather = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Works like the mother handler for the previous-pregnancy record, with the
        /// silCdaPreviousPregnancyRenmezo path and the CDA_PREVIOUS_PREGNANCY_RENMEZO type.
        /// </summary>
        private void PregnanciesAddButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionObstetricanamnRenmezo.CdaPreviousPregnancyRenmezo == null)
            {
                var wip = (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)CdaSectionObstetricanamnRenmezo.Clone();
                var ait = (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_RENMEZO)wip.Apartment.GetInstance("AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO", true);
                ait = OpenFormProcess.Run(ait, true, (string)null, this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.silCdaPreviousPregnancyRenmezo
                )) as AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_RENMEZO;

                if (ait != null)
                {
                    wip.CdaPreviousPregnancyRenmezo = ait;
                    CdaSectionObstetricanamnRenmezo.MergeFrom(wip);
                    SetDirty();
                    RefreshData();
                }
            }

            else
            {
                var ait = (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_RENMEZO)CdaSectionObstetricanamnRenmezo.CdaPreviousPregnancyRenmezo.Clone();
                ait = OpenFormProcess.Run(ait, true, (string)null, this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.silCdaPreviousPregnancyRenmezo
                )) as AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_RENMEZO;
                if (ait != null)
                {
                    CdaSectionObstetricanamnRenmezo.CdaPreviousPregnancyRenmezo.MergeFrom(ait);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// The extragenital and gynecological records share the CDA_PREVIOUS_ILLNESSES_RENMEZO
        /// type. The string passed as Run's third argument ("Extragenital" here, null in the
        /// blood-type and pregnancy handlers) and the path are the only things that differ between
        /// the two handlers.
        /// </summary>
        private void ExtragenitalAddButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesExtragenital == null)
            {
                var wip = (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)CdaSectionObstetricanamnRenmezo.Clone();
                var ait = (AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO)wip.Apartment.GetInstance("AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO", true);
                // The same "Extragenital" argument is passed in the edit branch below, so the
                // child form is opened the same way for creating and for editing.
                ait = OpenFormProcess.Run(ait, true, "Extragenital", this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.silCdaPreviousIllnessesExtragenital
                )) as AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO;

                if (ait != null)
                {
                    wip.CdaPreviousIllnessesExtragenital = ait;
                    CdaSectionObstetricanamnRenmezo.MergeFrom(wip);
                    SetDirty();
                    RefreshData();
                }
            }

            else
            {
                var ait = (AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO)CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesExtragenital.Clone();
                ait = OpenFormProcess.Run(ait, true, "Extragenital", this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.silCdaPreviousIllnessesExtragenital
                )) as AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO;
                if (ait != null)
                {
                    CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesExtragenital.MergeFrom(ait);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Mirrors ExtragenitalAddButton_Click, using the "Gynecological" argument and the
        /// silCdaPreviousIllnessesGynecological path in both branches.
        /// </summary>
        private void GynecologicalAddButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesGynecological == null)
            {
                var wip = (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)CdaSectionObstetricanamnRenmezo.Clone();
                var ait = (AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO)wip.Apartment.GetInstance("AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO", true);
                ait = OpenFormProcess.Run(ait, true, "Gynecological", this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.silCdaPreviousIllnessesGynecological
                )) as AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO;

                if (ait != null)
                {
                    wip.CdaPreviousIllnessesGynecological = ait;
                    CdaSectionObstetricanamnRenmezo.MergeFrom(wip);
                    SetDirty();
                    RefreshData();
                }
            }

            else
            {
                var ait = (AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO)CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesGynecological.Clone();
                ait = OpenFormProcess.Run(ait, true, "Gynecological", this, new Path(
                    AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO.silCdaPreviousIllnessesGynecological
                )) as AKUZ.Entities.CDA_PREVIOUS_ILLNESSES_RENMEZO;
                if (ait != null)
                {
                    CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesGynecological.MergeFrom(ait);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Clears the previous-pregnancy record, marks the form dirty and refreshes, which disables
        /// this button and sets its partner's text back to "Добавить".
        /// </summary>
        private void PregnanciesDeleteButton_Click(object sender, EventArgs e)
        {
            CdaSectionObstetricanamnRenmezo.CdaPreviousPregnancyRenmezo = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears only the extragenital record; the gynecological record, although it has the same
        /// type, is held in a separate property and stays as it is.
        /// </summary>
        private void ExtragenitalDeleteButton_Click(object sender, EventArgs e)
        {
            CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesExtragenital = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears only the gynecological record and refreshes the button pair.
        /// </summary>
        private void GynecologicalDeleteButton_Click(object sender, EventArgs e)
        {
            CdaSectionObstetricanamnRenmezo.CdaPreviousIllnessesGynecological = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it is
        /// non-null; the base Dispose always runs afterwards.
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
        /// Designer layout. Setting MinimumSize and MaximumSize both to 538x272 fixes the form's
        /// size. The Text values set here on the add buttons are overwritten by each later
        /// RefreshData call. The errorProvider BeginInit/EndInit pair and
        /// SuspendLayout/ResumeLayout bracket the whole setup, so layout runs once at the end
        /// through PerformLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusFrn469Label = new System.Windows.Forms.Label();
            this.PregnancyRegDateLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.LastMenstruationFirstDayLabel = new System.Windows.Forms.Label();
            this.WeightBeforePregnancyLabel = new System.Windows.Forms.Label();
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel = new System.Windows.Forms.Label();
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel = new System.Windows.Forms.Label();
            this.CdaPreviousPregnancyAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaPreviousIllnessesExtragenitalLabel = new System.Windows.Forms.Label();
            this.CdaPreviousIllnessesGynecologicalLabel = new System.Windows.Forms.Label();
            this.EhrRusFrn469VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PregnancyRegDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LastMenstruationFirstDayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.WeightBeforePregnancyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AddMotherBloodButton = new PriteTra.UI.GlassButton();
            this.DeleteMotherBloodButton = new PriteTra.UI.GlassButton();
            this.AddFatherButton = new PriteTra.UI.GlassButton();
            this.DeleteFatherButton = new PriteTra.UI.GlassButton();
            this.PregnanciesAddButton = new PriteTra.UI.GlassButton();
            this.PregnanciesDeleteButton = new PriteTra.UI.GlassButton();
            this.ExtragenitalAddButton = new PriteTra.UI.GlassButton();
            this.ExtragenitalDeleteButton = new PriteTra.UI.GlassButton();
            this.GynecologicalAddButton = new PriteTra.UI.GlassButton();
            this.GynecologicalDeleteButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusFrn469Label
            // 
            this.EhrRusFrn469Label.AutoSize = true;
            this.EhrRusFrn469Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn469Label.Location = new System.Drawing.Point(5, 3);
            this.EhrRusFrn469Label.Name = "EhrRusFrn469Label";
            this.EhrRusFrn469Label.Size = new System.Drawing.Size(271, 13);
            this.EhrRusFrn469Label.TabIndex = 4;
            this.EhrRusFrn469Label.Text = "Сроки постановки на учет по поводу беременности:";
            // 
            // PregnancyRegDateLabel
            // 
            this.PregnancyRegDateLabel.AutoSize = true;
            this.PregnancyRegDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.PregnancyRegDateLabel.Location = new System.Drawing.Point(3, 28);
            this.PregnancyRegDateLabel.Name = "PregnancyRegDateLabel";
            this.PregnancyRegDateLabel.Size = new System.Drawing.Size(228, 13);
            this.PregnancyRegDateLabel.TabIndex = 6;
            this.PregnancyRegDateLabel.Text = "Дата постановки на учёт по беременности:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthDateLabel.Location = new System.Drawing.Point(3, 53);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(156, 13);
            this.BirthDateLabel.TabIndex = 8;
            this.BirthDateLabel.Text = "Предполагаемая дата родов:";
            // 
            // LastMenstruationFirstDayLabel
            // 
            this.LastMenstruationFirstDayLabel.AutoSize = true;
            this.LastMenstruationFirstDayLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastMenstruationFirstDayLabel.Location = new System.Drawing.Point(3, 78);
            this.LastMenstruationFirstDayLabel.Name = "LastMenstruationFirstDayLabel";
            this.LastMenstruationFirstDayLabel.Size = new System.Drawing.Size(203, 13);
            this.LastMenstruationFirstDayLabel.TabIndex = 10;
            this.LastMenstruationFirstDayLabel.Text = "Первый день последней менструации:";
            // 
            // WeightBeforePregnancyLabel
            // 
            this.WeightBeforePregnancyLabel.AutoSize = true;
            this.WeightBeforePregnancyLabel.BackColor = System.Drawing.Color.Transparent;
            this.WeightBeforePregnancyLabel.Location = new System.Drawing.Point(3, 103);
            this.WeightBeforePregnancyLabel.Name = "WeightBeforePregnancyLabel";
            this.WeightBeforePregnancyLabel.Size = new System.Drawing.Size(245, 13);
            this.WeightBeforePregnancyLabel.TabIndex = 12;
            this.WeightBeforePregnancyLabel.Text = "Масса тела беременной до беременности (кг):";
            // 
            // CdaBloodTypeRhesusAffilationRenmezoMotherLabel
            // 
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.AutoSize = true;
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.Location = new System.Drawing.Point(3, 134);
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.Name = "CdaBloodTypeRhesusAffilationRenmezoMotherLabel";
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.Size = new System.Drawing.Size(241, 13);
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.TabIndex = 14;
            this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel.Text = "Группа крови и резус принадлежность (мать):";
            // 
            // CdaBloodTypeRhesusAffilationRenmezoFatherLabel
            // 
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.AutoSize = true;
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.Location = new System.Drawing.Point(5, 163);
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.Name = "CdaBloodTypeRhesusAffilationRenmezoFatherLabel";
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.Size = new System.Drawing.Size(239, 13);
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.TabIndex = 16;
            this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel.Text = "Группа крови и резус принадлежность (отец):";
            // 
            // CdaPreviousPregnancyAkeneosLabel
            // 
            this.CdaPreviousPregnancyAkeneosLabel.AutoSize = true;
            this.CdaPreviousPregnancyAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousPregnancyAkeneosLabel.Location = new System.Drawing.Point(5, 192);
            this.CdaPreviousPregnancyAkeneosLabel.Name = "CdaPreviousPregnancyAkeneosLabel";
            this.CdaPreviousPregnancyAkeneosLabel.Size = new System.Drawing.Size(146, 13);
            this.CdaPreviousPregnancyAkeneosLabel.TabIndex = 18;
            this.CdaPreviousPregnancyAkeneosLabel.Text = "Предыдущие беремености:";
            // 
            // CdaPreviousIllnessesExtragenitalLabel
            // 
            this.CdaPreviousIllnessesExtragenitalLabel.AutoSize = true;
            this.CdaPreviousIllnessesExtragenitalLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousIllnessesExtragenitalLabel.Location = new System.Drawing.Point(3, 221);
            this.CdaPreviousIllnessesExtragenitalLabel.Name = "CdaPreviousIllnessesExtragenitalLabel";
            this.CdaPreviousIllnessesExtragenitalLabel.Size = new System.Drawing.Size(292, 13);
            this.CdaPreviousIllnessesExtragenitalLabel.TabIndex = 20;
            this.CdaPreviousIllnessesExtragenitalLabel.Text = "Перенесенные ранее заболевания экстрагенитальные:";
            // 
            // CdaPreviousIllnessesGynecologicalLabel
            // 
            this.CdaPreviousIllnessesGynecologicalLabel.AutoSize = true;
            this.CdaPreviousIllnessesGynecologicalLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousIllnessesGynecologicalLabel.Location = new System.Drawing.Point(3, 250);
            this.CdaPreviousIllnessesGynecologicalLabel.Name = "CdaPreviousIllnessesGynecologicalLabel";
            this.CdaPreviousIllnessesGynecologicalLabel.Size = new System.Drawing.Size(284, 13);
            this.CdaPreviousIllnessesGynecologicalLabel.TabIndex = 22;
            this.CdaPreviousIllnessesGynecologicalLabel.Text = "Перенесенные ранее заболевания гинекологические:";
            // 
            // EhrRusFrn469VCLibLinkBox
            // 
            this.EhrRusFrn469VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFrn469VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn469VCLibLinkBox.Location = new System.Drawing.Point(311, 3);
            this.EhrRusFrn469VCLibLinkBox.Name = "EhrRusFrn469VCLibLinkBox";
            this.EhrRusFrn469VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusFrn469VCLibLinkBox.TabIndex = 0;
            // 
            // PregnancyRegDateVCLibDateBox
            // 
            this.PregnancyRegDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PregnancyRegDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PregnancyRegDateVCLibDateBox.Location = new System.Drawing.Point(311, 28);
            this.PregnancyRegDateVCLibDateBox.Name = "PregnancyRegDateVCLibDateBox";
            this.PregnancyRegDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PregnancyRegDateVCLibDateBox.TabIndex = 1;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(311, 53);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 2;
            // 
            // LastMenstruationFirstDayVCLibDateBox
            // 
            this.LastMenstruationFirstDayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastMenstruationFirstDayVCLibDateBox.EditTextInShortDateFromat = true;
            this.LastMenstruationFirstDayVCLibDateBox.Location = new System.Drawing.Point(311, 78);
            this.LastMenstruationFirstDayVCLibDateBox.Name = "LastMenstruationFirstDayVCLibDateBox";
            this.LastMenstruationFirstDayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.LastMenstruationFirstDayVCLibDateBox.TabIndex = 3;
            // 
            // WeightBeforePregnancyAKUZNumBox
            // 
            this.WeightBeforePregnancyAKUZNumBox.Editing = false;
            this.WeightBeforePregnancyAKUZNumBox.Location = new System.Drawing.Point(311, 103);
            this.WeightBeforePregnancyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightBeforePregnancyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightBeforePregnancyAKUZNumBox.Name = "WeightBeforePregnancyAKUZNumBox";
            this.WeightBeforePregnancyAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.WeightBeforePregnancyAKUZNumBox.TabIndex = 4;
            // 
            // AddMotherBloodButton
            // 
            this.AddMotherBloodButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddMotherBloodButton.BackColor = System.Drawing.Color.White;
            this.AddMotherBloodButton.CornerRadius = 1;
            this.AddMotherBloodButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddMotherBloodButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddMotherBloodButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddMotherBloodButton.Location = new System.Drawing.Point(310, 129);
            this.AddMotherBloodButton.Name = "AddMotherBloodButton";
            this.AddMotherBloodButton.Size = new System.Drawing.Size(75, 23);
            this.AddMotherBloodButton.TabIndex = 5;
            this.AddMotherBloodButton.Tag = "";
            this.AddMotherBloodButton.Text = "Добавить";
            this.AddMotherBloodButton.Click += new System.EventHandler(this.AddMotherBloodButton_Click);
            // 
            // DeleteMotherBloodButton
            // 
            this.DeleteMotherBloodButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteMotherBloodButton.BackColor = System.Drawing.Color.White;
            this.DeleteMotherBloodButton.CornerRadius = 1;
            this.DeleteMotherBloodButton.Enabled = false;
            this.DeleteMotherBloodButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteMotherBloodButton.Location = new System.Drawing.Point(390, 129);
            this.DeleteMotherBloodButton.Name = "DeleteMotherBloodButton";
            this.DeleteMotherBloodButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteMotherBloodButton.TabIndex = 6;
            this.DeleteMotherBloodButton.Click += new System.EventHandler(this.DeleteMotherBloodButton_Click);
            // 
            // AddFatherButton
            // 
            this.AddFatherButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFatherButton.BackColor = System.Drawing.Color.White;
            this.AddFatherButton.CornerRadius = 1;
            this.AddFatherButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddFatherButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddFatherButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddFatherButton.Location = new System.Drawing.Point(311, 158);
            this.AddFatherButton.Name = "AddFatherButton";
            this.AddFatherButton.Size = new System.Drawing.Size(75, 23);
            this.AddFatherButton.TabIndex = 7;
            this.AddFatherButton.Tag = "";
            this.AddFatherButton.Text = "Добавить";
            this.AddFatherButton.Click += new System.EventHandler(this.AddFatherButton_Click);
            // 
            // DeleteFatherButton
            // 
            this.DeleteFatherButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteFatherButton.BackColor = System.Drawing.Color.White;
            this.DeleteFatherButton.CornerRadius = 1;
            this.DeleteFatherButton.Enabled = false;
            this.DeleteFatherButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteFatherButton.Location = new System.Drawing.Point(391, 158);
            this.DeleteFatherButton.Name = "DeleteFatherButton";
            this.DeleteFatherButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteFatherButton.TabIndex = 8;
            this.DeleteFatherButton.Click += new System.EventHandler(this.DeleteFatherButton_Click);
            // 
            // PregnanciesAddButton
            // 
            this.PregnanciesAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PregnanciesAddButton.BackColor = System.Drawing.Color.White;
            this.PregnanciesAddButton.CornerRadius = 1;
            this.PregnanciesAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.PregnanciesAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.PregnanciesAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.PregnanciesAddButton.Location = new System.Drawing.Point(310, 187);
            this.PregnanciesAddButton.Name = "PregnanciesAddButton";
            this.PregnanciesAddButton.Size = new System.Drawing.Size(75, 23);
            this.PregnanciesAddButton.TabIndex = 9;
            this.PregnanciesAddButton.Tag = "";
            this.PregnanciesAddButton.Text = "Добавить";
            this.PregnanciesAddButton.Click += new System.EventHandler(this.PregnanciesAddButton_Click);
            // 
            // PregnanciesDeleteButton
            // 
            this.PregnanciesDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PregnanciesDeleteButton.BackColor = System.Drawing.Color.White;
            this.PregnanciesDeleteButton.CornerRadius = 1;
            this.PregnanciesDeleteButton.Enabled = false;
            this.PregnanciesDeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.PregnanciesDeleteButton.Location = new System.Drawing.Point(390, 187);
            this.PregnanciesDeleteButton.Name = "PregnanciesDeleteButton";
            this.PregnanciesDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.PregnanciesDeleteButton.TabIndex = 10;
            this.PregnanciesDeleteButton.Click += new System.EventHandler(this.PregnanciesDeleteButton_Click);
            // 
            // ExtragenitalAddButton
            // 
            this.ExtragenitalAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExtragenitalAddButton.BackColor = System.Drawing.Color.White;
            this.ExtragenitalAddButton.CornerRadius = 1;
            this.ExtragenitalAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ExtragenitalAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ExtragenitalAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.ExtragenitalAddButton.Location = new System.Drawing.Point(310, 216);
            this.ExtragenitalAddButton.Name = "ExtragenitalAddButton";
            this.ExtragenitalAddButton.Size = new System.Drawing.Size(75, 23);
            this.ExtragenitalAddButton.TabIndex = 11;
            this.ExtragenitalAddButton.Tag = "";
            this.ExtragenitalAddButton.Text = "Добавить";
            this.ExtragenitalAddButton.Click += new System.EventHandler(this.ExtragenitalAddButton_Click);
            // 
            // ExtragenitalDeleteButton
            // 
            this.ExtragenitalDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExtragenitalDeleteButton.BackColor = System.Drawing.Color.White;
            this.ExtragenitalDeleteButton.CornerRadius = 1;
            this.ExtragenitalDeleteButton.Enabled = false;
            this.ExtragenitalDeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.ExtragenitalDeleteButton.Location = new System.Drawing.Point(390, 216);
            this.ExtragenitalDeleteButton.Name = "ExtragenitalDeleteButton";
            this.ExtragenitalDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.ExtragenitalDeleteButton.TabIndex = 12;
            this.ExtragenitalDeleteButton.Click += new System.EventHandler(this.ExtragenitalDeleteButton_Click);
            // 
            // GynecologicalAddButton
            // 
            this.GynecologicalAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GynecologicalAddButton.BackColor = System.Drawing.Color.White;
            this.GynecologicalAddButton.CornerRadius = 1;
            this.GynecologicalAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.GynecologicalAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.GynecologicalAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.GynecologicalAddButton.Location = new System.Drawing.Point(310, 245);
            this.GynecologicalAddButton.Name = "GynecologicalAddButton";
            this.GynecologicalAddButton.Size = new System.Drawing.Size(75, 23);
            this.GynecologicalAddButton.TabIndex = 13;
            this.GynecologicalAddButton.Tag = "";
            this.GynecologicalAddButton.Text = "Добавить";
            this.GynecologicalAddButton.Click += new System.EventHandler(this.GynecologicalAddButton_Click);
            // 
            // GynecologicalDeleteButton
            // 
            this.GynecologicalDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GynecologicalDeleteButton.BackColor = System.Drawing.Color.White;
            this.GynecologicalDeleteButton.CornerRadius = 1;
            this.GynecologicalDeleteButton.Enabled = false;
            this.GynecologicalDeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.GynecologicalDeleteButton.Location = new System.Drawing.Point(390, 245);
            this.GynecologicalDeleteButton.Name = "GynecologicalDeleteButton";
            this.GynecologicalDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.GynecologicalDeleteButton.TabIndex = 14;
            this.GynecologicalDeleteButton.Click += new System.EventHandler(this.GynecologicalDeleteButton_Click);
            // 
            // CdaSectionObstetricanamnRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.GynecologicalAddButton);
            this.Controls.Add(this.GynecologicalDeleteButton);
            this.Controls.Add(this.ExtragenitalAddButton);
            this.Controls.Add(this.ExtragenitalDeleteButton);
            this.Controls.Add(this.PregnanciesAddButton);
            this.Controls.Add(this.PregnanciesDeleteButton);
            this.Controls.Add(this.AddFatherButton);
            this.Controls.Add(this.DeleteFatherButton);
            this.Controls.Add(this.AddMotherBloodButton);
            this.Controls.Add(this.DeleteMotherBloodButton);
            this.Controls.Add(this.EhrRusFrn469Label);
            this.Controls.Add(this.EhrRusFrn469VCLibLinkBox);
            this.Controls.Add(this.PregnancyRegDateLabel);
            this.Controls.Add(this.PregnancyRegDateVCLibDateBox);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.LastMenstruationFirstDayLabel);
            this.Controls.Add(this.LastMenstruationFirstDayVCLibDateBox);
            this.Controls.Add(this.WeightBeforePregnancyLabel);
            this.Controls.Add(this.WeightBeforePregnancyAKUZNumBox);
            this.Controls.Add(this.CdaBloodTypeRhesusAffilationRenmezoMotherLabel);
            this.Controls.Add(this.CdaBloodTypeRhesusAffilationRenmezoFatherLabel);
            this.Controls.Add(this.CdaPreviousPregnancyAkeneosLabel);
            this.Controls.Add(this.CdaPreviousIllnessesExtragenitalLabel);
            this.Controls.Add(this.CdaPreviousIllnessesGynecologicalLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(538, 272);
            this.MinimumSize = new System.Drawing.Size(538, 272);
            this.Name = "CdaSectionObstetricanamnRenmezoForm";
            this.Size = new System.Drawing.Size(538, 272);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
