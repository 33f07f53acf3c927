/*
 * Shows one anamnesis record of a section as a small panel with an add/open button and a delete
 * button. Both buttons go to one click handler, which picks the action from the button's Name.
 * Adding edits a clone of the section: OpenFormProcess edits the nested record, and the clone is
 * merged back only when a record comes back. Deleting clears the nested record after the user
 * confirms. Every click ends with SetDirty and RefreshData, and RefreshData sets the add button's
 * caption from whether the record exists.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Controls;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI.Common;
using System.Collections.Generic;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    public class CdaSectionVrtLanamForm : AKUZDataForm
    {
        #region Private Fields
        private Dictionary<string, GlassButton> connectedControls;
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.GlassButton DeleteANAM;
        private PriteTra.UI.GlassButton AddANAM;
        private System.Windows.Forms.Label label4;
        #endregion

        #region Properties
        /// <summary>
        /// Casts whatever the base form holds at its data path, so an object of another type there
        /// throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_VRT_LANAM CdaSectionVrtLanam => (CDA_SECTION_VRT_LANAM)DataObjectAtPath;
        #endregion

        #region Constructors
        public CdaSectionVrtLanamForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Functions
        public override void RefreshData()
        {
            base.RefreshData();
            // Runs after the base refresh, so the caption follows the current value of
            // CdaVrtLanam.
            ChangeAddButtonText();
        }
        private void AddDelete_Click(object sender, EventArgs e)
        {
            if (sender is GlassButton btn)
            {
                // The action depends on the designer names. "AddANAM" gives "ANAM" here.
                // "DeleteANAM" gives "eteANAM", fails the Add test, and is cut again at index 6
                // below, so renaming either button stops its action.
                string code = btn.Name.Substring(3);

                //Добавление
                if (btn.Name.Contains("Add"))
                {
                    if (code == "ANAM")
                    {
                        // Edits go to a clone, so when the editor returns null the section is left
                        // unchanged, including the record that may be created just below.
                        CDA_SECTION_VRT_LANAM clone = CdaSectionVrtLanam.Clone() as CDA_SECTION_VRT_LANAM;

                        CDA_VRT_LANAM data = clone.CdaVrtLanam;
                        // Если данных нет => добавление
                        if (data == null)
                        {
                            data = CDA_VRT_LANAM.GetInstance(true, clone.Apartment);
                            clone.CdaVrtLanam = data;
                        }

                        data = OpenFormProcess.Run(data, true, null, this,null) as CDA_VRT_LANAM;
                        if(data != null)
                        {
                            // Copies the clone, with the new or edited record, back over the
                            // section.
                            CdaSectionVrtLanam.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        }
                        
                    }                        
                }
                //Удаление
                else
                {
                    code = btn.Name.Substring(6); 
                    if(code == "ANAM")
                    {
                        if (CdaSectionVrtLanam.CdaVrtLanam != null)
                        {
                            if (MessageBox.Show($"Удалить {CdaSectionVrtLanam.CdaVrtLanam.Description.Description} ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                CdaSectionVrtLanam.CdaVrtLanam = null;
                            }
                        }
                    }
                }
            }
            // Runs on every click, including a cancelled delete and a null editor result.
            SetDirty();
            RefreshData();
        }
        private void ChangeAddButtonText()
        {
            foreach (Control c in this.Controls)
            {
                // The type test runs first, so Substring(3) runs only on GlassButtons. Of the two
                // buttons, only AddANAM yields "ANAM".
                if (c.GetType() == typeof(GlassButton) && c.Name.Substring(3) == "ANAM")
                {
                    // Если данных нет => добавление
                    if (CdaSectionVrtLanam.CdaVrtLanam == null)
                        AddANAM.Text = "Добавить";
                    else AddANAM.Text = "Открыть";
                }
            }
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DeleteANAM = new PriteTra.UI.GlassButton();
            this.AddANAM = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeleteANAM
            // 
            this.DeleteANAM.BackColor = System.Drawing.Color.White;
            this.DeleteANAM.CornerRadius = 1;
            this.DeleteANAM.Image = Resources.delete1;
            this.DeleteANAM.Location = new System.Drawing.Point(400, 13);
            this.DeleteANAM.Name = "DeleteANAM";
            this.DeleteANAM.Size = new System.Drawing.Size(30, 23);
            this.DeleteANAM.TabIndex = 8;
            this.DeleteANAM.Click += new System.EventHandler(this.AddDelete_Click);
            // 
            // AddANAM
            // 
            this.AddANAM.BackColor = System.Drawing.Color.White;
            this.AddANAM.CornerRadius = 1;
            this.AddANAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddANAM.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.AddANAM.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.AddANAM.Location = new System.Drawing.Point(319, 13);
            this.AddANAM.Name = "AddANAM";
            this.AddANAM.Size = new System.Drawing.Size(75, 23);
            this.AddANAM.TabIndex = 7;
            this.AddANAM.Tag = "";
            this.AddANAM.Text = "Добавить";
            this.AddANAM.Click += new System.EventHandler(this.AddDelete_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "АНАМНЕЗ";
            // 
            // CdaSectionVrtLanamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DeleteANAM);
            this.Controls.Add(this.AddANAM);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(442, 57);
            this.Name = "CdaSectionVrtLanamForm";
            this.Size = new System.Drawing.Size(442, 57);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
