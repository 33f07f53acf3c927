/*
 * Shows one mass-screening data file record with its name, patient name, birthdate, Snils,
 * address, linked ambulance card and diagnostics, and lets the user attach or edit the card and
 * the diagnostics. CustomInitControls binds each box to an attribute path of the record, and
 * GetRequiredAttributes tells the loader which paths to fetch. RefreshData locks the form and sets
 * button captions from Context and the archive's processing status. The two buttons open child
 * forms through OpenFormProcess. When a child form returns a result, the handler writes it into
 * the record, calls SetDirty and refreshes, so the captions follow the new state.
 */
using System;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client {
    public class MassScreeningDataFileForm : PELVETECDataForm {
        private PriteTra.UI.DbcTextBox FileNameTextBox;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private PriteTra.UI.VCLibDateBox BirthdateDateBox;
        private PriteTra.UI.DbcTextBox SnilsTextBox;
        private PriteTra.UI.DbcTextBox AddressTextBox;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Label AmbulanceCardLabel;
        private System.Windows.Forms.Label FioLabel;
        private System.Windows.Forms.Label BirthdateLabel;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label AddressLabel;
        private PriteTra.UI.DbcTextBox AmbCardTextBox;
        private PriteTra.Controls.SimpleControls.SmartButton AmbCardButton;
        private System.Windows.Forms.Label label1;
        private PriteTra.Controls.SimpleControls.SmartButton DiagnosticButton;
        private PriteTra.UI.DbcTextBox DiagnosticTextBox;

        /// <summary>
        /// Explicit cast of the bound object, so binding an object of another type throws
        /// InvalidCastException here rather than later.
        /// </summary>
        private AKUZ.Entities.MASS_SCREENING_DATA_FILE File {
            get { return (AKUZ.Entities.MASS_SCREENING_DATA_FILE)base.DataObjectAtPath; }
        }

        /// <summary>
        /// Guards the context-dependent setup in RefreshData so it runs once, on the first refresh,
        /// and not again after each button action calls RefreshData.
        /// </summary>
        private bool isFirstRefresh = true;

        /// <summary>
        /// Создает экземпляр нового класса формы MassScreeningDataFileForm. 
        /// </summary>
        public MassScreeningDataFileForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each box gets its attribute path and is then connected to the form. All of these boxes
        /// are ForceReadOnly in the designer, so the card and diagnostics change only through the
        /// buttons.
        /// </summary>
        protected override void CustomInitControls() {
            this.FileNameTextBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.siaFileName);
            this.Connect(this.FileNameTextBox);
            this.FIOTextBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.siaFIO);
            this.Connect(this.FIOTextBox);
            this.BirthdateDateBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.siaBirthdate);
            this.Connect(this.BirthdateDateBox);
            this.SnilsTextBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.siaSnils);
            this.Connect(this.SnilsTextBox);
            this.AddressTextBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.siaAddress);
            this.Connect(this.AddressTextBox);
            this.AmbCardTextBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.sipAmbulanceCard);
            this.Connect(this.AmbCardTextBox);
            this.DiagnosticTextBox.SetDataPath(AKUZ.Entities.MASS_SCREENING_DATA_FILE.sipPrgDiagnostics);
            this.Connect(this.DiagnosticTextBox);
        }


        #region Получение обязательных аргументов

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection attributes = base.GetRequiredAttributes(context);

            attributes.Add(PriteTra.Expression.Step.All);
            // Also fetches the path from the file's diagnostics to its ambulance event and on to
            // that event's ambulance card.
            attributes.Add(new Path(AKUZ.Entities.MASS_SCREENING_DATA_FILE.sipPrgDiagnostics, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard));

            return attributes;
        }

        #endregion

        public override void RefreshData() {
            if (isFirstRefresh) {
                // Context is compared as a plain string, so a mode name spelled any other way
                // falls to the read-only default.
                switch (Context) {
                    case "HandleArchiveByOperator":
                        // The operator cannot create or edit diagnostics, and the card button
                        // starts as a search.
                        this.DiagnosticButton.Enabled = false;
                        this.AmbCardButton.Text = "Найти";
                        // In operator mode the form is locked once the operator is done: every
                        // file has its card (status 1, see SetProcessingStatus) or later. In post
                        // mode it stays locked while the operator is at work (status 0). Any other
                        // context always makes the form read-only.
                        if (File.Archive.ProcessingStatus.Value >= AKUZ.Entities.MASS_SCREENING_DATA_ARCHIVE._ProcessingStatus._1) {
                            this.Enabled = false;
                        }
                        break;
                    case "HandleArchiveByPost":
                        // In post mode the card button opens the card that is already linked
                        // instead of searching.
                        this.AmbCardButton.Text = "Открыть";
                        if (File.Archive.ProcessingStatus.Value <= AKUZ.Entities.MASS_SCREENING_DATA_ARCHIVE._ProcessingStatus._0) {
                            this.Enabled = false;
                        }
                        break;
                    default:
                        this.Enabled = false;
                        break;
                }
                isFirstRefresh = false;
            }

            // Runs on every refresh, not only the first, so the caption switches to "Изменить" as
            // soon as a card has been picked.
            if (Context == "HandleArchiveByOperator" && File.AmbulanceCard != null) {
                this.AmbCardButton.Text = "Изменить";
            }

            // Otherwise the designer caption "Создать" stays.
            if (File.PrgDiagnostics != null) {
                this.DiagnosticButton.Text = "Изменить";
            }

            // Called after the captions are set, once the button state matches the record.
            base.RefreshData();
        }

        private void AmbCardButton_Click(object sender, EventArgs e) {
            // The post path expects the file to already have a card, because OpenAmbulanceCardForm
            // dereferences File.AmbulanceCard without a null check.
            if (Context == "HandleArchiveByPost") {
                this.OpenAmbulanceCardForm();
                return;
            }

            this.FindAmbulanceCard();
        }

        private void FindAmbulanceCard() {
            FindAmbulanceCardForm.SearchInfo search = new FindAmbulanceCardForm.SearchInfo();

            if (!File.FIO.IsNull) {
                // Split() with no arguments splits on whitespace. "Ivanov Ivan Petrovich" fills
                // last, first and father name in that order. Every part after the second is
                // written to FatherName, so for "A B C D" the last part, "D", wins.
                string[] fioParts = File.FIO.Value.Split();
                for (int i = 0; i < fioParts.Length; i++) {
                    string fioPart = fioParts[i];
                    switch (i) {
                        case 0:
                            search.LastName = fioPart;
                            break;
                        case 1:
                            search.FirstName = fioPart;
                            break;
                        default:
                            search.FatherName = fioPart;
                            break;
                    }
                }
            }

            if (!File.Address.IsNull) {
                // The address is carried over only as a free-text string, with its location set to
                // Undefined, on a PATIENT_ADDRESS instance obtained through the file's Apartment.
                search.Address = (AKUZ.Entities.PATIENT_ADDRESS)File.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                search.Address.FreeAddressString.Value = File.Address.Value;
                search.Address.Location.Value = (int)AKUZ.Entities.AddressLocations.Undefined;
            }

            if (!File.Birthdate.IsNull) {
                search.Birthday = File.Birthdate.Value;
            }

            // The search form gets the "registry" argument and the prefilled search data, and it
            // inherits this form's schema component.
            FindAmbulanceCardFormBase form = new FindAmbulanceCardForm2("registry", search) { SchemaComponent = this.GetSchemaComponent() };
            PriteTra.Common.BaseObject result = OpenFormProcess.Run(form,
                true,
                this.Context,
                this,
                null) as PriteTra.Common.BaseObject;

            // The `as` cast makes any result that is not an AMBULANCE_CARD, including null, a
            // no-op, so the record stays unchanged.
            if (result is AKUZ.Entities.AMBULANCE_CARD) {
                File.AmbulanceCard = (AKUZ.Entities.AMBULANCE_CARD)result;
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void OpenAmbulanceCardForm() {
            AKUZ.Entities.AMBULANCE_CARD result =
                OpenFormProcess.Run(File.AmbulanceCard.GetTheSame(),
                    true,
                    null,
                    null,
                    null,
                    false) as AKUZ.Entities.AMBULANCE_CARD;
            // Only a non-null result changes anything. It is first merged into the currently
            // linked card, and then the file's reference is switched to the returned object.
            if (result != null) {
                File.AmbulanceCard.MergeFrom(result);
                File.AmbulanceCard = result;
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void DiagnosticButton_Click(object sender, EventArgs e) {
            AKUZ.Entities.PRG_DIAGNOSTICS diagnostics = null;
            // With no diagnostics yet, a new one is created from the default risk-group
            // dictionary, contingent and decision returned by
            // GetDefaultBaseObjectsForPrgDiagnosticsProcess.
            if (File.PrgDiagnostics == null) {
                PELVETEC.Processes.MassScreeningDataProcesses.GetDefaultBaseObjectsForPrgDiagnosticsProcess.Result
                    defaultBaseObjectsForPrgDiagnosticsProcessResult = PELVETEC.Processes.MassScreeningDataProcesses.GetDefaultBaseObjectsForPrgDiagnosticsProcess.Run();

                diagnostics = File.CreatePrgDiagnostics(false, defaultBaseObjectsForPrgDiagnosticsProcessResult.PrgRiskGroupDictionary, defaultBaseObjectsForPrgDiagnosticsProcessResult.PrgContingent, defaultBaseObjectsForPrgDiagnosticsProcessResult.PrgDecision);
            } else {
                diagnostics = File.PrgDiagnostics;
            }
            
            // The child form edits a clone, so if it returns null the original diagnostics keeps
            // its values.
            AKUZ.Entities.PRG_DIAGNOSTICS newForm = diagnostics.Clone() as AKUZ.Entities.PRG_DIAGNOSTICS;
            AKUZ.Entities.PRG_DIAGNOSTICS result = OpenFormProcess.Run(newForm,
                    true,
                    null,
                    this,
                    null,
                    false) as AKUZ.Entities.PRG_DIAGNOSTICS;
            if (result != null) {
                // Edits reach the record only by merging the result back into the original object.
                diagnostics.MergeFrom(result);
                // An existing diagnostics is already referenced by the file, so only a newly
                // created one has to be attached.
                if (diagnostics.IsNew) {
                    File.PrgDiagnostics = diagnostics;
                }
                this.SetDirty();
                this.RefreshData();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.FioLabel = new System.Windows.Forms.Label();
            this.BirthdateLabel = new System.Windows.Forms.Label();
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.FileNameTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdateDateBox = new PriteTra.UI.VCLibDateBox();
            this.SnilsTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressTextBox = new PriteTra.UI.DbcTextBox();
            this.AmbCardTextBox = new PriteTra.UI.DbcTextBox();
            this.AmbCardButton = new PriteTra.Controls.SimpleControls.SmartButton();
            this.label1 = new System.Windows.Forms.Label();
            this.DiagnosticButton = new PriteTra.Controls.SimpleControls.SmartButton();
            this.DiagnosticTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Location = new System.Drawing.Point(12, 12);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(121, 13);
            this.FileNameLabel.TabIndex = 2;
            this.FileNameLabel.Text = "Наименование файла:";
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(12, 132);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(115, 13);
            this.AmbulanceCardLabel.TabIndex = 4;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта:";
            // 
            // FioLabel
            // 
            this.FioLabel.AutoSize = true;
            this.FioLabel.Location = new System.Drawing.Point(12, 42);
            this.FioLabel.Name = "FioLabel";
            this.FioLabel.Size = new System.Drawing.Size(137, 13);
            this.FioLabel.TabIndex = 6;
            this.FioLabel.Text = "ФИО пациента из файла:";
            // 
            // BirthdateLabel
            // 
            this.BirthdateLabel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdateLabel.AutoSize = true;
            this.BirthdateLabel.Location = new System.Drawing.Point(489, 102);
            this.BirthdateLabel.Name = "BirthdateLabel";
            this.BirthdateLabel.Size = new System.Drawing.Size(189, 13);
            this.BirthdateLabel.TabIndex = 8;
            this.BirthdateLabel.Text = "Дата рождения пациента из файла:";
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(12, 101);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(141, 13);
            this.SnilsLabel.TabIndex = 10;
            this.SnilsLabel.Text = "Снилс пациента из файла:";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(12, 72);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(141, 13);
            this.AddressLabel.TabIndex = 12;
            this.AddressLabel.Text = "Адрес пациента из файла:";
            // 
            // FileNameTextBox
            // 
            this.FileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileNameTextBox.ForceReadOnly = true;
            this.FileNameTextBox.Location = new System.Drawing.Point(226, 12);
            this.FileNameTextBox.Name = "FileNameTextBox";
            this.FileNameTextBox.Size = new System.Drawing.Size(690, 20);
            this.FileNameTextBox.TabIndex = 3;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(226, 42);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(690, 20);
            this.FIOTextBox.TabIndex = 7;
            // 
            // BirthdateDateBox
            // 
            this.BirthdateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdateDateBox.EditTextInShortDateFromat = true;
            this.BirthdateDateBox.ForceReadOnly = true;
            this.BirthdateDateBox.Location = new System.Drawing.Point(684, 102);
            this.BirthdateDateBox.Name = "BirthdateDateBox";
            this.BirthdateDateBox.Size = new System.Drawing.Size(232, 20);
            this.BirthdateDateBox.TabIndex = 9;
            // 
            // SnilsTextBox
            // 
            this.SnilsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SnilsTextBox.ForceReadOnly = true;
            this.SnilsTextBox.Location = new System.Drawing.Point(226, 102);
            this.SnilsTextBox.Name = "SnilsTextBox";
            this.SnilsTextBox.Size = new System.Drawing.Size(211, 20);
            this.SnilsTextBox.TabIndex = 11;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressTextBox.ForceReadOnly = true;
            this.AddressTextBox.Location = new System.Drawing.Point(226, 72);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(690, 20);
            this.AddressTextBox.TabIndex = 13;
            // 
            // AmbCardTextBox
            // 
            this.AmbCardTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AmbCardTextBox.ForceReadOnly = true;
            this.AmbCardTextBox.Location = new System.Drawing.Point(226, 132);
            this.AmbCardTextBox.Name = "AmbCardTextBox";
            this.AmbCardTextBox.Size = new System.Drawing.Size(569, 20);
            this.AmbCardTextBox.TabIndex = 14;
            // 
            // AmbCardButton
            // 
            this.AmbCardButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AmbCardButton.Location = new System.Drawing.Point(801, 132);
            this.AmbCardButton.Name = "AmbCardButton";
            this.AmbCardButton.Size = new System.Drawing.Size(115, 22);
            this.AmbCardButton.TabIndex = 15;
            this.AmbCardButton.Text = "Найти";
            this.AmbCardButton.UseVisualStyleBackColor = true;
            this.AmbCardButton.Click += new System.EventHandler(this.AmbCardButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Осмотр:";
            // 
            // DiagnosticButton
            // 
            this.DiagnosticButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosticButton.Location = new System.Drawing.Point(801, 162);
            this.DiagnosticButton.Name = "DiagnosticButton";
            this.DiagnosticButton.Size = new System.Drawing.Size(115, 22);
            this.DiagnosticButton.TabIndex = 18;
            this.DiagnosticButton.Text = "Создать";
            this.DiagnosticButton.UseVisualStyleBackColor = true;
            this.DiagnosticButton.Click += new System.EventHandler(this.DiagnosticButton_Click);
            // 
            // DiagnosticTextBox
            // 
            this.DiagnosticTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosticTextBox.ForceReadOnly = true;
            this.DiagnosticTextBox.Location = new System.Drawing.Point(226, 162);
            this.DiagnosticTextBox.Name = "DiagnosticTextBox";
            this.DiagnosticTextBox.Size = new System.Drawing.Size(569, 20);
            this.DiagnosticTextBox.TabIndex = 19;
            // 
            // MassScreeningDataFileForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DiagnosticTextBox);
            this.Controls.Add(this.DiagnosticButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AmbCardButton);
            this.Controls.Add(this.AmbCardTextBox);
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.FileNameTextBox);
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.FioLabel);
            this.Controls.Add(this.FIOTextBox);
            this.Controls.Add(this.BirthdateLabel);
            this.Controls.Add(this.BirthdateDateBox);
            this.Controls.Add(this.SnilsLabel);
            this.Controls.Add(this.SnilsTextBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.AddressTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(933, 197);
            this.Name = "MassScreeningDataFileForm";
            this.Size = new System.Drawing.Size(933, 197);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

    }
}
