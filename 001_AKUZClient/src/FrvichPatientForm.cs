/*
 * Edits one patient record and its document and relative lists, and exchanges them with a registry
 * through named processes. Scalar fields and the two child collections are bound to the object the
 * base form exposes as DataObjectAtPath. Add and edit handlers work on clones in a child form and
 * merge the clone back only when that form returns an object of the expected type. Save, delete
 * and refresh instead run processes directly and read an "error" or "message" reply.
 * CustomInitControls must run before any handler, since it attaches the lists, their buttons and
 * their columns.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Processes.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using VCLib;
    using VCLib.Common;
    using EHR.Entities;

    /// <summary>
    /// The bound object is read through the FrvichPatient property, so every handler acts on
    /// whatever the base form currently holds at its data path.
    /// </summary>
    public class FrvichPatientForm : AKUZDataForm
    {
        /// <summary>
        /// Passed as the third argument to OpenFormProcess.Create only when an existing child
        /// (IsNewObj false) is opened for editing; new children are opened without it.
        /// </summary>
        public const string UpdateContext = "UpdateContext";
        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private TabControl tabControl1;
        private TabPage DocumentsTabPage;
        private VCLibListView FrvichPatientDocumentsVCLibListView;
        private ColumnHeader DocumentIdColumnHeader;
        private ColumnHeader SerialColumnHeader;
        private ColumnHeader NumberColumnHeader;
        private ToolStrip RecordsToolStrip;
        private ToolStripButton DeletePatientDocumentToolStripButton;
        private ToolStripButton EditPatientDocumentToolStripButton;
        private ToolStripButton AddPatientDocumentToolStripButton;
        private ToolStripButton RefreshPatientDocumentsToolStripButton;
        private TabPage RelativesTabPage;
        private VCLibListView FrvichPatientRelativesVCLibListView;
        private ColumnHeader lastNameColumnHeader;
        private ColumnHeader firstNameColumnHeader;
        private ColumnHeader patronymicColumnHeader;
        private ToolStrip toolStrip1;
        private ToolStripButton DeletePatientRelativeToolStripButton;
        private ToolStripButton EditPatientRelativeToolStripButton;
        private ToolStripButton AddPatientRelativeToolStripButton;
        private ToolStripButton RefreshPatientRelativeToolStripButton;
        private Label CitizenShipIdLabel;
        private Label GenderLabel;
        private DbcTextBox BirthPlaceDbcTextBox;
        private Label LastNameLabel;
        private DbcTextBox FirstNameDbcTextBox;
        private Label WorkPlaceLabel;
        private DbcComboBoxTbl GenderDbcComboBoxTbl;
        private VCLibLinkBox DecreedGroupIdVCLibLinkBox;
        private VCLibLinkBox CitizenShipIdVCLibLinkBox;
        private VCLibDateBox BirthDateVCLibDateBox;
        private Label BirthPlaceLabel;
        private DbcTextBox LastNameDbcTextBox;
        private Label FirstNameLabel;
        private DbcTextBox WorkPlaceDbcTextBox;
        private Label BirthLastNameLabel;
        private Label DecreedGroupIdLabel;
        private Label NoresidentStatusIdLabel;
        private Label BirthDateLabel;
        private DbcTextBox BirthLastNameDbcTextBox;
        private Label PatronymicLabel;
        private VCLibLinkBox NoresidentStatusIdVCLibLinkBox;
        private Label SocStatusIdLabel;
        private VCLibLinkBox SocStatusIdVCLibLinkBox;
        private DbcTextBox PatronymicDbcTextBox;
        /// <summary>
        /// Set read-only in InitializeComponent, so SNILS is shown but not edited here.
        /// </summary>
        private AKUZMaskedTextBox SnilsDbcTextBox;
        private Label SnilsLabel;

        /// <summary>
        /// Casts the base form's DataObjectAtPath on each read, so it reflects the object currently
        /// bound, not a cached copy.
        /// </summary>
        private FRVICH_PATIENT FrvichPatient
        {
            get { return (FRVICH_PATIENT)this.DataObjectAtPath; }
        }

        public FrvichPatientForm()
        {
            // Builds the controls; data binding happens later in CustomInitControls, not here.
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds each editor to one attribute of the patient and registers it with Connect, then
        /// sets up the two child lists.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.SnilsDbcTextBox.SetDataPath(FRVICH_PATIENT.siaSnils);
            this.Connect(this.SnilsDbcTextBox);
            this.FirstNameDbcTextBox.SetDataPath(FRVICH_PATIENT.siaFirstName);
            this.Connect(this.FirstNameDbcTextBox);
            this.LastNameDbcTextBox.SetDataPath(FRVICH_PATIENT.siaLastName);
            this.Connect(this.LastNameDbcTextBox);
            this.PatronymicDbcTextBox.SetDataPath(FRVICH_PATIENT.siaPatronymic);
            this.Connect(this.PatronymicDbcTextBox);
            this.BirthDateVCLibDateBox.SetDataPath(FRVICH_PATIENT.siaBirthDate);
            this.Connect(this.BirthDateVCLibDateBox);
            this.GenderDbcComboBoxTbl.SetDataPath(FRVICH_PATIENT.sichGender);
            this.Connect(this.GenderDbcComboBoxTbl);
            this.BirthLastNameDbcTextBox.SetDataPath(FRVICH_PATIENT.siaBirthLastName);
            this.Connect(this.BirthLastNameDbcTextBox);
            this.BirthPlaceDbcTextBox.SetDataPath(FRVICH_PATIENT.siaBirthPlace);
            this.Connect(this.BirthPlaceDbcTextBox);
            this.WorkPlaceDbcTextBox.SetDataPath(FRVICH_PATIENT.siaWorkPlace);
            this.Connect(this.WorkPlaceDbcTextBox);
            this.SocStatusIdVCLibLinkBox.SetDataPath(FRVICH_PATIENT.sipSocStatusId);
            this.Connect(this.SocStatusIdVCLibLinkBox);
            this.DecreedGroupIdVCLibLinkBox.SetDataPath(FRVICH_PATIENT.sipDecreedGroupId);
            this.Connect(this.DecreedGroupIdVCLibLinkBox);
            this.CitizenShipIdVCLibLinkBox.SetDataPath(FRVICH_PATIENT.sipCitizenShipId);
            this.Connect(this.CitizenShipIdVCLibLinkBox);
            this.NoresidentStatusIdVCLibLinkBox.SetDataPath(FRVICH_PATIENT.sipNoresidentStatusId);
            this.Connect(this.NoresidentStatusIdVCLibLinkBox);

            // The relatives list is bound to the Relatives collection, and its toolbar buttons are
            // handed to the list, which raises OnOpen, OnAdd and OnDel for them;
            // InitializeComponent attaches no Click handler to these three buttons.
            this.FrvichPatientRelativesVCLibListView.SetDataPath(new Path(FRVICH_PATIENT.sicRelatives));
            this.FrvichPatientRelativesVCLibListView.SetOpenButton(this.EditPatientRelativeToolStripButton);
            this.FrvichPatientRelativesVCLibListView.SetAddButton(this.AddPatientRelativeToolStripButton);
            this.FrvichPatientRelativesVCLibListView.SetDelButton(this.DeletePatientRelativeToolStripButton);
            // The paths fill the list's columns in order, matching the three column headers added
            // in InitializeComponent: last name, first name, patronymic.
            PathsList attrs = new PathsList();
            attrs.Add(new Path(FRVICH_PATIENT_RELATIVE.siaLastName));
            attrs.Add(new Path(FRVICH_PATIENT_RELATIVE.siaFirstName));
            attrs.Add(new Path(FRVICH_PATIENT_RELATIVE.siaPatronymic));
            this.FrvichPatientRelativesVCLibListView.Attributes = attrs;
            this.Connect(this.FrvichPatientRelativesVCLibListView);

            this.FrvichPatientDocumentsVCLibListView.SetDataPath(new Path(FRVICH_PATIENT.sicDocuments));
            this.FrvichPatientDocumentsVCLibListView.SetOpenButton(this.EditPatientDocumentToolStripButton);
            this.FrvichPatientDocumentsVCLibListView.SetAddButton(this.AddPatientDocumentToolStripButton);
            this.FrvichPatientDocumentsVCLibListView.SetDelButton(this.DeletePatientDocumentToolStripButton);
            // A new PathsList is built so the relatives list keeps its own column set.
            attrs = new PathsList();
            // A two-step path: it follows the document's DocumentId link and shows that record's
            // name attribute, so the first column holds a readable type name rather than a raw id.
            attrs.Add(new Path(FRBT_PATIENT_DOCUMENT.sipDocumentId, EHR_RUS_C51006.siaNameEHR));
            attrs.Add(new Path(FRBT_PATIENT_DOCUMENT.siaSerial));
            attrs.Add(new Path(FRBT_PATIENT_DOCUMENT.siaNumber));
            this.FrvichPatientDocumentsVCLibListView.Attributes = attrs;
            this.Connect(this.FrvichPatientDocumentsVCLibListView);
        }

        /// <summary>
        /// Decides between an add and an update. A new object is always offered for sending; an
        /// existing one is offered only when the form is dirty, so saving an unchanged existing
        /// record does nothing.
        /// </summary>
        protected override void Save()
        {
            // IsNewObj is cleared by SendFRVICHPatient after a successful send, which moves later
            // saves into the update branch.
            if (FrvichPatient.IsNewObj.Value)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Sent only after the user confirms with Yes; any other answer leaves the
                    // record unsent.
                    SendFRVICHPatient();
                }
            }
            else
            {
                if (this.IsDirty)
                {
                    if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SendFRVICHPatient();
                    }
                }
            }
        }

        /// <summary>
        /// Отправить данные в ФР ВИЧ
        /// </summary>
        private void SendFRVICHPatient()
        {
            // The process receives a clone, so the send runs on the clone rather than on the
            // form's bound object.
            FRVICH_PATIENT FrvichPatient = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            Process send = new Process("SendFRVICHPatientProcess", FrvichPatient);
            ProcessOutput output = send.Run();
            // A null output skips all handling: no message appears and IsNewObj keeps its value.
            if (output != null)
            {
                string error = output["error"] as string;
                // On an error reply IsNewObj is left unchanged, so a new record stays new and the
                // next Save asks to add it again.
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Marks the form's own object, not the clone, as stored; the optional message
                    // is then shown only if the process returned one.
                    this.FrvichPatient.IsNewObj.Value = false;
                    string message = output["message"] as string;
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// The new document is created inside a cloned patient, so cancelling the child form leaves
        /// the bound patient untouched.
        /// </summary>
        private void FrvichPatientDocumentsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_PATIENT FrvichPatientClone = (FRVICH_PATIENT)this.FrvichPatient.Clone();            
            Process openDocumentForm = OpenFormProcess.Create(FrvichPatientClone.Documents.AddNewChild(), true);
            // Only the type of the result is checked. The data merged comes from the whole clone,
            // whose new child was passed to the child form.
            if (openDocumentForm.Run()[openDocumentForm] is FRVICH_PATIENT_DOCUMENT)
            {
                // Overwrite merge of the full clone into the bound patient, then the form is
                // marked dirty so Save will offer an update.
                this.FrvichPatient.MergeFrom(FrvichPatientClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.FrvichPatientDocumentsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Requires a selection in the documents list: the selected object is cast and cloned
        /// before any check.
        /// </summary>
        private void FrvichPatientDocumentsVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_PATIENT_DOCUMENT selectedFrvichPatientDocument = (FRVICH_PATIENT_DOCUMENT)this.FrvichPatientDocumentsVCLibListView.SelectedObject;
            FRVICH_PATIENT_DOCUMENT FrvichPatientDocumentClone = (FRVICH_PATIENT_DOCUMENT)selectedFrvichPatientDocument.Clone();

            Process openDocumentForm;
            // New documents open without a context; existing ones open with UpdateContext.
            if (selectedFrvichPatientDocument.IsNewObj.Value)
            {
                openDocumentForm  = OpenFormProcess.Create(FrvichPatientDocumentClone, true);
            }
            else
            {
                openDocumentForm = OpenFormProcess.Create(FrvichPatientDocumentClone, true, UpdateContext);
            }

            // A result that is not a FRVICH_PATIENT_DOCUMENT, for example null, becomes null here,
            // and the selected document is left as it was.
            FrvichPatientDocumentClone = openDocumentForm.Run()[openDocumentForm] as FRVICH_PATIENT_DOCUMENT;
            if (FrvichPatientDocumentClone != null)
            {
                // Merges into the selected instance in place, so the list keeps the same object
                // and only needs a refresh.
                selectedFrvichPatientDocument.MergeFrom(FrvichPatientDocumentClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.FrvichPatientDocumentsVCLibListView.RefreshData();
            }
        }

        private void RefreshPatientDocumentsToolStripButton_Click(object sender, EventArgs e)
        {
            // Clearing comes before cloning, so the clone handed to the load process has an empty
            // documents collection.
            this.FrvichPatient.Documents.RemoveAll();

            FRVICH_PATIENT FrvichPatientClone = (FRVICH_PATIENT)this.FrvichPatient.Clone();            
            Process loadDocuments = new Process("LoadFRVICHPatientDocumentsProcess", FrvichPatientClone);
            ProcessOutput output= loadDocuments.Run();
            // Unlike SendFRVICHPatient, this result is read by indexing the output with the
            // process itself, not with a string key.
            FRVICH_PATIENT FrvichPatientResult = output[loadDocuments] as FRVICH_PATIENT;            
            if (FrvichPatientResult != null)
            {
                // The loaded patient is merged with Overwrite into the bound object and the form
                // is marked dirty.
                this.FrvichPatient.MergeFrom(FrvichPatientResult, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.FrvichPatientDocumentsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the selected document through a process right away, after confirmation, instead
        /// of waiting for Save.
        /// </summary>
        private void FrvichPatientDocumentsVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (MessageBox.Show("Вы уверены, что хотите удалить документ из регистра?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                Process deletePatientDocument = new Process("DeleteFRVICHPatientDocumentProcess", this.FrvichPatientDocumentsVCLibListView.SelectedObject);
                ProcessOutput output = deletePatientDocument.Run();
                // An error reply stops here and the document stays in the local list.
                string error = output["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    var message = output["message"] as string;
                    // The document is removed locally only when the process returns a message;
                    // with neither an error nor a message, the list is left unchanged.
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The local removal happens after the process call, so the list shows the
                        // document until the process replies.
                        this.FrvichPatient.Documents.Remove(this.FrvichPatientDocumentsVCLibListView.SelectedObject);
                        this.FrvichPatientDocumentsVCLibListView.RefreshData();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the document edit handler, applied to the selected relative; a selection is
        /// required.
        /// </summary>
        private void FrvichPatientRelativesVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_PATIENT_RELATIVE selectedFrvichPatientRelative = (FRVICH_PATIENT_RELATIVE)this.FrvichPatientRelativesVCLibListView.SelectedObject;
            FRVICH_PATIENT_RELATIVE FrvichPatientRelativeClone = (FRVICH_PATIENT_RELATIVE)selectedFrvichPatientRelative.Clone();
            
            Process openRelativeForm;
            // New relatives open without a context; existing ones open with UpdateContext.
            if (selectedFrvichPatientRelative.IsNewObj.Value)
            {
                openRelativeForm = OpenFormProcess.Create(FrvichPatientRelativeClone, true);
            }
            else
            {
                openRelativeForm = OpenFormProcess.Create(FrvichPatientRelativeClone, true, UpdateContext);
            }

            // A cancelled or non-relative result becomes null and leaves the selected relative
            // unchanged.
            FrvichPatientRelativeClone = openRelativeForm.Run()[openRelativeForm] as FRVICH_PATIENT_RELATIVE;
            if (FrvichPatientRelativeClone != null)
            {
                selectedFrvichPatientRelative.MergeFrom(FrvichPatientRelativeClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.FrvichPatientRelativesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Adds a relative inside a cloned patient and merges the clone back only if the child form
        /// returns a FRVICH_PATIENT_RELATIVE.
        /// </summary>
        private void FrvichPatientRelativesVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_PATIENT FrvichPatientClone = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            Process openRelativeForm = OpenFormProcess.Create(FrvichPatientClone.Relatives.AddNewChild(), true);
            if (openRelativeForm.Run()[openRelativeForm] is FRVICH_PATIENT_RELATIVE)
            {
                this.FrvichPatient.MergeFrom(FrvichPatientClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.FrvichPatientRelativesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the selected relative through its own process after confirmation; an error stops
        /// the handler and keeps the relative in the list.
        /// </summary>
        private void FrvichPatientRelativesVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (MessageBox.Show("Вы уверены, что хотите удалить родственника пациента из регистра?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                Process deletePatientRelative = new Process("DeleteFRVICHPatientRelativeProcess", this.FrvichPatientRelativesVCLibListView.SelectedObject);
                ProcessOutput output = deletePatientRelative.Run();
                string error = output["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    var message = output["message"] as string;
                    // The relative is removed from the bound collection only when the process
                    // returns a message.
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.FrvichPatient.Relatives.Remove(this.FrvichPatientRelativesVCLibListView.SelectedObject);
                        this.FrvichPatientRelativesVCLibListView.RefreshData();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the bound relatives before cloning, so the clone sent to the load process carries
        /// no relatives.
        /// </summary>
        private void RefreshPatientRelativeToolStripButton_Click(object sender, EventArgs e)
        {
            this.FrvichPatient.Relatives.RemoveAll();

            FRVICH_PATIENT FrvichPatientClone = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            Process loadRelatives = new Process("LoadFRVICHPatientRelativesProcess", FrvichPatientClone);
            ProcessOutput output = loadRelatives.Run();
            // Read by indexing the output with the process; a null result skips the merge and the
            // refresh.
            FRVICH_PATIENT FrvichPatientResult = output[loadRelatives] as FRVICH_PATIENT;
            if (FrvichPatientResult != null)
            {
                this.FrvichPatient.MergeFrom(FrvichPatientResult, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.FrvichPatientRelativesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Disposes the designer container before the base class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fixed-size form (minimum and maximum size are equal) and wires OnAdd,
        /// OnOpen, OnDel and the two refresh Click handlers; the data bindings are added later in
        /// CustomInitControls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AKUZ.Client.FrvichPatientForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.DocumentsTabPage = new System.Windows.Forms.TabPage();
            this.FrvichPatientDocumentsVCLibListView = new PriteTra.UI.VCLibListView();
            this.DocumentIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SerialColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeletePatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditPatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddPatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshPatientDocumentsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RelativesTabPage = new System.Windows.Forms.TabPage();
            this.FrvichPatientRelativesVCLibListView = new PriteTra.UI.VCLibListView();
            this.lastNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.firstNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.patronymicColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DeletePatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CitizenShipIdLabel = new System.Windows.Forms.Label();
            this.GenderLabel = new System.Windows.Forms.Label();
            this.BirthPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WorkPlaceLabel = new System.Windows.Forms.Label();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DecreedGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CitizenShipIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthPlaceLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.WorkPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthLastNameLabel = new System.Windows.Forms.Label();
            this.DecreedGroupIdLabel = new System.Windows.Forms.Label();
            this.NoresidentStatusIdLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.BirthLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.NoresidentStatusIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SocStatusIdLabel = new System.Windows.Forms.Label();
            this.SocStatusIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SnilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.SnilsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.DocumentsTabPage.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            this.RelativesTabPage.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.DocumentsTabPage);
            this.tabControl1.Controls.Add(this.RelativesTabPage);
            this.tabControl1.Location = new System.Drawing.Point(8, 294);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(468, 169);
            this.tabControl1.TabIndex = 121;
            // 
            // DocumentsTabPage
            // 
            this.DocumentsTabPage.Controls.Add(this.FrvichPatientDocumentsVCLibListView);
            this.DocumentsTabPage.Controls.Add(this.RecordsToolStrip);
            this.DocumentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DocumentsTabPage.Name = "DocumentsTabPage";
            this.DocumentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DocumentsTabPage.Size = new System.Drawing.Size(460, 143);
            this.DocumentsTabPage.TabIndex = 0;
            this.DocumentsTabPage.Text = "Документы";
            this.DocumentsTabPage.UseVisualStyleBackColor = true;
            // 
            // FrvichPatientDocumentsVCLibListView
            // 
            this.FrvichPatientDocumentsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DocumentIdColumnHeader,
            this.SerialColumnHeader,
            this.NumberColumnHeader});
            this.FrvichPatientDocumentsVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrvichPatientDocumentsVCLibListView.FullRowSelect = true;
            this.FrvichPatientDocumentsVCLibListView.GridLines = true;
            this.FrvichPatientDocumentsVCLibListView.HideSelection = false;
            this.FrvichPatientDocumentsVCLibListView.Location = new System.Drawing.Point(3, 28);
            this.FrvichPatientDocumentsVCLibListView.MultiSelect = false;
            this.FrvichPatientDocumentsVCLibListView.Name = "FrvichPatientDocumentsVCLibListView";
            this.FrvichPatientDocumentsVCLibListView.SelectedObject = null;
            this.FrvichPatientDocumentsVCLibListView.Size = new System.Drawing.Size(454, 112);
            this.FrvichPatientDocumentsVCLibListView.StyleType = null;
            this.FrvichPatientDocumentsVCLibListView.TabIndex = 0;
            this.FrvichPatientDocumentsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrvichPatientDocumentsVCLibListView.View = System.Windows.Forms.View.Details;
            this.FrvichPatientDocumentsVCLibListView.ViewFilter = null;
            this.FrvichPatientDocumentsVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichPatientDocumentsVCLibListView_OnAdd);
            this.FrvichPatientDocumentsVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichPatientDocumentsVCLibListView_OnOpen);
            this.FrvichPatientDocumentsVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichPatientDocumentsVCLibListView_OnDel);
            // 
            // DocumentIdColumnHeader
            // 
            this.DocumentIdColumnHeader.Text = "Тип документа";
            this.DocumentIdColumnHeader.Width = 159;
            // 
            // SerialColumnHeader
            // 
            this.SerialColumnHeader.Text = "Серия";
            this.SerialColumnHeader.Width = 72;
            // 
            // NumberColumnHeader
            // 
            this.NumberColumnHeader.Text = "Номер";
            this.NumberColumnHeader.Width = 114;
            // 
            // RecordsToolStrip
            // 
            this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeletePatientDocumentToolStripButton,
            this.EditPatientDocumentToolStripButton,
            this.AddPatientDocumentToolStripButton,
            this.RefreshPatientDocumentsToolStripButton});
            this.RecordsToolStrip.Location = new System.Drawing.Point(3, 3);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecordsToolStrip.Size = new System.Drawing.Size(454, 25);
            this.RecordsToolStrip.TabIndex = 31;
            this.RecordsToolStrip.Text = "toolStrip2";
            // 
            // DeletePatientDocumentToolStripButton
            // 
            this.DeletePatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeletePatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeletePatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeletePatientDocumentToolStripButton.Name = "DeletePatientDocumentToolStripButton";
            this.DeletePatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeletePatientDocumentToolStripButton.Text = "toolStripButton4";
            this.DeletePatientDocumentToolStripButton.ToolTipText = "Удалить документ из регистра";
            // 
            // EditPatientDocumentToolStripButton
            // 
            this.EditPatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditPatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditPatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditPatientDocumentToolStripButton.Name = "EditPatientDocumentToolStripButton";
            this.EditPatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditPatientDocumentToolStripButton.Text = "toolStripButton3";
            this.EditPatientDocumentToolStripButton.ToolTipText = "Редактировать документ в регистре";
            // 
            // AddPatientDocumentToolStripButton
            // 
            this.AddPatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddPatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddPatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddPatientDocumentToolStripButton.Name = "AddPatientDocumentToolStripButton";
            this.AddPatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddPatientDocumentToolStripButton.Text = "toolStripButton2";
            this.AddPatientDocumentToolStripButton.ToolTipText = "Добавить новый документ в регистр";
            // 
            // RefreshPatientDocumentsToolStripButton
            // 
            this.RefreshPatientDocumentsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshPatientDocumentsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshPatientDocumentsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshPatientDocumentsToolStripButton.Name = "RefreshPatientDocumentsToolStripButton";
            this.RefreshPatientDocumentsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshPatientDocumentsToolStripButton.Text = "toolStripButton1";
            this.RefreshPatientDocumentsToolStripButton.ToolTipText = "Запросить список всех документов из регистра";
            this.RefreshPatientDocumentsToolStripButton.Click += new System.EventHandler(this.RefreshPatientDocumentsToolStripButton_Click);
            // 
            // RelativesTabPage
            // 
            this.RelativesTabPage.Controls.Add(this.FrvichPatientRelativesVCLibListView);
            this.RelativesTabPage.Controls.Add(this.toolStrip1);
            this.RelativesTabPage.Location = new System.Drawing.Point(4, 22);
            this.RelativesTabPage.Name = "RelativesTabPage";
            this.RelativesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RelativesTabPage.Size = new System.Drawing.Size(711, 218);
            this.RelativesTabPage.TabIndex = 1;
            this.RelativesTabPage.Text = "Родственники";
            this.RelativesTabPage.UseVisualStyleBackColor = true;
            // 
            // FrvichPatientRelativesVCLibListView
            // 
            this.FrvichPatientRelativesVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lastNameColumnHeader,
            this.firstNameColumnHeader,
            this.patronymicColumnHeader});
            this.FrvichPatientRelativesVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrvichPatientRelativesVCLibListView.FullRowSelect = true;
            this.FrvichPatientRelativesVCLibListView.GridLines = true;
            this.FrvichPatientRelativesVCLibListView.HideSelection = false;
            this.FrvichPatientRelativesVCLibListView.Location = new System.Drawing.Point(3, 28);
            this.FrvichPatientRelativesVCLibListView.MultiSelect = false;
            this.FrvichPatientRelativesVCLibListView.Name = "FrvichPatientRelativesVCLibListView";
            this.FrvichPatientRelativesVCLibListView.SelectedObject = null;
            this.FrvichPatientRelativesVCLibListView.Size = new System.Drawing.Size(705, 187);
            this.FrvichPatientRelativesVCLibListView.StyleType = null;
            this.FrvichPatientRelativesVCLibListView.TabIndex = 1;
            this.FrvichPatientRelativesVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrvichPatientRelativesVCLibListView.View = System.Windows.Forms.View.Details;
            this.FrvichPatientRelativesVCLibListView.ViewFilter = null;
            this.FrvichPatientRelativesVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichPatientRelativesVCLibListView_OnAdd);
            this.FrvichPatientRelativesVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichPatientRelativesVCLibListView_OnOpen);
            this.FrvichPatientRelativesVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichPatientRelativesVCLibListView_OnDel);
            // 
            // lastNameColumnHeader
            // 
            this.lastNameColumnHeader.Text = "Фамилия";
            this.lastNameColumnHeader.Width = 120;
            // 
            // firstNameColumnHeader
            // 
            this.firstNameColumnHeader.Text = "Имя";
            this.firstNameColumnHeader.Width = 106;
            // 
            // patronymicColumnHeader
            // 
            this.patronymicColumnHeader.Text = "Отчество";
            this.patronymicColumnHeader.Width = 136;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeletePatientRelativeToolStripButton,
            this.EditPatientRelativeToolStripButton,
            this.AddPatientRelativeToolStripButton,
            this.RefreshPatientRelativeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(705, 25);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // DeletePatientRelativeToolStripButton
            // 
            this.DeletePatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeletePatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeletePatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeletePatientRelativeToolStripButton.Name = "DeletePatientRelativeToolStripButton";
            this.DeletePatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeletePatientRelativeToolStripButton.Text = "toolStripButton4";
            this.DeletePatientRelativeToolStripButton.ToolTipText = "Удалить родственника пациента из регистра";
            // 
            // EditPatientRelativeToolStripButton
            // 
            this.EditPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditPatientRelativeToolStripButton.Name = "EditPatientRelativeToolStripButton";
            this.EditPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditPatientRelativeToolStripButton.Text = "toolStripButton3";
            this.EditPatientRelativeToolStripButton.ToolTipText = "Редактировать данные родственника пациента в регистре";
            // 
            // AddPatientRelativeToolStripButton
            // 
            this.AddPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddPatientRelativeToolStripButton.Name = "AddPatientRelativeToolStripButton";
            this.AddPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddPatientRelativeToolStripButton.Text = "toolStripButton2";
            this.AddPatientRelativeToolStripButton.ToolTipText = "Добавить нового родственника пациента в регистр";
            // 
            // RefreshPatientRelativeToolStripButton
            // 
            this.RefreshPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshPatientRelativeToolStripButton.Name = "RefreshPatientRelativeToolStripButton";
            this.RefreshPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshPatientRelativeToolStripButton.Text = "toolStripButton1";
            this.RefreshPatientRelativeToolStripButton.ToolTipText = "Запросить список родственников пациента из регистра";
            this.RefreshPatientRelativeToolStripButton.Click += new System.EventHandler(this.RefreshPatientRelativeToolStripButton_Click);
            // 
            // CitizenShipIdLabel
            // 
            this.CitizenShipIdLabel.AutoSize = true;
            this.CitizenShipIdLabel.Location = new System.Drawing.Point(5, 180);
            this.CitizenShipIdLabel.Name = "CitizenShipIdLabel";
            this.CitizenShipIdLabel.Size = new System.Drawing.Size(77, 13);
            this.CitizenShipIdLabel.TabIndex = 22;
            this.CitizenShipIdLabel.Text = "Гражданство:";
            // 
            // GenderLabel
            // 
            this.GenderLabel.AutoSize = true;
            this.GenderLabel.Location = new System.Drawing.Point(329, 107);
            this.GenderLabel.Name = "GenderLabel";
            this.GenderLabel.Size = new System.Drawing.Size(30, 13);
            this.GenderLabel.TabIndex = 10;
            this.GenderLabel.Text = "Пол:";
            // 
            // BirthPlaceDbcTextBox
            // 
            this.BirthPlaceDbcTextBox.Location = new System.Drawing.Point(170, 152);
            this.BirthPlaceDbcTextBox.Name = "BirthPlaceDbcTextBox";
            this.BirthPlaceDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.BirthPlaceDbcTextBox.TabIndex = 15;
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(5, 34);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(170, 55);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // WorkPlaceLabel
            // 
            this.WorkPlaceLabel.AutoSize = true;
            this.WorkPlaceLabel.Location = new System.Drawing.Point(5, 271);
            this.WorkPlaceLabel.Name = "WorkPlaceLabel";
            this.WorkPlaceLabel.Size = new System.Drawing.Size(117, 13);
            this.WorkPlaceLabel.TabIndex = 16;
            this.WorkPlaceLabel.Text = "Место работы/учебы:";
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(365, 103);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(111, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 11;
            // 
            // DecreedGroupIdVCLibLinkBox
            // 
            this.DecreedGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DecreedGroupIdVCLibLinkBox.EnteredText = "";
            this.DecreedGroupIdVCLibLinkBox.Location = new System.Drawing.Point(170, 245);
            this.DecreedGroupIdVCLibLinkBox.Name = "DecreedGroupIdVCLibLinkBox";
            this.DecreedGroupIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.DecreedGroupIdVCLibLinkBox.TabIndex = 21;
            // 
            // CitizenShipIdVCLibLinkBox
            // 
            this.CitizenShipIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CitizenShipIdVCLibLinkBox.EnteredText = "";
            this.CitizenShipIdVCLibLinkBox.Location = new System.Drawing.Point(170, 176);
            this.CitizenShipIdVCLibLinkBox.Name = "CitizenShipIdVCLibLinkBox";
            this.CitizenShipIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.CitizenShipIdVCLibLinkBox.TabIndex = 23;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(170, 104);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.BirthDateVCLibDateBox.TabIndex = 9;
            // 
            // BirthPlaceLabel
            // 
            this.BirthPlaceLabel.AutoSize = true;
            this.BirthPlaceLabel.Location = new System.Drawing.Point(5, 157);
            this.BirthPlaceLabel.Name = "BirthPlaceLabel";
            this.BirthPlaceLabel.Size = new System.Drawing.Size(95, 13);
            this.BirthPlaceLabel.TabIndex = 14;
            this.BirthPlaceLabel.Text = "Место рождения:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(170, 31);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.LastNameDbcTextBox.TabIndex = 5;
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(5, 58);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // WorkPlaceDbcTextBox
            // 
            this.WorkPlaceDbcTextBox.Location = new System.Drawing.Point(170, 268);
            this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
            this.WorkPlaceDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.WorkPlaceDbcTextBox.TabIndex = 17;
            // 
            // BirthLastNameLabel
            // 
            this.BirthLastNameLabel.Location = new System.Drawing.Point(5, 125);
            this.BirthLastNameLabel.Name = "BirthLastNameLabel";
            this.BirthLastNameLabel.Size = new System.Drawing.Size(159, 32);
            this.BirthLastNameLabel.TabIndex = 12;
            this.BirthLastNameLabel.Text = "Фамилия, данная при рождении:";
            // 
            // DecreedGroupIdLabel
            // 
            this.DecreedGroupIdLabel.AutoSize = true;
            this.DecreedGroupIdLabel.Location = new System.Drawing.Point(5, 249);
            this.DecreedGroupIdLabel.Name = "DecreedGroupIdLabel";
            this.DecreedGroupIdLabel.Size = new System.Drawing.Size(139, 13);
            this.DecreedGroupIdLabel.TabIndex = 20;
            this.DecreedGroupIdLabel.Text = "Декретированная группа:";
            // 
            // NoresidentStatusIdLabel
            // 
            this.NoresidentStatusIdLabel.AutoSize = true;
            this.NoresidentStatusIdLabel.Location = new System.Drawing.Point(5, 203);
            this.NoresidentStatusIdLabel.Name = "NoresidentStatusIdLabel";
            this.NoresidentStatusIdLabel.Size = new System.Drawing.Size(164, 13);
            this.NoresidentStatusIdLabel.TabIndex = 24;
            this.NoresidentStatusIdLabel.Text = "Правовой статус нерезидента:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(5, 106);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 8;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // BirthLastNameDbcTextBox
            // 
            this.BirthLastNameDbcTextBox.Location = new System.Drawing.Point(170, 128);
            this.BirthLastNameDbcTextBox.Name = "BirthLastNameDbcTextBox";
            this.BirthLastNameDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.BirthLastNameDbcTextBox.TabIndex = 13;
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(5, 83);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 6;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // NoresidentStatusIdVCLibLinkBox
            // 
            this.NoresidentStatusIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NoresidentStatusIdVCLibLinkBox.EnteredText = "";
            this.NoresidentStatusIdVCLibLinkBox.Location = new System.Drawing.Point(170, 199);
            this.NoresidentStatusIdVCLibLinkBox.Name = "NoresidentStatusIdVCLibLinkBox";
            this.NoresidentStatusIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.NoresidentStatusIdVCLibLinkBox.TabIndex = 25;
            // 
            // SocStatusIdLabel
            // 
            this.SocStatusIdLabel.AutoSize = true;
            this.SocStatusIdLabel.Location = new System.Drawing.Point(5, 227);
            this.SocStatusIdLabel.Name = "SocStatusIdLabel";
            this.SocStatusIdLabel.Size = new System.Drawing.Size(109, 13);
            this.SocStatusIdLabel.TabIndex = 18;
            this.SocStatusIdLabel.Text = "Социальный статус:";
            // 
            // SocStatusIdVCLibLinkBox
            // 
            this.SocStatusIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SocStatusIdVCLibLinkBox.EnteredText = "";
            this.SocStatusIdVCLibLinkBox.Location = new System.Drawing.Point(170, 222);
            this.SocStatusIdVCLibLinkBox.Name = "SocStatusIdVCLibLinkBox";
            this.SocStatusIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.SocStatusIdVCLibLinkBox.TabIndex = 19;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(170, 79);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.PatronymicDbcTextBox.TabIndex = 7;
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Editing = false;
            this.SnilsDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsDbcTextBox.ForceReadOnly = true;
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(170, 6);
            this.SnilsDbcTextBox.Mask = "999-999-999 99";
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(115, 21);
            this.SnilsDbcTextBox.TabIndex = 61;
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(5, 9);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(41, 13);
            this.SnilsLabel.TabIndex = 0;
            this.SnilsLabel.Text = "Снилс:";
            // 
            // FrvichPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SnilsLabel);
            this.Controls.Add(this.SnilsDbcTextBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.SocStatusIdVCLibLinkBox);
            this.Controls.Add(this.CitizenShipIdLabel);
            this.Controls.Add(this.SocStatusIdLabel);
            this.Controls.Add(this.GenderLabel);
            this.Controls.Add(this.NoresidentStatusIdVCLibLinkBox);
            this.Controls.Add(this.BirthPlaceDbcTextBox);
            this.Controls.Add(this.PatronymicLabel);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.BirthLastNameDbcTextBox);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.WorkPlaceLabel);
            this.Controls.Add(this.NoresidentStatusIdLabel);
            this.Controls.Add(this.GenderDbcComboBoxTbl);
            this.Controls.Add(this.DecreedGroupIdLabel);
            this.Controls.Add(this.DecreedGroupIdVCLibLinkBox);
            this.Controls.Add(this.BirthLastNameLabel);
            this.Controls.Add(this.CitizenShipIdVCLibLinkBox);
            this.Controls.Add(this.WorkPlaceDbcTextBox);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.BirthPlaceLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(485, 471);
            this.MinimumSize = new System.Drawing.Size(485, 471);
            this.Name = "FrvichPatientForm";
            this.Size = new System.Drawing.Size(485, 471);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.DocumentsTabPage.ResumeLayout(false);
            this.DocumentsTabPage.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            this.RelativesTabPage.ResumeLayout(false);
            this.RelativesTabPage.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
