/*
 * Sets up the weapon-entity section form on its first data refresh. The number range comes from
 * the institution settings when both ends are set; otherwise it comes from LocalConfiguration and
 * RangeFromServer is set. The series is chosen the same way. Any existing conclusion number is
 * cached under a key built from the range start. A zero range end unlocks manual entry of the
 * series and number.
 */
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoWeaponForm : CdaSectionDocinfoBaseForm
    {
        private System.ComponentModel.IContainer components;

        protected override string Entity
        {
            get { return "AKUZ.CDA_WEAPON"; }
        }

        public CdaSectionDocinfoWeaponForm()
        {
            InitializeComponent();
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Runs once per form instance, since FirstRefresh is cleared at the end; later
            // refreshes only do the base refresh.
            if (FirstRefresh)
            {
                // Both ends must be set in the institution settings; if only one is, both come
                // from LocalConfiguration instead.
                if (!LocalConfiguration.LpuSettings.CdaWeaponNumberBegin.IsNull && !LocalConfiguration.LpuSettings.CdaWeaponNumberEnd.IsNull)
                {
                    BeginRange = LocalConfiguration.LpuSettings.CdaWeaponNumberBegin.Value;
                    EndRange = LocalConfiguration.LpuSettings.CdaWeaponNumberEnd.Value;
                }
                else
                {
                    BeginRange = LocalConfiguration.BeginRangeCdaWeapon;
                    EndRange = LocalConfiguration.EndRangeCdaWeapon;
                    RangeFromServer = true;
                }

                if (!LocalConfiguration.LpuSettings.CdaWeaponSeria.IsEmpty)
                {
                    Seria = LocalConfiguration.LpuSettings.CdaWeaponSeria.Value;
                }
                else
                {
                    Seria = LocalConfiguration.SeriaCdaWeapon;
                }

                string key = GetNumberKey();
                // Only the first number seen for a key is cached; an existing entry is never
                // overwritten.
                if (!CdaSectionDocinfoWeapon.MedConclusionNumber.IsEmpty && key != null && !NumberByNumberKey.ContainsKey(key))
                {
                    NumberByNumberKey.Add(key, CdaSectionDocinfoWeapon.MedConclusionNumber.Value);
                }

                // With an end of zero, both text boxes become editable, are refreshed, and the
                // request button is disabled.
                if (EndRange == 0)
                {
                    MedConclusionSeriesDbcTextBox.ForceReadOnly = false;
                    MedConclusionNumberDbcTextBox.ForceReadOnly = false;

                    MedConclusionSeriesDbcTextBox.RefreshData();
                    MedConclusionNumberDbcTextBox.RefreshData();

                    RequestNumberButton.Enabled = false;
                }

                FirstRefresh = false;
            }
        }

        private string GetNumberKey()
        {
            System.Text.StringBuilder key = new System.Text.StringBuilder();

            // For example, with institution code 123 and BeginRange 500 the key is "123/500"; when
            // RangeFromServer is set it is just "500".
            if (!RangeFromServer)
            {
                key.Append(LocalConfiguration.LpuMain.Code.Value);
                key.Append('/');
            }

            key.Append(BeginRange);

            return key.ToString();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionDocinfoWeaponForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(423, 164);
            this.Name = "CdaSectionDocinfoWeaponForm";
            this.Size = new System.Drawing.Size(423, 164);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Инфраструктура

        #region Dispose()

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base class is disposed whether or not components exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
