/*
 * Provides an edit form for a CARD_NOTE record, binding its number, name and description, together
 * with patient info, a date and a post taken from related paths. CustomInitControls binds each
 * control to an attribute path and connects it, so the base form fills and saves them.
 * RefreshData, when Context is "ReadOnly", locks the form and shows the current document type as a
 * single disabled combo item before the base refresh runs. GetRequiredAttributes asks for the type
 * and file attributes, which no control binds. The "+" button fills in a generated document
 * number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using VCLib.DAL;
using VCLib.Common;
using VCLib.Client;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Controls.Dbc;
using VCLib.Entities;
using VCLib.Reporting;
using PriteTra.Metadata;
using PriteTra.Collections;
using AKUZ.Core;
using PriteTra.Xml;

using STOR.Client;

namespace AKUZ.Client
{
	public partial class ThirdPartyDocumentsAddForm : AKUZDataForm
	{
		/// <summary>
		/// Holds designer components and is disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private PatientInfoForm patientInfoForm1;
		private PriteTra.UI.PostLinkBox PostLinkBox;

		private PriteTra.UI.DbcTextBox DocumentNumberTextBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox DateIssuedOriginDateBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.GlassButton specialButton7;
		private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private ComboBox comboBox1;
        private Label label2;

		/// <summary>
		/// Casts the bound object to CARD_NOTE, so a differently typed DataObjectAtPath raises
		/// InvalidCastException on every use.
		/// </summary>
		private CARD_NOTE ThirdDocument
		{
			get { return (CARD_NOTE)DataObjectAtPath; }
		}

		public ThirdPartyDocumentsAddForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void CustomInitControls()
		{
            // Patient details come from the ambulance card that the record links to, not from the
            // note itself.
            patientInfoForm1.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			Connect(patientInfoForm1);

			DocumentNumberTextBox.SetDataPath(CARD_NOTE.siaDocumentNumber);
			Connect(DocumentNumberTextBox);

            DateIssuedOriginDateBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            DateIssuedOriginDateBox.EditTextInShortDateFromat = true;
            Connect(DateIssuedOriginDateBox);
           
            NameTextBox.SetDataPath(new Path(CARD_NOTE.siaName));
            Connect(NameTextBox);

            DescrTextBox.SetDataPath(CARD_NOTE.siaDescr);
            Connect(DescrTextBox);

			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);
		}

		public override void RefreshData()
		{
			// The comparison is an exact, case-sensitive match on the context string.
			if (Context == "ReadOnly")
			{
				base.ForceReadOnly = true;

                // The combo shows the raw type value as text, so a type of 3 appears as "3".
                // Clearing first keeps exactly one item. Setting SelectedIndex raises
                // SelectedIndexChanged, which returns early in this context and so writes nothing.
                ComboItem ci = new ComboItem((ThirdDocument.DocumentType.Value).ToString(), null);
                comboBox1.Items.Clear();
                comboBox1.Items.Add(ci);
                comboBox1.SelectedIndex = 0;
                comboBox1.Enabled = false;
			}

			base.RefreshData();
		}

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
            // Both attributes are requested so they are loaded with the record, even without a
            // bound control.
            attributes.Add(CARD_NOTE.sichDocumentType);
            attributes.Add(CARD_NOTE.silCardNoteFile);
            return attributes;
        }

		private void specialButton7_Click_1(object sender, EventArgs e)
		{
			// The sequence is keyed by the entity name and by the year of the configured current
			// date, so numbering is separate for each year.
			ThirdDocument.DocumentNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.CARD_NOTE", LocalConfiguration.GetDateTime().Year.ToString()).ToString();
			// Disabling the button stops a second number from being drawn for the same form
			// instance.
			specialButton7.Enabled = false;
			// The value was written to the entity directly, so the form is marked dirty to get it
			// saved.
			SetDirty();

			// This refresh is needed for the text box to show the number written behind its back.
			DocumentNumberTextBox.RefreshData();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Outside the "ReadOnly" context every selection writes type 3, whichever item was chosen.
                if (Context == "ReadOnly")
                    return;
                ThirdDocument.DocumentType.Value = 3;
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.patientInfoForm1 = new PatientInfoForm();
            this.label3 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.DocumentNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DateIssuedOriginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.specialButton7 = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.patientInfoForm1);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 56);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(538, 71);
            this.patientInfoForm1.TabIndex = 0;
            this.patientInfoForm1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 87;
            this.label3.Text = "Добавил в систему";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(117, 252);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(431, 20);
            this.PostLinkBox.TabIndex = 6;
            // 
            // DocumentNumberTextBox
            // 
            this.DocumentNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocumentNumberTextBox.Location = new System.Drawing.Point(117, 101);
            this.DocumentNumberTextBox.Name = "DocumentNumberTextBox";
            this.DocumentNumberTextBox.Size = new System.Drawing.Size(140, 22);
            this.DocumentNumberTextBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 30);
            this.label5.TabIndex = 87;
            this.label5.Text = "Номер документа в системе";
            // 
            // DateIssuedOriginDateBox
            // 
            this.DateIssuedOriginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateIssuedOriginDateBox.EditTextInShortDateFromat = true;
            this.DateIssuedOriginDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.DateIssuedOriginDateBox.Location = new System.Drawing.Point(404, 102);
            this.DateIssuedOriginDateBox.Name = "DateIssuedOriginDateBox";
            this.DateIssuedOriginDateBox.Size = new System.Drawing.Size(144, 20);
            this.DateIssuedOriginDateBox.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(300, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 29);
            this.label6.TabIndex = 87;
            this.label6.Text = "Дата регистрации в системе";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(117, 160);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(431, 20);
            this.NameTextBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 28);
            this.label1.TabIndex = 87;
            this.label1.Text = "Наименование документа";
            // 
            // specialButton7
            // 
            this.specialButton7.BackColor = System.Drawing.Color.Transparent;
            this.specialButton7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialButton7.ForeColor = System.Drawing.Color.Black;
            this.specialButton7.GlowColor = System.Drawing.Color.Teal;
            this.specialButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.specialButton7.Location = new System.Drawing.Point(261, 102);
            this.specialButton7.Name = "specialButton7";
            this.specialButton7.Size = new System.Drawing.Size(34, 21);
            this.specialButton7.TabIndex = 1;
            this.specialButton7.Text = "+";
            this.specialButton7.Click += new System.EventHandler(this.specialButton7_Click_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Краткое описание";
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Location = new System.Drawing.Point(117, 189);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(431, 57);
            this.DescrTextBox.TabIndex = 5;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(117, 131);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(431, 21);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 87;
            this.label2.Text = "Тип документа";
            // 
            // ThirdPartyDocumentsAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.specialButton7);
            this.Controls.Add(this.DescrTextBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.DocumentNumberTextBox);
            this.Controls.Add(this.DateIssuedOriginDateBox);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(554, 278);
            this.MinimumSize = new System.Drawing.Size(554, 278);
            this.Name = "ThirdPartyDocumentsAddForm";
            this.Size = new System.Drawing.Size(554, 278);
            this.Load += new System.EventHandler(this.ThirdPartyDocumentsAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
