/*
 * Shows four optional sub-sections of the bound summary object as a fixed 500x120 panel: DRUG,
 * NONDRUG, POLT and RADIOTHERAPY. Each sub-section has an add/open button and a delete button. All
 * eight buttons share one click handler, which reads both the action and the sub-section from the
 * button's Name. "Add" names open an editor on a clone of the summary and merge it back; the rest
 * ask for confirmation and remove the existing sub-section. RefreshData relabels the add buttons
 * through the dictionary that CustomInitControls builds, so that dictionary has to exist before
 * the first refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.Processes.Data;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Expression;

using VCLib.Reporting.Reports;
using VCLib.Reporting;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public class PatientrouteDepartinfoSumForm : AKUZDataForm
	{
		private IContainer components;

		private GlassButton DeleteDRUG;

		private GlassButton AddDRUG;

		private Label label4;

		private Label label5;

		private GlassButton AddNONDRUG;

		private GlassButton DeleteNONDRUG;

		private Label label1;

		private GlassButton AddPOLT;

		private GlassButton DeletePOLT;

		private Label label2;

		private GlassButton AddRADIOTHERAPY;

		private GlassButton DeleteRADIOTHERAPY;

		/// <summary>
		/// Maps each sub-section type name to its add button. It is filled by ConnectAddControls
		/// and read by SetAddButtonText.
		/// </summary>
		Dictionary<string, GlassButton> connectedControls;

		/// <summary>
		/// Null when the object at this form's data path is not a PATIENTROUTE_DEPARTINFO_SUM.
		/// </summary>
		private PATIENTROUTE_DEPARTINFO_SUM PatientrouteDepartinfoSum { get { return DataObjectAtPath as PATIENTROUTE_DEPARTINFO_SUM; } }

		public PatientrouteDepartinfoSumForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ConnectAddControls();
		}


		/// <summary>
		/// The base refresh runs first, so the button captions are computed from the data as it
		/// stands after the refresh.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			SetAddButtonText();
		}


		/// <summary>
		/// Add buttons edit on a copy and only write back on success. Delete buttons act directly
		/// on the bound object.
		/// </summary>
		protected void OnObjectEdition(object sender, EventArgs e)
		{
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				SUM_INNER_SECTION innerSection = null;
				if (button.Name.Contains("Add"))
				{
					// The editor works on a clone of the whole summary. If the editor is
					// cancelled, the live object is left as it was.
					PATIENTROUTE_DEPARTINFO_SUM clonePatientrouteDepartinfoSum = PatientrouteDepartinfoSum.Clone() as PATIENTROUTE_DEPARTINFO_SUM;
					// Substring(3) strips the "Add" prefix, so "AddPOLT" gives "POLT". A name with
					// no matching case leaves innerSection null, and nothing is merged.
					switch (button.Name.Substring(3))
						{
							case "DRUG":
							{
								// This path passes true to GetInnerSection. The existence checks
								// in SetAddButtonText and in the delete branch pass false.
								innerSection = clonePatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_DRUG", true);
								// The editor's result replaces innerSection. A null result, or an
								// object of another type through the as cast, leaves it null.
								innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_DEPARTINFO_SUM_DRUG;
								break;
							}
							case "NONDRUG":
							{
								innerSection = clonePatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_NONDRUG", true);
								innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_DEPARTINFO_SUM_NONDRUG;
								break;
							}
							case "POLT":
							{
								innerSection = clonePatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_POLT", true);
								innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_DEPARTINFO_SUM_POLT;
								break;
							}
							case "RADIOTHERAPY":
							{
								innerSection = clonePatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_RADIOTHERAPY", true);
								innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_DEPARTINFO_SUM_RADIOTHERAPY;
								break;
							}
					}
					// Only a returned section causes the clone to be merged back, with overwrite,
					// into the live summary. Otherwise the clone is discarded.
					if (innerSection != null)
					{
						PatientrouteDepartinfoSum.MergeFrom(clonePatientrouteDepartinfoSum, MergeOverwriteMode.Overwrite, null);
					}
				}
				else
				{
					string message = string.Empty;
					// Every button whose name lacks "Add" lands here. Substring(6) strips
					// "Delete", so "DeleteRADIOTHERAPY" gives "RADIOTHERAPY".
					switch (button.Name.Substring(6))
					{
						case "DRUG":
							{
								message = "Медикаментозное лечение";
								innerSection = PatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_DRUG", false);
								break;
							}
						case "NONDRUG":
							{
								message = "Немедикаментозное лечение";
								innerSection = PatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_NONDRUG", false);
								break;
							}
						case "POLT":
							{
								message = "Противоопухолевая лекарственная терапия";
								innerSection = PatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_POLT", false);
								break;
							}
						case "RADIOTHERAPY":
							{
								message = "Лучевая терапия";
								innerSection = PatientrouteDepartinfoSum.GetInnerSection("AKUZ.CDA_DEPARTINFO_SUM_RADIOTHERAPY", false);
								break;
							}
					}
					// If the sub-section does not exist, no dialog is shown. Only OK in the
					// confirmation removes it.
					if (innerSection != null && MessageBox.Show(
							"Удалить " + message + "?",
							"Пользовательские действия",
							MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						string message1 = innerSection.Description.Name;
						// Removal happens on the live object's SumInnerSections, not on a clone.
						PatientrouteDepartinfoSum.SumInnerSections.Remove(innerSection);

					}
				}
			}
			// This runs on every click, including cancelled edits and declined deletions, so the
			// captions always match the data.
			RefreshData();
		}


		/// <summary>
		/// Each add button gets one caption when its sub-section exists and another when it does
		/// not.
		/// </summary>
		private void SetAddButtonText()
		{
			foreach (KeyValuePair<string, GlassButton> pair in connectedControls)
				if (PatientrouteDepartinfoSum.GetInnerSection(pair.Key, false) != null)
					pair.Value.Text = "Открыть";
				else
					pair.Value.Text = "Добавить";
		}

		/// <summary>
		/// The keys must match the type names that OnObjectEdition passes to GetInnerSection.
		/// </summary>
		private void ConnectAddControls()
		{
			connectedControls = new Dictionary<string, GlassButton>();
			connectedControls["AKUZ.CDA_DEPARTINFO_SUM_DRUG"] = AddDRUG;
			connectedControls["AKUZ.CDA_DEPARTINFO_SUM_NONDRUG"] = AddNONDRUG;
			connectedControls["AKUZ.CDA_DEPARTINFO_SUM_POLT"] = AddPOLT;
			connectedControls["AKUZ.CDA_DEPARTINFO_SUM_RADIOTHERAPY"] = AddRADIOTHERAPY;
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
		/// The handler parses button names, so renaming a button here changes which branch and case
		/// its click takes.
		/// </summary>
		private void InitializeComponent()
		{
			this.DeleteDRUG = new GlassButton();
			this.AddDRUG = new GlassButton();
			this.label4 = new Label();
			this.label5 = new Label();
			this.AddNONDRUG = new GlassButton();
			this.DeleteNONDRUG = new GlassButton();
			this.label1 = new Label();
			this.AddPOLT = new GlassButton();
			this.DeletePOLT = new GlassButton();
			this.label2 = new Label();
			this.AddRADIOTHERAPY = new GlassButton();
			this.DeleteRADIOTHERAPY = new GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DeleteDRUG
			// 
			this.DeleteDRUG.BackColor = System.Drawing.Color.White;
			this.DeleteDRUG.CornerRadius = 1;
			this.DeleteDRUG.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteDRUG.Location = new System.Drawing.Point(467, 6);
			this.DeleteDRUG.Name = "DeleteDRUG";
			this.DeleteDRUG.Size = new System.Drawing.Size(30, 23);
			this.DeleteDRUG.TabIndex = 2;
			this.DeleteDRUG.Click += new EventHandler(OnObjectEdition);
			// 
			// AddDRUG
			// 
			this.AddDRUG.BackColor = System.Drawing.Color.White;
			this.AddDRUG.CornerRadius = 1;
			this.AddDRUG.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddDRUG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddDRUG.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddDRUG.Location = new System.Drawing.Point(386, 6);
			this.AddDRUG.Name = "AddDRUG";
			this.AddDRUG.Size = new System.Drawing.Size(75, 23);
			this.AddDRUG.TabIndex = 1;
			this.AddDRUG.Tag = "";
			this.AddDRUG.Text = "Добавить";
			this.AddDRUG.Click += new EventHandler(OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(163, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "НАЗНАЧЕННЫЕ ПРЕПАРАТЫ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(194, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "НЕМЕДИКАМЕНТОЗНОЕ ЛЕЧЕНИЕ";
			// 
			// AddNONDRUG
			// 
			this.AddNONDRUG.BackColor = System.Drawing.Color.White;
			this.AddNONDRUG.CornerRadius = 1;
			this.AddNONDRUG.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddNONDRUG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddNONDRUG.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddNONDRUG.Location = new System.Drawing.Point(386, 35);
			this.AddNONDRUG.Name = "AddNONDRUG";
			this.AddNONDRUG.Size = new System.Drawing.Size(75, 23);
			this.AddNONDRUG.TabIndex = 4;
			this.AddNONDRUG.Tag = "";
			this.AddNONDRUG.Text = "Добавить";
			this.AddNONDRUG.Click += new EventHandler(OnObjectEdition);
			// 
			// DeleteNONDRUG
			// 
			this.DeleteNONDRUG.BackColor = System.Drawing.Color.White;
			this.DeleteNONDRUG.CornerRadius = 1;
			this.DeleteNONDRUG.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteNONDRUG.Location = new System.Drawing.Point(467, 35);
			this.DeleteNONDRUG.Name = "DeleteNONDRUG";
			this.DeleteNONDRUG.Size = new System.Drawing.Size(30, 23);
			this.DeleteNONDRUG.TabIndex = 5;
			this.DeleteNONDRUG.Click += new EventHandler(OnObjectEdition);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(289, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "ПРОТИВООПУХОЛЕВАЯ ЛЕКАРСТВЕННАЯ ТЕРАПИЯ";
			// 
			// AddPOLT
			// 
			this.AddPOLT.BackColor = System.Drawing.Color.White;
			this.AddPOLT.CornerRadius = 1;
			this.AddPOLT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddPOLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddPOLT.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddPOLT.Location = new System.Drawing.Point(386, 64);
			this.AddPOLT.Name = "AddPOLT";
			this.AddPOLT.Size = new System.Drawing.Size(75, 23);
			this.AddPOLT.TabIndex = 7;
			this.AddPOLT.Tag = "";
			this.AddPOLT.Text = "Добавить";
			this.AddPOLT.Click += new EventHandler(OnObjectEdition);
			// 
			// DeletePOLT
			// 
			this.DeletePOLT.BackColor = System.Drawing.Color.White;
			this.DeletePOLT.CornerRadius = 1;
			this.DeletePOLT.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeletePOLT.Location = new System.Drawing.Point(467, 64);
			this.DeletePOLT.Name = "DeletePOLT";
			this.DeletePOLT.Size = new System.Drawing.Size(30, 23);
			this.DeletePOLT.TabIndex = 8;
			this.DeletePOLT.Click += new EventHandler(OnObjectEdition);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(115, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "ЛУЧЕВАЯ ТЕРАПИЯ";
			// 
			// AddRADIOTHERAPY
			// 
			this.AddRADIOTHERAPY.BackColor = System.Drawing.Color.White;
			this.AddRADIOTHERAPY.CornerRadius = 1;
			this.AddRADIOTHERAPY.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddRADIOTHERAPY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddRADIOTHERAPY.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddRADIOTHERAPY.Location = new System.Drawing.Point(386, 93);
			this.AddRADIOTHERAPY.Name = "AddRADIOTHERAPY";
			this.AddRADIOTHERAPY.Size = new System.Drawing.Size(75, 23);
			this.AddRADIOTHERAPY.TabIndex = 10;
			this.AddRADIOTHERAPY.Tag = "";
			this.AddRADIOTHERAPY.Text = "Добавить";
			this.AddRADIOTHERAPY.Click += new EventHandler(OnObjectEdition);
			// 
			// DeleteRADIOTHERAPY
			// 
			this.DeleteRADIOTHERAPY.BackColor = System.Drawing.Color.White;
			this.DeleteRADIOTHERAPY.CornerRadius = 1;
			this.DeleteRADIOTHERAPY.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteRADIOTHERAPY.Location = new System.Drawing.Point(467, 93);
			this.DeleteRADIOTHERAPY.Name = "DeleteRADIOTHERAPY";
			this.DeleteRADIOTHERAPY.Size = new System.Drawing.Size(30, 23);
			this.DeleteRADIOTHERAPY.TabIndex = 11;
			this.DeleteRADIOTHERAPY.Click += new EventHandler(OnObjectEdition);
			// 
			// PatientrouteDepartinfoSumForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeleteRADIOTHERAPY);
			this.Controls.Add(this.DeletePOLT);
			this.Controls.Add(this.DeleteNONDRUG);
			this.Controls.Add(this.DeleteDRUG);
			this.Controls.Add(this.AddRADIOTHERAPY);
			this.Controls.Add(this.AddPOLT);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AddNONDRUG);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AddDRUG);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(500, 120);
			this.MinimumSize = new System.Drawing.Size(500, 120);
			this.Name = "PatientrouteDepartinfoSumForm";
			this.Size = new System.Drawing.Size(500, 120);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
