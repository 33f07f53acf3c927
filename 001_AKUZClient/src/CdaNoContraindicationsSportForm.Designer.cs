using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaNoContraindicationsSportForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GlassButton button1Delete;
        private Label label2;
        private Label label1;
        private GlassButton button2Delete;
        private GlassButton button2Add;
        private GlassButton button1Add;
        private CDA_NO_CONTRAINDICATIONS_SPORT CdaNoContraindicationsSport
        {
            get { return (CDA_NO_CONTRAINDICATIONS_SPORT)DataObjectAtPath; }
        }

        public CdaNoContraindicationsSportForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);

            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            SectionValidation(CdaNoContraindicationsSport.CdaSectionDocinfoSport, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = new PriteTra.Expression.PathsCollection();
            result.Add(CDA_NO_CONTRAINDICATIONS_SPORT.silCdaSectionDocinfoSport);
            result.Add(CDA_NO_CONTRAINDICATIONS_SPORT.silCdaSectionLinkdocs);
            result.Add(base.GetRequiredAttributes(context));
            return result;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject editedObject = null;

            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                string section = button.Name.Substring(6, 1);

                CDA_NO_CONTRAINDICATIONS_SPORT tempCdaNoContraindicationsSport = CdaNoContraindicationsSport.Clone() as CDA_NO_CONTRAINDICATIONS_SPORT;

                //Если назначить документу раздел
                if (button.Name.Length == 10)
                {
                    switch (section)
                    {
                        case "1":
                            if (tempCdaNoContraindicationsSport.CdaSectionDocinfoSport == null)
                                tempCdaNoContraindicationsSport.CdaSectionDocinfoSport = CDA_SECTION_DOCINFO_SPORT.GetInstance(true, tempCdaNoContraindicationsSport.Apartment);
                            editedObject = OpenFormProcess.Run(tempCdaNoContraindicationsSport.CdaSectionDocinfoSport, true, null, this) as CDA_SECTION_DOCINFO_SPORT;
                            break;

                        case "2":
                            if (tempCdaNoContraindicationsSport.CdaSectionLinkdocs == null)
                                tempCdaNoContraindicationsSport.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, tempCdaNoContraindicationsSport.Apartment);
                            editedObject = OpenFormProcess.Run(tempCdaNoContraindicationsSport.CdaSectionLinkdocs, true, null, this) as CDA_SECTION_LINKDOCS;
                            break;
                    }

                    if (editedObject != null)
                    {
                        CdaNoContraindicationsSport.MergeFrom(tempCdaNoContraindicationsSport, PriteTra.Common.MergeOverwriteMode.KeepExisting, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                //Если удалить раздел
                else
                {
                    Step path = null;
                    string titleMessage = string.Empty;

                    switch (section)
                    {
                        case "1":
                            titleMessage = "Сведения о документе";
                            editedObject = tempCdaNoContraindicationsSport.CdaSectionDocinfoSport;
                            path = AKUZ.Entities.CDA_NO_CONTRAINDICATIONS_SPORT.silCdaSectionDocinfoSport;
                            break;

                        case "2":
                            titleMessage = "Связанные документы";
                            editedObject = tempCdaNoContraindicationsSport.CdaSectionLinkdocs;
                            path = AKUZ.Entities.CDA_NO_CONTRAINDICATIONS_SPORT.silCdaSectionLinkdocs;
                            break;
                    }

                    if (editedObject != null && MessageBox.Show("Удалить " + titleMessage + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        CdaNoContraindicationsSport.SetAttribute(path, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        editedObject = null;
                }
            }
            else
            {
                VCLibLinkBox vclibLinkBox = sender as VCLibLinkBox;
                if (vclibLinkBox != null)
                    e = new OnEditedEventArgs();
            }

            if (editedObject != null)
                e = new OnEditedEventArgs();
            base.OnObjectEdition(sender, e);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2Delete = new GlassButton();
            this.button1Delete = new GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new GlassButton();
            this.button2Add = new GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "МЕДИЦИНСКОЕ ЗАКЛЮЧЕНИЕ ОБ ОТСУТСТВИИ ПРОТИВОПОКАЗАНИЙ К ЗАНЯТИЮ ОПРЕДЕЛЕННЫМИ ВИДАМИ СПОРТА";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(473, 189);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 2;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(473, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 43;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_SPORT";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 44;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaNoContraindicationsSportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaNoContraindicationsSportForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
