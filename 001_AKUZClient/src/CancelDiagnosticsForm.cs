/*
 * Binds a data-entry panel to a CANCEL_DIAGNOSTICS record. CustomInitControls points each
 * designer-created control at an entity attribute path and connects it, so the base AKUZDataForm
 * handles the values.
 */
using System.Collections.Generic;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CancelDiagnosticsForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox CancelReasonTextBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.VCLibDateBox DateCancelDateBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private PriteTra.UI.DbcComboBoxTbl WaivesReasonComboBox;
		private PriteTra.UI.DbcTextBox cancellationSource;
		private System.Windows.Forms.Label label2;

		public CancelDiagnosticsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the base form's current object, so it is only valid while the form is bound to a
		/// CANCEL_DIAGNOSTICS.
		/// </summary>
		private CANCEL_DIAGNOSTICS CancelDiagnostics { get { return (CANCEL_DIAGNOSTICS)DataObjectAtPath; } }

		protected override void CustomInitControls()
		{
			// The designer makes the source box disabled and read-only, so this binding only
			// displays the value.
			cancellationSource.SetDataPath(AKUZ.Entities.CANCEL_DIAGNOSTICS.sichCancellationSource);
			Connect(cancellationSource);
			
			DateCancelDateBox.SetDataPath(AKUZ.Entities.CANCEL_DIAGNOSTICS.siaDateCancel);
			Connect(DateCancelDateBox);

			CancelReasonTextBox.SetDataPath(AKUZ.Entities.CANCEL_DIAGNOSTICS.siaCancelReason);
			Connect(CancelReasonTextBox);

			// Unlike the other controls, this path is declared on MEDICAL_RECORD, and the designer
			// forces the box read-only.
			PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);

			WaivesReasonComboBox.SetDataPath(AKUZ.Entities.CANCEL_DIAGNOSTICS.sichWaivesReason);
			Connect(WaivesReasonComboBox);
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so the null check keeps Dispose
			// from dereferencing it.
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
            this.label1 = new System.Windows.Forms.Label();
            this.CancelReasonTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DateCancelDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.WaivesReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.cancellationSource = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Причина отмены";
            // 
            // CancelReasonTextBox
            // 
            this.CancelReasonTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelReasonTextBox.Location = new System.Drawing.Point(101, 55);
            this.CancelReasonTextBox.Multiline = true;
            this.CancelReasonTextBox.Name = "CancelReasonTextBox";
            this.CancelReasonTextBox.Size = new System.Drawing.Size(371, 104);
            this.CancelReasonTextBox.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Дата / Врач";
            // 
            // DateCancelDateBox
            // 
            this.DateCancelDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateCancelDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateCancelDateBox.EditTextInShortDateFromat = true;
            this.DateCancelDateBox.Location = new System.Drawing.Point(101, 165);
            this.DateCancelDateBox.Name = "DateCancelDateBox";
            this.DateCancelDateBox.Size = new System.Drawing.Size(105, 20);
            this.DateCancelDateBox.TabIndex = 4;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.ForceReadOnly = true;
            this.PostLinkBox.Location = new System.Drawing.Point(212, 165);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(260, 20);
            this.PostLinkBox.TabIndex = 5;
            // 
            // WaivesReasonComboBox
            // 
            this.WaivesReasonComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WaivesReasonComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.WaivesReasonComboBox.ChoiceAttributeMode = true;
            this.WaivesReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WaivesReasonComboBox.FormattingEnabled = true;
            this.WaivesReasonComboBox.Location = new System.Drawing.Point(101, 27);
            this.WaivesReasonComboBox.Name = "WaivesReasonComboBox";
            this.WaivesReasonComboBox.Size = new System.Drawing.Size(371, 21);
            this.WaivesReasonComboBox.TabIndex = 1;
            // 
            // cancellationSource
            // 
            this.cancellationSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cancellationSource.Enabled = false;
            this.cancellationSource.Location = new System.Drawing.Point(101, 3);
            this.cancellationSource.Multiline = true;
            this.cancellationSource.Name = "cancellationSource";
            this.cancellationSource.ReadOnly = true;
            this.cancellationSource.Size = new System.Drawing.Size(371, 19);
            this.cancellationSource.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Источник отмены";
            // 
            // CancelDiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cancellationSource);
            this.Controls.Add(this.WaivesReasonComboBox);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.DateCancelDateBox);
            this.Controls.Add(this.CancelReasonTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(475, 157);
            this.Name = "CancelDiagnosticsForm";
            this.Size = new System.Drawing.Size(475, 188);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
