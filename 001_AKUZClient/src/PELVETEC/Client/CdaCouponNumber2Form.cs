/*
 * A data form for the coupon No. 2 document that binds a benefits link box, lets the user add or
 * delete the document-information section through two buttons, and checks that section before the
 * document is created. Both buttons route to OnObjectEdition, which tells them apart by name and
 * works on a clone of the bound object. Adding opens the section form and merges the clone back
 * only when that form returns a section. Deleting clears the section only after the user confirms,
 * and every path ends in the base OnObjectEdition.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes;

namespace AKUZ.Client
{
    public class CdaCouponNumber2Form : CDAGreenBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.GlassButton button1Add;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button1Delete;
        private PriteTra.UI.VCLibLinkBox BenefitsVcLibLinkBox;
        private System.Windows.Forms.Label label2;

        private CDA_COUPON_NUMBER_2 CdaCouponNumber2
        { get { return (CDA_COUPON_NUMBER_2)DataObjectAtPath; } }

        public CdaCouponNumber2Form()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The two buttons are registered before this form binds its link box, and the base
            // initialization runs last.
            SetConnectedControls(this.button1Add, this.button1Delete);
            this.BenefitsVcLibLinkBox.SetDataPath(CDA_COUPON_NUMBER_2.sipEhrRus6le4ngig4c);
            this.Connect(BenefitsVcLibLinkBox);
            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught, and its message and stack trace are shown
        /// in the browser pane instead of being rethrown.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }            
        }

		protected override void ValidationBeforeCreation()
		{
            base.ValidationBeforeCreation();

            // The two texts cover a section that has not been filled in and a section with
            // unfilled fields.
            SectionValidation(CdaCouponNumber2.CdaSectionDocinfoCoupon2,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\""
                        );
		}

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            // The section path comes first, followed by every path the base form requires.
            paths.Add(CDA_COUPON_NUMBER_2.silCdaSectionDocinfoCoupon2);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;
            
            if (sender is GlassButton)
            {
                GlassButton glassButton1 = sender as GlassButton;
                // Reads the character after "button", so "button1Add" and "button1Delete" both
                // give "1". A name shorter than seven characters makes Substring throw.
                string NumberOfCurrentSection = glassButton1.Name.Substring(6, 1);

                CDA_COUPON_NUMBER_2 CdaCouponNumber2Instance = this.CdaCouponNumber2.Clone() as CDA_COUPON_NUMBER_2;

                // Only "button1Add" is ten characters long, so this branch adds and the else
                // branch deletes.
                if (glassButton1.Name.Length == 10)
                {
                    switch (NumberOfCurrentSection)
                    {
                        case "1":
                            if (CdaCouponNumber2Instance.CdaSectionDocinfoCoupon2 == null)
                            {
                                // A missing section is created on the clone, not on the bound
                                // object.
                                CdaCouponNumber2Instance.CdaSectionDocinfoCoupon2 = CDA_SECTION_DOCINFO_COUPON2.GetInstance(true, CdaCouponNumber2Instance.Apartment);
                            }
                            obj = OpenFormProcess.Run(CdaCouponNumber2Instance.CdaSectionDocinfoCoupon2, true, null, this, null)
                                        as CDA_SECTION_DOCINFO_COUPON2;
                            break;                        
                    }

                    // A non-null result means the form returned a section; only then is the clone
                    // merged into the bound object and the button state switched to Addition.
                    if (obj != null)
                    {
                        this.CdaCouponNumber2.MergeFrom(CdaCouponNumber2Instance);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, glassButton1);
                    }
                }
                else
                {
                    string msg = string.Empty;
                    Step st = null;
                    switch (NumberOfCurrentSection)
                    {
                        case "1":
                            msg = "Сведения о документе";
                            obj = CdaCouponNumber2Instance.CdaSectionDocinfoCoupon2;
                            st = CDA_COUPON_NUMBER_2.silCdaSectionDocinfoCoupon2;
                            break;
                    }

                    // If there is no section, the dialog is skipped. Cancelling also resets obj to
                    // null so the base handler receives the original arguments.
                    if (obj != null && MessageBox.Show("Удалить " + msg + "?", "Пользовательские действия", MessageBoxButtons.OKCancel)
                        == DialogResult.OK)
                    {                        
                        this.CdaCouponNumber2.SetAttribute(st, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, glassButton1);
                    }
                    else
                        obj = null;
                }
            }

            // Link-box edits and confirmed section changes both replace e with OnEditedEventArgs,
            // and the base handler is called in every case.
            if (sender is VCLibLinkBox)
                e = new CDAGreenBaseForm.OnEditedEventArgs();

            if (obj != null)
                e = new CDAGreenBaseForm.OnEditedEventArgs();

            base.OnObjectEdition(sender, e);
        }

        private void BenefitsVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Calls the base handler directly with the original arguments, skipping the argument
            // substitution in the override, and then refreshes the form.
            base.OnObjectEdition(sender, e);
            this.RefreshData();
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
        /// Both buttons' Click events go to OnObjectEdition, which parses their Name values, so
        /// renaming either button changes its behaviour; the delete button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1Add = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.BenefitsVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Text = "ТАЛОН № 2 НА ПОЛУЧЕНИЕ СПЕЦИАЛЬНЫХ ТАЛОНОВ (ИМЕННЫХ НАПРАВЛЕНИЙ) НА ПРОЕЗД К МЕСТУ ЛЕЧЕНИЯ ДЛЯ ПОЛУЧЕНИЯ МЕДИЦИНСКОЙ ПОМОЩИ";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.BenefitsVcLibLinkBox);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(394, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 49;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_COUPON2";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 47;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "ЛЬГОТЫ";
            // 
            // BenefitsVcLibLinkBox
            // 
            this.BenefitsVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BenefitsVcLibLinkBox.EnteredText = "";
            this.BenefitsVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BenefitsVcLibLinkBox.Location = new System.Drawing.Point(116, 194);
            this.BenefitsVcLibLinkBox.Name = "BenefitsVcLibLinkBox";
            this.BenefitsVcLibLinkBox.Size = new System.Drawing.Size(388, 20);
            this.BenefitsVcLibLinkBox.TabIndex = 51;
            this.BenefitsVcLibLinkBox.OnEdited += new System.EventHandler(this.BenefitsVcLibLinkBox_OnEdited);
            // 
            // CdaCouponNumber2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaCouponNumber2Form";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
