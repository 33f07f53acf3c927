namespace AKUZ.Client
{
   partial class CdaSectionResinfoDrvngAddmissionForm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionResinfoDrvngAddmissionForm));
         this.RestrictionsToCategoriesLabel = new System.Windows.Forms.Label();
         this.MedicalIndicationsLabel = new System.Windows.Forms.Label();
         this.RestrictionsToCategoriesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
         this.MedicalIndicationsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
         this.MedicalСontraindicationsRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
         this.MedicalRestrictionsLinkBox = new PriteTra.UI.VCLibLinkBox();
         this.MedicalIndicationsRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // RestrictionsToCategoriesLabel
         // 
         this.RestrictionsToCategoriesLabel.AutoSize = true;
         this.RestrictionsToCategoriesLabel.BackColor = System.Drawing.Color.Transparent;
         this.RestrictionsToCategoriesLabel.Location = new System.Drawing.Point(9, 70);
         this.RestrictionsToCategoriesLabel.Name = "RestrictionsToCategoriesLabel";
         this.RestrictionsToCategoriesLabel.Size = new System.Drawing.Size(236, 13);
         this.RestrictionsToCategoriesLabel.TabIndex = 4;
         this.RestrictionsToCategoriesLabel.Text = "Медицинские ограничения к управлению ТС:";
         // 
         // MedicalIndicationsLabel
         // 
         this.MedicalIndicationsLabel.AutoSize = true;
         this.MedicalIndicationsLabel.BackColor = System.Drawing.Color.Transparent;
         this.MedicalIndicationsLabel.Location = new System.Drawing.Point(12, 233);
         this.MedicalIndicationsLabel.Name = "MedicalIndicationsLabel";
         this.MedicalIndicationsLabel.Size = new System.Drawing.Size(226, 13);
         this.MedicalIndicationsLabel.TabIndex = 6;
         this.MedicalIndicationsLabel.Text = "Медицинские показания к управлению ТС:";
         // 
         // RestrictionsToCategoriesDbcBitCheckedListBox
         // 
         this.RestrictionsToCategoriesDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.RestrictionsToCategoriesDbcBitCheckedListBox.CheckOnClick = true;
         this.RestrictionsToCategoriesDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
         this.RestrictionsToCategoriesDbcBitCheckedListBox.ItemsList = null;
         this.RestrictionsToCategoriesDbcBitCheckedListBox.Location = new System.Drawing.Point(254, 3);
         this.RestrictionsToCategoriesDbcBitCheckedListBox.Name = "RestrictionsToCategoriesDbcBitCheckedListBox";
         this.RestrictionsToCategoriesDbcBitCheckedListBox.Size = new System.Drawing.Size(743, 154);
         this.RestrictionsToCategoriesDbcBitCheckedListBox.TabIndex = 5;
         this.RestrictionsToCategoriesDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.RestrictionsToCategoriesDbcBitCheckedListBox_OnEdited);
         // 
         // MedicalIndicationsDbcBitCheckedListBox
         // 
         this.MedicalIndicationsDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
         this.MedicalIndicationsDbcBitCheckedListBox.CheckOnClick = true;
         this.MedicalIndicationsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
         this.MedicalIndicationsDbcBitCheckedListBox.ItemsList = null;
         this.MedicalIndicationsDbcBitCheckedListBox.Location = new System.Drawing.Point(254, 163);
         this.MedicalIndicationsDbcBitCheckedListBox.Name = "MedicalIndicationsDbcBitCheckedListBox";
         this.MedicalIndicationsDbcBitCheckedListBox.Size = new System.Drawing.Size(743, 154);
         this.MedicalIndicationsDbcBitCheckedListBox.TabIndex = 7;
         this.MedicalIndicationsDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.MedicalIndicationsDbcBitCheckedListBox_OnEdited);
         // 
         // MedicalСontraindicationsRaldaViaLinkBox
         // 
         this.MedicalСontraindicationsRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.MedicalСontraindicationsRaldaViaLinkBox.EnteredText = "";
         this.MedicalСontraindicationsRaldaViaLinkBox.Location = new System.Drawing.Point(254, 323);
         this.MedicalСontraindicationsRaldaViaLinkBox.Name = "MedicalСontraindicationsRaldaViaLinkBox";
         this.MedicalСontraindicationsRaldaViaLinkBox.Size = new System.Drawing.Size(743, 20);
         this.MedicalСontraindicationsRaldaViaLinkBox.TabIndex = 8;
         // 
         // MedicalRestrictionsLinkBox
         // 
         this.MedicalRestrictionsLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.MedicalRestrictionsLinkBox.EnteredText = "";
         this.MedicalRestrictionsLinkBox.Location = new System.Drawing.Point(254, 349);
         this.MedicalRestrictionsLinkBox.Name = "MedicalRestrictionsLinkBox";
         this.MedicalRestrictionsLinkBox.Size = new System.Drawing.Size(743, 20);
         this.MedicalRestrictionsLinkBox.TabIndex = 9;
         // 
         // MedicalIndicationsRaldaViaLinkBox
         // 
         this.MedicalIndicationsRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.MedicalIndicationsRaldaViaLinkBox.EnteredText = "";
         this.MedicalIndicationsRaldaViaLinkBox.Location = new System.Drawing.Point(254, 375);
         this.MedicalIndicationsRaldaViaLinkBox.Name = "MedicalIndicationsRaldaViaLinkBox";
         this.MedicalIndicationsRaldaViaLinkBox.Size = new System.Drawing.Size(743, 20);
         this.MedicalIndicationsRaldaViaLinkBox.TabIndex = 10;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Location = new System.Drawing.Point(12, 326);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(177, 13);
         this.label1.TabIndex = 11;
         this.label1.Text = "Наличие мед. противопоказаний:";
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.BackColor = System.Drawing.Color.Transparent;
         this.label2.Location = new System.Drawing.Point(12, 353);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(146, 13);
         this.label2.TabIndex = 12;
         this.label2.Text = "Наличие мед. ограничений:";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.BackColor = System.Drawing.Color.Transparent;
         this.label3.Location = new System.Drawing.Point(12, 378);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(136, 13);
         this.label3.TabIndex = 13;
         this.label3.Text = "Наличие мед. показаний:";
         // 
         // CdaSectionResinfoDrvngAddmissionForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.Control;
         this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
         this.Controls.Add(this.label3);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.MedicalIndicationsRaldaViaLinkBox);
         this.Controls.Add(this.MedicalRestrictionsLinkBox);
         this.Controls.Add(this.MedicalСontraindicationsRaldaViaLinkBox);
         this.Controls.Add(this.RestrictionsToCategoriesLabel);
         this.Controls.Add(this.RestrictionsToCategoriesDbcBitCheckedListBox);
         this.Controls.Add(this.MedicalIndicationsLabel);
         this.Controls.Add(this.MedicalIndicationsDbcBitCheckedListBox);
         this.FetchMode = PriteTra.UI.FetchMode.Default;
         this.MaximumSize = new System.Drawing.Size(1370, 400);
         this.MinimumSize = new System.Drawing.Size(1000, 400);
         this.Name = "CdaSectionResinfoDrvngAddmissionForm";
         this.Size = new System.Drawing.Size(1000, 400);
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      private System.Windows.Forms.Label RestrictionsToCategoriesLabel;
      private System.Windows.Forms.Label MedicalIndicationsLabel;
      private PriteTra.UI.DbcBitCheckedListBox RestrictionsToCategoriesDbcBitCheckedListBox;
      private PriteTra.UI.DbcBitCheckedListBox MedicalIndicationsDbcBitCheckedListBox;
      private PriteTra.UI.VCLibLinkBox MedicalСontraindicationsRaldaViaLinkBox;
      private PriteTra.UI.VCLibLinkBox MedicalRestrictionsLinkBox;
      private PriteTra.UI.VCLibLinkBox MedicalIndicationsRaldaViaLinkBox;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
   }
}
