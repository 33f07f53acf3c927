/*
 * Edits one FRVICH_HIV_ADDRESS record and exchanges it with a register through named processes.
 * The record holds an address type, a phone, a begin date and a nested FRVICH_ADDRESS. Three
 * controls are bound to data paths. The nested address is edited on a clone in a child form, then
 * merged back. The toolbar button runs a load process and merges its result. Save confirms with
 * the user and sends a clone through a send process, but only once the parent registration record
 * is no longer new.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib.Common;
using AKUZ.Client.Properties;
using AKUZ.Entities;

namespace AKUZ.Client {
    public class FrvichHivAddressForm : AKUZDataForm {
        private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox AddressTypeidVCLibLinkBox;
		private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
		private System.Windows.Forms.Label AddressTypeidLabel;
		private System.Windows.Forms.Label PhoneLabel;
		private System.Windows.Forms.Button AddressButton;
		private System.Windows.Forms.ToolStrip RelativeToolStrip;
		private System.Windows.Forms.ToolStripButton ReadOneHivAddressToolStripButton;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        #region Object

        /// <summary>
        /// Casts the form's current data object on every read, so a data object of any other type
        /// throws InvalidCastException here.
        /// </summary>
        private FRVICH_HIV_ADDRESS FrvichHivAddress {
            get {
                return (FRVICH_HIV_ADDRESS)DataObjectAtPath;
            }
        }

        #endregion

        /// <summary>
        /// Makes the PrevAddressTypeid snapshot in RefreshData happen once per form instance. Later
        /// refreshes, including the one after a register load, keep the first value.
        /// </summary>
        bool firstRefresh = true;

        #region CreationAndControls

        public FrvichHivAddressForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called for it.
        /// </summary>
        protected override void CustomInitControls() {
            this.AddressTypeidVCLibLinkBox.SetDataPath(
                FRVICH_HIV_ADDRESS.sipAddressTypeid);
			this.Connect(this.AddressTypeidVCLibLinkBox);
			this.PhoneDbcTextBox.SetDataPath(FRVICH_HIV_ADDRESS.siaPhone);
			this.Connect(this.PhoneDbcTextBox);
			this.BeginDateVCLibDateBox.SetDataPath(
			    FRVICH_HIV_ADDRESS.siaBeginDate);
			this.Connect(this.BeginDateVCLibDateBox);
        }        

        #endregion
        /// <summary>
        /// Does nothing while the parent registration record is new, because `!x.Value == true`
        /// reads as `(!x.Value) == true`. A new address asks to add. An existing address asks to
        /// update only when IsDirty is set. Any other case returns without sending.
        /// </summary>
        protected override void Save()
        {
            if (!FrvichHivAddress.FrvichRegistrationRecord.IsNewObj.Value == true)
            {
                if (FrvichHivAddress.IsNewObj.Value == true)
                {
                    if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                        "Отправка данных", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.SendFRVICHHivAddress();
                    }
                }
                else if (IsDirty == true)
                {
                        if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                            "Обновление данных", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.SendFRVICHHivAddress();
                        }
                    
                }
            }
        }

        /// <summary>
        /// Runs the base refresh first so AddressTypeid holds loaded data before it is copied into
        /// PrevAddressTypeid. This happens only in the "UpdateContext" context.
        /// </summary>
        public override void RefreshData() {
            base.RefreshData();
            if (Context == "UpdateContext" && firstRefresh)
            {
                FrvichHivAddress.PrevAddressTypeid = FrvichHivAddress.AddressTypeid;
                firstRefresh = false;
            }
        }

        /// <summary>
        /// Works on a clone and creates an empty FRVICH_ADDRESS in the clone's apartment when none
        /// exists. The child form's result is merged back with Overwrite only when it is a
        /// BaseObject. SetDirty then marks the form, so Save takes its update branch for an
        /// existing record.
        /// </summary>
        private void AddressButton_Click(object sender, EventArgs e)
        {
            FRVICH_HIV_ADDRESS tempFrvichHivAddress =
                (FRVICH_HIV_ADDRESS)FrvichHivAddress.Clone();

            if (tempFrvichHivAddress.FrvichAddress == null)
            {
                tempFrvichHivAddress.FrvichAddress = (FRVICH_ADDRESS)tempFrvichHivAddress.Apartment.GetInstance("AKUZ.FRVICH_ADDRESS", true);
            }

            if (OpenFormProcess.Run(tempFrvichHivAddress.FrvichAddress, true, null, this,
                     new Path(FRVICH_HIV_ADDRESS.sipFrvichAddress)) is
                     BaseObject)
            {
                           
                FrvichHivAddress.MergeFrom(
                   tempFrvichHivAddress,
                   MergeOverwriteMode.Overwrite,
                   null);

                SetDirty();
            }
        }

        /// <summary>
        /// Needs an address type, because its IdEHR is one of the three parameters passed to the
        /// load process.
        /// </summary>
        private void ReadOneHivAddressToolStripButton_Click(object sender, EventArgs e)
        {
            if (FrvichHivAddress.AddressTypeid != null)
            {
                Process process = new Process("LoadFRVICHHivAddressProcess");

                process.SetParameterValue("RegistryNumber", FrvichHivAddress.FrvichRegistrationRecord.RegistryNumber.Value);
                process.SetParameterValue("AddressTypeid", FrvichHivAddress.AddressTypeid.IdEHR.Value);
                process.SetParameterValue("FrvichHivAddressID", FrvichHivAddress.FrvichHivAddressID.Value);

                ProcessOutput processOutput = process.Run();

                // A non-null "error" entry is shown and stops the handler before anything is
                // merged.
                string errorMessage = processOutput["error"] as string;

                if (errorMessage != null)
                {
                    System.Windows.Forms.MessageBox.Show(errorMessage, "Федеральный регистр больных ВИЧ",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // The loaded record is keyed by the process itself. Overwrite replaces local
                // values, and RefreshData pushes them into the controls without calling SetDirty.
                FRVICH_HIV_ADDRESS fetchFrvichHivAddress = processOutput[process] as FRVICH_HIV_ADDRESS;
                if (fetchFrvichHivAddress != null)
                {
                    FrvichHivAddress.MergeFrom(fetchFrvichHivAddress,
                        MergeOverwriteMode.Overwrite, null);

                    this.RefreshData();
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Для запроса сведений о контактных данных пациента из регистра необходимо заполнить поле \"Тип адреса\"", "Федеральный регистр больных ВИЧ",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }
        
        
        /// <summary>
        /// Sends a clone rather than the bound object. A null process output ends the method
        /// silently.
        /// </summary>
        private void SendFRVICHHivAddress()
        {
            FRVICH_HIV_ADDRESS tempFrvichHivAddress =
              (FRVICH_HIV_ADDRESS)FrvichHivAddress.Clone();

            Process process = new Process("SendFRVICHHivAddressProcess", tempFrvichHivAddress);

            ProcessOutput processOutput = process.Run();
            
            if (processOutput != null)
            {
                string errorMessage = processOutput["error"] as string;

                if (errorMessage != null)
                {
                    System.Windows.Forms.MessageBox.Show(errorMessage, "Федеральный регистр больных ВИЧ",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // A returned "message" counts as success. It clears IsNewObj on the bound
                    // object, not the clone, so the next Save asks to update instead of add.
                    string messageString = processOutput["message"] as string;
                    if (messageString != null)
                    {
                       System.Windows.Forms.MessageBox.Show(messageString, "Федеральный регистр больных ВИЧ",
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                       FrvichHivAddress.IsNewObj.Value = false;
                    }
                }

            }

             

        }
        

        #region Component Designer generated code
        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires both click handlers. FetchMode is set to None for this
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
			this.AddressTypeidLabel = new System.Windows.Forms.Label();
			this.PhoneLabel = new System.Windows.Forms.Label();
			this.AddressTypeidVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AddressButton = new System.Windows.Forms.Button();
			this.RelativeToolStrip = new System.Windows.Forms.ToolStrip();
			this.ReadOneHivAddressToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.label1 = new System.Windows.Forms.Label();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.RelativeToolStrip.SuspendLayout();
			this.SuspendLayout();
			// AddressTypeidLabel
			this.AddressTypeidLabel.AutoSize = true;
			this.AddressTypeidLabel.Location = new System.Drawing.Point(12, 38);
			this.AddressTypeidLabel.Name = "AddressTypeidLabel";
			this.AddressTypeidLabel.Size = new System.Drawing.Size(68, 13);
			this.AddressTypeidLabel.TabIndex = 0;
			this.AddressTypeidLabel.Text = "Тип адреса:";
			// PhoneLabel
			this.PhoneLabel.AutoSize = true;
			this.PhoneLabel.Location = new System.Drawing.Point(12, 63);
			this.PhoneLabel.Name = "PhoneLabel";
			this.PhoneLabel.Size = new System.Drawing.Size(55, 13);
			this.PhoneLabel.TabIndex = 2;
			this.PhoneLabel.Text = "Телефон:";
			// AddressTypeidVCLibLinkBox
			this.AddressTypeidVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AddressTypeidVCLibLinkBox.EnteredText = "";
			this.AddressTypeidVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AddressTypeidVCLibLinkBox.Location = new System.Drawing.Point(155, 35);
			this.AddressTypeidVCLibLinkBox.Name = "AddressTypeidVCLibLinkBox";
			this.AddressTypeidVCLibLinkBox.Size = new System.Drawing.Size(227, 20);
			this.AddressTypeidVCLibLinkBox.TabIndex = 1;
			// PhoneDbcTextBox
			this.PhoneDbcTextBox.Location = new System.Drawing.Point(155, 60);
			this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
			this.PhoneDbcTextBox.Size = new System.Drawing.Size(227, 20);
			this.PhoneDbcTextBox.TabIndex = 3;
			// AddressButton
			this.AddressButton.Location = new System.Drawing.Point(155, 86);
			this.AddressButton.Name = "AddressButton";
			this.AddressButton.Size = new System.Drawing.Size(227, 23);
			this.AddressButton.TabIndex = 4;
			this.AddressButton.Text = "Адрес";
			this.AddressButton.UseVisualStyleBackColor = true;
			this.AddressButton.Click += new System.EventHandler(this.AddressButton_Click);
			// RelativeToolStrip
			this.RelativeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadOneHivAddressToolStripButton});
			this.RelativeToolStrip.Location = new System.Drawing.Point(0, 0);
			this.RelativeToolStrip.Name = "RelativeToolStrip";
			this.RelativeToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RelativeToolStrip.Size = new System.Drawing.Size(394, 25);
			this.RelativeToolStrip.TabIndex = 5;
			this.RelativeToolStrip.Text = "toolStrip2";
			// ReadOneHivAddressToolStripButton
			this.ReadOneHivAddressToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ReadOneHivAddressToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ReadOneHivAddressToolStripButton.Image = AKUZ.Client.Properties.Resources.find_16;
			this.ReadOneHivAddressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ReadOneHivAddressToolStripButton.Name = "ReadOneHivAddressToolStripButton";
			this.ReadOneHivAddressToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.ReadOneHivAddressToolStripButton.Text = "toolStripButton1";
			this.ReadOneHivAddressToolStripButton.ToolTipText = "Запросить сведения о записи";
			this.ReadOneHivAddressToolStripButton.Click += new System.EventHandler(this.ReadOneHivAddressToolStripButton_Click);
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 118);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Дата добавления адреса:";
			// BeginDateVCLibDateBox
			this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(155, 115);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginDateVCLibDateBox.TabIndex = 6;
			// FrvichHivAddressForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.BeginDateVCLibDateBox);
			this.Controls.Add(this.RelativeToolStrip);
			this.Controls.Add(this.AddressButton);
			this.Controls.Add(this.AddressTypeidLabel);
			this.Controls.Add(this.AddressTypeidVCLibLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PhoneLabel);
			this.Controls.Add(this.PhoneDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(321, 120);
			this.Name = "FrvichHivAddressForm";
			this.Size = new System.Drawing.Size(394, 145);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.RelativeToolStrip.ResumeLayout(false);
			this.RelativeToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
    }
}
