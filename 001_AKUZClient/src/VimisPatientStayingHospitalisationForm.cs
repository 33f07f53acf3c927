/*
 * Binds a VIMIS_PATIENT_STAYING_HOSPITALISATION object to a fixed-size editing form.
 * CustomInitControls points each control at an attribute or path of that object, says which
 * related attributes to fetch with it, and connects it to the form. The Context string decides
 * which of two diagnosis-code boxes is shown and bound. On the first RefreshData, the same string
 * picks a validation context. Choosing a code in either box copies the chosen MKB's name into
 * Diagnosis and refreshes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Client.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Client.Common.Controls;
using AKUZ.Entities;

using System.Xml.Serialization;
using EHR.Entities;
using AKUZ.MessageObjects;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for VimisPatientStayingHospitalisationForm.
    /// </summary>
    public class VimisPatientStayingHospitalisationForm : AKUZDataForm
    {
        #region Properted

        VIMIS_PATIENT_STAYING_HOSPITALISATION VimisPatientStayingHospitalisation
        {
            get
            {
                // The cast throws InvalidCastException if the form is bound to an object of any
                // other type.
                return (VIMIS_PATIENT_STAYING_HOSPITALISATION)DataObjectAtPath;
            }
        }

        #endregion


        #region Fields

        /// <summary>
        /// Makes the validation context get chosen only once. It is cleared before that choice, so
        /// later refreshes skip it, including those raised by the code-box handler.
        /// </summary>
        bool firstRefresh = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Designer constructor of this class. 
        /// </summary>
        public VimisPatientStayingHospitalisationForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Implements initializing of controls of this form.
        /// </summary>
        protected override void CustomInitControls()
        {
            PathsCollection fetchAttributes;

            // Each box gets a new collection, so the attribute sets of different boxes are never
            // shared.
            fetchAttributes = new PathsCollection();
            // Adds a nested fetch from the division to its branch, then to the branch's main LPU,
            // so those required attributes arrive with the selected division.
            fetchAttributes.GetCollection(DIVISION.sipBranch).GetCollection(BRANCH.sipLpuMain).Add(
                   CDARequiredAttribrutes.GetRequiredAttributesOfLpuMain());
            DivisionVCLibLinkBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.sipDivision);
            DivisionVCLibLinkBox.FetchAttributes = fetchAttributes;

            this.Connect(DivisionVCLibLinkBox);

            fetchAttributes = new PathsCollection();

            fetchAttributes.Add(EHR_RUS_H10OAVSRR4.siaIdEHR);
            fetchAttributes.Add(EHR_RUS_H10OAVSRR4.siaNameEHR);


            EhrRusH10OAVSRR4VCLibLinkBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.sipEhrRusH10OAVSRR4);
            EhrRusH10OAVSRR4VCLibLinkBox.FetchAttributes = fetchAttributes;

            this.Connect(EhrRusH10OAVSRR4VCLibLinkBox);

            DateOfSetVCLibDateBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.siaDateOfSet);

            this.Connect(DateOfSetVCLibDateBox);

            DateOfDischargeVCLibDateBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.siaDateOfDischarge);

            this.Connect(DateOfDischargeVCLibDateBox);

            fetchAttributes = new PathsCollection();



            fetchAttributes.Add(EHR_RUS_BO2NF8PT7N.siaIdEHR);
            fetchAttributes.Add(EHR_RUS_BO2NF8PT7N.siaNameEHR);


            EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.sipEhrRusBo2nf8pt7n);
            EhrRusBo2nf8pt7nVCLibLinkBox.FetchAttributes = fetchAttributes;

            this.Connect(EhrRusBo2nf8pt7nVCLibLinkBox);

            fetchAttributes = new PathsCollection();

            fetchAttributes.Add(RESOURCE.siaDateBegin);
            // The required post attributes come from CDARequiredAttribrutes and are fetched
            // together with the resource's start date.
            fetchAttributes.Add(CDARequiredAttribrutes.GetRequiredAttributesOfPost());

            PostVCLibLinkBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.sipPost);
            PostVCLibLinkBox.FetchAttributes = fetchAttributes;

            this.Connect(PostVCLibLinkBox);

            // Only the two named discharge-epicrisis contexts take the else branch. For example,
            // Context "CdaHospitalDischargeEpicrisisRenmezoFormContext" binds MkbVCLibLinkBox to
            // sipEhrRusMkb308. Any other value, including null, binds the clinical code box to
            // siaMkbCode instead.
            if (Context != "CdaHospitalDischargeEpicrisisRenmezoFormContext" && Context != "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext")
            {
                // The two code boxes sit almost on top of each other, so exactly one is made
                // visible and only that one is connected.
                ClinicalMkbCodeLinkBox.Visible = true;
                MkbVCLibLinkBox.Visible = false;
                ClinicalMkbCodeLinkBox.SetDataPath(new Path(VIMIS_PATIENT_STAYING_HOSPITALISATION.siaMkbCode));
                // Fetching MKB.siaName with the code gives the edit handler a Name value to copy
                // into Diagnosis.
                ClinicalMkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
                Connect(ClinicalMkbCodeLinkBox);
            }
            else
            {
                ClinicalMkbCodeLinkBox.Visible = false;
                MkbVCLibLinkBox.Visible = true;
                MkbVCLibLinkBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.sipEhrRusMkb308);
                this.Connect(this.MkbVCLibLinkBox);

            }
            DiagnosisDbcTextBox.SetDataPath(VIMIS_PATIENT_STAYING_HOSPITALISATION.siaDiagnosis);

            this.Connect(DiagnosisDbcTextBox);

            // Binds the list view to a collection of the object, so each row is one element of
            // that collection.
            VimisBedProfileReceiptssDbcListView2.SetDataPath(new Path(VIMIS_PATIENT_STAYING_HOSPITALISATION.sicVimisBedProfileReceiptss));

            this.Connect(VimisBedProfileReceiptssDbcListView2);
            

        }

        /// <summary>
        /// Sets the validation context on the first call only, then always refreshes through the
        /// base form.
        /// </summary>
        public override void RefreshData()
        {

            if (firstRefresh)
            {
                firstRefresh = false;

                // Contexts other than these two leave ValidationContext as it was.
                if (Context == "CdaHospitalDischargeEpicrisisRenmezoFormContext")
                {
                    ValidationContext = new CdaHospitalDischargeEpicrisisRenmezoContext();

                }
                else if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext")
                {
                    ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
                }

            }
            base.RefreshData();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Both code boxes subscribe to this handler in InitializeComponent, so it runs whichever
        /// of them the user edits.
        /// </summary>
        private void ClinicalMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                // If the sender is not a LinkBox, the cast throws and the exception goes to
                // ExceptionHandler.Catch. If nothing is selected, or the selection is not an MKB,
                // the as-cast yields null.
                MKB mkb = ((PriteTra.UI.LinkBox)sender).SelectedObject as MKB;
                
                // With no MKB, Diagnosis keeps its current text, but the refresh below still runs.
                if (mkb != null)
                { 
                        if (sender.Equals(ClinicalMkbCodeLinkBox) || sender.Equals(MkbVCLibLinkBox))
                        {
                            // Overwrites any diagnosis text typed by hand with the selected
                            // classifier entry's name.
                            VimisPatientStayingHospitalisation.Diagnosis.Value = mkb.Name.Value;
                        }                                                            
                }


                // Reloads the bound controls so the diagnosis text box shows the value just
                // written. By now firstRefresh is false, so only the base refresh runs.
                RefreshData();
            }
            catch (Exception err)
            {
                // Any failure in reading the selection or writing Diagnosis is passed to the
                // shared handler instead of propagating to the control's event.
                ExceptionHandler.Catch(err);
            }
        }




        #endregion

      
        #region Code generated by the Windows Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicates whether resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.EhrRusH10OAVSRR4Label = new System.Windows.Forms.Label();
            this.DateOfSetLabel = new System.Windows.Forms.Label();
            this.DateOfDischargeLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.VimisBedProfileReceiptssLabel = new System.Windows.Forms.Label();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusH10OAVSRR4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateOfSetVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateOfDischargeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VimisBedProfileReceiptssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ClinicalMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DivisionLabel.Location = new System.Drawing.Point(12, 7);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Text = "Отделение:";
            // 
            // EhrRusH10OAVSRR4Label
            // 
            this.EhrRusH10OAVSRR4Label.AutoSize = true;
            this.EhrRusH10OAVSRR4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusH10OAVSRR4Label.Location = new System.Drawing.Point(12, 32);
            this.EhrRusH10OAVSRR4Label.Name = "EhrRusH10OAVSRR4Label";
            this.EhrRusH10OAVSRR4Label.Size = new System.Drawing.Size(152, 13);
            this.EhrRusH10OAVSRR4Label.TabIndex = 4;
            this.EhrRusH10OAVSRR4Label.Text = "Виды медицинской помощи:";
            // 
            // DateOfSetLabel
            // 
            this.DateOfSetLabel.AutoSize = true;
            this.DateOfSetLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfSetLabel.Location = new System.Drawing.Point(12, 57);
            this.DateOfSetLabel.Name = "DateOfSetLabel";
            this.DateOfSetLabel.Size = new System.Drawing.Size(98, 13);
            this.DateOfSetLabel.TabIndex = 6;
            this.DateOfSetLabel.Text = "Дата постановки:";
            // 
            // DateOfDischargeLabel
            // 
            this.DateOfDischargeLabel.AutoSize = true;
            this.DateOfDischargeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfDischargeLabel.Location = new System.Drawing.Point(12, 82);
            this.DateOfDischargeLabel.Name = "DateOfDischargeLabel";
            this.DateOfDischargeLabel.Size = new System.Drawing.Size(83, 13);
            this.DateOfDischargeLabel.TabIndex = 8;
            this.DateOfDischargeLabel.Text = "Дата выписки:";
            // 
            // EhrRusBo2nf8pt7nLabel
            // 
            this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(12, 107);
            this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
            this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nLabel.TabIndex = 10;
            this.EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 132);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 12;
            this.PostLabel.Text = "Должность:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(12, 157);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(116, 13);
            this.MkbLabel.TabIndex = 14;
            this.MkbLabel.Text = "Классификатор МКБ:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisLabel.Location = new System.Drawing.Point(12, 199);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(177, 13);
            this.DiagnosisLabel.TabIndex = 16;
            this.DiagnosisLabel.Text = "Клиническое описание диагноза:";
            // 
            // VimisBedProfileReceiptssLabel
            // 
            this.VimisBedProfileReceiptssLabel.AutoSize = true;
            this.VimisBedProfileReceiptssLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisBedProfileReceiptssLabel.Location = new System.Drawing.Point(12, 287);
            this.VimisBedProfileReceiptssLabel.Name = "VimisBedProfileReceiptssLabel";
            this.VimisBedProfileReceiptssLabel.Size = new System.Drawing.Size(209, 13);
            this.VimisBedProfileReceiptssLabel.TabIndex = 18;
            this.VimisBedProfileReceiptssLabel.Text = "Данные о поступ. (переводах) на койку:";
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(240, 7);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DivisionVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusH10OAVSRR4VCLibLinkBox
            // 
            this.EhrRusH10OAVSRR4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusH10OAVSRR4VCLibLinkBox.EnteredText = "";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Location = new System.Drawing.Point(240, 32);
            this.EhrRusH10OAVSRR4VCLibLinkBox.Name = "EhrRusH10OAVSRR4VCLibLinkBox";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusH10OAVSRR4VCLibLinkBox.TabIndex = 5;
            // 
            // DateOfSetVCLibDateBox
            // 
            this.DateOfSetVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOfSetVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfSetVCLibDateBox.Location = new System.Drawing.Point(240, 57);
            this.DateOfSetVCLibDateBox.Name = "DateOfSetVCLibDateBox";
            this.DateOfSetVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOfSetVCLibDateBox.TabIndex = 7;
            // 
            // DateOfDischargeVCLibDateBox
            // 
            this.DateOfDischargeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOfDischargeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfDischargeVCLibDateBox.Location = new System.Drawing.Point(240, 82);
            this.DateOfDischargeVCLibDateBox.Name = "DateOfDischargeVCLibDateBox";
            this.DateOfDischargeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOfDischargeVCLibDateBox.TabIndex = 9;
            // 
            // EhrRusBo2nf8pt7nVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point(240, 107);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 11;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 132);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 13;
            // 
            // MkbVCLibLinkBox
            // 
            this.MkbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbVCLibLinkBox.EnteredText = "";
            this.MkbVCLibLinkBox.Location = new System.Drawing.Point(240, 157);
            this.MkbVCLibLinkBox.Name = "MkbVCLibLinkBox";
            this.MkbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MkbVCLibLinkBox.TabIndex = 15;
            this.MkbVCLibLinkBox.OnEdited += new System.EventHandler(this.ClinicalMkbCodeLinkBox_OnEdited);
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(240, 183);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(224, 49);
            this.DiagnosisDbcTextBox.TabIndex = 17;
            // 
            // VimisBedProfileReceiptssDbcListView2
            // 
            this.VimisBedProfileReceiptssDbcListView2.CanOpenObjects = true;
            this.VimisBedProfileReceiptssDbcListView2.ForceReadOnly = false;
            this.VimisBedProfileReceiptssDbcListView2.FullRowSelect = true;
            this.VimisBedProfileReceiptssDbcListView2.GridLines = true;
            this.VimisBedProfileReceiptssDbcListView2.HideSelection = false;
            this.VimisBedProfileReceiptssDbcListView2.Location = new System.Drawing.Point(240, 235);
            this.VimisBedProfileReceiptssDbcListView2.Name = "VimisBedProfileReceiptssDbcListView2";
            this.VimisBedProfileReceiptssDbcListView2.OwnerDraw = true;
            this.VimisBedProfileReceiptssDbcListView2.SelectedObject = null;
            this.VimisBedProfileReceiptssDbcListView2.ShowItemToolTips = true;
            this.VimisBedProfileReceiptssDbcListView2.Size = new System.Drawing.Size(224, 120);
            this.VimisBedProfileReceiptssDbcListView2.StyleType = null;
            this.VimisBedProfileReceiptssDbcListView2.TabIndex = 19;
            this.VimisBedProfileReceiptssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisBedProfileReceiptssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ClinicalMkbCodeLinkBox
            // 
            this.ClinicalMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClinicalMkbCodeLinkBox.EnteredText = "";
            this.ClinicalMkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ClinicalMkbCodeLinkBox.Location = new System.Drawing.Point(240, 158);
            this.ClinicalMkbCodeLinkBox.Name = "ClinicalMkbCodeLinkBox";
            this.ClinicalMkbCodeLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ClinicalMkbCodeLinkBox.TabIndex = 20;
            this.ClinicalMkbCodeLinkBox.OnEdited += new System.EventHandler(this.ClinicalMkbCodeLinkBox_OnEdited);
            // 
            // VimisPatientStayingHospitalisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ClinicalMkbCodeLinkBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionVCLibLinkBox);
            this.Controls.Add(this.EhrRusH10OAVSRR4Label);
            this.Controls.Add(this.EhrRusH10OAVSRR4VCLibLinkBox);
            this.Controls.Add(this.DateOfSetLabel);
            this.Controls.Add(this.DateOfSetVCLibDateBox);
            this.Controls.Add(this.DateOfDischargeLabel);
            this.Controls.Add(this.DateOfDischargeVCLibDateBox);
            this.Controls.Add(this.EhrRusBo2nf8pt7nLabel);
            this.Controls.Add(this.EhrRusBo2nf8pt7nVCLibLinkBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.MkbVCLibLinkBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.VimisBedProfileReceiptssLabel);
            this.Controls.Add(this.VimisBedProfileReceiptssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(469, 360);
            this.MinimumSize = new System.Drawing.Size(469, 360);
            this.Name = "VimisPatientStayingHospitalisationForm";
            this.Size = new System.Drawing.Size(469, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Components

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusH10OAVSRR4VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateOfSetVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateOfDischargeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MkbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.DbcListView2 VimisBedProfileReceiptssDbcListView2;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label EhrRusH10OAVSRR4Label;
        private System.Windows.Forms.Label DateOfSetLabel;
        private System.Windows.Forms.Label DateOfDischargeLabel;
        private System.Windows.Forms.Label EhrRusBo2nf8pt7nLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label VimisBedProfileReceiptssLabel;
        /// <summary>
        /// Placed at nearly the same location as MkbVCLibLinkBox. CustomInitControls shows exactly
        /// one of the two, depending on Context.
        /// </summary>
        private MKBCodeLinkBox ClinicalMkbCodeLinkBox;
        #endregion
    }
}
