/*
 * Edits a CDA_STATECUR_STAGE_EPICRISIS through the same layout as the state-on-admission form. A
 * library-link box and a complaints box are bound through CDA_STATEADM_STAGE_EPICRISIS path
 * constants, and two buttons add, open or clear the nested CDA_PATOBJ_STAGE_EPICRISIS. The form
 * also reports the nested link as a required attribute. Each button click ends with SetDirty and
 * RefreshData, and the refresh updates the add button's text.
 */
using System;
using System.Drawing;

using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaStatecurStageEpicrisisForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_STATECUR_STAGE_EPICRISIS CdaStatecurStageEpicrisis => (AKUZ.Entities.CDA_STATECUR_STAGE_EPICRISIS)base.DataObjectAtPath;

        public CdaStatecurStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Path constants come from CDA_STATEADM_STAGE_EPICRISIS even though the data object is
            // CDA_STATECUR_STAGE_EPICRISIS.
            EhrRusC42010VCLibLinkBox.SetDataPath(CDA_STATEADM_STAGE_EPICRISIS.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);

            ComplaintsDbcTextBox.SetDataPath(CDA_STATEADM_STAGE_EPICRISIS.siaComplaints);
            Connect(ComplaintsDbcTextBox);
		}
				
		/// <summary>
		/// Takes the base set of required paths and adds the silCdaPatobjStageEpicrisis link, so
		/// the nested object is among the attributes requested for this context.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			result.Add(new Path(CDA_STATEADM_STAGE_EPICRISIS.silCdaPatobjStageEpicrisis)); 
			return result;
		}
        /// <summary>
        /// Both buttons share this handler. A sender Name containing "Add" selects the edit branch,
        /// and any other GlassButton, such as glassButton2, deletes.
        /// </summary>
        private void AddDelete_Click(object sender, System.EventArgs e)
        {
            PriteTra.UI.GlassButton btn = sender as PriteTra.UI.GlassButton;

            if (btn != null)
            {
                // создаем новый объект и редактируем его
                if (btn.Name.Contains("Add"))
                {
                    // The nested object is edited inside a clone and reaches the bound object only
                    // through MergeFrom.
                    var o = CdaStatecurStageEpicrisis.Clone() as CDA_STATECUR_STAGE_EPICRISIS;
                    var obj = o.CdaPatobjStageEpicrisis;

                    if (obj == null)
                    {
                        // A missing nested object is created in the clone's Apartment and attached
                        // only to the clone.
                        obj = CDA_PATOBJ_STAGE_EPICRISIS.GetInstance(true, o.Apartment);
                        o.CdaPatobjStageEpicrisis = obj;
                    }

                    object newObj = PriteTra.Processes.UI.OpenFormProcess.Run(obj, true, null, this);

                    obj = newObj as CDA_PATOBJ_STAGE_EPICRISIS;
                    // If the form returns null or another type, the clone is dropped and the bound
                    // object stays as it was.
                    if (obj != null)
                    {
                        CdaStatecurStageEpicrisis.MergeFrom(o);
                    }
                }
                // удаляем значение
                else
                {
                    // Without a nested object nothing happens. Otherwise the user confirms with a
                    // dialog naming it by Description.Description, and only OK clears it.
                    if (this.CdaStatecurStageEpicrisis.CdaPatobjStageEpicrisis != null)
                        if (System.Windows.Forms.MessageBox.Show("Удалить " + CdaStatecurStageEpicrisis.CdaPatobjStageEpicrisis.Description.Description + " ?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                            CdaStatecurStageEpicrisis.CdaPatobjStageEpicrisis = null;
                }
            }

            // Runs after every click, including a cancelled dialog or a sender that is not a
            // GlassButton.
            SetDirty();

            RefreshData();
        }
        public override void RefreshData()
        {
            // The label is updated before the base refresh runs.
            ChangeAddButtonText();
            base.RefreshData();
        }

        private void ChangeAddButtonText()
        {
            // The text is "Добавить" when the nested object is null and "Открыть" otherwise.
            if (this.CdaStatecurStageEpicrisis.CdaPatobjStageEpicrisis == null)
                this.AddPATOBJ.Text = "Добавить";
            else
                this.AddPATOBJ.Text = "Открыть";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AddPATOBJ = new PriteTra.UI.GlassButton();
            this.glassButton2 = new PriteTra.UI.GlassButton();
            this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(7, 5);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(203, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Степень тяжести состояния пациента:";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(8, 22);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(466, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "СЕКЦИЯ: Объективные данные\r\n";
            // 
            // AddPATOBJ
            // 
            this.AddPATOBJ.BackColor = System.Drawing.Color.White;
            this.AddPATOBJ.CornerRadius = 1;
            this.AddPATOBJ.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddPATOBJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddPATOBJ.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddPATOBJ.Location = new System.Drawing.Point(363, 166);
            this.AddPATOBJ.Name = "AddPATOBJ";
            this.AddPATOBJ.Size = new System.Drawing.Size(75, 23);
            this.AddPATOBJ.TabIndex = 5;
            this.AddPATOBJ.Tag = "";
            this.AddPATOBJ.Text = "Добавить";
            this.AddPATOBJ.Click += new System.EventHandler(this.AddDelete_Click);
            // 
            // glassButton2
            // 
            this.glassButton2.BackColor = System.Drawing.Color.White;
            this.glassButton2.CornerRadius = 1;
            this.glassButton2.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.glassButton2.Location = new System.Drawing.Point(444, 166);
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.Size = new System.Drawing.Size(30, 23);
            this.glassButton2.TabIndex = 6;
            this.glassButton2.Click += new System.EventHandler(this.AddDelete_Click);
            // 
            // ComplaintsDbcTextBox
            // 
            this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(10, 66);
            this.ComplaintsDbcTextBox.Multiline = true;
            this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
            this.ComplaintsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(464, 94);
            this.ComplaintsDbcTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Жалобы:";
            // 
            // CdaStateadmStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ComplaintsDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.glassButton2);
            this.Controls.Add(this.AddPATOBJ);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(496, 201);
            this.MinimumSize = new System.Drawing.Size(496, 201);
            this.Name = "CdaStateadmStageEpicrisisForm";
            this.Size = new System.Drawing.Size(496, 201);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton AddPATOBJ;
        private PriteTra.UI.GlassButton glassButton2;
        private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
        private System.Windows.Forms.Label label2;
    }
}
