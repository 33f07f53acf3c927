namespace AKUZ.Client {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    using AKUZ.Client.Properties;
    
    public class CdaMedicalManipulationProtocolForm : AKUZ.Client.CDAGreenBaseForm {
        private AKUZ.Client.CustomControls.CDAAddButton button2Add;

        private AKUZ.Client.CustomControls.CDAAddButton button3Add;

        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;

        private AKUZ.Client.CustomControls.CDAAddButton button1Add;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label1;

        private AKUZ.Client.CustomControls.CDADeleteButton button3Delete;

        private AKUZ.Client.CustomControls.CDADeleteButton button2Delete;

        private AKUZ.Client.CustomControls.CDADeleteButton button4Delete;

        private AKUZ.Client.CustomControls.CDAAddButton button4Add;

        private System.Windows.Forms.Label label2;
        #region Properties
        
        private AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL CdaMedicalManipulationProtocol {
            get { return ((AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL)(this.DataObjectAtPath)); }
        }
        #endregion
        public CdaMedicalManipulationProtocolForm() : 
                base() {
            this.InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            this.SetConnectedControls(this.button2Add, this.button2Delete);
            this.SetConnectedControls(this.button3Add, this.button3Delete);

            this.SetConnectedControls(this.button4Add, this.button4Delete);

            base.CustomInitControls();
        }

        public override void RefreshData() {
            try {
                base.RefreshData();
            }
            catch (Exception ex) {
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation() {
            base.ValidationBeforeCreation();
            this.SectionValidation(this.CdaMedicalManipulationProtocol.CdaSectionNondrug,
                                       "Для формирования документа необходимо заполнить секцию \"Немедикаментозное лечение\"",
                                       "Для формирования документа необходимо заполнить незаполенные поля в секции \"Немедикаментозное лечение\"");

        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection returnValue = new PriteTra.Expression.PathsCollection();
            returnValue.Add(AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionNondrug);
            returnValue.Add(AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionVital);
            returnValue.Add(AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionImmunization);
            returnValue.Add(AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionLinkedDocsImm);
            returnValue.Add(base.GetRequiredAttributes(context));
            return returnValue;
        }

        protected override void OnObjectEdition(object sender, EventArgs e) {
            PriteTra.Common.BaseObject obj = null;
            if (sender is PriteTra.UI.GlassButton) {
                PriteTra.UI.GlassButton ObjButton = (PriteTra.UI.GlassButton)sender;
                string buttonId = ObjButton.Name.Substring(6, 1);
                AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL ProtoType = (AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL)this.CdaMedicalManipulationProtocol.Clone();
                if (ObjButton.Name.Length == 10) {
                    switch (buttonId) {
                        case "1":
                            if (ProtoType.CdaSectionNondrug == null) {
                                ProtoType.CdaSectionNondrug = AKUZ.Entities.CDA_SECTION_NONDRUG.GetInstance(true, ProtoType.Apartment);
                            }
                            obj = (PriteTra.Processes.UI.OpenFormProcess.Run(ProtoType.CdaSectionNondrug, true, null, this, null) as AKUZ.Entities.CDA_SECTION_NONDRUG);
                            break;
                        case "2":
                            if (ProtoType.CdaSectionVital == null) {
                                ProtoType.CdaSectionVital = AKUZ.Entities.CDA_SECTION_VITAL.GetInstance(true, ProtoType.Apartment);
                            }
                            obj = (PriteTra.Processes.UI.OpenFormProcess.Run(ProtoType.CdaSectionVital, true, null, this, null) as AKUZ.Entities.CDA_SECTION_VITAL);
                            break;
                        case "3":
                            if (ProtoType.CdaSectionImmunization == null) {
                                ProtoType.CdaSectionImmunization = AKUZ.Entities.CDA_SECTION_IMMUNIZATION.GetInstance(true, ProtoType.Apartment);
                            }
                            obj = (PriteTra.Processes.UI.OpenFormProcess.Run(ProtoType.CdaSectionImmunization, true, null, this, null) as AKUZ.Entities.CDA_SECTION_IMMUNIZATION);
                            break;

                        case "4":
                            if (ProtoType.CdaSectionLinkedDocsImm == null) {
                                ProtoType.CdaSectionLinkedDocsImm = AKUZ.Entities.CDA_SECTION_LINKED_DOCS_IMM.GetInstance(true, ProtoType.Apartment);
                            }
                            obj = (PriteTra.Processes.UI.OpenFormProcess.Run(ProtoType.CdaSectionLinkedDocsImm, true, null, this, null) as AKUZ.Entities.CDA_SECTION_LINKED_DOCS_IMM);
                            break;
                    }
                    if (obj != null) {
                        this.CdaMedicalManipulationProtocol.MergeFrom(ProtoType, PriteTra.Common.MergeOverwriteMode.Overwrite);
                        this.OnSectionEditionButtonChange(AKUZ.Client.TypeOfAction.Addition, ObjButton);
                    }
                }
                else {
                    string s = string.Empty;
                    PriteTra.Expression.Step step = null;
                    switch (buttonId) {
                        case "1":
                            s = "Немедикаментозное лечение";
                            obj = ProtoType.CdaSectionNondrug;
                            step = AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionNondrug;
                            break;
                        case "2":
                            s = "Витальные параметры";
                            obj = ProtoType.CdaSectionVital;
                            step = AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionVital;
                            break;
                        case "3":
                            s = "Иммунизация";
                            obj = ProtoType.CdaSectionImmunization;
                            step = AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionImmunization;
                            break;

                        case "4":
                            s = "Связанные документы";
                            obj = ProtoType.CdaSectionLinkedDocsImm;
                            step = AKUZ.Entities.CDA_MEDICAL_MANIPULATION_PROTOCOL.silCdaSectionLinkedDocsImm;
                            break;
                    }
                    if ((obj != null) && (MessageBox.Show("Удалить " + s + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)) {
                        this.CdaMedicalManipulationProtocol.SetAttribute(step, null);
                        this.OnSectionEditionButtonChange(AKUZ.Client.TypeOfAction.Deletion, ObjButton);
                    }
                    else
                        obj = null;
                }
            }
            else if (sender is PriteTra.UI.VCLibLinkBox) {
                e = new OnEditedEventArgs();
            }
            if (obj != null) {
                e = new OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();

            this.label13.Size = new System.Drawing.Size(511, 25);
            this.label13.Text = "Протокол медицинской манипуляции";
            this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button4Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            //             
            // button2Add
            //             
            button2Add.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button2Add.BackColor = Color.White;
            button2Add.CornerRadius = 1;
            button2Add.Font = new Font("Segoe UI", 8.25F);
            button2Add.ForeColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            button2Add.GlowColor = Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            button2Add.Location = new System.Drawing.Point(393, 189);
            button2Add.Name = "button2Add";
            button2Add.Size = new System.Drawing.Size(75, 23);
            button2Add.TabIndex = 6;
            button2Add.Tag = "CDA_SECTION_VITAL";
            button2Add.Text = "Добавить";
            button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // button3Add
            //             
            button3Add.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button3Add.BackColor = Color.White;
            button3Add.CornerRadius = 1;
            button3Add.Font = new Font("Segoe UI", 8.25F);
            button3Add.ForeColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            button3Add.GlowColor = Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            button3Add.Location = new System.Drawing.Point(393, 218);
            button3Add.Name = "button3Add";
            button3Add.Size = new System.Drawing.Size(75, 23);
            button3Add.TabIndex = 7;
            button3Add.Tag = "CDA_SECTION_IMMUNIZATION";
            button3Add.Text = "Добавить";
            button3Add.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // button1Delete
            //             
            button1Delete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button1Delete.BackColor = Color.White;
            button1Delete.CornerRadius = 1;
            button1Delete.Enabled = false;
            button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button1Delete.Location = new System.Drawing.Point(474, 160);
            button1Delete.Name = "button1Delete";
            button1Delete.Size = new System.Drawing.Size(30, 23);
            button1Delete.TabIndex = 76;
            button1Delete.Text = " ";
            button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // button1Add
            //             
            button1Add.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button1Add.BackColor = Color.White;
            button1Add.CornerRadius = 1;
            button1Add.Font = new Font("Segoe UI", 8.25F);
            button1Add.ForeColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            button1Add.GlowColor = Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            button1Add.Location = new System.Drawing.Point(393, 160);
            button1Add.Name = "button1Add";
            button1Add.Size = new System.Drawing.Size(75, 23);
            button1Add.TabIndex = 5;
            button1Add.Tag = "CDA_SECTION_NONDRUG";
            button1Add.Text = "Добавить";
            button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // label5
            //             
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "ИММУНИЗАЦИЯ";
            //             
            // label3
            //             
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            //             
            // label1
            //             
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "НЕМЕДИКАМЕНТОЗНОЕ ЛЕЧЕНИЕ";
            //             
            // button2Delete
            //             
            button2Delete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button2Delete.BackColor = Color.White;
            button2Delete.CornerRadius = 1;
            button2Delete.Enabled = false;
            button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button2Delete.Location = new System.Drawing.Point(474, 189);
            button2Delete.Name = "button2Delete";
            button2Delete.Size = new System.Drawing.Size(30, 23);
            button2Delete.TabIndex = 76;
            button2Delete.Text = " ";
            button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // button3Delete
            //             
            button3Delete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button3Delete.BackColor = Color.White;
            button3Delete.CornerRadius = 1;
            button3Delete.Enabled = false;
            button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button3Delete.Location = new System.Drawing.Point(474, 218);
            button3Delete.Name = "button3Delete";
            button3Delete.Size = new System.Drawing.Size(30, 23);
            button3Delete.TabIndex = 76;
            button3Delete.Text = " ";
            button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // label2
            //             
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            //             
            // button4Add
            //             
            button4Add.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button4Add.BackColor = Color.White;
            button4Add.CornerRadius = 1;
            button4Add.Font = new Font("Segoe UI", 8.25F);
            button4Add.ForeColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            button4Add.GlowColor = Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            button4Add.Location = new System.Drawing.Point(393, 250);
            button4Add.Name = "button4Add";
            button4Add.Size = new System.Drawing.Size(75, 23);
            button4Add.TabIndex = 78;
            button4Add.Tag = "CDA_SECTION_LINKED_DOCS_IMM";
            button4Add.Text = "Добавить";
            button4Add.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // button4Delete
            //             
            button4Delete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button4Delete.BackColor = Color.White;
            button4Delete.CornerRadius = 1;
            button4Delete.Enabled = false;
            button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button4Delete.Location = new System.Drawing.Point(474, 250);
            button4Delete.Name = "button4Delete";
            button4Delete.Size = new System.Drawing.Size(30, 23);
            button4Delete.TabIndex = 79;
            button4Delete.Text = " ";
            button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
            //             
            // CdaMedicalManipulationProtocolForm
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaMedicalManipulationProtocolForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
