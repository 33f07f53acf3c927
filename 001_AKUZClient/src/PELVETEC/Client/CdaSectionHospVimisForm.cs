/*
 * A WinForms panel that edits one hospital section data object. CustomInitControls binds four link
 * boxes, a check box and two date boxes to fields of that object. It then builds a map from
 * inner-section type names to their Add buttons. RefreshData reloads the bound values and relabels
 * those Add buttons. All fourteen Add and Delete buttons share OnObjectEdition as their Click
 * handler. On Add it edits an inner section on a clone and merges the clone back. On Delete it
 * removes a section after confirmation. Every click ends in a refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Components;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionHospVimisForm.
	/// </summary>
	public class CdaSectionHospVimisForm : PELVETECDataForm
	{
		/// <summary>
		/// Maps an inner-section type name to its Add button. It is filled by ConnectAddControls
		/// and iterated by SetAddButtonText, so it must be built before any refresh reaches that
		/// method.
		/// </summary>
		private Dictionary<string, PriteTra.UI.GlassButton> connectedControls;
		private PriteTra.UI.VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;
		private System.Windows.Forms.Label Label;
		private System.Windows.Forms.Label AnamnezLabel;
		private PriteTra.UI.DbcCheckBox IncomingOutgoingSignDbcCheckBox;
		private PriteTra.UI.GlassButton DeleteANAM;
		private PriteTra.UI.GlassButton AddANAM;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.GlassButton AddLANAM;
		private PriteTra.UI.GlassButton DeleteLANAM;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.GlassButton AddSTATEADM;
		private PriteTra.UI.GlassButton DeleteSTATEADM;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.GlassButton AddVITALPARAM;
		private PriteTra.UI.GlassButton DeleteVITALPARAM;
		private PriteTra.UI.VCLibLinkBox EhrRusSqg9sfek5lVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42007VcLibLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusT350915TLOVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox DeathTimeDateBox;
		private System.Windows.Forms.Label TreatmentDateLabel;
		private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.GlassButton AddPATIENTROUTE;
		private PriteTra.UI.GlassButton DeletePATIENTROUTE;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.GlassButton AddLABODELI;
		private PriteTra.UI.GlassButton DeleteLABODELI;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.GlassButton AddSTATEDIS;
		private PriteTra.UI.GlassButton DeleteSTATEDIS;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Casts the form's bound object. It yields null when the bound object is of another type,
		/// and the handlers below dereference it without a check.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_HOSP_VIMIS CdaSectionHospVimis
		{
			get {
				return this.DataObjectAtPath as AKUZ.Entities.CDA_SECTION_HOSP_VIMIS; 
			}
		}
		
		public CdaSectionHospVimisForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{		
			this.EhrRusVcnvg4b5fgVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.sipEhrRusVcnvg4b5fg);
			this.Connect(this.EhrRusVcnvg4b5fgVCLibLinkBox);

			this.EhrRusSqg9sfek5lVcLibLinkBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.sipEhrRusSqg9sfek5l);
			this.Connect(this.EhrRusSqg9sfek5lVcLibLinkBox);

			this.IncomingOutgoingSignDbcCheckBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.siaIncomingOutgoingSign);
			this.Connect(this.IncomingOutgoingSignDbcCheckBox);						

			this.EhrRusC42007VcLibLinkBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.sipEhrRusC42007);
			this.Connect(this.EhrRusC42007VcLibLinkBox);

			this.EhrRusT350915TLOVcLibLinkBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.sipEhrRusT350915TLO);
			this.Connect(this.EhrRusT350915TLOVcLibLinkBox);

			// The date box and the time box below share one data path, so both edit the same death
			// date-time value. The designer gives the time box an HH:mm format.
			this.DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.siaDeathDateTime);
			this.Connect(this.DeathDateVCLibDateBox);			

			this.DeathTimeDateBox.SetDataPath(CDA_SECTION_HOSP_VIMIS.siaDeathDateTime);
			this.Connect(this.DeathTimeDateBox);			

			// Runs after binding so the button map exists before the first refresh relabels the
			// buttons.
			ConnectAddControls();
		}

		public override void RefreshData()
		{
			// The base refresh comes first, then the captions are set from the sections currently
			// present.
			base.RefreshData();
			SetAddButtonText();
		}

		/// <summary>
		/// Tells Add from Delete by the button name. Delete names never contain "Add", and the rest
		/// of the name picks the section. For example, "AddVITALPARAM".Substring(3) gives
		/// "VITALPARAM", and "DeleteLABODELI".Substring(6) gives "LABODELI".
		/// </summary>
		protected void OnObjectEdition(object sender, EventArgs e)
		{
			PriteTra.UI.GlassButton btn = sender as PriteTra.UI.GlassButton;
			if (btn != null)
			{
				// Edits go to a clone, so the live object changes only through the merge below,
				// when cloneObject is non-null.
				CDA_SECTION_HOSP_VIMIS cloneHospVimis = this.CdaSectionHospVimis.Clone() as CDA_SECTION_HOSP_VIMIS;

				CDA_HOSP_INNER_SECTION cloneObject = null;
				if (btn.Name.Contains("Add"))
				{
					switch (btn.Name.Substring(3))
					{
						case "ANAM":
						// The add path passes true. The delete path and SetAddButtonText pass
						// false and treat a null result as no section.
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_ANAM", true);
						// If Run returns null or an object of another type, the cast leaves
						// cloneObject null and the merge is skipped.
						cloneObject =OpenFormProcess.Run(cloneObject, true, null, this) as CDA_HOSP_ANAM;
						break;
			
					case "LANAM":
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_LANAM", true);
					    cloneObject = OpenFormProcess.Run(cloneObject, true, null, this) as CDA_HOSP_LANAM;
						break;
					
					case "STATEADM":
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_STATEADM", true);
					    cloneObject = OpenFormProcess.Run(cloneObject, true, null, this) as CDA_HOSP_STATEADM;
						break;

						case "VITALPARAM":
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_VITALPARAM", true);
						cloneObject = OpenFormProcess.Run(cloneObject, true, null, this) as CDA_HOSP_VITALPARAM;
						break;
					
					case "PATIENTROUTE":
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_PATIENTROUTE", true);

						cloneObject = OpenFormProcess.Run(cloneObject, true, null, this) as CDA_HOSP_PATIENTROUTE;
						break;

						case "LABODELI":
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_LABODELI", true);
						
						cloneObject = OpenFormProcess.Run(cloneObject, true, null, this) as CDA_HOSP_LABODELI;
						break;
					
					case "STATEDIS":
						cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_STATEDIS", true);
						
						// This section opens its nested entry rather than the section itself. A
						// missing entry is first created with the live object's Apartment. If the
						// entry form returns null, cloneObject is cleared so nothing is merged.
						CDA_HOSP_STATEDIS currentSP = cloneObject as CDA_HOSP_STATEDIS;
						if(currentSP != null)
						{
							if(currentSP.HospStatedisEntry == null)
							{
								currentSP.HospStatedisEntry = HOSP_STATEDIS_ENTRY.GetInstance(true, this.CdaSectionHospVimis.Apartment);
							}
							currentSP.HospStatedisEntry = OpenFormProcess.Run(currentSP.HospStatedisEntry, true, null, this) as HOSP_STATEDIS_ENTRY;
							if(currentSP.HospStatedisEntry == null)
							{
								cloneObject = null;
							}
						}
						break;
					}
					if (cloneObject != null)
					{
						// Copies the edited clone back into the live object using the KeepExisting
						// mode.
						this.CdaSectionHospVimis.MergeFrom(cloneHospVimis, MergeOverwriteMode.KeepExisting, null);
					}
				}
				else
				{
					switch (btn.Name.Substring(6))
					{
						case "ANAM":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_ANAM", false);
							break;			
						case "LANAM":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_LANAM", false);
							break;						
						case "STATEADM":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_STATEADM", false);
							break;

						case "VITALPARAM":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_VITALPARAM", false);
							break;					
						case "PATIENTROUTE":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_PATIENTROUTE", false);
							break;

						case "LABODELI":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_LABODELI", false);
							break;					
						case "STATEDIS":
							cloneObject = cloneHospVimis.GetInnerSection("AKUZ.CDA_HOSP_STATEDIS", false);
							break;
					}
					// Removal from the live collection happens only when the user presses OK in
					// the confirmation. A missing section or Cancel leaves the data as it was.
					if (cloneObject != null && 
						MessageBox.Show("Удалить " + cloneObject.Description.Description + "?", 
						"Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						this.CdaSectionHospVimis.CdaHospInnerSections.Remove(cloneObject);
					}
				}
			}
			// Runs after every click, including cancelled ones, so button captions always match
			// the sections present.
			this.RefreshData();
		}

		/// <summary>
		/// Labels each Add button by whether its section exists. For example, once an ANAM section
		/// is present, AddANAM reads "Открыть"; after it is deleted, the next refresh sets it back
		/// to "Добавить".
		/// </summary>
		private void SetAddButtonText()
		{
			foreach (var kv in this.connectedControls)
			{
				if (this.CdaSectionHospVimis.GetInnerSection(kv.Key, false) != null)
				{
					kv.Value.Text = "Открыть";
				}
				else
				{
					kv.Value.Text = "Добавить";
				}
			}
		}

		/// <summary>
		/// The keys must match the type-name strings used in OnObjectEdition. A new section needs
		/// an entry here, cases in both switches, and designer buttons named with the Add and
		/// Delete prefixes.
		/// </summary>
		private void ConnectAddControls()
		{
			connectedControls = new Dictionary<string, PriteTra.UI.GlassButton>();
			connectedControls["AKUZ.CDA_HOSP_ANAM"] = this.AddANAM;
			connectedControls["AKUZ.CDA_HOSP_LANAM"] = this.AddLANAM;
			connectedControls["AKUZ.CDA_HOSP_STATEADM"] = this.AddSTATEADM;
			connectedControls["AKUZ.CDA_HOSP_VITALPARAM"] = this.AddVITALPARAM;
			connectedControls["AKUZ.CDA_HOSP_PATIENTROUTE"] = this.AddPATIENTROUTE;
			connectedControls["AKUZ.CDA_HOSP_LABODELI"] = this.AddLABODELI;
			connectedControls["AKUZ.CDA_HOSP_STATEDIS"] = this.AddSTATEDIS;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called from Dispose rather than
			// a finalizer. The base class always gets its call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label = new System.Windows.Forms.Label();
			this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AnamnezLabel = new System.Windows.Forms.Label();
			this.IncomingOutgoingSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DeleteANAM = new PriteTra.UI.GlassButton();
			this.AddANAM = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.AddLANAM = new PriteTra.UI.GlassButton();
			this.DeleteLANAM = new PriteTra.UI.GlassButton();
			this.label6 = new System.Windows.Forms.Label();
			this.AddSTATEADM = new PriteTra.UI.GlassButton();
			this.DeleteSTATEADM = new PriteTra.UI.GlassButton();
			this.label7 = new System.Windows.Forms.Label();
			this.AddVITALPARAM = new PriteTra.UI.GlassButton();
			this.DeleteVITALPARAM = new PriteTra.UI.GlassButton();
			this.EhrRusSqg9sfek5lVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC42007VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusT350915TLOVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DeathTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.TreatmentDateLabel = new System.Windows.Forms.Label();
			this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.AddPATIENTROUTE = new PriteTra.UI.GlassButton();
			this.DeletePATIENTROUTE = new PriteTra.UI.GlassButton();
			this.label8 = new System.Windows.Forms.Label();
			this.AddLABODELI = new PriteTra.UI.GlassButton();
			this.DeleteLABODELI = new PriteTra.UI.GlassButton();
			this.label9 = new System.Windows.Forms.Label();
			this.AddSTATEDIS = new PriteTra.UI.GlassButton();
			this.DeleteSTATEDIS = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// Label
			// 
			this.Label.AutoSize = true;
			this.Label.BackColor = System.Drawing.Color.Transparent;
			this.Label.Location = new System.Drawing.Point(0, 8);
			this.Label.Name = "Label";
			this.Label.Size = new System.Drawing.Size(148, 13);
			this.Label.TabIndex = 0;
			this.Label.Text = "Срочность госпитализации:";
			// 
			// EhrRusVcnvg4b5fgVCLibLinkBox
			// 
			this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(3, 27);
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(431, 20);
			this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 1;
			// 
			// AnamnezLabel
			// 
			this.AnamnezLabel.AutoSize = true;
			this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnezLabel.Location = new System.Drawing.Point(0, 50);
			this.AnamnezLabel.Name = "AnamnezLabel";
			this.AnamnezLabel.Size = new System.Drawing.Size(102, 13);
			this.AnamnezLabel.TabIndex = 2;
			this.AnamnezLabel.Text = "Повод обращения:";
			// 
			// IncomingOutgoingSignDbcCheckBox
			// 
			this.IncomingOutgoingSignDbcCheckBox.AutoSize = true;
			this.IncomingOutgoingSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.IncomingOutgoingSignDbcCheckBox.Location = new System.Drawing.Point(3, 95);
			this.IncomingOutgoingSignDbcCheckBox.Name = "IncomingOutgoingSignDbcCheckBox";
			this.IncomingOutgoingSignDbcCheckBox.Size = new System.Drawing.Size(187, 17);
			this.IncomingOutgoingSignDbcCheckBox.TabIndex = 4;
			this.IncomingOutgoingSignDbcCheckBox.Text = "Признак поступления\\выбытия";
			this.IncomingOutgoingSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// DeleteANAM
			// 
			this.DeleteANAM.BackColor = System.Drawing.Color.White;
			this.DeleteANAM.CornerRadius = 1;
			this.DeleteANAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteANAM.Location = new System.Drawing.Point(404, 254);
			this.DeleteANAM.Name = "DeleteANAM";
			this.DeleteANAM.Size = new System.Drawing.Size(30, 23);
			this.DeleteANAM.TabIndex = 14;
			this.DeleteANAM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// AddANAM
			// 
			this.AddANAM.BackColor = System.Drawing.Color.White;
			this.AddANAM.CornerRadius = 1;
			this.AddANAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddANAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddANAM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddANAM.Location = new System.Drawing.Point(323, 254);
			this.AddANAM.Name = "AddANAM";
			this.AddANAM.Size = new System.Drawing.Size(75, 23);
			this.AddANAM.TabIndex = 13;
			this.AddANAM.Tag = "";
			this.AddANAM.Text = "Добавить";
			this.AddANAM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 259);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(145, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "АНАМНЕЗ ЗАБОЛЕВАНИЯ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 288);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(105, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "АНАМНЕЗ ЖИЗНИ";
			// 
			// AddLANAM
			// 
			this.AddLANAM.BackColor = System.Drawing.Color.White;
			this.AddLANAM.CornerRadius = 1;
			this.AddLANAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddLANAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddLANAM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddLANAM.Location = new System.Drawing.Point(323, 283);
			this.AddLANAM.Name = "AddLANAM";
			this.AddLANAM.Size = new System.Drawing.Size(75, 23);
			this.AddLANAM.TabIndex = 16;
			this.AddLANAM.Tag = "";
			this.AddLANAM.Text = "Добавить";
			this.AddLANAM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteLANAM
			// 
			this.DeleteLANAM.BackColor = System.Drawing.Color.White;
			this.DeleteLANAM.CornerRadius = 1;
			this.DeleteLANAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteLANAM.Location = new System.Drawing.Point(404, 283);
			this.DeleteLANAM.Name = "DeleteLANAM";
			this.DeleteLANAM.Size = new System.Drawing.Size(30, 23);
			this.DeleteLANAM.TabIndex = 17;
			this.DeleteLANAM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(0, 317);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(189, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "СОСТОЯНИЕ ПРИ ПОСТУПЛЕНИИ";
			// 
			// AddSTATEADM
			// 
			this.AddSTATEADM.BackColor = System.Drawing.Color.White;
			this.AddSTATEADM.CornerRadius = 1;
			this.AddSTATEADM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSTATEADM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSTATEADM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSTATEADM.Location = new System.Drawing.Point(323, 312);
			this.AddSTATEADM.Name = "AddSTATEADM";
			this.AddSTATEADM.Size = new System.Drawing.Size(75, 23);
			this.AddSTATEADM.TabIndex = 19;
			this.AddSTATEADM.Tag = "";
			this.AddSTATEADM.Text = "Добавить";
			this.AddSTATEADM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteSTATEADM
			// 
			this.DeleteSTATEADM.BackColor = System.Drawing.Color.White;
			this.DeleteSTATEADM.CornerRadius = 1;
			this.DeleteSTATEADM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSTATEADM.Location = new System.Drawing.Point(404, 312);
			this.DeleteSTATEADM.Name = "DeleteSTATEADM";
			this.DeleteSTATEADM.Size = new System.Drawing.Size(30, 23);
			this.DeleteSTATEADM.TabIndex = 20;
			this.DeleteSTATEADM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(0, 346);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(148, 13);
			this.label7.TabIndex = 21;
			this.label7.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
			// 
			// AddVITALPARAM
			// 
			this.AddVITALPARAM.BackColor = System.Drawing.Color.White;
			this.AddVITALPARAM.CornerRadius = 1;
			this.AddVITALPARAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddVITALPARAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddVITALPARAM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddVITALPARAM.Location = new System.Drawing.Point(323, 341);
			this.AddVITALPARAM.Name = "AddVITALPARAM";
			this.AddVITALPARAM.Size = new System.Drawing.Size(75, 23);
			this.AddVITALPARAM.TabIndex = 22;
			this.AddVITALPARAM.Tag = "";
			this.AddVITALPARAM.Text = "Добавить";
			this.AddVITALPARAM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteVITALPARAM
			// 
			this.DeleteVITALPARAM.BackColor = System.Drawing.Color.White;
			this.DeleteVITALPARAM.CornerRadius = 1;
			this.DeleteVITALPARAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteVITALPARAM.Location = new System.Drawing.Point(404, 341);
			this.DeleteVITALPARAM.Name = "DeleteVITALPARAM";
			this.DeleteVITALPARAM.Size = new System.Drawing.Size(30, 23);
			this.DeleteVITALPARAM.TabIndex = 23;
			this.DeleteVITALPARAM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// EhrRusSqg9sfek5lVcLibLinkBox
			// 
			this.EhrRusSqg9sfek5lVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSqg9sfek5lVcLibLinkBox.EnteredText = "";
			this.EhrRusSqg9sfek5lVcLibLinkBox.Location = new System.Drawing.Point(3, 69);
			this.EhrRusSqg9sfek5lVcLibLinkBox.Name = "EhrRusSqg9sfek5lVcLibLinkBox";
			this.EhrRusSqg9sfek5lVcLibLinkBox.Size = new System.Drawing.Size(431, 20);
			this.EhrRusSqg9sfek5lVcLibLinkBox.TabIndex = 3;
			// 
			// EhrRusC42007VcLibLinkBox
			// 
			this.EhrRusC42007VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC42007VcLibLinkBox.EnteredText = "";
			this.EhrRusC42007VcLibLinkBox.Location = new System.Drawing.Point(3, 134);
			this.EhrRusC42007VcLibLinkBox.Name = "EhrRusC42007VcLibLinkBox";
			this.EhrRusC42007VcLibLinkBox.Size = new System.Drawing.Size(431, 20);
			this.EhrRusC42007VcLibLinkBox.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 115);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(159, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Признак повторного лечения:";
			// 
			// EhrRusT350915TLOVcLibLinkBox
			// 
			this.EhrRusT350915TLOVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusT350915TLOVcLibLinkBox.EnteredText = "";
			this.EhrRusT350915TLOVcLibLinkBox.Location = new System.Drawing.Point(3, 176);
			this.EhrRusT350915TLOVcLibLinkBox.Name = "EhrRusT350915TLOVcLibLinkBox";
			this.EhrRusT350915TLOVcLibLinkBox.Size = new System.Drawing.Size(431, 20);
			this.EhrRusT350915TLOVcLibLinkBox.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 157);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(151, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Путь поступления пациента:";
			// 
			// DeathTimeDateBox
			// 
			this.DeathTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DeathTimeDateBox.ButtonVisible = false;
			this.DeathTimeDateBox.DateTimeFormat = "HH:mm";
			this.DeathTimeDateBox.EditTextInShortDateFromat = true;
			this.DeathTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.DeathTimeDateBox.Location = new System.Drawing.Point(364, 218);
			this.DeathTimeDateBox.Name = "DeathTimeDateBox";
			this.DeathTimeDateBox.Size = new System.Drawing.Size(70, 20);
			this.DeathTimeDateBox.TabIndex = 11;
			// 
			// TreatmentDateLabel
			// 
			this.TreatmentDateLabel.AutoSize = true;
			this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 199);
			this.TreatmentDateLabel.Name = "TreatmentDateLabel";
			this.TreatmentDateLabel.Size = new System.Drawing.Size(120, 13);
			this.TreatmentDateLabel.TabIndex = 9;
			this.TreatmentDateLabel.Text = "Дата и время смерти:";
			// 
			// DeathDateVCLibDateBox
			// 
			this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(3, 218);
			this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
			this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(355, 20);
			this.DeathDateVCLibDateBox.TabIndex = 10;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 375);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(323, 13);
			this.label3.TabIndex = 21;
			this.label3.Text = "СВЕДЕНИЯ О ПРЕБЫВАНИИ ПАЦИЕНТА ПО ОТДЕЛЕНИЯМ";
			// 
			// AddPATIENTROUTE
			// 
			this.AddPATIENTROUTE.BackColor = System.Drawing.Color.White;
			this.AddPATIENTROUTE.CornerRadius = 1;
			this.AddPATIENTROUTE.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddPATIENTROUTE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddPATIENTROUTE.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddPATIENTROUTE.Location = new System.Drawing.Point(323, 370);
			this.AddPATIENTROUTE.Name = "AddPATIENTROUTE";
			this.AddPATIENTROUTE.Size = new System.Drawing.Size(75, 23);
			this.AddPATIENTROUTE.TabIndex = 22;
			this.AddPATIENTROUTE.Tag = "";
			this.AddPATIENTROUTE.Text = "Добавить";
			this.AddPATIENTROUTE.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeletePATIENTROUTE
			// 
			this.DeletePATIENTROUTE.BackColor = System.Drawing.Color.White;
			this.DeletePATIENTROUTE.CornerRadius = 1;
			this.DeletePATIENTROUTE.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeletePATIENTROUTE.Location = new System.Drawing.Point(404, 370);
			this.DeletePATIENTROUTE.Name = "DeletePATIENTROUTE";
			this.DeletePATIENTROUTE.Size = new System.Drawing.Size(30, 23);
			this.DeletePATIENTROUTE.TabIndex = 23;
			this.DeletePATIENTROUTE.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(0, 404);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(144, 13);
			this.label8.TabIndex = 21;
			this.label8.Text = "БЕРЕМЕННОСТЬ И РОДЫ";
			// 
			// AddLABODELI
			// 
			this.AddLABODELI.BackColor = System.Drawing.Color.White;
			this.AddLABODELI.CornerRadius = 1;
			this.AddLABODELI.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddLABODELI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddLABODELI.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddLABODELI.Location = new System.Drawing.Point(323, 399);
			this.AddLABODELI.Name = "AddLABODELI";
			this.AddLABODELI.Size = new System.Drawing.Size(75, 23);
			this.AddLABODELI.TabIndex = 22;
			this.AddLABODELI.Tag = "";
			this.AddLABODELI.Text = "Добавить";
			this.AddLABODELI.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteLABODELI
			// 
			this.DeleteLABODELI.BackColor = System.Drawing.Color.White;
			this.DeleteLABODELI.CornerRadius = 1;
			this.DeleteLABODELI.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteLABODELI.Location = new System.Drawing.Point(404, 399);
			this.DeleteLABODELI.Name = "DeleteLABODELI";
			this.DeleteLABODELI.Size = new System.Drawing.Size(30, 23);
			this.DeleteLABODELI.TabIndex = 23;
			this.DeleteLABODELI.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(0, 433);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(158, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "СОСТОЯНИЕ ПРИ ВЫПИСКЕ";
			// 
			// AddSTATEDIS
			// 
			this.AddSTATEDIS.BackColor = System.Drawing.Color.White;
			this.AddSTATEDIS.CornerRadius = 1;
			this.AddSTATEDIS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSTATEDIS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSTATEDIS.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSTATEDIS.Location = new System.Drawing.Point(323, 428);
			this.AddSTATEDIS.Name = "AddSTATEDIS";
			this.AddSTATEDIS.Size = new System.Drawing.Size(75, 23);
			this.AddSTATEDIS.TabIndex = 22;
			this.AddSTATEDIS.Tag = "";
			this.AddSTATEDIS.Text = "Добавить";
			this.AddSTATEDIS.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteSTATEDIS
			// 
			this.DeleteSTATEDIS.BackColor = System.Drawing.Color.White;
			this.DeleteSTATEDIS.CornerRadius = 1;
			this.DeleteSTATEDIS.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSTATEDIS.Location = new System.Drawing.Point(404, 428);
			this.DeleteSTATEDIS.Name = "DeleteSTATEDIS";
			this.DeleteSTATEDIS.Size = new System.Drawing.Size(30, 23);
			this.DeleteSTATEDIS.TabIndex = 23;
			this.DeleteSTATEDIS.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// CdaSectionHospVimisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeathTimeDateBox);
			this.Controls.Add(this.TreatmentDateLabel);
			this.Controls.Add(this.DeathDateVCLibDateBox);
			this.Controls.Add(this.DeleteSTATEDIS);
			this.Controls.Add(this.DeleteLABODELI);
			this.Controls.Add(this.DeletePATIENTROUTE);
			this.Controls.Add(this.DeleteVITALPARAM);
			this.Controls.Add(this.DeleteSTATEADM);
			this.Controls.Add(this.DeleteLANAM);
			this.Controls.Add(this.AddSTATEDIS);
			this.Controls.Add(this.DeleteANAM);
			this.Controls.Add(this.AddLABODELI);
			this.Controls.Add(this.AddPATIENTROUTE);
			this.Controls.Add(this.AddVITALPARAM);
			this.Controls.Add(this.AddSTATEADM);
			this.Controls.Add(this.AddLANAM);
			this.Controls.Add(this.AddANAM);
			this.Controls.Add(this.IncomingOutgoingSignDbcCheckBox);
			this.Controls.Add(this.AnamnezLabel);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Label);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.EhrRusSqg9sfek5lVcLibLinkBox);
			this.Controls.Add(this.EhrRusT350915TLOVcLibLinkBox);
			this.Controls.Add(this.EhrRusC42007VcLibLinkBox);
			this.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
			this.Controls.Add(this.label4);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(442, 460);
			this.MinimumSize = new System.Drawing.Size(442, 460);
			this.Name = "CdaSectionHospVimisForm";
			this.Size = new System.Drawing.Size(442, 460);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
