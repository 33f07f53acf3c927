/*
 * A WinForms data form that edits a CDA_SECTION_LANAM_DOCVISIT object through a multiline text
 * box, a date box, a link box and nine pairs of Add/Delete buttons, one pair per inner section
 * type. Every Add and Delete button's Click goes to OnObjectEdition, which picks the inner section
 * type by parsing the button's Name. Add edits that section on a clone in a separate form and
 * merges the clone back. Delete removes the section after a confirmation box. Each click ends in
 * RefreshData, which uses the map built by ConnectAddControls to relabel each Add button, so
 * CustomInitControls must run before any refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using AKUZ.Client.Common.EhrDictionaryForms;

using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Cells;
using PriteTra.UI;
using PriteTra.Common.DbLinks;
using PriteTra.Common.Collections;
using PriteTra.UI.Links;
namespace AKUZ.Client
{
	public class CdaSectionLanamDocvisitForm : AKUZDataForm
	{
		/// <summary>
		/// Maps an inner section type name to its Add button. It stays null until
		/// ConnectAddControls runs, and a foreach over it in SetAddButtonText would throw before
		/// then.
		/// </summary>
		private Dictionary<string, GlassButton> connectedControls;
		private IContainer components = null;
		private VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
		private Label Label;
		private GlassButton DeleteSOCANAM;
		private GlassButton AddSOCANAM;
		private Label label4;
		private Label label5;
		private GlassButton AddDISABILITY;
		private GlassButton DeleteDISABILITY;
		private Label label6;
		private GlassButton AddPRVDS;
		private GlassButton DeletePRVDS;
		private Label label7;
		private GlassButton AddSUR;
		private GlassButton DeleteSUR;
		private Label DiagnosisDateLabel;
		private VCLibDateBox ResFactorDateBox;
		private Label label1;
		private DbcTextBox AnamnesDescDbcTextBox;
		private Label label2;
		private Label label3;
		private Label label8;
		private Label label9;
		private GlassButton AddGENETICD;
		private GlassButton AddALL;
		private GlassButton AddTRANSFUSANAMN;
		private GlassButton AddOBSTETRICANAMN;
		private GlassButton DeleteGENETICD;
		private GlassButton DeleteALL;
		private GlassButton DeleteTRANSFUSANAMN;
		private GlassButton DeleteOBSTETRICANAMN;
		private Label label10;
		private GlassButton AddEPIDEM;
		private GlassButton DeleteEPIDEM;
		/// <summary>
		/// A direct cast, so a bound object of any other type throws InvalidCastException; a null
		/// DataObjectAtPath passes through as null.
		/// </summary>
		private CDA_SECTION_LANAM_DOCVISIT CdaSectionLanamDocvisit { get { return (CDA_SECTION_LANAM_DOCVISIT)DataObjectAtPath; } }

		public CdaSectionLanamDocvisitForm()
		{
			InitializeComponent();
		}

		#region базовые методы
		/// <summary>
		/// Встраиваемые пользовательские действия для инициализации элементов управления
		/// </summary>		
		protected override void CustomInitControls()
		{
			AnamnesDescDbcTextBox.SetDataPath(CDA_SECTION_LANAM_DOCVISIT.siaAnamnesDesc);
			Connect(AnamnesDescDbcTextBox);

			ResFactorDateBox.SetDataPath(CDA_SECTION_LANAM_DOCVISIT.siaResFactorDate);
			// The date box and the link box are each connected after their data path is set.
			Connect(ResFactorDateBox);
			EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(CDA_SECTION_LANAM_DOCVISIT.sipEhrRus4hr8gh5s7j);
			Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
			// Внедрение		
			ConnectAddControls();
		}

        public override void RefreshData()
        {
            // The base refresh runs first so the section data is current before the button
            // captions are recomputed from it.
            base.RefreshData();
            SetAddButtonText();
        }
		#endregion


		protected void OnObjectEdition(object sender, EventArgs e)
		{
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				LANAM_INNER_SECTION newItem = null;
				// Add works on this clone, so cancelling the editing form leaves the bound object
				// unchanged; the clone is merged back only when newItem ends up non-null.
				CDA_SECTION_LANAM_DOCVISIT clone = CdaSectionLanamDocvisit.Clone() as CDA_SECTION_LANAM_DOCVISIT;
				if (button.Name.Contains("Add"))
				{
					// Strips the three-letter prefix, e.g. "AddSOCANAM" gives "SOCANAM"; any
					// button whose Name contains "Add" anywhere takes this path.
					string descName = button.Name.Substring(3);
					switch (descName)
					{
						case "SOCANAM":
							{
								// The Add path passes true; the Delete path and SetAddButtonText
								// pass false.
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SOCANAM", true);
								// The `as` cast leaves newItem null when the form returns null or
								// an object of another type, and then nothing is merged.
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_SOCANAM;
								// Only SOCANAM and TRANSFUSANAMN apply this check: a returned
								// section with no filled field counts as nothing, so the clone is
								// discarded.
								if(newItem != null)
									if (!IsAnyFieldNotNull(newItem))
										newItem = null;

								break;
							}
						case "DISABILITY":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_DISABILITY", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_DISABILITY;
								break;
							}
						case "PRVDS":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_PRVDS", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_PRVDS;
								break;
							}
						case "SUR":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SUR", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_SUR;
								break;
							}
						case "GENETICD":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_GENETICD", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_GENETICD;
								break;
							}
						case "ALL":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_ALL", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_ALL;
								break;
							}
						case "TRANSFUSANAMN":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_TRANSFUSANAMN;
								if(newItem != null)
									if (!IsAnyFieldNotNull(newItem))
										newItem = null;
								break;
							}
						case "OBSTETRICANAMN":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_OBSTETRICANAMN;
								break;
							}
						case "EPIDEM":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_EPIDEM", true);
								newItem = OpenFormProcess.Run(newItem, true, null, this, null) as CDA_HOSP_LANAM_EPIDEM;
								break;
							}
						// An unknown suffix leaves newItem null, so nothing is merged, though
						// RefreshData still runs.
						default:
							{
								break;
							}
					}
					if (newItem != null)
					{
						// The whole clone is merged, not only newItem, so any other changes made
						// to the clone during editing are carried over as well.
						CdaSectionLanamDocvisit.MergeFrom(clone);
					}
				}
				else
				{
					// Strips the six-letter prefix, e.g. "DeleteEPIDEM" gives "EPIDEM".
					string descName = button.Name.Substring(6);
					switch (descName)
					{
						case "SOCANAM":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SOCANAM", false);
								break;
							}
						case "DISABILITY":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_DISABILITY", false);
								break;
							}
						case "PRVDS":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_PRVDS", false);
								break;
							}
						case "SUR":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SUR", false);
								break;
							}
						case "GENETICD":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_GENETICD", false);
								break;
							}
						case "ALL":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_ALL", false);
								break;
							}
						case "TRANSFUSANAMN":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN", false);
								break;
							}
						case "OBSTETRICANAMN":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN",false);
								break;
							}
						case "EPIDEM":
							{
								newItem = clone.GetInnerSection("AKUZ.CDA_HOSP_LANAM_EPIDEM", false);
								break;
							}
						default:
							{
								break;
							}
					}
					// A missing section or a Cancel answer leaves the data unchanged; the prompt
					// names the section by its description.
					if (newItem != null && MessageBox.Show("Удалить " + newItem.Description.Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						CdaSectionLanamDocvisit.LanamInnerSections.Remove(newItem);
					}
				}
			}
			// Runs on every click, including when the sender is not a GlassButton, so the captions
			// always match the data afterwards.
			RefreshData();
		}

		private void SetAddButtonText()
		{
			// A button is captioned "Открыть" when its section exists and "Добавить" otherwise, so
			// the same button adds a new section or opens an existing one.
			foreach (var keyValue in connectedControls)
			{
				if (CdaSectionLanamDocvisit.GetInnerSection(keyValue.Key, false) != null)
				{
					keyValue.Value.Text = "Открыть";
				}
				else
				{
					keyValue.Value.Text = "Добавить";
				}
			}

		}

		private void ConnectAddControls()
		{
			// Rebuilt on each CustomInitControls call; the keys are the same type names that
			// OnObjectEdition passes to GetInnerSection.
			connectedControls = new Dictionary<string, GlassButton>();
			connectedControls["AKUZ.CDA_HOSP_LANAM_SOCANAM"] = AddSOCANAM;
			connectedControls["AKUZ.CDA_HOSP_LANAM_DISABILITY"] = AddDISABILITY;
			connectedControls["AKUZ.CDA_HOSP_LANAM_PRVDS"] = AddPRVDS;
			connectedControls["AKUZ.CDA_HOSP_LANAM_SUR"] = AddSUR;
			connectedControls["AKUZ.CDA_HOSP_LANAM_GENETICD"] = AddGENETICD;
			connectedControls["AKUZ.CDA_HOSP_LANAM_ALL"] = AddALL;
			connectedControls["AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN"] = AddTRANSFUSANAMN;
			connectedControls["AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN"] = AddOBSTETRICANAMN;
			connectedControls["AKUZ.CDA_HOSP_LANAM_EPIDEM"] = AddEPIDEM;
		}

		/// <summary>
		/// Returns true at the first attribute that holds data. Primary key and calculated
		/// attributes are skipped. Bool value attributes are skipped, and so are values that are
		/// null or whitespace only. Parent links whose related type name is in
		/// LANAM_INNER_SECTION.ExcpeptedParents are skipped. A child list counts only when
		/// non-empty, and any other reference counts when non-null. For example, an object with
		/// only a bool set and a parent link to an excepted type returns false.
		/// </summary>
		bool IsAnyFieldNotNull(BaseObject bo)
		{
			foreach (var attr in bo.Description.Attributes.Values)
			{
				if (!attr.IsPrimaryKey && !attr.IsCalculating)
				{
					if (attr.IsValue)
					{
						IValueAttributeDescription valAttrDesc = attr as IValueAttributeDescription;
						if (valAttrDesc == null || valAttrDesc.IsBool)
							continue;
						StepString step = new StepString(attr.Name);
						object val = bo.GetAttribute(step);
						if (val == null || string.IsNullOrEmpty(val.ToString().Trim()))
							continue;
						else return true;
					}
					else
					{
						if (attr.IsParent)
						{
							IReferenceAttributeDescription relAttr = attr as IReferenceAttributeDescription;
							if (LANAM_INNER_SECTION.ExcpeptedParents.Contains(relAttr.RelatedObjectDescription.Name))
								continue;
						}
						StepString step = new StepString(attr.Name);
						object val = bo.GetAttribute(step);
						if (attr.IsChild)
						{
							// Child attributes are expected to hold a ChildList; an empty list
							// does not count as data.
							ChildList cl = (ChildList)val;
							if (cl.Count <= 0)
								continue;
							else
								return true;
						}
						else
						{
							if (val != null)
								return true;
						}
					}
				}
			}
			return false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer components are disposed only on an explicit dispose, not during finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Every Add and Delete button is wired to OnObjectEdition, so renaming a
		/// button breaks the Name parsing there. Equal minimum and maximum sizes fix the form at
		/// 442x551.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label = new System.Windows.Forms.Label();
			this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeleteSOCANAM = new PriteTra.UI.GlassButton();
			this.AddSOCANAM = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.AddDISABILITY = new PriteTra.UI.GlassButton();
			this.DeleteDISABILITY = new PriteTra.UI.GlassButton();
			this.label6 = new System.Windows.Forms.Label();
			this.AddPRVDS = new PriteTra.UI.GlassButton();
			this.DeletePRVDS = new PriteTra.UI.GlassButton();
			this.label7 = new System.Windows.Forms.Label();
			this.AddSUR = new PriteTra.UI.GlassButton();
			this.DeleteSUR = new PriteTra.UI.GlassButton();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.ResFactorDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.AnamnesDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.AddGENETICD = new PriteTra.UI.GlassButton();
			this.AddALL = new PriteTra.UI.GlassButton();
			this.AddTRANSFUSANAMN = new PriteTra.UI.GlassButton();
			this.AddOBSTETRICANAMN = new PriteTra.UI.GlassButton();
			this.DeleteGENETICD = new PriteTra.UI.GlassButton();
			this.DeleteALL = new PriteTra.UI.GlassButton();
			this.DeleteTRANSFUSANAMN = new PriteTra.UI.GlassButton();
			this.DeleteOBSTETRICANAMN = new PriteTra.UI.GlassButton();
			this.label10 = new System.Windows.Forms.Label();
			this.AddEPIDEM = new PriteTra.UI.GlassButton();
			this.DeleteEPIDEM = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// Label
			// 
			this.Label.AutoSize = true;
			this.Label.BackColor = System.Drawing.Color.Transparent;
			this.Label.Location = new System.Drawing.Point(0, 235);
			this.Label.Name = "Label";
			this.Label.Size = new System.Drawing.Size(159, 13);
			this.Label.TabIndex = 4;
			this.Label.Text = "Группа крови и резус-фактор:";
			// 
			// EhrRus4hr8gh5s7jVCLibLinkBox
			// 
			this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(3, 254);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(431, 20);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 5;
			// 
			// DeleteSOCANAM
			// 
			this.DeleteSOCANAM.BackColor = System.Drawing.Color.White;
			this.DeleteSOCANAM.CornerRadius = 1;
			this.DeleteSOCANAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSOCANAM.Location = new System.Drawing.Point(404, 290);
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
			this.AddSOCANAM.Location = new System.Drawing.Point(323, 290);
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
			this.label4.Location = new System.Drawing.Point(3, 295);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(142, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "СОЦИАЛЬНЫЙ АНАМНЕЗ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(3, 324);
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
			this.AddDISABILITY.Location = new System.Drawing.Point(323, 319);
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
			this.DeleteDISABILITY.Location = new System.Drawing.Point(404, 319);
			this.DeleteDISABILITY.Name = "DeleteDISABILITY";
			this.DeleteDISABILITY.Size = new System.Drawing.Size(30, 23);
			this.DeleteDISABILITY.TabIndex = 11;
			this.DeleteDISABILITY.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 353);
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
			this.AddPRVDS.Location = new System.Drawing.Point(323, 348);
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
			this.DeletePRVDS.Location = new System.Drawing.Point(404, 348);
			this.DeletePRVDS.Name = "DeletePRVDS";
			this.DeletePRVDS.Size = new System.Drawing.Size(30, 23);
			this.DeletePRVDS.TabIndex = 14;
			this.DeletePRVDS.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(3, 382);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(162, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "ПЕРЕНЕСЕННЫЕ ОПЕРАЦИИ";
			// 
			// AddSUR
			// 
			this.AddSUR.BackColor = System.Drawing.Color.White;
			this.AddSUR.CornerRadius = 1;
			this.AddSUR.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSUR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSUR.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSUR.Location = new System.Drawing.Point(323, 377);
			this.AddSUR.Name = "AddSUR";
			this.AddSUR.Size = new System.Drawing.Size(75, 23);
			this.AddSUR.TabIndex = 16;
			this.AddSUR.Tag = "";
			this.AddSUR.Text = "Добавить";
			this.AddSUR.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteSUR
			// 
			this.DeleteSUR.BackColor = System.Drawing.Color.White;
			this.DeleteSUR.CornerRadius = 1;
			this.DeleteSUR.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSUR.Location = new System.Drawing.Point(404, 377);
			this.DeleteSUR.Name = "DeleteSUR";
			this.DeleteSUR.Size = new System.Drawing.Size(30, 23);
			this.DeleteSUR.TabIndex = 17;
			this.DeleteSUR.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 193);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(284, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата возникновения первых клинических симптомов:";
			// 
			// ResFactorDateBox
			// 
			this.ResFactorDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResFactorDateBox.EditTextInShortDateFromat = true;
			this.ResFactorDateBox.Location = new System.Drawing.Point(3, 212);
			this.ResFactorDateBox.Name = "ResFactorDateBox";
			this.ResFactorDateBox.Size = new System.Drawing.Size(431, 20);
			this.ResFactorDateBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Анамнез жизни:";
			// 
			// AnamnesDescDbcTextBox
			// 
			this.AnamnesDescDbcTextBox.Location = new System.Drawing.Point(3, 22);
			this.AnamnesDescDbcTextBox.Multiline = true;
			this.AnamnesDescDbcTextBox.Name = "AnamnesDescDbcTextBox";
			this.AnamnesDescDbcTextBox.Size = new System.Drawing.Size(431, 168);
			this.AnamnesDescDbcTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 411);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(127, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "СЕМЕЙНЫЙ АНАМНЕЗ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 440);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(193, 13);
			this.label3.TabIndex = 21;
			this.label3.Text = "АЛЛЕРГИИ И НЕПЕРЕНОСИМОСТЬ";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(3, 469);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(175, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "ТРАНСФУЗИОННЫЙ АНАМНЕЗ";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(3, 498);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(138, 13);
			this.label9.TabIndex = 27;
			this.label9.Text = "АКУШЕРСКИЙ АНАМНЕЗ";
			// 
			// AddGENETICD
			// 
			this.AddGENETICD.BackColor = System.Drawing.Color.White;
			this.AddGENETICD.CornerRadius = 1;
			this.AddGENETICD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddGENETICD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddGENETICD.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddGENETICD.Location = new System.Drawing.Point(323, 406);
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
			this.AddALL.Location = new System.Drawing.Point(323, 435);
			this.AddALL.Name = "AddALL";
			this.AddALL.Size = new System.Drawing.Size(75, 23);
			this.AddALL.TabIndex = 22;
			this.AddALL.Tag = "";
			this.AddALL.Text = "Добавить";
			this.AddALL.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// AddTRANSFUSANAMN
			// 
			this.AddTRANSFUSANAMN.BackColor = System.Drawing.Color.White;
			this.AddTRANSFUSANAMN.CornerRadius = 1;
			this.AddTRANSFUSANAMN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddTRANSFUSANAMN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddTRANSFUSANAMN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddTRANSFUSANAMN.Location = new System.Drawing.Point(323, 464);
			this.AddTRANSFUSANAMN.Name = "AddTRANSFUSANAMN";
			this.AddTRANSFUSANAMN.Size = new System.Drawing.Size(75, 23);
			this.AddTRANSFUSANAMN.TabIndex = 25;
			this.AddTRANSFUSANAMN.Tag = "";
			this.AddTRANSFUSANAMN.Text = "Добавить";
			this.AddTRANSFUSANAMN.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// AddOBSTETRICANAMN
			// 
			this.AddOBSTETRICANAMN.BackColor = System.Drawing.Color.White;
			this.AddOBSTETRICANAMN.CornerRadius = 1;
			this.AddOBSTETRICANAMN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddOBSTETRICANAMN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddOBSTETRICANAMN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddOBSTETRICANAMN.Location = new System.Drawing.Point(323, 493);
			this.AddOBSTETRICANAMN.Name = "AddOBSTETRICANAMN";
			this.AddOBSTETRICANAMN.Size = new System.Drawing.Size(75, 23);
			this.AddOBSTETRICANAMN.TabIndex = 28;
			this.AddOBSTETRICANAMN.Tag = "";
			this.AddOBSTETRICANAMN.Text = "Добавить";
			this.AddOBSTETRICANAMN.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteGENETICD
			// 
			this.DeleteGENETICD.BackColor = System.Drawing.Color.White;
			this.DeleteGENETICD.CornerRadius = 1;
			this.DeleteGENETICD.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteGENETICD.Location = new System.Drawing.Point(404, 406);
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
			this.DeleteALL.Location = new System.Drawing.Point(404, 435);
			this.DeleteALL.Name = "DeleteALL";
			this.DeleteALL.Size = new System.Drawing.Size(30, 23);
			this.DeleteALL.TabIndex = 23;
			this.DeleteALL.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteTRANSFUSANAMN
			// 
			this.DeleteTRANSFUSANAMN.BackColor = System.Drawing.Color.White;
			this.DeleteTRANSFUSANAMN.CornerRadius = 1;
			this.DeleteTRANSFUSANAMN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteTRANSFUSANAMN.Location = new System.Drawing.Point(404, 464);
			this.DeleteTRANSFUSANAMN.Name = "DeleteTRANSFUSANAMN";
			this.DeleteTRANSFUSANAMN.Size = new System.Drawing.Size(30, 23);
			this.DeleteTRANSFUSANAMN.TabIndex = 26;
			this.DeleteTRANSFUSANAMN.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteOBSTETRICANAMN
			// 
			this.DeleteOBSTETRICANAMN.BackColor = System.Drawing.Color.White;
			this.DeleteOBSTETRICANAMN.CornerRadius = 1;
			this.DeleteOBSTETRICANAMN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteOBSTETRICANAMN.Location = new System.Drawing.Point(404, 493);
			this.DeleteOBSTETRICANAMN.Name = "DeleteOBSTETRICANAMN";
			this.DeleteOBSTETRICANAMN.Size = new System.Drawing.Size(30, 23);
			this.DeleteOBSTETRICANAMN.TabIndex = 29;
			this.DeleteOBSTETRICANAMN.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(3, 527);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(202, 13);
			this.label10.TabIndex = 30;
			this.label10.Text = "ЭПИДЕМИОЛОГИЧЕСКИЙ АНАМНЕЗ";
			// 
			// AddEPIDEM
			// 
			this.AddEPIDEM.BackColor = System.Drawing.Color.White;
			this.AddEPIDEM.CornerRadius = 1;
			this.AddEPIDEM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddEPIDEM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddEPIDEM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddEPIDEM.Location = new System.Drawing.Point(323, 522);
			this.AddEPIDEM.Name = "AddEPIDEM";
			this.AddEPIDEM.Size = new System.Drawing.Size(75, 23);
			this.AddEPIDEM.TabIndex = 31;
			this.AddEPIDEM.Tag = "";
			this.AddEPIDEM.Text = "Добавить";
			this.AddEPIDEM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteEPIDEM
			// 
			this.DeleteEPIDEM.BackColor = System.Drawing.Color.White;
			this.DeleteEPIDEM.CornerRadius = 1;
			this.DeleteEPIDEM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteEPIDEM.Location = new System.Drawing.Point(404, 522);
			this.DeleteEPIDEM.Name = "DeleteEPIDEM";
			this.DeleteEPIDEM.Size = new System.Drawing.Size(30, 23);
			this.DeleteEPIDEM.TabIndex = 32;
			this.DeleteEPIDEM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// CdaSectionLanamDocvisitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.ResFactorDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AnamnesDescDbcTextBox);
			this.Controls.Add(this.DeleteEPIDEM);
			this.Controls.Add(this.DeleteOBSTETRICANAMN);
			this.Controls.Add(this.DeleteSUR);
			this.Controls.Add(this.DeleteTRANSFUSANAMN);
			this.Controls.Add(this.DeletePRVDS);
			this.Controls.Add(this.DeleteALL);
			this.Controls.Add(this.DeleteDISABILITY);
			this.Controls.Add(this.DeleteGENETICD);
			this.Controls.Add(this.DeleteSOCANAM);
			this.Controls.Add(this.AddEPIDEM);
			this.Controls.Add(this.AddOBSTETRICANAMN);
			this.Controls.Add(this.AddSUR);
			this.Controls.Add(this.AddTRANSFUSANAMN);
			this.Controls.Add(this.AddALL);
			this.Controls.Add(this.AddPRVDS);
			this.Controls.Add(this.AddGENETICD);
			this.Controls.Add(this.AddDISABILITY);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.AddSOCANAM);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.Label);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
			this.Controls.Add(this.label4);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(442, 551);
			this.MinimumSize = new System.Drawing.Size(442, 551);
			this.Name = "CdaSectionLanamDocvisitForm";
			this.Size = new System.Drawing.Size(442, 551);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
