/*
 * Lays out the embryo transfer form: a date box and a number box limited to values from 0 to 100,
 * each beside its label and anchored to stretch with the form's width. Editing on the number box
 * starts as false.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AKUZ.Client
{
	
    partial class CdaDateEmbryoTransferForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container may be null, and only managed components are released when disposing
            // is true.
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
			this.DateEmbryoTransferLabel = new System.Windows.Forms.Label();
			this.NumberEmbryoLabel = new System.Windows.Forms.Label();
			this.DateEmbryoTransferVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NumberEmbryoAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateEmbryoTransferLabel
			// 
			this.DateEmbryoTransferLabel.AutoSize = true;
			this.DateEmbryoTransferLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateEmbryoTransferLabel.Location = new System.Drawing.Point(12, 16);
			this.DateEmbryoTransferLabel.Name = "DateEmbryoTransferLabel";
			this.DateEmbryoTransferLabel.Size = new System.Drawing.Size(140, 13);
			this.DateEmbryoTransferLabel.TabIndex = 2;
			this.DateEmbryoTransferLabel.Text = "Дата переноса эмбриона:";
			// 
			// NumberEmbryoLabel
			// 
			this.NumberEmbryoLabel.AutoSize = true;
			this.NumberEmbryoLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberEmbryoLabel.Location = new System.Drawing.Point(12, 60);
			this.NumberEmbryoLabel.Name = "NumberEmbryoLabel";
			this.NumberEmbryoLabel.Size = new System.Drawing.Size(204, 13);
			this.NumberEmbryoLabel.TabIndex = 4;
			this.NumberEmbryoLabel.Text = "Количество перенесенных эмбрионов:";
			// 
			// DateEmbryoTransferVCLibDateBox
			// 
			this.DateEmbryoTransferVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DateEmbryoTransferVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEmbryoTransferVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEmbryoTransferVCLibDateBox.Location = new System.Drawing.Point(240, 16);
			this.DateEmbryoTransferVCLibDateBox.Name = "DateEmbryoTransferVCLibDateBox";
			this.DateEmbryoTransferVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEmbryoTransferVCLibDateBox.TabIndex = 0;
			// 
			// NumberEmbryoAKUZNumBox
			// 
			this.NumberEmbryoAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NumberEmbryoAKUZNumBox.Editing = false;
			this.NumberEmbryoAKUZNumBox.Location = new System.Drawing.Point(240, 60);
			this.NumberEmbryoAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberEmbryoAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberEmbryoAKUZNumBox.Name = "NumberEmbryoAKUZNumBox";
			this.NumberEmbryoAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.NumberEmbryoAKUZNumBox.TabIndex = 1;
			// 
			// CdaDateEmbryoTransferForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DateEmbryoTransferLabel);
			this.Controls.Add(this.DateEmbryoTransferVCLibDateBox);
			this.Controls.Add(this.NumberEmbryoLabel);
			this.Controls.Add(this.NumberEmbryoAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaDateEmbryoTransferForm";
			this.Size = new System.Drawing.Size(389, 110);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
	
}
