/*
 * Lets the user pick the local main record and a period, runs a named export process for them, and
 * saves the bytes it returns to a file. CustomInitControls locks the selector to the local record,
 * limits it to records that have a settings row, and sets the default dates. When the button is
 * clicked, the handler checks the selection, passes the two dates to the process and hands its
 * output to MakeFile, which asks the user where to write it. Save is overridden with an empty
 * body, so the form writes nothing back itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public class AsulonExportForm : AKUZDataForm
	{
		private IContainer components;
		private LinkBox LpuLinkBox;
		private Label LpuLabel;
		private Button AsulonExportButton;
		private Label label1;
		private Label label2;
		private DateTimePicker BeginDateTimePicker;
		private DateTimePicker EndDateTimePicker;
		
		public AsulonExportForm()
		{
			InitializeComponent();
		}
		
		public override string Caption
		{
			get
			{
				return "Выгрузка файлов в Асулон";
			}
		}

        protected override void CustomInitControls()
        {
        	LpuLinkBox.Entity = LPU_MAIN._Entity;
        	LpuLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
        	// The local record is preselected and locked; siaCode is fetched along with it because
        	// the click handler builds the file name from Code.
        	LpuLinkBox.SelectedObject = LocalConfiguration.LpuMain;
        	LpuLinkBox.ForceReadOnly = true;
			LpuLinkBox.ModalMode = true;
			LpuLinkBox.FetchAttributes = new PathsCollection();
			LpuLinkBox.FetchAttributes.Add(LPU_MAIN.siaCode);
			
			
			// The subquery keeps only LPU_MAIN rows that have an LPU_SETTINGS row whose sipLpuMain
			// points at the same siaLpuID; OwnerQueryLevel = 1 makes the right-hand path read the
			// outer row rather than the subquery row.
			CriterionExists existsCriterion = new CriterionExists();
			existsCriterion.EntityName = LPU_SETTINGS._Entity;
			existsCriterion.Condition = new Criterion(
				(Path)LPU_SETTINGS.sipLpuMain + LPU_MAIN.siaLpuID,
				new Path(LPU_MAIN.siaLpuID) { OwnerQueryLevel = 1 });
        	LpuLinkBox.HiddenFilter = existsCriterion;
			
			// Because .Date drops the time, the default period runs from January 1 of the current
			// year to today, both at midnight.
			DateTime now = LocalConfiguration.GetDateTime().Date;
			BeginDateTimePicker.Value = new DateTime(now.Year, 1, 1);
			EndDateTimePicker.Value = now;
        }

        protected override void Save()
        {
        }

        /// <summary>
        /// Nothing is written if the dialog is cancelled; File.Create replaces any existing file at
        /// the chosen path with exactly p.Length bytes.
        /// </summary>
        private void MakeFile(byte[] p, string fileName)
        {        	
        	System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog1.FileName = fileName;
			if(saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				using (FileStream fs = File.Create(saveFileDialog1.FileName, p.Length))
				{
					fs.Write(p, 0, p.Length);
				}
			}
        }
        
        void AsulonExportButton_Click(object sender, EventArgs e)
        {
        	LPU_MAIN lpu= LpuLinkBox.SelectedObject as LPU_MAIN;
			if(lpu == null) 
			{
				MessageBox.Show("Выберите МО!", "Внимание, поле МО не выбрано!", MessageBoxButtons.OK, MessageBoxIcon.Warning);			
				return;
			}

        	VCLib.Common.Process p = new VCLib.Common.Process("AsulonExportProcess", lpu);
        	p.SetParameterValue("begin", BeginDateTimePicker.Value);
        	p.SetParameterValue("end", EndDateTimePicker.Value);
        	// The output is indexed by the process object itself to get the exported bytes.
        	VCLib.Common.ProcessOutput o = p.Run();
        	
        	// For a selected record whose Code is 123, the suggested name is mis123.7za.
        	string fileName = "mis" + lpu.Code.Value + ".7za";
        	
        	MakeFile(o[p] as byte[], fileName);
        }
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.LpuLinkBox = new PriteTra.UI.LinkBox();
			this.LpuLabel = new System.Windows.Forms.Label();
			this.AsulonExportButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.BeginDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			this.LpuLinkBox.Location = new System.Drawing.Point(98, 13);
			this.LpuLinkBox.Name = "LpuLinkBox";
			this.LpuLinkBox.Size = new System.Drawing.Size(336, 20);
			this.LpuLinkBox.TabIndex = 0;
			this.LpuLabel.AutoSize = true;
			this.LpuLabel.Location = new System.Drawing.Point(3, 17);
			this.LpuLabel.Name = "LpuLabel";
			this.LpuLabel.Size = new System.Drawing.Size(31, 13);
			this.LpuLabel.TabIndex = 1;
			this.LpuLabel.Text = "МО";
			this.AsulonExportButton.Location = new System.Drawing.Point(355, 45);
			this.AsulonExportButton.Name = "AsulonExportButton";
			this.AsulonExportButton.Size = new System.Drawing.Size(79, 46);
			this.AsulonExportButton.TabIndex = 3;
			this.AsulonExportButton.Text = "Экспорт в Асулон";
			this.AsulonExportButton.UseVisualStyleBackColor = true;
			this.AsulonExportButton.Click += new System.EventHandler(this.AsulonExportButton_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Начало периода";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 73);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Конец периода";
			this.BeginDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.BeginDateTimePicker.Location = new System.Drawing.Point(98, 45);
			this.BeginDateTimePicker.Name = "BeginDateTimePicker";
			this.BeginDateTimePicker.Size = new System.Drawing.Size(101, 20);
			this.BeginDateTimePicker.TabIndex = 1;
			this.EndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.EndDateTimePicker.Location = new System.Drawing.Point(98, 71);
			this.EndDateTimePicker.Name = "EndDateTimePicker";
			this.EndDateTimePicker.Size = new System.Drawing.Size(101, 20);
			this.EndDateTimePicker.TabIndex = 2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.BeginDateTimePicker);
			this.Controls.Add(this.EndDateTimePicker);
			this.Controls.Add(this.AsulonExportButton);
			this.Controls.Add(this.LpuLabel);
			this.Controls.Add(this.LpuLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MinimumSize = new System.Drawing.Size(449, 156);
			this.Name = "AsulonExportForm";
			this.Size = new System.Drawing.Size(449, 156);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
