/*
 * A Windows Forms data form edits a patient's special-case flags through a bit checked list bound
 * to PATIENT.sichSpecialCase. RefreshData reloads the list, then greys it out and locks it when
 * the patient is unidentified. The ItemCheck handler reacts only to the item at
 * UnidentifiedPatientIndex. For an unidentified patient, that click clears the value and unlocks
 * the list; otherwise it sets the value to 64 and locks the list. The InternalRefresh flag makes
 * the handler ignore checks raised while either path is reloading the list.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class PatientSpecialCaseForm : AKUZDataForm
    {
        #region Components declaration

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcBitCheckedListBox SpecialCaseDbcBitCheckedListBox;
        private System.Windows.Forms.Label SpecialCaseLabel;

        #endregion

        /// <summary>
        /// The cast throws if the bound data object is not a PATIENT.
        /// </summary>
        private PATIENT Patient
        {
            get { return (PATIENT)DataObjectAtPath; }
        }

        public PatientSpecialCaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding and connecting the list lets the base form's refresh and save cycle carry the
        /// flag value.
        /// </summary>
        protected override void CustomInitControls()
        {
            SpecialCaseDbcBitCheckedListBox.SetDataPath(PATIENT.sichSpecialCase);
            Connect(SpecialCaseDbcBitCheckedListBox);
        }

        /// <summary>
        /// While true, ItemCheck events are ignored, so reloads do not re-trigger the handler.
        /// </summary>
        private bool InternalRefresh;

        // Индекс в CheckedListBox, соответствующий неизвестному пациенту
        private int UnidentifiedPatientIndex = 6;

        public override void RefreshData()
        {
            try
            {
                InternalRefresh = true;

                base.RefreshData();
                // An identified patient gets the editable colour and the form's lock state; an
                // unidentified one gets the grey read-only state.
                if (Patient.UnidentifiedPatient)
                {
                    SpecialCaseDbcBitCheckedListBox.BackColor = System.Drawing.Color.LightGray;
                    SpecialCaseDbcBitCheckedListBox.ForceReadOnly = true;
                }
                else
                {
                    // An identified patient takes the form's own lock state rather than always
                    // being editable.
                    SpecialCaseDbcBitCheckedListBox.ForceReadOnly = ForceReadOnly;
                    SpecialCaseDbcBitCheckedListBox.BackColor = System.Drawing.Color.White;
                }
            }
            finally
            {
                // Clearing in finally keeps the handler live even if the refresh throws.
                InternalRefresh = false;
            }

        }

        /// <summary>
        /// Any flag combination is accepted.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }

        private void SpecialCaseDbcBitCheckedListBox_ItemCheck(object sender, 
            System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (InternalRefresh == false)
            {
                try
                {
                    InternalRefresh = true;
                    // Item with id "6" is "Неизвестному"
                    if (e.Index == UnidentifiedPatientIndex)
                    {
                        if (Patient.UnidentifiedPatient)
                        {
                            SpecialCaseDbcBitCheckedListBox.ForceReadOnly = false;
                            // The list is unlocked first, and the value is reset to 0 before the
                            // reload, so the list shows all items unchecked.
                            Patient.SpecialCase.Value = 0;
                            SpecialCaseDbcBitCheckedListBox.RefreshData();
                            SpecialCaseDbcBitCheckedListBox.BackColor = System.Drawing.Color.White;
                            // ItemCheck fires before the control applies NewValue, so without this
                            // the click would re-check the item after the reset.
                            e.NewValue = CheckState.Unchecked;
                        }
                        else
                        {
                            // The value becomes exactly 64, dropping any other flags. The clicked
                            // item's new state is applied after the handler returns.
                            Patient.SpecialCase.Value = 64;
                            SpecialCaseDbcBitCheckedListBox.RefreshData();
                            SpecialCaseDbcBitCheckedListBox.ForceReadOnly = true; 
                            SpecialCaseDbcBitCheckedListBox.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
                finally
                {
                    InternalRefresh = false;
                }
            }
        }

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
        /// Minimum and maximum sizes pin the control at 275 by 151.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpecialCaseLabel = new System.Windows.Forms.Label();
            this.SpecialCaseDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialCaseLabel
            // 
            this.SpecialCaseLabel.AutoSize = true;
            this.SpecialCaseLabel.Location = new System.Drawing.Point(3, 6);
            this.SpecialCaseLabel.Name = "SpecialCaseLabel";
            this.SpecialCaseLabel.Size = new System.Drawing.Size(87, 13);
            this.SpecialCaseLabel.TabIndex = 127;
            this.SpecialCaseLabel.Text = "Особый случай:";
            // 
            // SpecialCaseDbcBitCheckedListBox
            // 
            this.SpecialCaseDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCaseDbcBitCheckedListBox.CheckOnClick = true;
            this.SpecialCaseDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.SpecialCaseDbcBitCheckedListBox.ItemsList = null;
            this.SpecialCaseDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 24);
            this.SpecialCaseDbcBitCheckedListBox.Name = "SpecialCaseDbcBitCheckedListBox";
            this.SpecialCaseDbcBitCheckedListBox.Size = new System.Drawing.Size(269, 124);
            this.SpecialCaseDbcBitCheckedListBox.TabIndex = 128;
            this.SpecialCaseDbcBitCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SpecialCaseDbcBitCheckedListBox_ItemCheck);
            // 
            // PatientSpecialCaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SpecialCaseLabel);
            this.Controls.Add(this.SpecialCaseDbcBitCheckedListBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(275, 151);
            this.MinimumSize = new System.Drawing.Size(275, 151);
            this.Name = "PatientSpecialCaseForm";
            this.Size = new System.Drawing.Size(275, 151);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
