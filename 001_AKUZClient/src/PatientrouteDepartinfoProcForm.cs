/*
 * A fixed-size panel that edits the inner sections of a PATIENTROUTE_DEPARTINFO_PROC, with one
 * label and one Add/Delete button pair for each of six section kinds. Each Add or Delete click
 * goes to OnObjectEdition, which works out the section kind from the button's Name and opens,
 * creates or removes that section. ConnectAddControls maps each section type name to its Add
 * button. SetAddButtonText then uses that map to relabel each Add button according to whether the
 * section is present. Each refresh reruns that labelling, so the buttons always reflect the
 * current object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;


using VCLib.Entities;


namespace AKUZ.Client
{
	public class PatientrouteDepartinfoProcForm : AKUZDataForm
	{
		/// <summary>
		/// Keyed by the full section type name, such as "AKUZ.DEPARTINFO_PROC_SCORES", and valued
		/// by that section's Add button. It stays null until ConnectAddControls runs.
		/// </summary>
		private Dictionary<string,GlassButton> connectedControls;
		
		#region Fields
		
		#region Components
		
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose only acts on it if other code sets
		/// it.
		/// </summary>
		private IContainer components = null;
		
		private GlassButton DeleteRESCONS;
		private GlassButton AddRESCONS;
		private Label label4;
		private Label label5;
		private GlassButton AddCONSILIUM;
		private GlassButton DeleteCONSILIUM;
		private Label label1;
		private GlassButton AddRESINFO;
		private GlassButton DeleteRESINFO;
		private Label label2;
		private GlassButton AddRESLAB;
		private GlassButton DeleteRESLAB;
		private Label label3;
		private GlassButton AddSCORES;
		private GlassButton DeleteSCORES;
		private Label label6;
		private GlassButton AddGISTRESULT;
		private GlassButton DeleteGISTRESULT;
		
		#endregion // Components
		
		#endregion // Fields
		
		#region Properties
		
		/// <summary>
		/// This is an explicit cast, so it throws if DataObjectAtPath holds any other type.
		/// </summary>
		private PATIENTROUTE_DEPARTINFO_PROC PatientrouteDepartinfoProc
		{
			get
			{
				return (PATIENTROUTE_DEPARTINFO_PROC)DataObjectAtPath;
			}
		}
		
		#endregion //Properties
		
		#region Construction and Destruction
		
		public PatientrouteDepartinfoProcForm()
		{
			InitializeComponent();
		}
		#endregion // Construction

		#region Base Class Overrides

		/// <summary>
		/// This builds the map that SetAddButtonText walks. It must exist before RefreshData runs,
		/// or the foreach there dereferences null.
		/// </summary>
		protected override void CustomInitControls()
		{
			ConnectAddControls();
		}
		
		/// <summary>
		/// After the base refresh, the Add buttons are relabelled against the freshly loaded
		/// object.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			SetAddButtonText();
		}
		
		#endregion // Base Class Overrides
		
		#region Event Handlers
		
		/// <summary>
		/// This single handler serves all twelve buttons. Anything that is not a GlassButton skips
		/// straight to RefreshData.
		/// </summary>
		protected void OnObjectEdition(object sender, EventArgs e)
		{
    		GlassButton addButton = sender as GlassButton;
            if (addButton != null)
            {
            	// Adding works on a clone. Changes reach the bound object only when the section
            	// form returns a non-null section of the expected type.
            	PATIENTROUTE_DEPARTINFO_PROC copyObj = PatientrouteDepartinfoProc.Clone() as PATIENTROUTE_DEPARTINFO_PROC;
            	PROC_INNER_SECTION newObj = null;
                // Any name without "Add" falls to the delete branch.
                if (addButton.Name.Contains("Add"))
                {
                    // Strips the prefix, e.g. "AddRESLAB" gives "RESLAB", which selects the
                    // matching case. An unmatched suffix hits default, leaves newObj null and
                    // changes nothing.
                    string sectionType = addButton.Name.Substring("Add".Length);
                    switch (sectionType)
                    {
                    	case "RESCONS":
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_RESCONS", true);
                            newObj = OpenFormProcess.Run(newObj, true, null, this, null) as CDA_DEPARTINFO_PROC_RESCONS;                    		
								break;
                    	case "CONSILIUM":
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_CONSILIUM", true);
                            newObj = OpenFormProcess.Run(newObj, true, null, this, null) as CDA_DEPARTINFO_PROC_CONSILIUM;                    		
								break;
                    	case "RESINFO":
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_RESINFO", true);
                            newObj = OpenFormProcess.Run(newObj, true, null, this, null) as CDA_DEPARTINFO_PROC_RESINFO;                    		
								break;
                    	case "RESLAB":
                            newObj = copyObj.GetInnerSection("AKUZ.DEPARTINFO_PROC_RESLAB", true);
                            newObj = OpenFormProcess.Run(newObj, true, null, this, null) as DEPARTINFO_PROC_RESLAB;                    		
								break;
                    	case "SCORES":
                            newObj = copyObj.GetInnerSection("AKUZ.DEPARTINFO_PROC_SCORES", true);
                            newObj = OpenFormProcess.Run(newObj, true, null, this, null) as DEPARTINFO_PROC_SCORES;                    		
								break;
                    	case "GISTRESULT":
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_GISTRESULT", true);
                            newObj = OpenFormProcess.Run(newObj, true, null, this, null) as CDA_DEPARTINFO_PROC_GISTRESULT;                    		
								break;
							default:
								break;
                    }
                    if (newObj != null)
                    {
                    	// This copies the edited clone, including any section fetched with true,
                    	// back over the bound object.
                    	PatientrouteDepartinfoProc.MergeFrom(copyObj, MergeOverwriteMode.Overwrite, null);
                    }
                    
                }
                else
                {
                	string objDescription = string.Empty;
                    // Assumes the name starts with "Delete", e.g. "DeleteSCORES".Substring(6)
                    // gives "SCORES".
                    string sectionType = addButton.Name.Substring("Delete".Length);
                    switch (sectionType)
                    {
                    	case "RESCONS":
                    		objDescription = "Консультации врачей специалистов";
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_RESCONS", false);                    		
								break;
                    	case "CONSILIUM":
                    		objDescription = "Консилиум";
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_CONSILIUM", false);
								break;
                    	case "RESINFO":
                    		objDescription = "Заключение";
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_RESINFO", false);
								break;
                    	case "RESLAB":
                    		objDescription = "Результаты лабораторных исследований";
                            newObj = copyObj.GetInnerSection("AKUZ.DEPARTINFO_PROC_RESLAB", false);
								break;
                    	case "SCORES":
                    		objDescription = "Объективизированная оценка состояния больного";
                            newObj = copyObj.GetInnerSection("AKUZ.DEPARTINFO_PROC_SCORES", false);
								break;
                    	case "GISTRESULT":
                    		objDescription = "Результаты прижизненного патолого-анатомического исследования";
                            newObj = copyObj.GetInnerSection("AKUZ.CDA_DEPARTINFO_PROC_GISTRESULT", false);
								break;
						default:
							break;
                    }
                    // A null result means the clone has no such section, so no prompt is shown.
                    if (newObj != null)
                    {
						// The prompt text joins the description chosen above. Only OK removes the
						// section; Cancel leaves the list as is.
						if (MessageBox.Show("Удалить " + objDescription + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
							string delObjDescription = newObj.Description.Name;
                        	PatientrouteDepartinfoProc.ProcInnerSections.Remove(newObj);                    
                        }                    	
                    }
                }
            }
            // Runs after every click, so the button labels track any add or delete.
            RefreshData();
		}
		
		#endregion // Event Handlers
		
		#region Private Methods
		
		/// <summary>
		/// Sets the text to "Открыть" (open) when the section exists and "Добавить" (add) when it
		/// does not. The lookup passes false, the same flag the delete branch uses to look up
		/// without adding.
		/// </summary>
		private void SetAddButtonText()
		{
			foreach(KeyValuePair<string, GlassButton> pair in connectedControls)
			{
				if (PatientrouteDepartinfoProc.GetInnerSection(pair.Key, false) != null)
				{
					pair.Value.Text = "Открыть";
				}
				else
				{
					pair.Value.Text = "Добавить";
				}				
			}
		}
		
		/// <summary>
		/// Keys must match the strings in both switches of OnObjectEdition. A new section kind
		/// needs a button pair, an entry here and a case in each switch.
		/// </summary>
		private void ConnectAddControls()
		{
			connectedControls = new Dictionary<string, GlassButton>();
			connectedControls["AKUZ.CDA_DEPARTINFO_PROC_RESCONS"] = this.AddRESCONS;
			connectedControls["AKUZ.CDA_DEPARTINFO_PROC_CONSILIUM"] = this.AddCONSILIUM;
			connectedControls["AKUZ.CDA_DEPARTINFO_PROC_RESINFO"] = this.AddRESINFO;
			connectedControls["AKUZ.DEPARTINFO_PROC_RESLAB"] = this.AddRESLAB;
			connectedControls["AKUZ.DEPARTINFO_PROC_SCORES"] = this.AddSCORES;
			connectedControls["AKUZ.CDA_DEPARTINFO_PROC_GISTRESULT"] = this.AddGISTRESULT;
		}
		
		#endregion Private Methods
		
		#region Component Designer code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are freed only on an explicit Dispose, not on a finalizer call. The
			// base class is disposed in either case.
			if( disposing )
			{
				if(components != null)
				{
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
			this.DeleteRESCONS = new PriteTra.UI.GlassButton();
			this.AddRESCONS = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.AddCONSILIUM = new PriteTra.UI.GlassButton();
			this.DeleteCONSILIUM = new PriteTra.UI.GlassButton();
			this.label1 = new System.Windows.Forms.Label();
			this.AddRESINFO = new PriteTra.UI.GlassButton();
			this.DeleteRESINFO = new PriteTra.UI.GlassButton();
			this.label2 = new System.Windows.Forms.Label();
			this.AddRESLAB = new PriteTra.UI.GlassButton();
			this.DeleteRESLAB = new PriteTra.UI.GlassButton();
			this.label3 = new System.Windows.Forms.Label();
			this.AddSCORES = new PriteTra.UI.GlassButton();
			this.DeleteSCORES = new PriteTra.UI.GlassButton();
			this.label6 = new System.Windows.Forms.Label();
			this.AddGISTRESULT = new PriteTra.UI.GlassButton();
			this.DeleteGISTRESULT = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DeleteRESCONS
			// 
			this.DeleteRESCONS.BackColor = System.Drawing.Color.White;
			this.DeleteRESCONS.CornerRadius = 1;
			this.DeleteRESCONS.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteRESCONS.Location = new System.Drawing.Point(467, 6);
			this.DeleteRESCONS.Name = "DeleteRESCONS";
			this.DeleteRESCONS.Size = new System.Drawing.Size(30, 23);
			this.DeleteRESCONS.TabIndex = 2;
			this.DeleteRESCONS.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// AddRESCONS
			// 
			this.AddRESCONS.BackColor = System.Drawing.Color.White;
			this.AddRESCONS.CornerRadius = 1;
			this.AddRESCONS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddRESCONS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddRESCONS.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddRESCONS.Location = new System.Drawing.Point(386, 6);
			this.AddRESCONS.Name = "AddRESCONS";
			this.AddRESCONS.Size = new System.Drawing.Size(75, 23);
			this.AddRESCONS.TabIndex = 1;
			this.AddRESCONS.Tag = "";
			this.AddRESCONS.Text = "Добавить";
			this.AddRESCONS.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(238, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "КОНСУЛЬТАЦИИ ВРАЧЕЙ СПЕЦИАЛИСТОВ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(78, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "КОНСИЛИУМ";
			// 
			// AddCONSILIUM
			// 
			this.AddCONSILIUM.BackColor = System.Drawing.Color.White;
			this.AddCONSILIUM.CornerRadius = 1;
			this.AddCONSILIUM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddCONSILIUM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddCONSILIUM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddCONSILIUM.Location = new System.Drawing.Point(386, 35);
			this.AddCONSILIUM.Name = "AddCONSILIUM";
			this.AddCONSILIUM.Size = new System.Drawing.Size(75, 23);
			this.AddCONSILIUM.TabIndex = 4;
			this.AddCONSILIUM.Tag = "";
			this.AddCONSILIUM.Text = "Добавить";
			this.AddCONSILIUM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteCONSILIUM
			// 
			this.DeleteCONSILIUM.BackColor = System.Drawing.Color.White;
			this.DeleteCONSILIUM.CornerRadius = 1;
			this.DeleteCONSILIUM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteCONSILIUM.Location = new System.Drawing.Point(467, 35);
			this.DeleteCONSILIUM.Name = "DeleteCONSILIUM";
			this.DeleteCONSILIUM.Size = new System.Drawing.Size(30, 23);
			this.DeleteCONSILIUM.TabIndex = 5;
			this.DeleteCONSILIUM.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "ЗАКЛЮЧЕНИЕ";
			// 
			// AddRESINFO
			// 
			this.AddRESINFO.BackColor = System.Drawing.Color.White;
			this.AddRESINFO.CornerRadius = 1;
			this.AddRESINFO.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddRESINFO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddRESINFO.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddRESINFO.Location = new System.Drawing.Point(386, 64);
			this.AddRESINFO.Name = "AddRESINFO";
			this.AddRESINFO.Size = new System.Drawing.Size(75, 23);
			this.AddRESINFO.TabIndex = 7;
			this.AddRESINFO.Tag = "";
			this.AddRESINFO.Text = "Добавить";
			this.AddRESINFO.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteRESINFO
			// 
			this.DeleteRESINFO.BackColor = System.Drawing.Color.White;
			this.DeleteRESINFO.CornerRadius = 1;
			this.DeleteRESINFO.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteRESINFO.Location = new System.Drawing.Point(467, 64);
			this.DeleteRESINFO.Name = "DeleteRESINFO";
			this.DeleteRESINFO.Size = new System.Drawing.Size(30, 23);
			this.DeleteRESINFO.TabIndex = 8;
			this.DeleteRESINFO.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(271, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "РЕЗУЛЬТАТЫ ЛАБОРАТОРНЫХ ИССЛЕДОВАНИЙ";
			// 
			// AddRESLAB
			// 
			this.AddRESLAB.BackColor = System.Drawing.Color.White;
			this.AddRESLAB.CornerRadius = 1;
			this.AddRESLAB.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddRESLAB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddRESLAB.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddRESLAB.Location = new System.Drawing.Point(386, 93);
			this.AddRESLAB.Name = "AddRESLAB";
			this.AddRESLAB.Size = new System.Drawing.Size(75, 23);
			this.AddRESLAB.TabIndex = 10;
			this.AddRESLAB.Tag = "";
			this.AddRESLAB.Text = "Добавить";
			this.AddRESLAB.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteRESLAB
			// 
			this.DeleteRESLAB.BackColor = System.Drawing.Color.White;
			this.DeleteRESLAB.CornerRadius = 1;
			this.DeleteRESLAB.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteRESLAB.Location = new System.Drawing.Point(467, 93);
			this.DeleteRESLAB.Name = "DeleteRESLAB";
			this.DeleteRESLAB.Size = new System.Drawing.Size(30, 23);
			this.DeleteRESLAB.TabIndex = 11;
			this.DeleteRESLAB.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 127);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(332, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "ОБЪЕКТИВИЗИРОВАННАЯ ОЦЕНКА СОСТОЯНИЯ БОЛЬНОГО";
			// 
			// AddSCORES
			// 
			this.AddSCORES.BackColor = System.Drawing.Color.White;
			this.AddSCORES.CornerRadius = 1;
			this.AddSCORES.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSCORES.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSCORES.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSCORES.Location = new System.Drawing.Point(386, 122);
			this.AddSCORES.Name = "AddSCORES";
			this.AddSCORES.Size = new System.Drawing.Size(75, 23);
			this.AddSCORES.TabIndex = 13;
			this.AddSCORES.Tag = "";
			this.AddSCORES.Text = "Добавить";
			this.AddSCORES.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteSCORES
			// 
			this.DeleteSCORES.BackColor = System.Drawing.Color.White;
			this.DeleteSCORES.CornerRadius = 1;
			this.DeleteSCORES.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSCORES.Location = new System.Drawing.Point(467, 122);
			this.DeleteSCORES.Name = "DeleteSCORES";
			this.DeleteSCORES.Size = new System.Drawing.Size(30, 23);
			this.DeleteSCORES.TabIndex = 14;
			this.DeleteSCORES.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(0, 156);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(361, 26);
			this.label6.TabIndex = 15;
			this.label6.Text = "РЕЗУЛЬТАТЫ ПРИЖИЗНЕННОГО ПАТОЛОГО-АНАТОМИЧЕСКОГО \r\nИССЛЕДОВАНИЯ";
			// 
			// AddGISTRESULT
			// 
			this.AddGISTRESULT.BackColor = System.Drawing.Color.White;
			this.AddGISTRESULT.CornerRadius = 1;
			this.AddGISTRESULT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddGISTRESULT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddGISTRESULT.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddGISTRESULT.Location = new System.Drawing.Point(386, 151);
			this.AddGISTRESULT.Name = "AddGISTRESULT";
			this.AddGISTRESULT.Size = new System.Drawing.Size(75, 23);
			this.AddGISTRESULT.TabIndex = 16;
			this.AddGISTRESULT.Tag = "";
			this.AddGISTRESULT.Text = "Добавить";
			this.AddGISTRESULT.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// DeleteGISTRESULT
			// 
			this.DeleteGISTRESULT.BackColor = System.Drawing.Color.White;
			this.DeleteGISTRESULT.CornerRadius = 1;
			this.DeleteGISTRESULT.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteGISTRESULT.Location = new System.Drawing.Point(467, 151);
			this.DeleteGISTRESULT.Name = "DeleteGISTRESULT";
			this.DeleteGISTRESULT.Size = new System.Drawing.Size(30, 23);
			this.DeleteGISTRESULT.TabIndex = 17;
			this.DeleteGISTRESULT.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// PatientrouteDepartinfoProcForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeleteGISTRESULT);
			this.Controls.Add(this.DeleteSCORES);
			this.Controls.Add(this.DeleteRESLAB);
			this.Controls.Add(this.DeleteRESINFO);
			this.Controls.Add(this.DeleteCONSILIUM);
			this.Controls.Add(this.DeleteRESCONS);
			this.Controls.Add(this.AddGISTRESULT);
			this.Controls.Add(this.AddSCORES);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.AddRESLAB);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.AddRESINFO);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AddCONSILIUM);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AddRESCONS);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(500, 193);
			this.MinimumSize = new System.Drawing.Size(500, 193);
			this.Name = "PatientrouteDepartinfoProcForm";
			this.Size = new System.Drawing.Size(500, 193);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Component Designer code
	}
}
