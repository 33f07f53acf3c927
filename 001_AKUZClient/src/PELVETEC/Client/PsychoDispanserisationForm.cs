/*
 * Extends the mental dispanserisation form with surveillance type, DN group, subgroup and
 * dispanserisation type combos, two disability lists, an archive list and labels showing the
 * current values. CustomInitControls binds each control to a path and connects it to the form. The
 * edit handlers cascade: the surveillance type decides whether the DN group can be edited, and the
 * DN group decides whether the subgroup and type can be edited, clearing values that no longer
 * apply. Movements are added on a cloned init and merged back only when the opened movement form
 * returns an object.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.Data.Services;

namespace AKUZ.Client
{
	public class PsychoDispanserisationForm : MentalDispanserisationForm
	{
		/// <summary>
		/// Designer container; released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label label1;
        protected PriteTra.UI.DbcComboBoxTbl MentalDispanserisationTypeComboBox;
        protected System.Windows.Forms.Label label2;
        protected PriteTra.UI.DbcComboBoxTbl SurveillanceTypeDbcComboBoxTbl;
        protected PriteTra.UI.DbcComboBoxTbl DnGroupComboBoxTbl;
        protected System.Windows.Forms.Label label17;
        protected System.Windows.Forms.TabPage ArchivePage;
        protected PriteTra.UI.DbcListView2 ArchiveListView;
        protected System.Windows.Forms.Label label25;
        protected System.Windows.Forms.Label label26;
        protected System.Windows.Forms.Label label27;
        protected PriteTra.UI.DbcLabel CurrentSurvialeLabel;
        protected PriteTra.UI.DbcLabel CurrentDispTypeLabel;
        protected PriteTra.UI.DbcLabel CurrentDnLabel;
        private PriteTra.UI.DbcListView2 DisabilityMentalDbcListView;
        private PriteTra.UI.DbcListView2 DisabilitySomaticDbcListView;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox4;
        private Label SurvialanceLabel;
        protected PriteTra.UI.DbcComboBoxTbl DnSubgroupComboBox;
        protected System.Windows.Forms.Label SubGroupLabel;
        protected System.Windows.Forms.Label label30;
        protected PriteTra.UI.DbcLabel CurrentSubDnGroupLabel;

		public PsychoDispanserisationForm()
			: base()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Explicit cast of the inherited init, so it throws InvalidCastException if that object is
        /// not a PSYCHO_DISPANSERISATION_INIT.
        /// </summary>
        private PSYCHO_DISPANSERISATION_INIT PsychoDispanserisationInit
        {
            get { return (PSYCHO_DISPANSERISATION_INIT)MentalDispanserisationInit; }
        }

		/// <summary>
		/// Calls the base first so the inherited controls are bound before this form adds its own;
		/// each control gets a data path and is then connected.
		/// </summary>
		protected override void CustomInitControls()
		{
			base.CustomInitControls();

            SurveillanceTypeDbcComboBoxTbl.SetDataPath(new Path(PSYCHO_DISPANSERISATION_INIT.sichSurveillanceType));
            this.Connect(SurveillanceTypeDbcComboBoxTbl);

            DnGroupComboBoxTbl.SetDataPath(new Path(PSYCHO_DISPANSERISATION_INIT.sichDnGroup));
            this.Connect(DnGroupComboBoxTbl);

            MentalDispanserisationTypeComboBox.SetDataPath(new Path(PSYCHO_DISPANSERISATION_INIT.sichPsychoDispanserisationType));
            this.Connect(MentalDispanserisationTypeComboBox);


            DnSubgroupComboBox.SetDataPath(new Path(PSYCHO_DISPANSERISATION_INIT.sichDnSubGroup));
            this.Connect(DnSubgroupComboBox);
 
            // The path walks from the card record through the ambulance card and patient to the
            // patient's inability collection; both disability lists share it and differ only in
            // filter.
            DisabilityMentalDbcListView.SetDataPath(new Path(new ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sicInabilitys
            }));
            // Keeps inabilities whose siaMkb matches the Like pattern "F%".
            Criteria mentalFilter = new Criteria();
            mentalFilter.Add(new Criterion(
                                 INABILITY.siaMkb, 
                                 new ConstOperand("F%"), 
                                 CriterionOperator.Like));
            DisabilityMentalDbcListView.Filter = mentalFilter;
            this.Connect(DisabilityMentalDbcListView);

            DisabilitySomaticDbcListView.SetDataPath(new Path(new ILexem[] 
                    { 
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.sicInabilitys
                    }));
            Criteria somaticFilter = new Criteria();
            // Same field, pattern and operator as the mental filter, with an extra true argument;
            // that flag is the only difference between the two lists.
            somaticFilter.Add(
                new Criterion(INABILITY.siaMkb, new ConstOperand("F%"), CriterionOperator.Like, true));
            DisabilitySomaticDbcListView.Filter = somaticFilter;
            this.Connect(DisabilitySomaticDbcListView);

            ArchiveListView.SetDataPath(PSYCHO_DISPANSERISATION_INIT.sicMentalDiseaseRecords);
            this.Connect(ArchiveListView);

            CurrentSurvialeLabel.SetDataPath(PSYCHO_DISPANSERISATION_INIT.siaCurrentSurveillance);
            // DefaultText is the text used when the attribute is empty: the shared NotEstablished
            // string plus a one-letter suffix, which differs per label.
            CurrentSurvialeLabel.DefaultText = PsychoDispanserisationMovenmentForm.NotEstablished + "о";
            this.Connect(CurrentSurvialeLabel);

            CurrentDnLabel.SetDataPath(PSYCHO_DISPANSERISATION_INIT.siaCurrentDnGroup);
            CurrentDnLabel.DefaultText = PsychoDispanserisationMovenmentForm.NotEstablished + "а";
            this.Connect(CurrentDnLabel);

            CurrentSubDnGroupLabel.SetDataPath(new Path(PSYCHO_DISPANSERISATION_INIT.siaCurrentDnSubGroup));
            CurrentSubDnGroupLabel.DefaultText = PsychoDispanserisationMovenmentForm.NotEstablished + "а";
            this.Connect(CurrentSubDnGroupLabel);



            CurrentDispTypeLabel.SetDataPath(PSYCHO_DISPANSERISATION_INIT.siaCurrentDispanserisationType);
            CurrentDispTypeLabel.DefaultText = PsychoDispanserisationMovenmentForm.NotEstablished;
            this.Connect(CurrentDispTypeLabel);
		}

		/// <summary>
		/// Adds the patient base and the movements collection to the base's list of attributes so
		/// they are loaded with the record.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
			paths.Add(new Path(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationMovenments));

			return paths;
		}

		/// <summary>
		/// A saved record locks all four combos. A new record reruns the surveillance handler with
		/// null arguments, which only reads the init, so the read-only states match the current
		/// values. The base refresh runs last.
		/// </summary>
		public override void RefreshData()
		{
			if (!PsychoDispanserisationInit.IsNew)
			{
                DnGroupComboBoxTbl.ForceReadOnly = DnSubgroupComboBox.ForceReadOnly =
                    MentalDispanserisationTypeComboBox.ForceReadOnly = SurveillanceTypeDbcComboBoxTbl.ForceReadOnly = true;
			}
			else
			{
                MentalSurveillanceDbcComboBoxTbl_OnEdited(null, null);
			}

			base.RefreshData();
		}

        /// <summary>
        /// For a new card the user must confirm and the save must succeed; if the user cancels or
        /// DoSave returns false, the event is marked handled.
        /// </summary>
        private void DispanserisationPresenceListView_OnAdd(object sender,
                                                            DbcListViewCancelEventArgs e)
        {
            e.Handled = false;
            if (PsychoDispanserisationInit.IsNew)
            {
                if (DialogResult.OK != MessageBox.Show("Для продолжения необходимо сохранить карту ДН",
                                                       "Добавление контроля посещений по Д-наблюдению",
                                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ||
                    !DoSave())
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// A null surveillance type, 0 or 2 clears the dispanserisation type and DN group and locks
        /// those two combos and the subgroup. Any other value, e.g. 1, only unlocks the DN group;
        /// the type stays as it was until the DN group handler runs. The refresh calls then show
        /// the changed values.
        /// </summary>
        private void MentalSurveillanceDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            if (PsychoDispanserisationInit.SurveillanceType.IsNull||
                PsychoDispanserisationInit.SurveillanceType.Value == 0||
                PsychoDispanserisationInit.SurveillanceType.Value == 2)
            {
                PsychoDispanserisationInit.PsychoDispanserisationType.IsNull = true;
                MentalDispanserisationTypeComboBox.ForceReadOnly = true;
                PsychoDispanserisationInit.DnGroup.IsNull = true;
                DnGroupComboBoxTbl.ForceReadOnly = true;
                DnSubgroupComboBox.ForceReadOnly = true;
            }
            else
            {
                DnGroupComboBoxTbl.ForceReadOnly = false;
            }
            MentalDispanserisationTypeComboBox.RefreshData();
            DnGroupComboBoxTbl.RefreshData();
            CurrentSubDnGroupLabel.RefreshData();
            CurrentSurvialeLabel.RefreshData();
            

        }

        /// <summary>
        /// The subgroup can be edited whenever a DN group is set. The type is editable only for
        /// group value 4; any other group, e.g. 3, or no group clears the type and locks it.
        /// </summary>
        private void DnGroupComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            DnSubgroupComboBox.ForceReadOnly = PsychoDispanserisationInit.DnGroup.IsNull;
            if (PsychoDispanserisationInit.DnGroup.IsNull || PsychoDispanserisationInit.DnGroup.Value != 4 )
            {
                PsychoDispanserisationInit.PsychoDispanserisationType.IsNull = true;
                MentalDispanserisationTypeComboBox.ForceReadOnly = true;
			}
			else
            {
				MentalDispanserisationTypeComboBox.ForceReadOnly = false;
			}
            MentalDispanserisationTypeComboBox.RefreshData();
            DnSubgroupComboBox.RefreshData();
            CurrentDnLabel.RefreshData();
        }

        /// <summary>
        /// Movements can change the current surveillance, group, subgroup and type, so all four
        /// current-value labels are re-read after the base handling.
        /// </summary>
        protected override void movementsListView_OnEdited(object sender, EventArgs e)
        {
            base.movementsListView_OnEdited(sender, e);
            CurrentSurvialeLabel.RefreshData();
            CurrentDnLabel.RefreshData();
            CurrentSubDnGroupLabel.RefreshData();
            CurrentDispTypeLabel.RefreshData();
        }

        private void MentalDispanserisationTypeComboBox_OnEdited(object sender, EventArgs e)
        {
            CurrentDispTypeLabel.RefreshData();
        }

        /// <summary>
        /// Works on a clone so that cancelling the movement form leaves the real init untouched.
        /// The new movement is created with the clone's Apartment and attached to the clone's
        /// movements. When Run returns an object, the clone is merged into the real init, the form
        /// is marked dirty and refreshed.
        /// </summary>
        private void movementsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            PSYCHO_DISPANSERISATION_INIT init = PsychoDispanserisationInit.Clone() as PSYCHO_DISPANSERISATION_INIT;

            PSYCHO_DISPANSERISATION_MOVENMENT movenment = PSYCHO_DISPANSERISATION_MOVENMENT.GetInstance(true, init.Apartment);

            init.MentalDispanserisationMovenments.AddChild(movenment);
            movenment = OpenFormProcess.Run(movenment, true, Context, this, null, null) as PSYCHO_DISPANSERISATION_MOVENMENT;

            if (movenment != null)
            {
                PsychoDispanserisationInit.MergeFrom(init, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// The mental and somatic lists both route their add here, to the base's DisabilityAdd.
        /// </summary>
        private void DisabilityMentalDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            DisabilityAdd();
        }


        /// <summary>
        /// Both lists route their delete here, passing the list that raised it to DisabilityDelete.
        /// </summary>
        private void DisabilityMentalDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            DisabilityDelete(sender);
        }

        private void DnSubgroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentSubDnGroupLabel.RefreshData();
        }

		/// <summary>
		/// Disposes the designer components before the base cleans up the inherited controls.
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
		/// Designer layout: adds and repositions the inherited controls, wires the edit handlers
		/// and fixes the form at 935 by 854 through equal minimum and maximum sizes.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.MentalDispanserisationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.DnGroupComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.SurveillanceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DisabilitySomaticDbcListView = new PriteTra.UI.DbcListView2();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DisabilityMentalDbcListView = new PriteTra.UI.DbcListView2();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ArchivePage = new System.Windows.Forms.TabPage();
            this.ArchiveListView = new PriteTra.UI.DbcListView2();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.CurrentSurvialeLabel = new PriteTra.UI.DbcLabel();
            this.CurrentDispTypeLabel = new PriteTra.UI.DbcLabel();
            this.CurrentDnLabel = new PriteTra.UI.DbcLabel();
            this.SurvialanceLabel = new System.Windows.Forms.Label();
            this.DnSubgroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SubGroupLabel = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.CurrentSubDnGroupLabel = new PriteTra.UI.DbcLabel();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.generalInfoTab.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.ArchivePage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.DnSubgroupComboBox);
            this.groupBox5.Controls.Add(this.SubGroupLabel);
            this.groupBox5.Controls.Add(this.SurvialanceLabel);
            this.groupBox5.Controls.Add(this.MentalDispanserisationTypeComboBox);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.DnGroupComboBoxTbl);
            this.groupBox5.Controls.Add(this.SurveillanceTypeDbcComboBoxTbl);
            this.groupBox5.Location = new System.Drawing.Point(6, 222);
            this.groupBox5.Size = new System.Drawing.Size(430, 271);
            this.groupBox5.Controls.SetChildIndex(this.SurveillanceTypeDbcComboBoxTbl, 0);
            this.groupBox5.Controls.SetChildIndex(this.DnGroupComboBoxTbl, 0);
            this.groupBox5.Controls.SetChildIndex(this.label17, 0);
            this.groupBox5.Controls.SetChildIndex(this.label1, 0);
            this.groupBox5.Controls.SetChildIndex(this.MentalDispanserisationTypeComboBox, 0);
            this.groupBox5.Controls.SetChildIndex(this.label18, 0);
            this.groupBox5.Controls.SetChildIndex(this.DateBeginDateBox, 0);
            this.groupBox5.Controls.SetChildIndex(this.label59, 0);
            this.groupBox5.Controls.SetChildIndex(this.label3, 0);
            this.groupBox5.Controls.SetChildIndex(this.DispInitMkbTextBox, 0);
            this.groupBox5.Controls.SetChildIndex(this.label13, 0);
            this.groupBox5.Controls.SetChildIndex(this.LpuMain1LinkBox, 0);
            this.groupBox5.Controls.SetChildIndex(this.DispInitMkbLinkBox, 0);
            this.groupBox5.Controls.SetChildIndex(this.SurvialanceLabel, 0);
            this.groupBox5.Controls.SetChildIndex(this.SubGroupLabel, 0);
            this.groupBox5.Controls.SetChildIndex(this.DnSubgroupComboBox, 0);
            // 
            // DispInitMkbTextBox
            // 
            this.DispInitMkbTextBox.Location = new System.Drawing.Point(9, 75);
            this.DispInitMkbTextBox.Size = new System.Drawing.Size(407, 53);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 251);
            // 
            // LpuMain1LinkBox
            // 
            this.LpuMain1LinkBox.Location = new System.Drawing.Point(114, 248);
            this.LpuMain1LinkBox.Size = new System.Drawing.Size(302, 20);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ArchivePage);
            this.tabControl1.Location = new System.Drawing.Point(442, 259);
            this.tabControl1.Size = new System.Drawing.Size(490, 508);
            this.tabControl1.Controls.SetChildIndex(this.ArchivePage, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            this.tabControl1.Controls.SetChildIndex(this.generalInfoTab, 0);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(112, 30);
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.Location = new System.Drawing.Point(115, 47);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 25);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 70);
            // 
            // DispEndMkbTextBox
            // 
            this.DispEndMkbTextBox.Location = new System.Drawing.Point(6, 86);
            // 
            // DispEndMkbLinkBox
            // 
            this.DispEndMkbLinkBox.Location = new System.Drawing.Point(8, 47);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(7, 149);
            // 
            // CheckUpStatusEndComboBox
            // 
            this.CheckUpStatusEndComboBox.Location = new System.Drawing.Point(114, 146);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(7, 196);
            // 
            // Post2LinkBox
            // 
            this.Post2LinkBox.Location = new System.Drawing.Point(114, 199);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 176);
            // 
            // LpuMain2LinkBox
            // 
            this.LpuMain2LinkBox.Location = new System.Drawing.Point(114, 173);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(283, 15);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(2, 499);
            this.groupBox1.Size = new System.Drawing.Size(433, 227);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(3, 732);
            this.groupBox2.Size = new System.Drawing.Size(432, 120);
            // 
            // DiagnosisAccompanyingDiseasesDbcListView2
            // 
            this.DiagnosisAccompanyingDiseasesDbcListView2.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Size = new System.Drawing.Size(420, 88);
            // 
            // DiagnosisAccompanyingDiseasesAddLinkLabel
            // 
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Location = new System.Drawing.Point(299, 10);
            // 
            // DiagnosisAccompanyingDiseasesDeleteLinkLabel
            // 
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Location = new System.Drawing.Point(362, 10);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.Location = new System.Drawing.Point(251, 57);
            this.StatusComboBox.Size = new System.Drawing.Size(677, 21);
            // 
            // generalInfoTab
            // 
            this.generalInfoTab.Controls.Add(this.groupBox7);
            this.generalInfoTab.Size = new System.Drawing.Size(470, 519);
            this.generalInfoTab.Controls.SetChildIndex(this.groupBox7, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.LivingComboBoxTbl, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.label22, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.ResidenceStateComboBoxTbl, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.label14, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.EfficiencyDbcComboBoxTbl, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.label12, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.FamilyStatusComboBoxTbl, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.label8, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.GuardianshipDbcComboBoxTbl, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.label7, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.EducationDbcComboBoxTbl, 0);
            this.generalInfoTab.Controls.SetChildIndex(this.label23, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(442, 770);
            this.groupBox3.Size = new System.Drawing.Size(486, 81);
            // 
            // Post1LinkBox
            // 
            this.Post1LinkBox.Size = new System.Drawing.Size(373, 20);
            // 
            // UserLpuVCLibLinkBox
            // 
            this.UserLpuVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(482, 482);
            // 
            // movementsListView
            // 
            this.movementsListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.movementsListView.Size = new System.Drawing.Size(482, 482);
            this.movementsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.movementsListView_OnAdd);
            // 
            // CurrentDiagnosis
            // 
            this.CurrentDiagnosis.Size = new System.Drawing.Size(762, 40);
            // 
            // DispanserisationPresenceListView
            // 
            this.DispanserisationPresenceListView.Size = new System.Drawing.Size(470, 519);
            // 
            // MentalDispanserisationTypeComboBox
            // 
            this.MentalDispanserisationTypeComboBox.ChoiceAttributeMode = true;
            this.MentalDispanserisationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MentalDispanserisationTypeComboBox.Location = new System.Drawing.Point(131, 219);
            this.MentalDispanserisationTypeComboBox.Name = "MentalDispanserisationTypeComboBox";
            this.MentalDispanserisationTypeComboBox.Size = new System.Drawing.Size(285, 21);
            this.MentalDispanserisationTypeComboBox.TabIndex = 2;
            this.MentalDispanserisationTypeComboBox.OnEdited += new System.EventHandler(this.MentalDispanserisationTypeComboBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 221);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 15);
            this.label1.TabIndex = 224;
            this.label1.Text = "Вид Д наблюдения";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(6, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 15);
            this.label17.TabIndex = 226;
            this.label17.Text = "Группа ДН";
            // 
            // DnGroupComboBoxTbl
            // 
            this.DnGroupComboBoxTbl.ChoiceAttributeMode = true;
            this.DnGroupComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DnGroupComboBoxTbl.Location = new System.Drawing.Point(131, 162);
            this.DnGroupComboBoxTbl.Name = "DnGroupComboBoxTbl";
            this.DnGroupComboBoxTbl.Size = new System.Drawing.Size(285, 21);
            this.DnGroupComboBoxTbl.TabIndex = 1;
            this.DnGroupComboBoxTbl.OnEdited += new System.EventHandler(this.DnGroupComboBoxTbl_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(6, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 15);
            this.label2.TabIndex = 226;
            this.label2.Text = "Наблюдение";
            // 
            // SurveillanceTypeDbcComboBoxTbl
            // 
            this.SurveillanceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SurveillanceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SurveillanceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(131, 135);
            this.SurveillanceTypeDbcComboBoxTbl.Name = "SurveillanceTypeDbcComboBoxTbl";
            this.SurveillanceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(285, 21);
            this.SurveillanceTypeDbcComboBoxTbl.TabIndex = 1;
            this.SurveillanceTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MentalSurveillanceDbcComboBoxTbl_OnEdited);
            // 
            // DisabilitySomaticDbcListView
            // 
            this.DisabilitySomaticDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilitySomaticDbcListView.CanOpenObjects = true;
            this.DisabilitySomaticDbcListView.ForceReadOnly = false;
            this.DisabilitySomaticDbcListView.FullRowSelect = true;
            this.DisabilitySomaticDbcListView.GridLines = true;
            this.DisabilitySomaticDbcListView.HideSelection = false;
            this.DisabilitySomaticDbcListView.Location = new System.Drawing.Point(6, 15);
            this.DisabilitySomaticDbcListView.Name = "DisabilitySomaticDbcListView";
            this.DisabilitySomaticDbcListView.SelectedObject = null;
            this.DisabilitySomaticDbcListView.ShowItemToolTips = true;
            this.DisabilitySomaticDbcListView.Size = new System.Drawing.Size(431, 95);
            this.DisabilitySomaticDbcListView.StyleType = null;
            this.DisabilitySomaticDbcListView.TabIndex = 0;
            this.DisabilitySomaticDbcListView.UseCompatibleStateImageBehavior = false;
            this.DisabilitySomaticDbcListView.View = System.Windows.Forms.View.Details;
            this.DisabilitySomaticDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DisabilityMentalDbcListView_OnAdd);
            this.DisabilitySomaticDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DisabilityMentalDbcListView_OnDel);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.DisabilityMentalDbcListView);
            this.groupBox4.Location = new System.Drawing.Point(6, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(443, 116);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "по психическому заболеванию";
            // 
            // DisabilityMentalDbcListView
            // 
            this.DisabilityMentalDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityMentalDbcListView.CanOpenObjects = true;
            this.DisabilityMentalDbcListView.ForceReadOnly = false;
            this.DisabilityMentalDbcListView.FullRowSelect = true;
            this.DisabilityMentalDbcListView.GridLines = true;
            this.DisabilityMentalDbcListView.HideSelection = false;
            this.DisabilityMentalDbcListView.Location = new System.Drawing.Point(6, 15);
            this.DisabilityMentalDbcListView.Name = "DisabilityMentalDbcListView";
            this.DisabilityMentalDbcListView.SelectedObject = null;
            this.DisabilityMentalDbcListView.ShowItemToolTips = true;
            this.DisabilityMentalDbcListView.Size = new System.Drawing.Size(431, 95);
            this.DisabilityMentalDbcListView.StyleType = null;
            this.DisabilityMentalDbcListView.TabIndex = 0;
            this.DisabilityMentalDbcListView.UseCompatibleStateImageBehavior = false;
            this.DisabilityMentalDbcListView.View = System.Windows.Forms.View.Details;
            this.DisabilityMentalDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DisabilityMentalDbcListView_OnAdd);
            this.DisabilityMentalDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DisabilityMentalDbcListView_OnDel);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.groupBox6);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Location = new System.Drawing.Point(9, 154);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(455, 267);
            this.groupBox7.TabIndex = 225;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Сведения об инвалидности";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.DisabilitySomaticDbcListView);
            this.groupBox6.Location = new System.Drawing.Point(6, 145);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(443, 116);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "по соматическому заболеванию";
            // 
            // ArchivePage
            // 
            this.ArchivePage.Controls.Add(this.ArchiveListView);
            this.ArchivePage.Location = new System.Drawing.Point(4, 22);
            this.ArchivePage.Name = "ArchivePage";
            this.ArchivePage.Size = new System.Drawing.Size(470, 519);
            this.ArchivePage.TabIndex = 3;
            this.ArchivePage.Text = "Архив Стационара";
            this.ArchivePage.UseVisualStyleBackColor = true;
            // 
            // ArchiveListView
            // 
            this.ArchiveListView.CanOpenObjects = true;
            this.ArchiveListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArchiveListView.ForceReadOnly = false;
            this.ArchiveListView.FullRowSelect = true;
            this.ArchiveListView.GridLines = true;
            this.ArchiveListView.HideSelection = false;
            this.ArchiveListView.Location = new System.Drawing.Point(0, 0);
            this.ArchiveListView.Name = "ArchiveListView";
            this.ArchiveListView.SelectedObject = null;
            this.ArchiveListView.ShowItemToolTips = true;
            this.ArchiveListView.Size = new System.Drawing.Size(470, 519);
            this.ArchiveListView.StyleType = null;
            this.ArchiveListView.TabIndex = 0;
            this.ArchiveListView.UseCompatibleStateImageBehavior = false;
            this.ArchiveListView.View = System.Windows.Forms.View.Details;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(6, 154);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(152, 16);
            this.label25.TabIndex = 229;
            this.label25.Text = "Текущее наблюдение:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(439, 153);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(137, 16);
            this.label26.TabIndex = 230;
            this.label26.Text = "Текущая группа ДН:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(6, 181);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(191, 16);
            this.label27.TabIndex = 231;
            this.label27.Text = "Текущий вид Д-наблюдения:";
            // 
            // CurrentSurvialeLabel
            // 
            this.CurrentSurvialeLabel.AutoSize = true;
            this.CurrentSurvialeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentSurvialeLabel.Location = new System.Drawing.Point(199, 153);
            this.CurrentSurvialeLabel.Name = "CurrentSurvialeLabel";
            this.CurrentSurvialeLabel.Size = new System.Drawing.Size(23, 17);
            this.CurrentSurvialeLabel.TabIndex = 238;
            this.CurrentSurvialeLabel.Text = "---";
            // 
            // CurrentDispTypeLabel
            // 
            this.CurrentDispTypeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDispTypeLabel.Location = new System.Drawing.Point(199, 181);
            this.CurrentDispTypeLabel.Name = "CurrentDispTypeLabel";
            this.CurrentDispTypeLabel.Size = new System.Drawing.Size(234, 38);
            this.CurrentDispTypeLabel.TabIndex = 239;
            this.CurrentDispTypeLabel.Text = "---";
            // 
            // CurrentDnLabel
            // 
            this.CurrentDnLabel.AutoSize = true;
            this.CurrentDnLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDnLabel.Location = new System.Drawing.Point(582, 152);
            this.CurrentDnLabel.Name = "CurrentDnLabel";
            this.CurrentDnLabel.Size = new System.Drawing.Size(23, 17);
            this.CurrentDnLabel.TabIndex = 240;
            this.CurrentDnLabel.Text = "---";
            // 
            // SurvialanceLabel
            // 
            this.SurvialanceLabel.AutoSize = true;
            this.SurvialanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SurvialanceLabel.Location = new System.Drawing.Point(4, 138);
            this.SurvialanceLabel.Name = "SurvialanceLabel";
            this.SurvialanceLabel.Size = new System.Drawing.Size(81, 15);
            this.SurvialanceLabel.TabIndex = 227;
            this.SurvialanceLabel.Text = "Наблюдение";
            // 
            // DnSubgroupComboBox
            // 
            this.DnSubgroupComboBox.ChoiceAttributeMode = true;
            this.DnSubgroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DnSubgroupComboBox.Location = new System.Drawing.Point(131, 189);
            this.DnSubgroupComboBox.Name = "DnSubgroupComboBox";
            this.DnSubgroupComboBox.Size = new System.Drawing.Size(285, 21);
            this.DnSubgroupComboBox.TabIndex = 239;
            this.DnSubgroupComboBox.SelectedIndexChanged += new System.EventHandler(this.DnSubgroupComboBox_SelectedIndexChanged);
            // 
            // SubGroupLabel
            // 
            this.SubGroupLabel.AutoSize = true;
            this.SubGroupLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SubGroupLabel.Location = new System.Drawing.Point(6, 192);
            this.SubGroupLabel.Name = "SubGroupLabel";
            this.SubGroupLabel.Size = new System.Drawing.Size(68, 15);
            this.SubGroupLabel.TabIndex = 240;
            this.SubGroupLabel.Text = "Подгруппа";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(439, 180);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(139, 16);
            this.label30.TabIndex = 241;
            this.label30.Text = "Текущая подгруппа:";
            // 
            // CurrentSubDnGroupLabel
            // 
            this.CurrentSubDnGroupLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentSubDnGroupLabel.Location = new System.Drawing.Point(582, 181);
            this.CurrentSubDnGroupLabel.Name = "CurrentSubDnGroupLabel";
            this.CurrentSubDnGroupLabel.Size = new System.Drawing.Size(350, 69);
            this.CurrentSubDnGroupLabel.TabIndex = 242;
            this.CurrentSubDnGroupLabel.Text = "---";
            // 
            // PsychoDispanserisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CurrentSubDnGroupLabel);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.CurrentDnLabel);
            this.Controls.Add(this.CurrentDispTypeLabel);
            this.Controls.Add(this.CurrentSurvialeLabel);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(935, 854);
            this.MinimumSize = new System.Drawing.Size(935, 854);
            this.Name = "PsychoDispanserisationForm";
            this.Size = new System.Drawing.Size(933, 852);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.CurrentSurvialeLabel, 0);
            this.Controls.SetChildIndex(this.CurrentDispTypeLabel, 0);
            this.Controls.SetChildIndex(this.CurrentDnLabel, 0);
            this.Controls.SetChildIndex(this.PatientLabel, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.AgeLabel, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.SexLabel, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.StatusComboBox, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.CurrentMkb, 0);
            this.Controls.SetChildIndex(this.CurrentDiagnosis, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.CurrentSubDnGroupLabel, 0);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.generalInfoTab.ResumeLayout(false);
            this.generalInfoTab.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ArchivePage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
