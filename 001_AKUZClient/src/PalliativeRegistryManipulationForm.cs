/*
 * Edits one palliative registry manipulation record and the patient's palliative registry entry
 * that hangs off it. CustomInitControls binds each designer control to an attribute path, and
 * GetRequiredAttributes adds the patient paths that the button handlers later read. RefreshData
 * recomputes which group boxes and buttons are enabled from the registry link and the State value.
 * The two buttons and the field handlers change the record, then call SetDirty and RefreshData so
 * the controls match the new state. The Documents tab adds, opens, prints and removes attached
 * PALLIATIVE_DOCUMENT children through the files list view.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using AKUZ.Common;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using System.IO;
using AKUZ.Entities.ClientInteraction;
using PriteTra.UI;
using PriteTra.UI.ListView;
using VCLib.Entities;
using VCLib.Common.Fields;
using VCLib.Client;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Client.Properties;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class PalliativeRegistryManipulationForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound data object; the direct cast throws if the form is bound to an
        /// object of another type, so every handler below assumes a
        /// PALLIATIVE_REGISTRY_MANIPULATION.
        /// </summary>
        private PALLIATIVE_REGISTRY_MANIPULATION PalliativeRegistryManipulation
        {
            get { return (PALLIATIVE_REGISTRY_MANIPULATION)DataObjectAtPath; }
        }

        public PalliativeRegistryManipulationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets a path on the manipulation and is then connected to the form, so edits
        /// flow into that attribute; a control given a path but never connected would display
        /// nothing.
        /// </summary>
        protected override void CustomInitControls()
        {
            DateVCLibDateBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaDate);
            Connect(DateVCLibDateBox);
            PostVCLibLinkBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sipPost);
            Connect(PostVCLibLinkBox);
            VKReasonDbcCheckBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaVKReason);
            Connect(VKReasonDbcCheckBox);
            CloseReasonDbcComboBoxTbl.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sichCloseReason);
            Connect(CloseReasonDbcComboBoxTbl);
            EnotherCloseReasonDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaEnotherCloseReason);
            Connect(EnotherCloseReasonDbcTextBox);
            FirstNameDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaFirstName);
            Connect(FirstNameDbcTextBox);
            LastNameDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaLastName);
            Connect(LastNameDbcTextBox);
            FatherNameDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaFatherName);
            Connect(FatherNameDbcTextBox);
            BirthdayVCLibDateBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaBirthday);
            Connect(BirthdayVCLibDateBox);
            RegisrationTypeDbcComboBoxTbl.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sichRegisrationType);
            Connect(RegisrationTypeDbcComboBoxTbl);
            BenefitsDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaBenefits);
            Connect(BenefitsDbcTextBox);
            CareNeededDbcComboBoxTbl.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sichCareNeeded);
            Connect(CareNeededDbcComboBoxTbl);
            EnotherAssistanceDbcBitCheckedListBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sichEnotherAssistance);
            Connect(EnotherAssistanceDbcBitCheckedListBox);
            EnotherAssistancesDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaEnotherAssistances);
            Connect(EnotherAssistancesDbcTextBox);
            LpuMainVCLibLinkBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            PalliativeRouteReasonDbcComboBoxTbl.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sichPalliativeRouteReason);
            Connect(PalliativeRouteReasonDbcComboBoxTbl);

            DocIssueDateDateBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaDocIssueDate);
            Connect(DocIssueDateDateBox);
            DocIssueOrgTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaDocIssueOrg);
            Connect(DocIssueOrgTextBox);
            DocNumberTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaDocNumber);
            Connect(DocNumberTextBox);
            DocSerialTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaDocSeries);
            Connect(DocSerialTextBox);
            DocTypeComboBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sipDocType);
            Connect(DocTypeComboBox);
            // These three paths are wrapped in Path explicitly; the result is the same
            // single-attribute binding as the plain overloads above.
            MKBLinkBox.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaMKB));
            Connect(MKBLinkBox);
            DiagnosisDbcTextBox.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaDiagnosis));
            Connect(DiagnosisDbcTextBox);
            NeedsDisabilityDegreeDbcCheckBox.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaNeedsDisabilityDegree));
            Connect(NeedsDisabilityDegreeDbcCheckBox);
            PatientGroupDbcComboBoxTbl.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sichPatientGroup);
            Connect(PatientGroupDbcComboBoxTbl);




            // The state link goes through the registration reference and displays the state number
            // instead of the default text.
            StateLinkBox.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipRegistration, REGISTRATION.sipState));
            StateLinkBox.DisplayLexem = new Path(STATE.siaStateNumber);
            Connect(StateLinkBox);

            // The division name path starts at STATE, not at the manipulation, and is connected to
            // StateLinkBox rather than the form, so it shows the division of whichever state is
            // currently linked.
            DivisionNameTextBox.SetDataPath(new Path(STATE.sipDivision, DIVISION.siaName));
            StateLinkBox.Connect(DivisionNameTextBox);


            RegDateBox.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipRegistration, REGISTRATION.siaRegistrationDate));
            Connect(RegDateBox);

            PalliativeDisabilityDbcListView.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sicPalliativeDisabilityDatas));
            Connect(PalliativeDisabilityDbcListView);
            // The files list is wired to the Add, Delete and Open link labels here; the Print
            // label is handled separately through PrintFileLinkLabel_LinkClicked.
            FilesDbcListView.SetDataPath(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sicPalliativeDocuments));
            this.Connect(FilesDbcListView);
            this.FilesDbcListView.SetAddButton(this.AddFileLinkLabel);
            this.FilesDbcListView.SetDelButton(this.DeleteFileLinkLabel);
            this.FilesDbcListView.SetOpenButton(this.OpenFileLinkLabel);
            AssociatedDiseasesDbcListView2.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.sicPalliativeAssociatedDiseasess);
            Connect(AssociatedDiseasesDbcListView2);
            VKNumberDbcTextBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaVKNumber);
            Connect(VKNumberDbcTextBox);
            VKDocumentDateVcLibDateBox.SetDataPath(PALLIATIVE_REGISTRY_MANIPULATION.siaVKDocumentDate);
            Connect(VKDocumentDateVcLibDateBox);
        }

        /// <summary>
        /// Extends the base path collection with patient data that no control is bound to: identity
        /// document fields, benefits, the registry's CreatedPost and DateEnd (both read in
        /// ONKPatientReportButton_Click), and ten parts each of the legal and real address, one of
        /// which is copied onto a new registry entry.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.siaDocIssueDate));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.siaDocIssueOrg));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.siaDocNumber));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.siaDocSeries));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipDocType));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sicPatientBenefitss));

            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sipCreatedPost));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd));
            
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFreeAddressString));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet));

            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaZIPCode));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipDistrict));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipPoliticalDistrict));
            pc.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet));
            return pc;
        }

        /// <summary>
        /// Chooses the layout from two facts, whether the patient has a registry entry and the
        /// State value. With an entry that is not Close, only the exclusion group is editable; with
        /// a Close entry, only the add group is. With no entry and Deny, both groups are disabled
        /// and the button text is left as it was; with no entry otherwise, only the add group is
        /// editable.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            if (PalliativeRegistryManipulation.Patient.PalliativeRegistry != null)
            {
                if (PalliativeRegistryManipulation.State.Value != (int)ENUM_PALLIATIVE_REGISTRY_STATE.Close)
                {
                    PalliativePatientReportButton.Text = "Открыть запись в регистре паллиативных больных";
                    ExcludeGroupBox.Enabled = true;
                    AddGroupBox.Enabled = false;
                }
                else
                {
                    PalliativePatientReportButton.Text = "Добавить данные в регистр паллиативных больных";
                    AddGroupBox.Enabled = true;
                    ExcludeGroupBox.Enabled = false;
                }

            }
            else
            {
                if (PalliativeRegistryManipulation.State.Value == (int)ENUM_PALLIATIVE_REGISTRY_STATE.Deny)
                {
                    ExcludeGroupBox.Enabled = false;
                    AddGroupBox.Enabled = false;
                }
                else
                {
                    PalliativePatientReportButton.Text = "Добавить запись в регистр паллиативных больных";
                    AddGroupBox.Enabled = true;
                    ExcludeGroupBox.Enabled = false;
                }
            }
            // The VK protocol fields start disabled in the designer and are only ever enabled
            // here, never disabled; disabling is done by
            // PalliativeRouteReasonDbcComboBoxTbl_OnEdited.
            if (!PalliativeRegistryManipulation.PalliativeRouteReason.IsNull&& PalliativeRegistryManipulation.PalliativeRouteReason.Value==(int)ENUM_PALLIATIVE_ROUTE_REASON.VK)
            {
                VKNumberDbcTextBox.Enabled = true;
                VKDocumentDateVcLibDateBox.Enabled = true;
            }
            // Icons follow the registry link: the ok image when an entry exists, the delete image
            // on the refuse button when none does.
            PalliativePatientReportButton.Image = PalliativeRegistryManipulation.Patient.PalliativeRegistry != null ? Properties.Resources.ok : null;
            glassButton1.Image = PalliativeRegistryManipulation.Patient.PalliativeRegistry != null ? null : global::AKUZ.Client.Properties.Resources.delete1;

            // Both buttons need PalliativeClientModule.IsRoom, and a Deny state locks them; for
            // example, after the refuse button sets Deny, both stay disabled until State changes.
            glassButton1.Enabled = PalliativeClientModule.IsRoom && (PalliativeRegistryManipulation.State.Value != (int)ENUM_PALLIATIVE_REGISTRY_STATE.Deny);
            PalliativePatientReportButton.Enabled = PalliativeClientModule.IsRoom && (PalliativeRegistryManipulation.State.Value != (int)ENUM_PALLIATIVE_REGISTRY_STATE.Deny);
        }

        /// <summary>
        /// Creates or opens the patient's registry entry in its own form and writes the result back
        /// into this record.
        /// </summary>
        private void ONKPatientReportButton_Click(object sender, EventArgs e)
        {
           
                // No entry yet: build a new PALLIATIVE_REGISTRY in the patient's apartment and
                // prefill it from the manipulation.
                if (PalliativeRegistryManipulation.Patient.PalliativeRegistry == null)
                {
                    PATIENT currPat = PalliativeRegistryManipulation.Patient;

                    // The real address is preferred; the legal address is used only when the real
                    // one is null.
                    PATIENT_ADDRESS pa = currPat.AddressReal != null ? currPat.AddressReal : currPat.AddressLegal;
                    PALLIATIVE_REGISTRY newpr = (PALLIATIVE_REGISTRY)currPat.Apartment.GetInstance("AKUZ.PALLIATIVE_REGISTRY", true);
                    newpr.PatientAddress = pa;
                    // Optional fields are copied only when set, so the new entry keeps its own
                    // defaults for null values; Birthday and DocType are copied unconditionally.
                    if (!PalliativeRegistryManipulation.LastName.IsNull)
                    {
                        newpr.LastName.Value = PalliativeRegistryManipulation.LastName.Value;
                    }

                    if (!PalliativeRegistryManipulation.FirstName.IsNull)
                    {
                        newpr.FirstName.Value = PalliativeRegistryManipulation.FirstName.Value;
                    }

                    if (!PalliativeRegistryManipulation.FatherName.IsNull)
                    {
                        newpr.FatherName.Value = PalliativeRegistryManipulation.FatherName.Value;
                    }
                    newpr.Birthday.Value = PalliativeRegistryManipulation.Birthday.Value;
                    if (!PalliativeRegistryManipulation.DocIssueDate.IsNull)
                    {
                        newpr.DocIssueDate.Value = PalliativeRegistryManipulation.DocIssueDate.Value;
                    }
                    if (!PalliativeRegistryManipulation.DocIssueOrg.IsNull)
                    {
                        newpr.DocIssueOrg.Value = PalliativeRegistryManipulation.DocIssueOrg.Value;
                    }
                    if (!PalliativeRegistryManipulation.DocNumber.IsNull)
                    {
                        newpr.DocNumber.Value = PalliativeRegistryManipulation.DocNumber.Value;
                    }
                    if (!PalliativeRegistryManipulation.DocSeries.IsNull)
                    {
                        newpr.DocSeries.Value = PalliativeRegistryManipulation.DocSeries.Value;
                    }
                    newpr.DocType = PalliativeRegistryManipulation.DocType;
                // MKB and Diagnosis are tested with IsEmpty rather than IsNull, unlike the fields
                // above.
                if (!PalliativeRegistryManipulation.MKB.IsEmpty)
                {
                    newpr.MKB.Value = PalliativeRegistryManipulation.MKB.Value;
                }
                if (!PalliativeRegistryManipulation.Diagnosis.IsEmpty)
                {
                    newpr.Diagnosis.Value = PalliativeRegistryManipulation.Diagnosis.Value;
                }
                if (!PalliativeRegistryManipulation.CareNeeded.IsNull)
                {
                    newpr.CareNeeded.Value = PalliativeRegistryManipulation.CareNeeded.Value;
                }
                if (!PalliativeRegistryManipulation.PatientGroup.IsNull)
                {
                    newpr.PatientGroup.Value = PalliativeRegistryManipulation.PatientGroup.Value;
                }
                    // The entry is edited in a separate form bound under
                    // patient.PalliativeRegistry; the result is checked for null before anything
                    // is written back.
                    newpr = (PALLIATIVE_REGISTRY)OpenFormProcess.Run(newpr, true, Context, this, new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.silPalliativeRegistry));

                    if (newpr != null)
                    {

                        // Every attached document is relinked to the new entry before the entry is
                        // assigned, so documents added on this form follow it.
                        foreach (PALLIATIVE_DOCUMENT doc in this.PalliativeRegistryManipulation.PalliativeDocuments)
                        {
                            doc.PalliativeRegistry = newpr;
                        }
                        // Accepting sets State to Acept and links the entry; RefreshData then
                        // takes the existing-entry branch.
                        PalliativeRegistryManipulation.State.Value = (int)ENUM_PALLIATIVE_REGISTRY_STATE.Acept;
                        PalliativeRegistryManipulation.Patient.PalliativeRegistry = newpr;


                        SetDirty();
                        RefreshData();
                    }
                } 
                else 
                {
                    // Existing entry: the form edits a clone, and changes reach the original only
                    // through MergeFrom below.
                    PALLIATIVE_REGISTRY pr = (PALLIATIVE_REGISTRY)PalliativeRegistryManipulation.Patient.PalliativeRegistry.Clone();

                    // Only for a Close state are the documents pointed at the clone.
                    if (PalliativeRegistryManipulation.State.Value ==(int)ENUM_PALLIATIVE_REGISTRY_STATE.Close)
                    {
                        foreach (PALLIATIVE_DOCUMENT doc in this.PalliativeRegistryManipulation.PalliativeDocuments)
                        {
                            doc.PalliativeRegistry = pr;
                        }
                    }
                    // The last argument is true only when the client is neither the hospice nor
                    // the room module and the entry was created by a post other than
                    // LocalConfiguration.CurrentPost.
                    pr = (PALLIATIVE_REGISTRY)OpenFormProcess.Run(pr, true, Context, this, new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.silPalliativeRegistry)
                        ,!PalliativeClientModule.IsHospis&&!PalliativeClientModule.IsRoom&&!BaseObject.Equals(PalliativeRegistryManipulation.Patient.PalliativeRegistry.CreatedPost,LocalConfiguration.CurrentPost));

                    if (pr != null)
                    {
                        // DateEnd is read from the original entry, before the merge, so a value
                        // the user changes in the form does not affect this test.
                        if (!PalliativeRegistryManipulation.Patient.PalliativeRegistry.DateEnd.IsNull)
                        {
                            PalliativeRegistryManipulation.State.Value = (int)ENUM_PALLIATIVE_REGISTRY_STATE.Acept;
                        }
                        PalliativeRegistryManipulation.Patient.PalliativeRegistry.MergeFrom(pr);
                        SetDirty();
                        RefreshData();
                    }

                }
           
        }



        /// <summary>
        /// Refusal: sets State to Deny and detaches any registry entry; RefreshData then disables
        /// both groups and both buttons.
        /// </summary>
        private void glassButton1_Click(object sender, EventArgs e)
        {

            PalliativeRegistryManipulation.State.Value = (int)ENUM_PALLIATIVE_REGISTRY_STATE.Deny;
            PalliativeRegistryManipulation.Patient.PalliativeRegistry = null;
            SetDirty();
            RefreshData();

        }

        /// <summary>
        /// Keeps the diagnosis text in step with the chosen MKB code: the code's Name is copied, or
        /// Diagnosis is nulled when no code is linked.
        /// </summary>
        private void MKBCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = MKBLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                PalliativeRegistryManipulation.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                PalliativeRegistryManipulation.Diagnosis.IsNull = true;
            }
            // The model was changed directly, not through the text box, so the box must be
            // refreshed to show the new value.
            DiagnosisDbcTextBox.RefreshData();



        }

        #region FileEx

        /// <summary>
        /// The list view receives whatever CreateEDocument returns, including null when the dialog
        /// is cancelled or the file is too big.
        /// </summary>
        private void FilesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            e.DataObjects.Add(this.CreateEDocument());
        }

        /// <summary>
        /// Open and Print act only when exactly one row is selected; with none or several, nothing
        /// happens.
        /// </summary>
        private void FilesDbcListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            if (this.FilesDbcListView.SelectedItems.Count == 1)
            {
                OpenSelectedFile((PALLIATIVE_DOCUMENT)this.FilesDbcListView.SelectedObject, false);
            }
        }

        private void PrintFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.FilesDbcListView.SelectedItems.Count == 1)
            {
                OpenSelectedFile((PALLIATIVE_DOCUMENT)this.FilesDbcListView.SelectedObject, true);
            }
        }

        /// <summary>
        /// Passes the stored file name and raw content bytes to ClientFile.OpenFileSimple; bPrint
        /// chooses printing instead of opening. Content.Value must hold a byte array or the cast
        /// throws.
        /// </summary>
        public static void OpenSelectedFile(PALLIATIVE_DOCUMENT drf, bool bPrint)
        {
            ClientFile.OpenFileSimple(
                drf.Name.Value,
                (byte[])drf.Content.Value,
                null,
                false,
                bPrint,
                null
            );
        }

        //импорт файла
        private PALLIATIVE_DOCUMENT CreateEDocument()
        {
            PALLIATIVE_DOCUMENT pd = null;
            // The dialog is disposed at the end on every path, since each branch falls through to
            // the return.
            OpenFileDialog dl = new OpenFileDialog();
            dl.Title = "Импорт медиа-файла...";
            dl.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dl.FilterIndex = 5;
            if (dl.ShowDialog() == DialogResult.OK)
            {
                // Files longer than 104857600 bytes are rejected with a message box, and the
                // method returns null.
                if (new FileInfo(dl.FileName).Length > 104857600)
                {
                    MessageBox.Show("Размер файла превышает 1 Мб, выберите другой файл.", "Внимание",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The new document is created as a child of a clone of the manipulation, not
                    // of the bound object, and is linked back to that clone.
                    PALLIATIVE_REGISTRY_MANIPULATION drm =
                        (PALLIATIVE_REGISTRY_MANIPULATION)PalliativeRegistryManipulation.Clone();

                    pd = (PALLIATIVE_DOCUMENT)drm.PalliativeDocuments.AddNewChild();
                    pd.Name.Value = System.IO.Path.GetFileName(dl.FileName);


                    // SaveFileLocation and FileNameForm are set to the first member of their VCLib
                    // FILE enumerations; the file bytes are read whole into memory before the
                    // document form opens.
                    pd.SaveFileLocation.Value = VCLib.Entities.FILE._SaveFileLocation._1;
                    pd.SetContent(File.ReadAllBytes(dl.FileName));
                    pd.FileNameForm.Value = VCLib.Entities.FILE._FileNameForm._1;

                    pd.PalliativeRegistryManipulation = drm;

                    // The document is edited in its own form under the documents collection path,
                    // and the form's result becomes the return value.
                    pd = (PALLIATIVE_DOCUMENT)OpenFormProcess.Run(pd, true, Context, this,
                                              new Path(PALLIATIVE_REGISTRY_MANIPULATION.sicPalliativeDocuments));
                }

            }
            dl.Dispose();
            return pd;
        }

        /// <summary>
        /// The event is marked handled before the user confirms. After confirmation, only documents
        /// that were never saved are removed from the collection; the others stay in the list.
        /// </summary>
        private void FilesDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = true;
            if (MessageBox.Show(this, "Удалить выбранный обьект?", "Удаление документа",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (PALLIATIVE_DOCUMENT drf in e.DataObjects)
                {
                    if (drf.IsNew)
                    {
                        //Если вложения еще не сохранялись в базу то просто удаляем его из списка.
                        PalliativeRegistryManipulation.PalliativeDocuments.Remove(drf);
                    }
                }
                // SetDirty runs after any confirmed delete, even when no document was new and none
                // were removed.
                SetDirty();
            }
        }
        
        #endregion FileEx

        /// <summary>
        /// Shows VK protocol fields only for the VK route reason. Any other value, including null,
        /// clears VKNumber and VKDocumentDate in the model, refreshes both controls so the cleared
        /// values show, and disables them; for example, switching from VK to another reason wipes a
        /// protocol number already typed.
        /// </summary>
        private void PalliativeRouteReasonDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            if (!PalliativeRegistryManipulation.PalliativeRouteReason.IsNull && PalliativeRegistryManipulation.PalliativeRouteReason.Value == (int)ENUM_PALLIATIVE_ROUTE_REASON.VK)
            {
                VKNumberDbcTextBox.Enabled = true;
                VKDocumentDateVcLibDateBox.Enabled = true;
            }
            else
            {
                PalliativeRegistryManipulation.VKDocumentDate.IsNull = true;
                PalliativeRegistryManipulation.VKNumber.IsNull = true;
                this.VKNumberDbcTextBox.RefreshData();
                this.VKNumberDbcTextBox.Enabled = false;
                this.VKDocumentDateVcLibDateBox.RefreshData();
                this.VKDocumentDateVcLibDateBox.Enabled = false;
            }
        }            

    }
}
