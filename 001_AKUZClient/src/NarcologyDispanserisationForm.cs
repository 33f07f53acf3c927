/*
 * A narcology version of the mental dispensarisation form. It adds a disability list, reached from
 * the card record through the ambulance card to the patient, and a files list on a new tab. It
 * limits diagnosis lookup to codes matching "F1%" and asks for the register record link to be
 * loaded. Adding a file or a movement works on a clone of the init entity, and the clone is merged
 * back only when the action completes. Before saving, the end-of-dispensarisation data is copied
 * onto the linked register record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.DataAccess;
using PriteTra.DataAccess.Schema;
using PriteTra.Data;
using PriteTra.DataAccess.LightDataTable;

using PriteTra.Controls.RichControls;
using VCLib.Interfaces;


namespace AKUZ.Client
{
    public class NarcologyDispanserisationForm : MentalDispanserisationForm
    {
        private IContainer components;
        private GroupBox groupBox7;
        private PriteTra.UI.DbcListView2 DisabilitylDbcListView;
        private TabPage FilesPage;
        private PriteTra.UI.DbcListView2 FilesListView;

        public NarcologyDispanserisationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the inherited init object to the narcology entity type. Every handler and Save
        /// here reads the entity through this cast, so the form must be bound to that type.
        /// </summary>
        private AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT NarcologyDispanserisationInit
        {
            get
            {
                return (AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT)this.MentalDispanserisationInit;
            }
        }


        protected override void CustomInitControls()
        {
            this.DisabilitylDbcListView.SetDataPath(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,AKUZ.Entities.AMBULANCE_CARD.sipPatient,AKUZ.Entities.PATIENT.sicInabilitys));
            this.Connect(this.DisabilitylDbcListView);
            this.FilesListView.SetDataPath(new Path(AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT.sicNarcologyDispanserisationFiles));
            this.Connect(this.FilesListView);

            // The Like criterion with pattern "F1%" lets the diagnosis link box offer only MKB
            // entries whose code begins with "F1". The filter is set before base initialisation
            // runs.
            Criteria _hiddenFilter = new Criteria();
            _hiddenFilter.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("F1%"), CriterionOperator.Like));
            Criteria mcCriteria = _hiddenFilter;
            DispInitMkbLinkBox.HiddenFilter = mcCriteria;
            base.CustomInitControls();
        }

        /// <summary>
        /// Adds the register record path to the base list so that Save can read RnbRegisterRecord.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT.sipRnbRegisterRecord);
            return result;
        }

        /// <summary>
        /// The new FILE child is added to a clone, and CreateDocument fills it in. If Content is
        /// still null afterwards, nothing is merged, so the bound entity and the dirty state stay
        /// as they were.
        /// </summary>
        private void FilesListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT tmpForm = (AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT)this.NarcologyDispanserisationInit.Clone();
            VCLib.Entities.FILE tmpFile = (VCLib.Entities.FILE)(tmpForm.NarcologyDispanserisationFiles.AddNewChild());
            VCLib.Client.AdministratorClientModule.CreateDocument(tmpFile);

            if (!tmpFile.Content.IsNull)
            {
                this.NarcologyDispanserisationInit.MergeFrom(tmpForm, null);
                this.SetDirty();
                this.FilesListView.RefreshData();
            }
        }

        private void FilesListView_ItemActivate(object sender, EventArgs e)
        {
            DoctorClientModule.OpenDocument((VCLib.Entities.FILE)this.FilesListView.SelectedObject);
        }

        /// <summary>
        /// Follows the same clone-then-merge pattern as adding a file. The movement is created with
        /// the clone's Apartment and attached before its form opens. When OpenFormProcess.Run
        /// returns null, the clone is dropped. On success the whole form is refreshed, not only the
        /// list.
        /// </summary>
        private void movementsListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT clonedObject = this.NarcologyDispanserisationInit.Clone() as AKUZ.Entities.NARCOLOGY_DISPANSERISATION_INIT;
            AKUZ.Entities.NARCOLOGY_DISPANSERISATION_MOVENMENT newObject = AKUZ.Entities.NARCOLOGY_DISPANSERISATION_MOVENMENT.GetInstance(true, clonedObject.Apartment);

            clonedObject.MentalDispanserisationMovenments.AddChild(newObject);
            newObject = PriteTra.Processes.UI.OpenFormProcess.Run(newObject, true, Context, this, null, null) as AKUZ.Entities.NARCOLOGY_DISPANSERISATION_MOVENMENT;
            if (newObject != null)
            {
                this.NarcologyDispanserisationInit.MergeFrom(clonedObject, null);
                SetDirty();
                this.RefreshData();
            }
        }

        private void DisabilitylDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            this.DisabilityAdd();
        }

        private void DisabilitylDbcListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            this.DisabilityDelete(sender);
        }

        /// <summary>
        /// The register record's deregistration date, post and stop reason are filled only when
        /// both the register record and the end record exist. They are set before base.Save so that
        /// they are saved with the form. If either record is null, nothing is copied.
        /// </summary>
        protected override void Save()
        {
            AKUZ.Entities.RNB_REGISTER_RECORD rnbRegister = this.NarcologyDispanserisationInit.RnbRegisterRecord;
            if (rnbRegister != null)
            {
                AKUZ.Entities.MENTAL_DISPANSERISATION_END endInfo = this.NarcologyDispanserisationInit.MentalDispanserisationEnd;
                if (endInfo != null)
                {
                    rnbRegister.DnDeregistrationDate.Value = endInfo.PostingDate.Value;
                    rnbRegister.DeregisterPost = endInfo.Post;
                    rnbRegister.DnStopReason.Value = endInfo.RnbStatusEnd;
                }
            }
            base.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Repositions inherited controls, adds the Files page to tabControl1 and groupBox7 to
        /// generalInfoTab, and wires the add and delete handlers of both lists.
        /// </summary>
        private void InitializeComponent()
        {
this.components = new System.ComponentModel.Container();
this.groupBox7 = new System.Windows.Forms.GroupBox();
this.DisabilitylDbcListView = new PriteTra.UI.DbcListView2();
this.FilesPage = new System.Windows.Forms.TabPage();
this.FilesListView = new PriteTra.UI.DbcListView2();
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
this.groupBox7.SuspendLayout();
this.FilesPage.SuspendLayout();
this.SuspendLayout();
// 
// groupBox5
// 
this.groupBox5.Location = new System.Drawing.Point(6, 156);
this.groupBox5.Size = new System.Drawing.Size(429, 172);
// 
// label13
// 
this.label13.Location = new System.Drawing.Point(5, 139);
// 
// LpuMain1LinkBox
// 
((System.Windows.Forms.Control)(this.LpuMain1LinkBox)).Location = new System.Drawing.Point(113, 136);
// 
// tabControl1
// 
this.tabControl1.Controls.Add(this.FilesPage);
this.tabControl1.Location = new System.Drawing.Point(438, 161);
this.tabControl1.Size = new System.Drawing.Size(401, 453);
this.tabControl1.Controls.SetChildIndex(this.FilesPage, 0);
this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
this.tabControl1.Controls.SetChildIndex(this.generalInfoTab, 0);
// 
// groupBox1
// 
this.groupBox1.Location = new System.Drawing.Point(6, 334);
// 
// groupBox2
// 
this.groupBox2.Location = new System.Drawing.Point(6, 573);
this.groupBox2.Size = new System.Drawing.Size(429, 120);
// 
// DiagnosisAccompanyingDiseasesDbcListView2
// 
this.DiagnosisAccompanyingDiseasesDbcListView2.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Default;
((System.Windows.Forms.Control)(this.DiagnosisAccompanyingDiseasesDbcListView2)).Size = new System.Drawing.Size(417, 88);
// 
// generalInfoTab
// 
this.generalInfoTab.Controls.Add(this.groupBox7);
this.generalInfoTab.Size = new System.Drawing.Size(393, 427);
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
this.generalInfoTab.Controls.SetChildIndex(this.groupBox7, 0);
// 
// groupBox3
// 
this.groupBox3.Location = new System.Drawing.Point(438, 616);
this.groupBox3.Size = new System.Drawing.Size(398, 77);
// 
// Post1LinkBox
// 
((System.Windows.Forms.Control)(this.Post1LinkBox)).Size = new System.Drawing.Size(285, 20);
// 
// UserLpuVCLibLinkBox
// 
((System.Windows.Forms.Control)(this.UserLpuVCLibLinkBox)).Size = new System.Drawing.Size(285, 20);
// 
// tabPage1
// 
this.tabPage1.Size = new System.Drawing.Size(393, 427);
// 
// movementsListView
// 
this.movementsListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Default;
((System.Windows.Forms.Control)(this.movementsListView)).Size = new System.Drawing.Size(393, 427);
this.movementsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.movementsListView_OnAdd);
// 
// DispanserisationPresenceListView
// 
((System.Windows.Forms.Control)(this.DispanserisationPresenceListView)).Size = new System.Drawing.Size(393, 427);
// 
// groupBox7
// 
this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.groupBox7.Controls.Add(this.DisabilitylDbcListView);
this.groupBox7.Location = new System.Drawing.Point(6, 156);
this.groupBox7.Name = "groupBox7";
this.groupBox7.Size = new System.Drawing.Size(378, 267);
this.groupBox7.TabIndex = 226;
this.groupBox7.TabStop = false;
this.groupBox7.Text = "Сведения об инвалидности";
// 
// DisabilitylDbcListView
// 
this.DisabilitylDbcListView.CanOpenObjects = true;
((System.Windows.Forms.Control)(this.DisabilitylDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
this.DisabilitylDbcListView.ForceReadOnly = false;
((System.Windows.Forms.ListView)(this.DisabilitylDbcListView)).FullRowSelect = true;
((System.Windows.Forms.ListView)(this.DisabilitylDbcListView)).GridLines = true;
((System.Windows.Forms.ListView)(this.DisabilitylDbcListView)).HideSelection = false;
((System.Windows.Forms.Control)(this.DisabilitylDbcListView)).Location = new System.Drawing.Point(3, 16);
((System.Windows.Forms.Control)(this.DisabilitylDbcListView)).Name = "DisabilitylDbcListView";
this.DisabilitylDbcListView.SelectedObject = null;
((System.Windows.Forms.ListView)(this.DisabilitylDbcListView)).ShowItemToolTips = true;
((System.Windows.Forms.Control)(this.DisabilitylDbcListView)).Size = new System.Drawing.Size(372, 248);
this.DisabilitylDbcListView.StyleType = null;
((System.Windows.Forms.Control)(this.DisabilitylDbcListView)).TabIndex = 1;
((System.Windows.Forms.ListView)(this.DisabilitylDbcListView)).UseCompatibleStateImageBehavior = false;
((System.Windows.Forms.ListView)(this.DisabilitylDbcListView)).View = System.Windows.Forms.View.Details;
this.DisabilitylDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DisabilitylDbcListView_OnAdd);
this.DisabilitylDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DisabilitylDbcListView_OnDel);
// 
// FilesPage
// 
this.FilesPage.Controls.Add(this.FilesListView);
this.FilesPage.Location = new System.Drawing.Point(4, 22);
this.FilesPage.Name = "FilesPage";
this.FilesPage.Size = new System.Drawing.Size(393, 427);
this.FilesPage.TabIndex = 5;
this.FilesPage.Text = "Файлы";
this.FilesPage.UseVisualStyleBackColor = true;
// 
// FilesListView
// 
((System.Windows.Forms.Control)(this.FilesListView)).Dock = System.Windows.Forms.DockStyle.Fill;
this.FilesListView.ForceReadOnly = false;
((System.Windows.Forms.ListView)(this.FilesListView)).FullRowSelect = true;
((System.Windows.Forms.ListView)(this.FilesListView)).GridLines = true;
((System.Windows.Forms.ListView)(this.FilesListView)).HideSelection = false;
((System.Windows.Forms.Control)(this.FilesListView)).Location = new System.Drawing.Point(0, 0);
((System.Windows.Forms.Control)(this.FilesListView)).Name = "FilesListView";
this.FilesListView.SelectedObject = null;
((System.Windows.Forms.ListView)(this.FilesListView)).ShowItemToolTips = true;
((System.Windows.Forms.Control)(this.FilesListView)).Size = new System.Drawing.Size(393, 427);
this.FilesListView.StyleType = null;
((System.Windows.Forms.Control)(this.FilesListView)).TabIndex = 0;
((System.Windows.Forms.ListView)(this.FilesListView)).UseCompatibleStateImageBehavior = false;
((System.Windows.Forms.ListView)(this.FilesListView)).View = System.Windows.Forms.View.Details;
this.FilesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesListView_OnAdd);
((System.Windows.Forms.ListView)(this.FilesListView)).ItemActivate += new System.EventHandler(this.FilesListView_ItemActivate);
// 
// NarcologyDispanserisationForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.FetchMode = PriteTra.UI.FetchMode.Default;
this.MinimumSize = new System.Drawing.Size(841, 697);
this.Name = "NarcologyDispanserisationForm";
this.Size = new System.Drawing.Size(839, 697);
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
this.groupBox7.ResumeLayout(false);
this.FilesPage.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

        }
    }
}
