/*
 * A data-bound editor for one relative of a patient. It binds four text boxes to the relative's
 * name and phone fields, opens a child form to edit the address, fetches the relative's data from
 * a register by full name, and sends new or changed data back. Each register or address action
 * passes a clone of the record to a process and merges the result back only when one is returned.
 * Save acts only for a patient that is not new, and RefreshData records the names as previous
 * values once, on the first refresh in "UpdateContext".
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra.UI;
    using System;
    using System.Windows.Forms;

    public class FrvichPatientRelativeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private Label FirstNameLabel;
        private Label LastNameLabel;
        private Label PatronymicLabel;
        private Label PhoneLabel;
        private Button OpenAddressFormButton;
        private ToolStrip RelativeToolStrip;
        private ToolStripButton ReadOnePatientRelativeToolStripButton;

        /// <summary>
        /// Casts the base form's DataObjectAtPath, so the form only works when bound to a
        /// FRVICH_PATIENT_RELATIVE.
        /// </summary>
        private FRVICH_PATIENT_RELATIVE FrvichPatientRelative
        {
            get { return (FRVICH_PATIENT_RELATIVE)DataObjectAtPath; }
        }

        /// <summary>
        /// Cleared after the first refresh in update context, so the previous-name values are
        /// captured only once per form instance.
        /// </summary>
        private bool firstRefresh = true;

        public FrvichPatientRelativeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box needs both calls: SetDataPath picks the field and Connect registers the box
        /// with the base form's binding.
        /// </summary>
        protected override void CustomInitControls()
        {
            FirstNameDbcTextBox.SetDataPath(FRVICH_PATIENT_RELATIVE.siaFirstName);
            Connect(FirstNameDbcTextBox);
                        
            LastNameDbcTextBox.SetDataPath(FRVICH_PATIENT_RELATIVE.siaLastName);
            Connect(LastNameDbcTextBox);

            PatronymicDbcTextBox.SetDataPath(FRVICH_PATIENT_RELATIVE.siaPatronymic);
            Connect(PatronymicDbcTextBox);
            
            PhoneDbcTextBox.SetDataPath(FRVICH_PATIENT_RELATIVE.siaPhone);
            Connect(PhoneDbcTextBox);
        }

        /// <summary>
        /// For a new relative the user is asked before sending. For an existing one the send
        /// happens only when the form holds unsaved edits. Answering No sends nothing.
        /// </summary>
        protected override void Save()
        {
            if (!FrvichPatientRelative.FrvichPatient.IsNewObj.Value)
            {
                if (FrvichPatientRelative.IsNewObj.Value)
                {
                    if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                        "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        SendFRVICHPatientRelative();
                    }
                }
                else
                {
                    if (IsDirty)
                    {
                        if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                            "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            SendFRVICHPatientRelative();
                        }
                    }
                }
            }
        }

        public override void RefreshData()
        {
            // Copies the names as loaded, before any edit, into the Prev fields. Later refreshes,
            // such as the one after a merge, leave them unchanged. Only the three name fields are
            // copied, not the phone.
            if (Context == "UpdateContext" && firstRefresh)
            {

                FrvichPatientRelative.PrevFirstName.Value = FrvichPatientRelative.FirstName.Value;
                FrvichPatientRelative.PrevLastName.Value = FrvichPatientRelative.LastName.Value;
                FrvichPatientRelative.PrevPatronymic.Value = FrvichPatientRelative.Patronymic.Value;
                firstRefresh = false;
            }
            base.RefreshData();
        }

        private void OpenAddressFormButton_Click(object sender, EventArgs e)
        {
            // A missing address is created first so there is an object to clone and edit.
            if (FrvichPatientRelative.Address == null)
            {
                FrvichPatientRelative.Address = (FRVICH_ADDRESS)FrvichPatientRelative.Apartment.GetInstance("AKUZ.FRVICH_ADDRESS", true);
            }

            // The child form edits a copy, so a cancelled or empty result leaves the bound address
            // untouched.
            FRVICH_ADDRESS clone = (FRVICH_ADDRESS)FrvichPatientRelative.Address.Clone();

            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(clone, true, null, this, new PriteTra.Expression.Path(FRVICH_PATIENT_RELATIVE.sipAddress));
            VCLib.Common.ProcessOutput outputVars = process.Run();
            // The `as` cast yields null when the output is not an address, and then nothing is
            // merged.
            clone = outputVars[process] as FRVICH_ADDRESS;

            if (clone != null)
            {
                FrvichPatientRelative.Address.MergeFrom(clone);
                // Marking the form dirty lets Save's IsDirty check pass, so an address change
                // alone can trigger an update.
                SetDirty();
                RefreshData();
            }
        }

        private void ReadOnePatientRelativeToolStripButton_Click(object sender, EventArgs e)
        {
            // All three name parts must be present to query the register. The phone is not
            // checked.
            if (!FrvichPatientRelative.FirstName.IsNull
                && !FrvichPatientRelative.LastName.IsNull
                && !FrvichPatientRelative.Patronymic.IsNull)
            {
                FRVICH_PATIENT_RELATIVE clone = (FRVICH_PATIENT_RELATIVE)FrvichPatientRelative.Clone();
                var process = new VCLib.Common.Process("LoadFRVICHPatientRelativeProcess", clone);
                var outputVars = process.Run();

                // A returned error is shown and stops the handler before any merge.
                string error = outputVars["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clone = outputVars[process] as FRVICH_PATIENT_RELATIVE;

                if (clone != null)
                {
                    // Unlike the address handler, this merge does not call SetDirty, so loaded
                    // data alone does not make Save send an update.
                    FrvichPatientRelative.MergeFrom(clone);
                    RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Для запроса сведений о родственнике пациента из регистра необходимо заполнить поля: \n- Фамилия\n- Имя\n- Отчество", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sends a clone so the process cannot change the bound record. A null output shows
        /// nothing.
        /// </summary>
        private void SendFRVICHPatientRelative()
        {
            FRVICH_PATIENT_RELATIVE clone = (FRVICH_PATIENT_RELATIVE)FrvichPatientRelative.Clone();

            VCLib.Common.Process process = new VCLib.Common.Process("SendFRVICHPatientRelativeProcess", clone);
            VCLib.Common.ProcessOutput outputVars = process.Run();
            if (outputVars != null)
            {
                string error = outputVars["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A message means the send succeeded. Clearing IsNewObj makes the next Save follow
                // the update branch. For example, after a first confirmed add, a second Save sends
                // again only if the form is dirty.
                string message = outputVars["message"] as string;
                if (message != null)
                {
                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FrvichPatientRelative.IsNewObj.Value = false;
                }
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OpenAddressFormButton = new System.Windows.Forms.Button();
            this.RelativeToolStrip = new System.Windows.Forms.ToolStrip();
            this.ReadOnePatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.RelativeToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(12, 62);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 0;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(12, 38);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 2;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(12, 86);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 4;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(12, 111);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(96, 13);
            this.PhoneLabel.TabIndex = 8;
            this.PhoneLabel.Text = "Номер телефона:";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(129, 61);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(129, 37);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(129, 85);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PatronymicDbcTextBox.TabIndex = 2;
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(129, 110);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PhoneDbcTextBox.TabIndex = 3;
            // 
            // OpenAddressFormButton
            // 
            this.OpenAddressFormButton.Location = new System.Drawing.Point(15, 140);
            this.OpenAddressFormButton.Name = "OpenAddressFormButton";
            this.OpenAddressFormButton.Size = new System.Drawing.Size(75, 23);
            this.OpenAddressFormButton.TabIndex = 4;
            this.OpenAddressFormButton.Text = "Адрес";
            this.OpenAddressFormButton.UseVisualStyleBackColor = true;
            this.OpenAddressFormButton.Click += new System.EventHandler(this.OpenAddressFormButton_Click);
            // 
            // RelativeToolStrip
            // 
            this.RelativeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadOnePatientRelativeToolStripButton});
            this.RelativeToolStrip.Location = new System.Drawing.Point(0, 0);
            this.RelativeToolStrip.Name = "RelativeToolStrip";
            this.RelativeToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RelativeToolStrip.Size = new System.Drawing.Size(365, 25);
            this.RelativeToolStrip.TabIndex = 0;
            this.RelativeToolStrip.Text = "toolStrip2";
            // 
            // ReadOnePatientRelativeToolStripButton
            // 
            this.ReadOnePatientRelativeToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadOnePatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadOnePatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadOnePatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadOnePatientRelativeToolStripButton.Name = "ReadOnePatientRelativeToolStripButton";
            this.ReadOnePatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadOnePatientRelativeToolStripButton.Text = "toolStripButton1";
            this.ReadOnePatientRelativeToolStripButton.ToolTipText = "Запросить сведения о родственнике пациента из регистра";
            this.ReadOnePatientRelativeToolStripButton.Click += new System.EventHandler(this.ReadOnePatientRelativeToolStripButton_Click);
            // 
            // FrvichPatientRelativeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RelativeToolStrip);
            this.Controls.Add(this.OpenAddressFormButton);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.PatronymicLabel);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.PhoneLabel);
            this.Controls.Add(this.PhoneDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(365, 176);
            this.MinimumSize = new System.Drawing.Size(365, 176);
            this.Name = "FrvichPatientRelativeForm";
            this.Size = new System.Drawing.Size(365, 176);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.RelativeToolStrip.ResumeLayout(false);
            this.RelativeToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
