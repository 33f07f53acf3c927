/*
 * Collects the settings for a set of beds into BedsCollection through a WinForms dialog. The
 * caller passes the structure bed IDs it allows, and the profile link box can only pick from
 * those. The event handlers write each choice into BedsCollection as the user makes it. Ok closes
 * the form only when IsValid passes, and Cancel closes it with the data discarded. Closing then
 * records the discard flag and assigns the embedded settings control's BedSettings to the
 * collection, so callers read BedsCollection and DiscardData after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Collections;

namespace AKUZ.Client
{
    public class AddSetOfBedsForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// The form's result object, filled in by the handlers below and by Closing.
        /// </summary>
        public BedsCollection BedsCollection = new BedsCollection();

        /// <summary>
        /// Set only in Closing: false when the form is closed from Ok, true when closed from
        /// Cancel.
        /// </summary>
        public bool DiscardData;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.LinkBox StructureBedLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox1;
        private BedsSettingsControl BedsSettingsForm;

        /// <summary>
        /// The structurebeds array is the In operand of the link box's hidden filter, so only beds
        /// whose siaStructureBedID is in it can be chosen.
        /// </summary>
        public AddSetOfBedsForm(Guid[] structurebeds = null)
        {
            InitializeComponent();
            StructureBedLinkBox.Entity = "AKUZ.STRUCTURE_BED";
            PathsCollection linkBoxPahts = new PathsCollection();
            linkBoxPahts.Add
                (
                    new Path(PriteTra.Common.BaseObject.SSDisplayName)
                );
            StructureBedLinkBox.FetchAttributes = linkBoxPahts;
            Criteria linkBoxMyCriteria = new Criteria();
            linkBoxMyCriteria.Add
            (
                new Criterion(
                        new Path(STRUCTURE_BED.siaStructureBedID),
                        new ConstOperand(structurebeds), CriterionOperator.In
                )
            );
            StructureBedLinkBox.HiddenFilter = linkBoxMyCriteria;

            // The index moves from -1 to 0, which fires comboBox1_SelectedIndexChanged and sets
            // CalculationType to 0 before the user touches the list.
            comboBox1.SelectedIndex = 0;

            BedsCollection.BedSettings.HospitalizationType = 1;
            BedsCollection.BedSettings.GenderType = 1;
            BedsCollection.BedSettings.AgeType = 1;
            BedsCollection.BedSettings.IsRehab = false;
            BedsCollection.BedSettings.IsOxygen = false;
        }

        /// <summary>
        /// The settings control's BedSettings replaces the defaults set in the constructor,
        /// whichever way the form closes.
        /// </summary>
        public override void Closing(bool discardData)
        {
            DiscardData = discardData;
            BedsCollection.BedSettings = BedsSettingsForm.BedSettings;
            base.Closing(discardData);
        }

        public override bool IsValid()
        {
            bool result = base.IsValid();

            // The base checks run first, and a profile is required only when they pass.
            if (result && BedsCollection.StructureBed == null)
            {
                result = false;
            }           

            return result;
        }

        private void StructureBedLinkBox_OnEdited(object sender, EventArgs e)
        {
            // If the selection is not a STRUCTURE_BED, the cast gives null and the earlier choice
            // is kept.
            AKUZ.Entities.STRUCTURE_BED structureBed = (sender as PriteTra.UI.LinkBox).SelectedObject as AKUZ.Entities.STRUCTURE_BED;
            if(structureBed != null)
            {
                BedsCollection.StructureBed = structureBed;
                BedsCollection.BedSettings.StructureBedID = structureBed.StructureBedID.Value;
            }
        }

        private void DivisionTypeLinkBox_OnEdited(object sender, EventArgs e)
        {
            AKUZ.Entities.DIVISION_TYPE divisionType = (sender as PriteTra.UI.LinkBox).SelectedObject as AKUZ.Entities.DIVISION_TYPE;
            if (divisionType != null)
            {
                BedsCollection.DivisionType = divisionType;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                // Index 0 gives CalculationType 0, and any other index gives 1.
                if (cb.SelectedIndex == 0)
                {
                    BedsCollection.CalculationType = 0;
                }
                else
                {
                    BedsCollection.CalculationType = 1;
                }
            }
        }

        private void CoutBedCurrencyBox_TextChanged(object sender, EventArgs e)
        {
            CurrencyBox cb = sender as CurrencyBox;
            BedsCollection.BedsCount = Convert.ToInt32(cb.Value);
        }

        public void AddBedWinUIButton_Click(object sender, EventArgs e)
        {
        }

        public void DeleteBedWinUIButton_Click(object sender, EventArgs e)
        {
            int temp = BedsCollection.BedsCount;
        }

        /// <summary>
        /// An invalid form stays open and shows the required-fields message.
        /// </summary>
        private void OkWinUIButton_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                CloseFormProcess.Run(this, false);
            }
            else
            {
                MessageBox.Show("Поля \"Профиль койки\" и \"Тип отделения\" обязательны для заполнения");
            }
        }

        private void CancelWinUIButton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Ok and Cancel buttons are locals here, so after this method they are reachable only
        /// through panel1's Controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.BedsSettingsForm = new BedsSettingsControl();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.StructureBedLinkBox = new PriteTra.UI.LinkBox();
            this.label8 = new System.Windows.Forms.Label();
            VCLib.WinForms.Controls.WinUIButton OkWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            VCLib.WinForms.Controls.WinUIButton CancelWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkWinUIButton
            // 
            OkWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            OkWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            OkWinUIButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            OkWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            OkWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            OkWinUIButton.Border = true;
            OkWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            OkWinUIButton.BorderSize = 1F;
            OkWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            OkWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            OkWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            OkWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            OkWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            OkWinUIButton.Location = new System.Drawing.Point(181, 532);
            OkWinUIButton.Name = "OkWinUIButton";
            OkWinUIButton.Radius = 4;
            OkWinUIButton.Size = new System.Drawing.Size(80, 25);
            OkWinUIButton.TabIndex = 25;
            OkWinUIButton.Text = "Ок";
            OkWinUIButton.UseVisualStyleBackColor = false;
            OkWinUIButton.Click += new System.EventHandler(this.OkWinUIButton_Click);
            // 
            // CancelWinUIButton
            // 
            CancelWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            CancelWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            CancelWinUIButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CancelWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            CancelWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            CancelWinUIButton.Border = true;
            CancelWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            CancelWinUIButton.BorderSize = 1F;
            CancelWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            CancelWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            CancelWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            CancelWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            CancelWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            CancelWinUIButton.Location = new System.Drawing.Point(267, 532);
            CancelWinUIButton.Name = "CancelWinUIButton";
            CancelWinUIButton.Radius = 4;
            CancelWinUIButton.Size = new System.Drawing.Size(80, 25);
            CancelWinUIButton.TabIndex = 24;
            CancelWinUIButton.Text = "Отмена";
            CancelWinUIButton.UseVisualStyleBackColor = false;
            CancelWinUIButton.Click += new System.EventHandler(this.CancelWinUIButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BedsSettingsForm);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(OkWinUIButton);
            this.panel1.Controls.Add(CancelWinUIButton);
            this.panel1.Controls.Add(this.StructureBedLinkBox);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 560);
            this.panel1.TabIndex = 0;
            // 
            // BedsSettingsForm
            // 
            this.BedsSettingsForm.BackColor = System.Drawing.Color.White;
            this.BedsSettingsForm.Data = null;
            this.BedsSettingsForm.ForceEditable = false;
            this.BedsSettingsForm.ForceReadOnly = false;
            this.BedsSettingsForm.InModalState = false;
            this.BedsSettingsForm.Location = new System.Drawing.Point(12, 110);
            this.BedsSettingsForm.MaximumSize = new System.Drawing.Size(328, 414);
            this.BedsSettingsForm.MinimumSize = new System.Drawing.Size(328, 414);
            this.BedsSettingsForm.Name = "BedsSettingsForm";
            this.BedsSettingsForm.Size = new System.Drawing.Size(328, 414);
            this.BedsSettingsForm.TabIndex = 30;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(11, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(212, 17);
            this.label10.TabIndex = 29;
            this.label10.Text = "Способ расчета свободных коек:";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "По освобождающимся койкам",
            "По операционному плану"});
            this.comboBox1.Location = new System.Drawing.Point(14, 83);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(322, 21);
            this.comboBox1.TabIndex = 28;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // StructureBedLinkBox
            // 
            this.StructureBedLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedLinkBox.Location = new System.Drawing.Point(14, 33);
            this.StructureBedLinkBox.Name = "StructureBedLinkBox";
            this.StructureBedLinkBox.Size = new System.Drawing.Size(322, 20);
            this.StructureBedLinkBox.TabIndex = 0;
            this.StructureBedLinkBox.OnEdited += new System.EventHandler(this.StructureBedLinkBox_OnEdited);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(11, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 17);
            this.label8.TabIndex = 18;
            this.label8.Text = "Профиль:";
            // 
            // AddSetOfBedsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(350, 560);
            this.MinimumSize = new System.Drawing.Size(350, 560);
            this.Name = "AddSetOfBedsForm";
            this.Size = new System.Drawing.Size(350, 560);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
