namespace AKUZ.Client
{
    partial class CdaProcReslabV4Form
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

#region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
            this.CommentDateTimeLabel = new System.Windows.Forms.Label();
            this.CommentAuthorLabel = new System.Windows.Forms.Label();
            this.CommentTextLabel = new System.Windows.Forms.Label();
            this.ResultDateTimeLabel = new System.Windows.Forms.Label();
            this.ResultAuthorLabel = new System.Windows.Forms.Label();
            this.ResultTextLabel = new System.Windows.Forms.Label();
            this.CdaReslabGroupV4sLabel = new System.Windows.Forms.Label();
            this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CommentAuthorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResultDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultAuthorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaReslabGroupV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchDocumentLinkLabel
            // 
            this.ResearchDocumentLinkLabel.AutoSize = true;
            this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(12, 10);
            this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
            this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(242, 13);
            this.ResearchDocumentLinkLabel.TabIndex = 0;
            this.ResearchDocumentLinkLabel.Text = "Ссылка на исходный документ-исследование:";
            // 
            // CommentDateTimeLabel
            // 
            this.CommentDateTimeLabel.AutoSize = true;
            this.CommentDateTimeLabel.Location = new System.Drawing.Point(12, 35);
            this.CommentDateTimeLabel.Name = "CommentDateTimeLabel";
            this.CommentDateTimeLabel.Size = new System.Drawing.Size(144, 13);
            this.CommentDateTimeLabel.TabIndex = 2;
            this.CommentDateTimeLabel.Text = "Дата и время примечания:";
            // 
            // CommentAuthorLabel
            // 
            this.CommentAuthorLabel.AutoSize = true;
            this.CommentAuthorLabel.Location = new System.Drawing.Point(12, 87);
            this.CommentAuthorLabel.Name = "CommentAuthorLabel";
            this.CommentAuthorLabel.Size = new System.Drawing.Size(104, 13);
            this.CommentAuthorLabel.TabIndex = 4;
            this.CommentAuthorLabel.Text = "Автор примечания:";
            // 
            // CommentTextLabel
            // 
            this.CommentTextLabel.AutoSize = true;
            this.CommentTextLabel.Location = new System.Drawing.Point(12, 110);
            this.CommentTextLabel.Name = "CommentTextLabel";
            this.CommentTextLabel.Size = new System.Drawing.Size(216, 13);
            this.CommentTextLabel.TabIndex = 6;
            this.CommentTextLabel.Text = "Примечание к результату исследования:";
            // 
            // ResultDateTimeLabel
            // 
            this.ResultDateTimeLabel.AutoSize = true;
            this.ResultDateTimeLabel.Location = new System.Drawing.Point(12, 61);
            this.ResultDateTimeLabel.Name = "ResultDateTimeLabel";
            this.ResultDateTimeLabel.Size = new System.Drawing.Size(144, 13);
            this.ResultDateTimeLabel.TabIndex = 8;
            this.ResultDateTimeLabel.Text = "Дата и время заключения:";
            // 
            // ResultAuthorLabel
            // 
            this.ResultAuthorLabel.AutoSize = true;
            this.ResultAuthorLabel.Location = new System.Drawing.Point(12, 192);
            this.ResultAuthorLabel.Name = "ResultAuthorLabel";
            this.ResultAuthorLabel.Size = new System.Drawing.Size(104, 13);
            this.ResultAuthorLabel.TabIndex = 10;
            this.ResultAuthorLabel.Text = "Автор заключения:";
            // 
            // ResultTextLabel
            // 
            this.ResultTextLabel.AutoSize = true;
            this.ResultTextLabel.Location = new System.Drawing.Point(12, 216);
            this.ResultTextLabel.Name = "ResultTextLabel";
            this.ResultTextLabel.Size = new System.Drawing.Size(104, 13);
            this.ResultTextLabel.TabIndex = 12;
            this.ResultTextLabel.Text = "Текст заключения:";
            // 
            // CdaReslabGroupV4sLabel
            // 
            this.CdaReslabGroupV4sLabel.AutoSize = true;
            this.CdaReslabGroupV4sLabel.Location = new System.Drawing.Point(12, 323);
            this.CdaReslabGroupV4sLabel.Name = "CdaReslabGroupV4sLabel";
            this.CdaReslabGroupV4sLabel.Size = new System.Drawing.Size(267, 13);
            this.CdaReslabGroupV4sLabel.TabIndex = 14;
            this.CdaReslabGroupV4sLabel.Text = "Группа показателей лабораторного исследования:";
            // 
            // ResearchDocumentLinkDbcTextBox
            // 
            this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(279, 10);
            this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
            this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ResearchDocumentLinkDbcTextBox.TabIndex = 1;
            // 
            // CommentDateTimeVCLibDateBox
            // 
            this.CommentDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommentDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CommentDateTimeVCLibDateBox.Location = new System.Drawing.Point(279, 35);
            this.CommentDateTimeVCLibDateBox.Name = "CommentDateTimeVCLibDateBox";
            this.CommentDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CommentDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // CommentAuthorVCLibLinkBox
            // 
            this.CommentAuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommentAuthorVCLibLinkBox.EnteredText = "";
            this.CommentAuthorVCLibLinkBox.Location = new System.Drawing.Point(279, 87);
            this.CommentAuthorVCLibLinkBox.Name = "CommentAuthorVCLibLinkBox";
            this.CommentAuthorVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.CommentAuthorVCLibLinkBox.TabIndex = 5;
            // 
            // CommentTextDbcTextBox
            // 
            this.CommentTextDbcTextBox.Location = new System.Drawing.Point(7, 126);
            this.CommentTextDbcTextBox.Multiline = true;
            this.CommentTextDbcTextBox.Name = "CommentTextDbcTextBox";
            this.CommentTextDbcTextBox.Size = new System.Drawing.Size(496, 60);
            this.CommentTextDbcTextBox.TabIndex = 7;
            // 
            // ResultDateTimeVCLibDateBox
            // 
            this.ResultDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultDateTimeVCLibDateBox.Location = new System.Drawing.Point(279, 61);
            this.ResultDateTimeVCLibDateBox.Name = "ResultDateTimeVCLibDateBox";
            this.ResultDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDateTimeVCLibDateBox.TabIndex = 9;
            // 
            // ResultAuthorVCLibLinkBox
            // 
            this.ResultAuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultAuthorVCLibLinkBox.EnteredText = "";
            this.ResultAuthorVCLibLinkBox.Location = new System.Drawing.Point(279, 192);
            this.ResultAuthorVCLibLinkBox.Name = "ResultAuthorVCLibLinkBox";
            this.ResultAuthorVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ResultAuthorVCLibLinkBox.TabIndex = 11;
            // 
            // ResultTextDbcTextBox
            // 
            this.ResultTextDbcTextBox.Location = new System.Drawing.Point(7, 232);
            this.ResultTextDbcTextBox.Multiline = true;
            this.ResultTextDbcTextBox.Name = "ResultTextDbcTextBox";
            this.ResultTextDbcTextBox.Size = new System.Drawing.Size(496, 87);
            this.ResultTextDbcTextBox.TabIndex = 13;
            // 
            // CdaReslabGroupV4sDbcListView2
            // 
            this.CdaReslabGroupV4sDbcListView2.ForceReadOnly = false;
            this.CdaReslabGroupV4sDbcListView2.FullRowSelect = true;
            this.CdaReslabGroupV4sDbcListView2.GridLines = true;
            this.CdaReslabGroupV4sDbcListView2.HideSelection = false;
            this.CdaReslabGroupV4sDbcListView2.Location = new System.Drawing.Point(4, 339);
            this.CdaReslabGroupV4sDbcListView2.Name = "CdaReslabGroupV4sDbcListView2";
            this.CdaReslabGroupV4sDbcListView2.SelectedObject = null;
            this.CdaReslabGroupV4sDbcListView2.ShowItemToolTips = true;
            this.CdaReslabGroupV4sDbcListView2.Size = new System.Drawing.Size(499, 120);
            this.CdaReslabGroupV4sDbcListView2.StyleType = null;
            this.CdaReslabGroupV4sDbcListView2.TabIndex = 15;
            this.CdaReslabGroupV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaReslabGroupV4sDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaProcReslabV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ResearchDocumentLinkLabel);
            this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
            this.Controls.Add(this.CommentDateTimeLabel);
            this.Controls.Add(this.CommentDateTimeVCLibDateBox);
            this.Controls.Add(this.CommentAuthorLabel);
            this.Controls.Add(this.CommentAuthorVCLibLinkBox);
            this.Controls.Add(this.CommentTextLabel);
            this.Controls.Add(this.CommentTextDbcTextBox);
            this.Controls.Add(this.ResultDateTimeLabel);
            this.Controls.Add(this.ResultDateTimeVCLibDateBox);
            this.Controls.Add(this.ResultAuthorLabel);
            this.Controls.Add(this.ResultAuthorVCLibLinkBox);
            this.Controls.Add(this.ResultTextLabel);
            this.Controls.Add(this.ResultTextDbcTextBox);
            this.Controls.Add(this.CdaReslabGroupV4sLabel);
            this.Controls.Add(this.CdaReslabGroupV4sDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(515, 476);
            this.MinimumSize = new System.Drawing.Size(515, 476);
            this.Name = "CdaProcReslabV4Form";
            this.Size = new System.Drawing.Size(515, 476);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

#endregion

        private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
        private PriteTra.UI.VCLibDateBox CommentDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox CommentAuthorVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentTextDbcTextBox;
        private PriteTra.UI.VCLibDateBox ResultDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox ResultAuthorVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ResultTextDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaReslabGroupV4sDbcListView2;
        private System.Windows.Forms.Label ResearchDocumentLinkLabel;
        private System.Windows.Forms.Label CommentDateTimeLabel;
        private System.Windows.Forms.Label CommentAuthorLabel;
        private System.Windows.Forms.Label CommentTextLabel;
        private System.Windows.Forms.Label ResultDateTimeLabel;
        private System.Windows.Forms.Label ResultAuthorLabel;
        private System.Windows.Forms.Label ResultTextLabel;
        private System.Windows.Forms.Label CdaReslabGroupV4sLabel;

        private AKUZ.Entities.CDA_PROC_RESLAB_V4 CdaProcReslabV4 { get { return (AKUZ.Entities.CDA_PROC_RESLAB_V4)DataObjectAtPath; } }
    }
}
