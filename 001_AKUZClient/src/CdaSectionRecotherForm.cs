/*
 * Edits one CDA_SECTION_RECOTHER object through a single multiline text box. The text box is bound
 * to the section's comment-and-recommendation attribute and registered with the form through
 * Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание формы "Section Other Research".
	/// </summary>
    public class CdaSectionRecotherForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox CommentAndRecommendDbcTextBox;
        private System.Windows.Forms.Label CommentAndRecommendLabel;

        private CDA_SECTION_RECOTHER CdaSectionRecother
        {
            // The cast is direct: an object of another type throws InvalidCastException, and null
            // passes through as null.
            get { return (CDA_SECTION_RECOTHER)this.DataObjectAtPath; }
        }

 		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public CdaSectionRecotherForm()
			: base()
		{
            InitializeComponent();
        }

		/// <summary>
		/// Устанавливает свойства дополнительных элементов управления.
		/// </summary>
        protected override void CustomInitControls()
        {
            // A scalar attribute binding takes the attribute identifier directly, unlike
            // collection bindings, which wrap it in a Path.
            this.CommentAndRecommendDbcTextBox.SetDataPath(CDA_SECTION_RECOTHER.siaCommentAndRecommend);

            this.Connect(
                this.CommentAndRecommendDbcTextBox);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test matters here. InitializeComponent in this class never creates
            // components, so it stays null and only the base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.CommentAndRecommendLabel = new System.Windows.Forms.Label();
            this.CommentAndRecommendDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CommentAndRecommendLabel
            // 
            this.CommentAndRecommendLabel.AutoSize = true;
            this.CommentAndRecommendLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentAndRecommendLabel.Location = new System.Drawing.Point(11, 12);
            this.CommentAndRecommendLabel.Name = "CommentAndRecommendLabel";
            this.CommentAndRecommendLabel.Size = new System.Drawing.Size(241, 13);
            this.CommentAndRecommendLabel.TabIndex = 4;
            this.CommentAndRecommendLabel.Text = "Комментарии к заключению и рекомендации:";
            // 
            // CommentAndRecommendDbcTextBox
            // 
            this.CommentAndRecommendDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentAndRecommendDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentAndRecommendDbcTextBox.Location = new System.Drawing.Point(14, 30);
            this.CommentAndRecommendDbcTextBox.Multiline = true;
            this.CommentAndRecommendDbcTextBox.Name = "CommentAndRecommendDbcTextBox";
            this.CommentAndRecommendDbcTextBox.Size = new System.Drawing.Size(421, 186);
            this.CommentAndRecommendDbcTextBox.TabIndex = 0;
            // 
            // CdaSectionRecotherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CommentAndRecommendLabel);
            this.Controls.Add(this.CommentAndRecommendDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(452, 230);
            this.Name = "CdaSectionRecotherForm";
            this.Size = new System.Drawing.Size(452, 230);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
