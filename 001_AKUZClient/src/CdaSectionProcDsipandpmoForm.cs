/*
 * Shows and edits one CDA_SECTION_PROC_DSIPANDPMO taken from the form's data path: a list of its
 * vital-parameter records, plus two optional child sections, PATOBJ and SERVICES. Each child
 * section has an Add/Open button and a Delete button, and all four send their clicks to
 * OnObjectEdition, which chooses the action from the button's Name. Edits are made on a clone in a
 * separate editor and merged back only when the editor returns an object. After that the form is
 * marked dirty and refreshed, and the refresh also resets the button captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Processes.UI;
using PriteTra.Controls.DetailsControls;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Processes;

namespace AKUZ.Client
{
	public class CdaSectionProcDsipandpmoForm : AKUZDataForm
	{
		private IContainer components;
		private GlassButton DeletePATOBJ;
		private GlassButton AddPATOBJ;
		private Label label4;
		private Label label5;
		private GlassButton AddSERVICES;
		private GlassButton DeleteSERVICES;
		private Label label2;
		protected VCLibListView CdaProcVitalparamDsipsDbcListView;
		private ColumnHeader columnHeader6;

		#region Properties

		/// <summary>
		/// This is a hard cast of DataObjectAtPath, so a bound object of any other type throws
		/// InvalidCastException.
		/// </summary>
		private CDA_SECTION_PROC_DSIPANDPMO CdaSectionProcDsipandpmo
		{
			get { return (CDA_SECTION_PROC_DSIPANDPMO)this.DataObjectAtPath; }
		}

		#endregion
		
		public CdaSectionProcDsipandpmoForm()
		{
			InitializeComponent();
		}
		
		#region Custom Init
		
		protected override void CustomInitControls()
		{			
		    // Binds the list to the vital-parameter collection of the section and shows only the
		    // measure date of each row.
		    this.CdaProcVitalparamDsipsDbcListView.SetDataPath(CDA_SECTION_PROC_DSIPANDPMO.sicCdaProcVitalparamDsips);
            this.CdaProcVitalparamDsipsDbcListView.Attributes = new PathsList { CDA_PROC_VITALPARAM_DSIP.siaMeasureDate };
            this.Connect(this.CdaProcVitalparamDsipsDbcListView);
		}

		#endregion

		#region Overrides
		
		public override void RefreshData()
		{
			base.RefreshData();
			// Runs after the base refresh so the captions match the data as it now stands.
			SetAddButtonText();
		}

		private void SetAddButtonText()
		{
		    // Each caption reflects whether its child section exists: "Открыть" when it does and
		    // "Добавить" when it is null. After a Delete sets the section to null, the next
		    // refresh changes the caption back.
		    this.AddPATOBJ.Text = this.CdaSectionProcDsipandpmo.CdaSectionPatobjDsipandpmo != null ? "Открыть" : "Добавить";
		    this.AddSERVICES.Text = this.CdaSectionProcDsipandpmo.CdaProcServicesDsip != null ? "Открыть" : "Добавить";
		}

        #endregion

        #region Custom Methods

        protected void OnObjectEdition(object sender, EventArgs e)
        {
            // Only GlassButton senders are handled; any other sender does nothing.
            GlassButton btn = sender as GlassButton;

            if (btn != null)
            {
                // The section is edited through a clone, so the bound object changes only through
                // MergeFrom or an explicit null assignment below.
                CDA_SECTION_PROC_DSIPANDPMO editedObject = this.CdaSectionProcDsipandpmo.Clone() as CDA_SECTION_PROC_DSIPANDPMO;

                // Dispatch depends on the designer Names. With "AddPATOBJ", Substring(3) gives
                // "PATOBJ". Any name without "Add" is treated as Delete, and Substring(6) turns
                // "DeleteSERVICES" into "SERVICES". Renaming a button breaks this, and a suffix no
                // case matches changes nothing.
                if (btn.Name.Contains("Add"))
                {
                    string propName = btn.Name.Substring(3);
                    switch (propName)
                    {
                        case "PATOBJ" :
                        {
                            CDA_SECTION_PATOBJ_DSIPANDPMO patobjDsips = editedObject.CdaSectionPatobjDsipandpmo;
                            if (patobjDsips == null)
                            {
                                // A missing section is created in the clone's Apartment and
                                // attached to the clone before the editor opens.
                                patobjDsips = CDA_SECTION_PATOBJ_DSIPANDPMO.GetInstance(true, editedObject.Apartment);
                                editedObject.CdaSectionPatobjDsipandpmo = patobjDsips;
                            }
                            // A null result from the editor ends the handler before the merge and
                            // RefreshData, so a section created just above is never attached to
                            // the bound object.
                            patobjDsips = OpenFormProcess.Run(patobjDsips, true, null, this, null) as CDA_SECTION_PATOBJ_DSIPANDPMO;
                            if (patobjDsips == null)
                            {
                                return;
                            }
                        }
                            break;
                        case "SERVICES" :
                        {
                            CDA_PROC_SERVICES_DSIP servicesDsips = editedObject.CdaProcServicesDsip;
                            if (servicesDsips == null)
                            {
                                servicesDsips = CDA_PROC_SERVICES_DSIP.GetInstance(true, editedObject.Apartment);
                                editedObject.CdaProcServicesDsip = servicesDsips;
                            }
                            servicesDsips = OpenFormProcess.Run(servicesDsips, true, null, this, null) as CDA_PROC_SERVICES_DSIP;
                            if (servicesDsips == null)
                            {
                                return;
                            }
                        }
                            break;
                           
                    }
                    if (editedObject != null)
                    {
                        // Overwrite copies the clone's state, including any newly attached
                        // section, onto the bound object. SetDirty then flags the form as changed.
                        CdaSectionProcDsipandpmo.MergeFrom(editedObject, MergeOverwriteMode.Overwrite, null);
                        this.SetDirty();
                    }
                }
                else
                {
                    string propName = btn.Name.Substring(6);
                    switch (propName)
                    {
                        case "PATOBJ":
                        {
                            CDA_SECTION_PATOBJ_DSIPANDPMO patobj = editedObject.CdaSectionPatobjDsipandpmo;
                            // The clone is read only to find the section and build the prompt.
                            // Removal happens only when the user answers OK.
                            if (patobj != null && System.Windows.Forms.MessageBox.Show("Удалить " + patobj.Description.Description + " ?",
                                    "Пользовательские действия",
                                    System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                // The null is set on the bound object, not on the clone, because
                                // no merge follows in this branch.
                                CdaSectionProcDsipandpmo.CdaSectionPatobjDsipandpmo = null;
                                this.SetDirty();
                            }
                        }
                            break;
                        case "SERVICES":
                        {
                            CDA_PROC_SERVICES_DSIP services = editedObject.CdaProcServicesDsip;
                            if (services != null && System.Windows.Forms.MessageBox.Show("Удалить " + services.Description.Description + " ?",
                                    "Пользовательские действия",
                                    System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                CdaSectionProcDsipandpmo.CdaProcServicesDsip = null;
                                this.SetDirty();
                            }
                        }
                            break;
                    }
                }
                // Runs after both branches, but not after an early return, so the lists and
                // captions show the result.
                RefreshData();
            }
        }

        /// <summary>
        /// Double-clicking a vital-parameter row edits a clone of it in its own editor. A null
        /// result, or no selected row, leaves the row as it was. Otherwise the row is overwritten
        /// from the clone, and the form is marked dirty and refreshed.
        /// </summary>
        private void CdaProcVitalparamDsipsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_PROC_VITALPARAM_DSIP selectedObject = this.CdaProcVitalparamDsipsDbcListView.SelectedObject as CDA_PROC_VITALPARAM_DSIP;
            if (selectedObject == null) return;
            CDA_PROC_VITALPARAM_DSIP editedObject = selectedObject.Clone() as CDA_PROC_VITALPARAM_DSIP;
            editedObject = OpenFormProcess.Run(editedObject, true, null, this, null) as CDA_PROC_VITALPARAM_DSIP;
            if (editedObject != null)
            {
                selectedObject.MergeFrom(editedObject, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Add and Delete button Names must keep their prefixes and suffixes because
        /// OnObjectEdition parses them. Setting equal Minimum and Maximum sizes fixes the form at
        /// 542x183.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeletePATOBJ = new GlassButton();
            this.AddPATOBJ = new GlassButton();
            this.label4 = new Label();
            this.label5 = new Label();
            this.AddSERVICES = new GlassButton();
            this.DeleteSERVICES = new GlassButton();
            this.label2 = new Label();
            this.CdaProcVitalparamDsipsDbcListView = new VCLibListView();
            this.columnHeader6 = new ColumnHeader();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeletePATOBJ
            // 
            this.DeletePATOBJ.BackColor = Color.White;
            this.DeletePATOBJ.CornerRadius = 1;
            this.DeletePATOBJ.Image = AKUZ.Client.Properties.Resources.delete1;
            this.DeletePATOBJ.Location = new Point(509, 125);
            this.DeletePATOBJ.Name = "DeletePATOBJ";
            this.DeletePATOBJ.Size = new Size(30, 23);
            this.DeletePATOBJ.TabIndex = 4;
            this.DeletePATOBJ.Click += new EventHandler(this.OnObjectEdition);
            // 
            // AddPATOBJ
            // 
            this.AddPATOBJ.BackColor = Color.White;
            this.AddPATOBJ.CornerRadius = 1;
            this.AddPATOBJ.Font = new Font("Segoe UI", 8.25F);
            this.AddPATOBJ.ForeColor = Color.FromArgb(85, 85, 85);
            this.AddPATOBJ.GlowColor = Color.FromArgb(201, 201, 201);
            this.AddPATOBJ.Location = new Point(428, 125);
            this.AddPATOBJ.Name = "AddPATOBJ";
            this.AddPATOBJ.Size = new Size(75, 23);
            this.AddPATOBJ.TabIndex = 3;
            this.AddPATOBJ.Tag = "";
            this.AddPATOBJ.Text = "Добавить";
            this.AddPATOBJ.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(3, 130);
            this.label4.Name = "label4";
            this.label4.Size = new Size(194, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "СЕКЦИЯ: ОБЪЕКТИВНЫЕ ДАННЫЕ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(3, 159);
            this.label5.Name = "label5";
            this.label5.Size = new Size(175, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "СЕКЦИЯ: ОКАЗАННЫЕ УСЛУГИ";
            // 
            // AddSERVICES
            // 
            this.AddSERVICES.BackColor = Color.White;
            this.AddSERVICES.CornerRadius = 1;
            this.AddSERVICES.Font = new Font("Segoe UI", 8.25F);
            this.AddSERVICES.ForeColor = Color.FromArgb(85, 85, 85);
            this.AddSERVICES.GlowColor = Color.FromArgb(201, 201, 201);
            this.AddSERVICES.Location = new Point(428, 154);
            this.AddSERVICES.Name = "AddSERVICES";
            this.AddSERVICES.Size = new Size(75, 23);
            this.AddSERVICES.TabIndex = 6;
            this.AddSERVICES.Tag = "";
            this.AddSERVICES.Text = "Добавить";
            this.AddSERVICES.Click += new EventHandler(this.OnObjectEdition);
            // 
            // DeleteSERVICES
            // 
            this.DeleteSERVICES.BackColor = Color.White;
            this.DeleteSERVICES.CornerRadius = 1;
            this.DeleteSERVICES.Image = AKUZ.Client.Properties.Resources.delete1;
            this.DeleteSERVICES.Location = new Point(509, 154);
            this.DeleteSERVICES.Name = "DeleteSERVICES";
            this.DeleteSERVICES.Size = new Size(30, 23);
            this.DeleteSERVICES.TabIndex = 7;
            this.DeleteSERVICES.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(199, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СЕКЦИЯ: ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            // 
            // CdaProcVitalparamDsipsDbcListView
            // 
            this.CdaProcVitalparamDsipsDbcListView.BorderStyle = BorderStyle.FixedSingle;
            this.CdaProcVitalparamDsipsDbcListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader6 });
            this.CdaProcVitalparamDsipsDbcListView.FullRowSelect = true;
            this.CdaProcVitalparamDsipsDbcListView.GridLines = true;
            this.CdaProcVitalparamDsipsDbcListView.HeaderImages = null;
            this.CdaProcVitalparamDsipsDbcListView.HideSelection = false;
            this.CdaProcVitalparamDsipsDbcListView.Location = new Point(6, 22);
            this.CdaProcVitalparamDsipsDbcListView.MultiSelect = false;
            this.CdaProcVitalparamDsipsDbcListView.Name = "CdaProcVitalparamDsipsDbcListView";
            this.CdaProcVitalparamDsipsDbcListView.OwnerDraw = true;
            this.CdaProcVitalparamDsipsDbcListView.SelectedObject = null;
            this.CdaProcVitalparamDsipsDbcListView.ShowItemToolTips = true;
            this.CdaProcVitalparamDsipsDbcListView.Size = new Size(533, 97);
            this.CdaProcVitalparamDsipsDbcListView.StyleType = null;
            this.CdaProcVitalparamDsipsDbcListView.TabIndex = 1;
            this.CdaProcVitalparamDsipsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaProcVitalparamDsipsDbcListView.View = View.Details;
            this.CdaProcVitalparamDsipsDbcListView.ViewFilter = null;
            this.CdaProcVitalparamDsipsDbcListView.MouseDoubleClick += new MouseEventHandler(this.CdaProcVitalparamDsipsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата измерения";
            this.columnHeader6.Width = 500;
            // 
            // CdaSectionProcDsipandpmoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CdaProcVitalparamDsipsDbcListView);
            this.Controls.Add(this.DeleteSERVICES);
            this.Controls.Add(this.DeletePATOBJ);
            this.Controls.Add(this.AddSERVICES);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AddPATOBJ);
            this.Controls.Add(this.label4);
            this.FetchMode = FetchMode.None;
            this.MaximumSize = new Size(542, 183);
            this.MinimumSize = new Size(542, 183);
            this.Name = "CdaSectionProcDsipandpmoForm";
            this.Size = new Size(542, 183);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
