/*
 * Shows a fixed-size panel for a VIMIS_VMP record with a number text box, a start date box, a
 * separate time box and a link box. The start date and start time are held in two fields,
 * VMPDateBegin and VMPTimeBegin. The OnEdited handlers of the two date boxes call CDAGreenBaseForm
 * helpers to keep those fields and the time box in step. InitializeComponent subscribes the
 * handlers and sets up the controls. CustomInitControls then binds each control to its field and
 * passes it to Connect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using VCLib.Common;
using PriteTra.UI.VCLibValues;
using VIBRA;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Data;
using VCLib.Entities;
using VCLib.Discovery;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using PriteTra.Client;
using VCLib.Diagnostics;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Data;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using Microsoft.Win32;


namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for VimisVmpForm.
	/// </summary>
	public class VimisVmpForm : AKUZDataForm
	{		

        private System.Windows.Forms.Label NumberLabel;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private System.Windows.Forms.Label VMPDateBeginLabel;
        private PriteTra.UI.VCLibDateBox VMPDateBeginVCLibDateBox;
        private System.Windows.Forms.Label EhrRusOo4khhdi90Label;
        private PriteTra.UI.VCLibLinkBox EhrRusOo4khhdi90VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox VMPTimeBox;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The cast runs on each access, so the handlers always read the record the form holds at
		/// that moment.
		/// </summary>
		private VIMIS_VMP VimisVmp
		{
			get
			{
				return (VIMIS_VMP)DataObjectAtPath;
			}
		}

		public VimisVmpForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NumberDbcTextBox.SetDataPath(VIMIS_VMP.siaNumber);
			this.Connect(NumberDbcTextBox);
            VMPDateBeginVCLibDateBox.SetDataPath(VIMIS_VMP.siaVMPDateBegin);
			this.Connect(VMPDateBeginVCLibDateBox);
			// InitializeComponent set EditTextInShortDateFromat to true, and this line sets it
			// back to false after binding. Because it runs later, the false value is the one that
			// takes effect.
			VMPTimeBox.SetDataPath(VIMIS_VMP.siaVMPTimeBegin);
			VMPTimeBox.EditTextInShortDateFromat = false;
			this.Connect(VMPTimeBox);
            EhrRusOo4khhdi90VCLibLinkBox.SetDataPath(VIMIS_VMP.sipEhrRusOo4khhdi90);
			this.Connect(EhrRusOo4khhdi90VCLibLinkBox);
        }

        /// <summary>
        /// After the date is edited, the stored date and time are passed to SetTimeToControl
        /// together with VMPTimeBox, so the time box is refreshed to match the new date.
        /// </summary>
        private void VMPDateBeginVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
			CDAGreenBaseForm.SetTimeToControl(VimisVmp.VMPDateBegin, VimisVmp.VMPTimeBegin, VMPTimeBox);
		}

		/// <summary>
		/// Exactly one helper runs on each edit: UpdateTimeOnControl when the start date is null,
		/// otherwise UpdateTimeOnControlWithoutCurrentDate.
		/// </summary>
		private void VMPTimeBox_OnEdited(object sender, EventArgs e)
		{
			if (VimisVmp.VMPDateBegin.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(VimisVmp.VMPDateBegin, VimisVmp.VMPTimeBegin);
				return;
			}
			CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(VimisVmp.VMPDateBegin, VimisVmp.VMPTimeBegin);
		}

        protected override void Dispose(bool disposing)
        {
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
        /// Only errorProvider is wrapped in BeginInit/EndInit here. VMPTimeBox is set up for time
        /// input with the format HH:mm and its button hidden. The form is fixed at 411x84.
        /// </summary>
        private void InitializeComponent()
        {
            this.NumberLabel = new System.Windows.Forms.Label();
            this.VMPDateBeginLabel = new System.Windows.Forms.Label();
            this.EhrRusOo4khhdi90Label = new System.Windows.Forms.Label();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VMPDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusOo4khhdi90VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VMPTimeBox = new PriteTra.UI.VCLibDateBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Location = new System.Drawing.Point(12, 10);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(82, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер талона:";
            // 
            // VMPDateBeginLabel
            // 
            this.VMPDateBeginLabel.AutoSize = true;
            this.VMPDateBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.VMPDateBeginLabel.Location = new System.Drawing.Point(12, 35);
            this.VMPDateBeginLabel.Name = "VMPDateBeginLabel";
            this.VMPDateBeginLabel.Size = new System.Drawing.Size(156, 13);
            this.VMPDateBeginLabel.TabIndex = 2;
            this.VMPDateBeginLabel.Text = "Дата начала получения ВМП:";
            // 
            // EhrRusOo4khhdi90Label
            // 
            this.EhrRusOo4khhdi90Label.AutoSize = true;
            this.EhrRusOo4khhdi90Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusOo4khhdi90Label.Location = new System.Drawing.Point(12, 62);
            this.EhrRusOo4khhdi90Label.Name = "EhrRusOo4khhdi90Label";
            this.EhrRusOo4khhdi90Label.Size = new System.Drawing.Size(56, 13);
            this.EhrRusOo4khhdi90Label.TabIndex = 8;
            this.EhrRusOo4khhdi90Label.Text = "Вид ВМП:";
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(181, 7);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 1;
            // 
            // VMPDateBeginVCLibDateBox
            // 
            this.VMPDateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VMPDateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.VMPDateBeginVCLibDateBox.Location = new System.Drawing.Point(181, 33);
            this.VMPDateBeginVCLibDateBox.Name = "VMPDateBeginVCLibDateBox";
            this.VMPDateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VMPDateBeginVCLibDateBox.TabIndex = 3;
            this.VMPDateBeginVCLibDateBox.OnEdited += new System.EventHandler(this.VMPDateBeginVCLibDateBox_OnEdited);          
            // 
            // EhrRusOo4khhdi90VCLibLinkBox
            // 
            this.EhrRusOo4khhdi90VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusOo4khhdi90VCLibLinkBox.EnteredText = "";
            this.EhrRusOo4khhdi90VCLibLinkBox.Location = new System.Drawing.Point(181, 59);
            this.EhrRusOo4khhdi90VCLibLinkBox.Name = "EhrRusOo4khhdi90VCLibLinkBox";
            this.EhrRusOo4khhdi90VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusOo4khhdi90VCLibLinkBox.TabIndex = 9;

			// 
			// VMPTimeBox
			// 
			this.VMPTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VMPTimeBox.ButtonVisible = false;
			this.VMPTimeBox.DateTimeFormat = "HH:mm";
			this.VMPTimeBox.EditTextInShortDateFromat = true;
			this.VMPTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.VMPTimeBox.Location = new System.Drawing.Point(307, 33);
			this.VMPTimeBox.Name = "VMPTimeBox";
			this.VMPTimeBox.Size = new System.Drawing.Size(98, 20);
			this.VMPTimeBox.TabIndex = 14;
			this.VMPTimeBox.OnEdited += new EventHandler(VMPTimeBox_OnEdited);

			// 
			// VimisVmpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.VMPTimeBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberDbcTextBox);
			this.Controls.Add(this.VMPDateBeginLabel);
			this.Controls.Add(this.VMPDateBeginVCLibDateBox);
			this.Controls.Add(this.EhrRusOo4khhdi90Label);
			this.Controls.Add(this.EhrRusOo4khhdi90VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(411, 84);
			this.MinimumSize = new System.Drawing.Size(411, 84);
			this.Name = "VimisVmpForm";
			this.Size = new System.Drawing.Size(411, 84);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
	}
}
