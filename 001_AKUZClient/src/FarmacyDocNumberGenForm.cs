/*
 * Edits the number, creation date and post of a pharmacy document through data-bound controls.
 * CustomInitControls binds the controls, RefreshData fills defaults for post and date, and
 * GetRequiredAttributes makes the creation date mandatory. IsValid checks that the number is set
 * and unique within its creation year. The button handler sets skipNumberValidate and then calls
 * IsValid, so only the base checks run. If they pass, it gets a new number from GEN_NUMBERS for
 * that year and writes it into the document.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Common.Utils; 
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class FarmacyDocNumberGenForm : AKUZDataForm
	{
        /// <summary>
        /// Set only by the button handler. IsValid clears it on every path, so it affects exactly
        /// one validation call.
        /// </summary>
        private bool skipNumberValidate = false;
        private System.ComponentModel.IContainer components;

        AKUZ.Entities.FARMACY_DOCUMENT FarmacyDocument
        {
            get { return (AKUZ.Entities.FARMACY_DOCUMENT)DataObjectAtPath; }
        }

        public FarmacyDocNumberGenForm()
		{
			// This call is necessary for the Windows Forms designer.
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            this.MedCardNumberTextBox.SetDataPath(AKUZ.Entities.FARMACY_DOCUMENT.siaDocNumber);
            this.Connect(this.MedCardNumberTextBox);
            this.DateAddDateBox.SetDataPath(AKUZ.Entities.FARMACY_DOCUMENT.siaDateCreate);
            this.Connect(this.DateAddDateBox);

            this.PostExludeLinkBox.SetDataPath(AKUZ.Entities.FARMACY_DOCUMENT.sipPost);
            this.Connect(this.PostExludeLinkBox);
        }

        public override void RefreshData()
        {
            // Defaults are filled before base.RefreshData so that the bound controls display them.
            // The post comes from local configuration and the date is now.
            if (this.FarmacyDocument.Post == null)
            {
                this.FarmacyDocument.Post = LocalConfiguration.CurrentPost;
            }

            if (this.FarmacyDocument.DateCreate.IsNull)
                this.FarmacyDocument.DateCreate.Value = DateTime.Now;

            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection rab = base.GetRequiredAttributes(context);
            // The creation date is required because IsValid and number generation both read
            // DateCreate.Value.Year.
            rab.Add((Step)FARMACY_DOCUMENT.siaDateCreate);
            return rab;
        }
        
        public override bool IsValid()
		{
			if (base.IsValid())
			{
                // Used by the button handler, which is about to generate a number itself, so the
                // number checks are skipped.
                if (this.skipNumberValidate)
                {
                    this.skipNumberValidate = false;
                    return true;
                }

                if (!this.FarmacyDocument.DocNumber.IsNull)
                {
                    // Builds a half-open window for the document's year Y, from the start of Y up
                    // to but not including the start of Y+1. Numbers therefore only need to be
                    // unique within one year.
                    DateTime d1 = new DateTime(this.FarmacyDocument.DateCreate.Value.Year, 1, 1);

                    Criteria crit = new Criteria();
                    crit.Add(new Criterion(new Path(Entities.FARMACY_DOCUMENT.siaDocNumber), new ConstOperand(this.FarmacyDocument.DocNumber.Value)));

                    crit.Add(new Criterion(new Path(Entities.FARMACY_DOCUMENT.siaDateCreate), new ConstOperand(d1), CriterionOperator.GreaterOrEqual));
                    crit.Add(new Criterion(new Path(Entities.FARMACY_DOCUMENT.siaDateCreate), new ConstOperand(d1.AddYears(1)), CriterionOperator.Less));
                    // The document itself is not counted, so a saved one keeps its own number.
                    crit.Add(new Criterion(new Path(Entities.FARMACY_DOCUMENT.siaFarmacyDocumentID), new ConstOperand(this.FarmacyDocument.FarmacyDocumentID.Value), CriterionOperator.NotEqual));


                    Query query = new Query("AKUZ.FARMACY_DOCUMENT", crit);
                    // Only whether any match exists matters, so one row is enough.
                    query.Top = 1;

                    if (query.Run().Count == 0)
                    {
                        // Clears an error left by an earlier failed check on the same field.
                        this.validationResult.RemoveErrorMessage(FarmacyDocument, "DocNumber");
                        return true;
                    }
                    else
                    {
                        // The error is stored against DocNumber and shown on the number box, then
                        // control falls through to return false.
                        this.validationResult[FarmacyDocument, Entities.FARMACY_DOCUMENT.siaDocNumber] = "Номер накладной не уникален.";
                        this.ShowErrorOnControl(this.MedCardNumberTextBox);
                    }
                }
                else
                {
                    // An empty number fails as a required field.
                    this.validationResult[FarmacyDocument, Entities.FARMACY_DOCUMENT.siaDocNumber] = "Обязательное поле";
                    this.ShowErrorOnControl(this.MedCardNumberTextBox);
                }
			}

            this.skipNumberValidate = false;
			return false;
		}

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FarmacyDocNumberGenForm));
            this.label11 = new System.Windows.Forms.Label();
            this.MedCardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.specialButton1 = new PriteTra.UI.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DateAddDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostExludeLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(3, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 106;
            this.label11.Text = "Номер накладной:";
            // 
            // MedCardNumberTextBox
            // 
            this.MedCardNumberTextBox.Location = new System.Drawing.Point(260, 8);
            this.MedCardNumberTextBox.Name = "MedCardNumberTextBox";
            this.MedCardNumberTextBox.ParentControl = null;
            this.MedCardNumberTextBox.Size = new System.Drawing.Size(186, 20);
            this.MedCardNumberTextBox.TabIndex = 0;
            // 
            // specialButton1
            // 
            this.specialButton1.BackColor = System.Drawing.Color.Transparent;
            this.specialButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialButton1.ForeColor = System.Drawing.Color.Black;
            this.specialButton1.GlowColor = System.Drawing.Color.Teal;
            this.specialButton1.Location = new System.Drawing.Point(126, 5);
            this.specialButton1.Name = "specialButton1";
            this.specialButton1.Size = new System.Drawing.Size(128, 25);
            this.specialButton1.TabIndex = 0;
            this.specialButton1.Text = "Получить ->";
            this.specialButton1.Click += new System.EventHandler(this.specialButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 107;
            this.label3.Text = "Дата создания";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Врач";
            // 
            // DateAddDateBox
            // 
            this.DateAddDateBox.DataObject = null;
            this.DateAddDateBox.Editing = true;
            this.DateAddDateBox.EditTextInShortDateFromat = true;
            this.DateAddDateBox.ForceReadOnly = true;
            this.DateAddDateBox.Location = new System.Drawing.Point(126, 39);
            this.DateAddDateBox.Name = "DateAddDateBox";
            this.DateAddDateBox.ParentControl = null;
            this.DateAddDateBox.Size = new System.Drawing.Size(231, 20);
            this.DateAddDateBox.TabIndex = 1;
            // 
            // PostExludeLinkBox
            // 
            this.PostExludeLinkBox.EnteredText = "";
            this.PostExludeLinkBox.Location = new System.Drawing.Point(126, 65);
            this.PostExludeLinkBox.Name = "PostExludeLinkBox";
            this.PostExludeLinkBox.Size = new System.Drawing.Size(320, 20);
            this.PostExludeLinkBox.TabIndex = 2;
            // 
            // FarmacyDocNumberGenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostExludeLinkBox);
            this.Controls.Add(this.DateAddDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.specialButton1);
            this.Controls.Add(this.MedCardNumberTextBox);
            this.Controls.Add(this.label11);
            this.MaximumSize = new System.Drawing.Size(456, 90);
            this.MinimumSize = new System.Drawing.Size(456, 90);
            this.Name = "FarmacyDocNumberGenForm";
            this.Size = new System.Drawing.Size(456, 90);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DbcTextBox MedCardNumberTextBox;
        private System.Windows.Forms.Label label11;
        private GlassButton specialButton1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private VCLibDateBox DateAddDateBox;
        private PostLinkBox PostExludeLinkBox;

        private void specialButton1_Click(object sender, EventArgs e)
        {
            this.skipNumberValidate = true;

            // The flag makes this call skip the number checks, so a number is generated only when
            // the remaining base validation passes.
            if (IsValid())
            {
                // The creation year is passed as a string, so numbering runs separately for each
                // year.
                this.FarmacyDocument.DocNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.MEDICALCARD_REGISTRATION", this.FarmacyDocument.DateCreate.Value.Year.ToString());
                // Marks the form changed and redraws the number box so it shows the generated
                // value.
                this.SetDirty();
                this.MedCardNumberTextBox.RefreshData();
            }
        }
	}
}
