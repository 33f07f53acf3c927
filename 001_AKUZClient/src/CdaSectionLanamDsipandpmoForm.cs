/*
 * Edits one anamnesis section with two parts: a free-text description bound to the siaAnamnesDesc
 * path, and five optional inner sections, each with an Add/Open button and a Delete button. All
 * ten buttons share one Click handler, OnObjectEdition. It reads the section kind from the
 * button's name, works on a clone of the section, and then refreshes. After every refresh,
 * SetAddButtonText relabels each Add button according to whether its inner section exists.
 * CustomInitControls must run before any RefreshData, because it fills the button map that the
 * relabelling reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using AKUZ.Common;

namespace AKUZ.Client
{
    public class CdaSectionLanamDsipandpmoForm : AKUZDataForm
    {
		/// <summary>
		/// Maps each inner-section type name to its Add button. Only ConnectAddControls fills it,
		/// and SetAddButtonText reads it.
		/// </summary>
		private Dictionary<string, GlassButton> connectedControls;

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.GlassButton DeleteSOCANAM;
		private PriteTra.UI.GlassButton AddSOCANAM;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.GlassButton AddDISABILITY;
		private PriteTra.UI.GlassButton DeleteDISABILITY;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.GlassButton AddPRVDS;
		private PriteTra.UI.GlassButton DeletePRVDS;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox AnamnesDescDbcTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.GlassButton AddGENETICD;
		private PriteTra.UI.GlassButton AddALL;
		private PriteTra.UI.GlassButton DeleteGENETICD;
		private PriteTra.UI.GlassButton DeleteALL;

		/// <summary>
		/// The form's current data object, cast to the section type; an object of any other type
		/// makes the cast throw.
		/// </summary>
		private CDA_SECTION_LANAM_DSIPANDPMO CdaSectionLanamDsipandpmo
		{
			get
			{
				return (CDA_SECTION_LANAM_DSIPANDPMO)DataObjectAtPath;
			}
		}

		public CdaSectionLanamDsipandpmoForm()
		{
			InitializeComponent();
		}


		protected override void CustomInitControls()
		{
			AnamnesDescDbcTextBox.SetDataPath(CDA_SECTION_LANAM_DSIPANDPMO.siaAnamnesDesc);

			Connect(AnamnesDescDbcTextBox);

			// Builds the type-to-button map that SetAddButtonText walks on every refresh.
			ConnectAddControls();
		}

		public override void RefreshData()
		{
			base.RefreshData();

			// Button labels are set after the base refresh and read the inner sections of the
			// current data object.
			SetAddButtonText();
		}

		/// <summary>
		/// Handles a click on any of the ten buttons.
		/// </summary>
		protected void OnObjectEdition(object sender, EventArgs e)
		{
			GlassButton glassButton = sender as GlassButton;
			if (glassButton != null)
			{
				// All lookups and edits go to this clone. The live section changes only through
				// the merge on the Add path or the Remove on the Delete path.
				CDA_SECTION_LANAM_DSIPANDPMO originalObjectClone =
					CdaSectionLanamDsipandpmo.Clone() as CDA_SECTION_LANAM_DSIPANDPMO;

				LANAM_INNER_SECTION innerSection = null;

				// Any button whose name contains "Add" takes the Add path; every other button,
				// including all Delete buttons, takes the Delete path.
				bool isAdd = glassButton.Name.Contains("Add");

				if (isAdd)
				{
					// Strips the three-letter prefix, so "AddPRVDS" gives "PRVDS". An unknown
					// suffix leaves innerSection null, so nothing is merged.
					string type = glassButton.Name.Substring(3);
					switch (type)
					{
						case "SOCANAM"   : 
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SOCANAM", true);
							// A null result, or a result of another type, leaves innerSection null
							// and counts as a cancel.
							innerSection = OpenFormProcess.Run(innerSection, true, null, this) as CDA_HOSP_LANAM_SOCANAM;
							// For SOCANAM only, a returned section whose checked fields are all
							// empty is treated as a cancel, so confirming an empty dialog adds
							// nothing.
							if (innerSection != null && !IsAnyFieldNotNull(innerSection))
							{
								innerSection = null;
							}
							break;
						case "DISABILITY": 
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_DISABILITY", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this) as CDA_HOSP_LANAM_DISABILITY;
							break;
						case "PRVDS"     : 
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_PRVDS", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this) as CDA_HOSP_LANAM_PRVDS;
							break;
						case "GENETICD"  : 
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_GENETICD", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this) as CDA_HOSP_LANAM_GENETICD;
							break;
						case "ALL"       : 
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_ALL", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this) as CDA_HOSP_LANAM_ALL;
							break;
						default: break;
					}

					if (innerSection != null)
					{
						// The whole clone, not just the edited inner section, overwrites the live
						// section.
						CdaSectionLanamDsipandpmo.MergeFrom(originalObjectClone, MergeOverwriteMode.Overwrite, null);
					}
				}
				else
				{
					// Strips the six-letter "Delete" prefix, so "DeleteALL" gives "ALL".
					string type = glassButton.Name.Substring(6);
					switch (type)
					{
						case "SOCANAM"   :
							// With false, this only looks for an existing section; if none is
							// found, the prompt is skipped.
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SOCANAM", false); break;
						case "DISABILITY":
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_DISABILITY", false); break;
						case "PRVDS"     :
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_PRVDS", false); break;
						case "GENETICD"  :
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_GENETICD", false); break;
						case "ALL"       :
							innerSection = originalObjectClone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_ALL", false); break;
						default: break;
					}
					if (innerSection != null)
					{
						if (MessageBox.Show("Удалить " + innerSection.Description.Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							// The section found in the clone is passed to Remove on the live
							// section's list.
							CdaSectionLanamDsipandpmo.LanamInnerSections.Remove(innerSection);
						}
					}
				}
			}
			// Runs after every click, including cancelled or unmatched ones, so the button labels
			// follow the data.
			RefreshData();
		}

		private void SetAddButtonText()
		{
			// Needs connectedControls to be filled by ConnectAddControls first; before that, the
			// loop hits a null dictionary.
			foreach (var container in connectedControls)
			{
				if (CdaSectionLanamDsipandpmo.GetInnerSection(container.Key, false) != null)
				{
					container.Value.Text = "Открыть";
				}
				else
				{
					container.Value.Text = "Добавить";
				}
			}
		}

		private void ConnectAddControls()
		{
			connectedControls = new Dictionary<string, GlassButton>();

			connectedControls["AKUZ.CDA_HOSP_LANAM_SOCANAM"] = AddSOCANAM;
			connectedControls["AKUZ.CDA_HOSP_LANAM_DISABILITY"] = AddDISABILITY;
			connectedControls["AKUZ.CDA_HOSP_LANAM_PRVDS"] = AddPRVDS;
			connectedControls["AKUZ.CDA_HOSP_LANAM_GENETICD"] = AddGENETICD;
			connectedControls["AKUZ.CDA_HOSP_LANAM_ALL"] = AddALL;
		}

		/// <summary>
		/// Проверяет объект - если все поля типа не Guid и не bool равны NULL - возвращает false иначе true
		/// </summary>
		bool IsAnyFieldNotNull(BaseObject bo)
		{
			// Returns true at the first attribute that holds data, skipping primary keys and
			// calculated attributes. Example: an object whose only set values are a bool flag and
			// a string of spaces gives false, because bool values are skipped and the trimmed
			// string is empty.
			foreach (var attrib in bo.Description.Attributes.Values)
			{
				if (!attrib.IsPrimaryKey && !attrib.IsCalculating)
				{

					if (attrib.IsValue)
					{
						var valueAttrib = attrib as PriteTra.Description.IValueAttributeDescription;
						if (valueAttrib != null && !valueAttrib.IsBool)
						{
							var name = new StepString(attrib.Name);
							object value = bo.GetAttribute(name);
							if (value != null && !string.IsNullOrEmpty(value.ToString().Trim()))
							{
								return true;
							}
						}
					}
					else
					{
						if (attrib.IsParent)
						{
							PriteTra.Description.IReferenceAttributeDescription parentAttrib = attrib as PriteTra.Description.IReferenceAttributeDescription;
							// Parent references to types listed in
							// LANAM_INNER_SECTION.ExcpeptedParents do not count as data.
							if (LANAM_INNER_SECTION.ExcpeptedParents.Contains(parentAttrib.RelatedObjectDescription.Name))
							{
								continue;
							}
						}
						var name = new StepString(attrib.Name);
						object value = bo.GetAttribute(name);
						if (attrib.IsChild)
						{
							// A child attribute counts only when its list has at least one item;
							// the value is cast to ChildList without a null check.
							if (((ChildList)value).Count > 0)
							{
								return true;
							}
						}
						else
						{
							// Any other reference attribute counts as soon as it is set.
							if (value != null)
							{
								return true;
							}
						}
					}
				}
			}
			// Reached only when no checked attribute held data.
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not from the finalizer path.
			if (disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.DeleteSOCANAM = new PriteTra.UI.GlassButton();
            this.AddSOCANAM = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AddDISABILITY = new PriteTra.UI.GlassButton();
            this.DeleteDISABILITY = new PriteTra.UI.GlassButton();
            this.label6 = new System.Windows.Forms.Label();
            this.AddPRVDS = new PriteTra.UI.GlassButton();
            this.DeletePRVDS = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.AnamnesDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AddGENETICD = new PriteTra.UI.GlassButton();
            this.AddALL = new PriteTra.UI.GlassButton();
            this.DeleteGENETICD = new PriteTra.UI.GlassButton();
            this.DeleteALL = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeleteSOCANAM
            // 
            this.DeleteSOCANAM.BackColor = System.Drawing.Color.White;
            this.DeleteSOCANAM.CornerRadius = 1;
            this.DeleteSOCANAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteSOCANAM.Location = new System.Drawing.Point(404, 237);
            this.DeleteSOCANAM.Name = "DeleteSOCANAM";
            this.DeleteSOCANAM.Size = new System.Drawing.Size(30, 23);
            this.DeleteSOCANAM.TabIndex = 8;
            this.DeleteSOCANAM.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // AddSOCANAM
            // 
            this.AddSOCANAM.BackColor = System.Drawing.Color.White;
            this.AddSOCANAM.CornerRadius = 1;
            this.AddSOCANAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddSOCANAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddSOCANAM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddSOCANAM.Location = new System.Drawing.Point(323, 237);
            this.AddSOCANAM.Name = "AddSOCANAM";
            this.AddSOCANAM.Size = new System.Drawing.Size(75, 23);
            this.AddSOCANAM.TabIndex = 7;
            this.AddSOCANAM.Tag = "";
            this.AddSOCANAM.Text = "Добавить";
            this.AddSOCANAM.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "СОЦИАЛЬНЫЙ АНАМНЕЗ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 271);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "ИНВАЛИДНОСТЬ";
            // 
            // AddDISABILITY
            // 
            this.AddDISABILITY.BackColor = System.Drawing.Color.White;
            this.AddDISABILITY.CornerRadius = 1;
            this.AddDISABILITY.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddDISABILITY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddDISABILITY.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddDISABILITY.Location = new System.Drawing.Point(323, 266);
            this.AddDISABILITY.Name = "AddDISABILITY";
            this.AddDISABILITY.Size = new System.Drawing.Size(75, 23);
            this.AddDISABILITY.TabIndex = 10;
            this.AddDISABILITY.Tag = "";
            this.AddDISABILITY.Text = "Добавить";
            this.AddDISABILITY.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeleteDISABILITY
            // 
            this.DeleteDISABILITY.BackColor = System.Drawing.Color.White;
            this.DeleteDISABILITY.CornerRadius = 1;
            this.DeleteDISABILITY.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteDISABILITY.Location = new System.Drawing.Point(404, 266);
            this.DeleteDISABILITY.Name = "DeleteDISABILITY";
            this.DeleteDISABILITY.Size = new System.Drawing.Size(30, 23);
            this.DeleteDISABILITY.TabIndex = 11;
            this.DeleteDISABILITY.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 300);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(183, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "ПЕРЕНЕСЕННЫЕ ЗАБОЛЕВАНИЯ";
            // 
            // AddPRVDS
            // 
            this.AddPRVDS.BackColor = System.Drawing.Color.White;
            this.AddPRVDS.CornerRadius = 1;
            this.AddPRVDS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddPRVDS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddPRVDS.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddPRVDS.Location = new System.Drawing.Point(323, 295);
            this.AddPRVDS.Name = "AddPRVDS";
            this.AddPRVDS.Size = new System.Drawing.Size(75, 23);
            this.AddPRVDS.TabIndex = 13;
            this.AddPRVDS.Tag = "";
            this.AddPRVDS.Text = "Добавить";
            this.AddPRVDS.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeletePRVDS
            // 
            this.DeletePRVDS.BackColor = System.Drawing.Color.White;
            this.DeletePRVDS.CornerRadius = 1;
            this.DeletePRVDS.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePRVDS.Location = new System.Drawing.Point(404, 295);
            this.DeletePRVDS.Name = "DeletePRVDS";
            this.DeletePRVDS.Size = new System.Drawing.Size(30, 23);
            this.DeletePRVDS.TabIndex = 14;
            this.DeletePRVDS.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Текстовое описание:";
            // 
            // AnamnesDescDbcTextBox
            // 
            this.AnamnesDescDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.AnamnesDescDbcTextBox.Multiline = true;
            this.AnamnesDescDbcTextBox.Name = "AnamnesDescDbcTextBox";
            this.AnamnesDescDbcTextBox.Size = new System.Drawing.Size(436, 205);
            this.AnamnesDescDbcTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 329);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "СЕМЕЙНЫЙ АНАМНЕЗ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 358);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(193, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "АЛЛЕРГИИ И НЕПЕРЕНОСИМОСТЬ";
            // 
            // AddGENETICD
            // 
            this.AddGENETICD.BackColor = System.Drawing.Color.White;
            this.AddGENETICD.CornerRadius = 1;
            this.AddGENETICD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddGENETICD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddGENETICD.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddGENETICD.Location = new System.Drawing.Point(323, 324);
            this.AddGENETICD.Name = "AddGENETICD";
            this.AddGENETICD.Size = new System.Drawing.Size(75, 23);
            this.AddGENETICD.TabIndex = 19;
            this.AddGENETICD.Tag = "";
            this.AddGENETICD.Text = "Добавить";
            this.AddGENETICD.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // AddALL
            // 
            this.AddALL.BackColor = System.Drawing.Color.White;
            this.AddALL.CornerRadius = 1;
            this.AddALL.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddALL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddALL.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddALL.Location = new System.Drawing.Point(323, 353);
            this.AddALL.Name = "AddALL";
            this.AddALL.Size = new System.Drawing.Size(75, 23);
            this.AddALL.TabIndex = 22;
            this.AddALL.Tag = "";
            this.AddALL.Text = "Добавить";
            this.AddALL.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeleteGENETICD
            // 
            this.DeleteGENETICD.BackColor = System.Drawing.Color.White;
            this.DeleteGENETICD.CornerRadius = 1;
            this.DeleteGENETICD.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteGENETICD.Location = new System.Drawing.Point(404, 324);
            this.DeleteGENETICD.Name = "DeleteGENETICD";
            this.DeleteGENETICD.Size = new System.Drawing.Size(30, 23);
            this.DeleteGENETICD.TabIndex = 20;
            this.DeleteGENETICD.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeleteALL
            // 
            this.DeleteALL.BackColor = System.Drawing.Color.White;
            this.DeleteALL.CornerRadius = 1;
            this.DeleteALL.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteALL.Location = new System.Drawing.Point(404, 353);
            this.DeleteALL.Name = "DeleteALL";
            this.DeleteALL.Size = new System.Drawing.Size(30, 23);
            this.DeleteALL.TabIndex = 23;
            this.DeleteALL.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaSectionLanamDsipandpmoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AnamnesDescDbcTextBox);
            this.Controls.Add(this.DeletePRVDS);
            this.Controls.Add(this.DeleteALL);
            this.Controls.Add(this.DeleteDISABILITY);
            this.Controls.Add(this.DeleteGENETICD);
            this.Controls.Add(this.DeleteSOCANAM);
            this.Controls.Add(this.AddALL);
            this.Controls.Add(this.AddPRVDS);
            this.Controls.Add(this.AddGENETICD);
            this.Controls.Add(this.AddDISABILITY);
            this.Controls.Add(this.AddSOCANAM);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(442, 383);
            this.MinimumSize = new System.Drawing.Size(442, 383);
            this.Name = "CdaSectionLanamDsipandpmoForm";
            this.Size = new System.Drawing.Size(442, 383);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion
    }
}
