/*
 * Shows a bed's settings as five radio groups, read from and written back to one BedSettings
 * object. On load, SetSettings checks the buttons that match the stored values, and each button's
 * Click handler writes its Tag back into that object. With onlyIs set, only the oxygen and rehab
 * groups stay editable. Closing records the discard flag for the owner.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using PriteTra.UI;
using STOR.TableStructure;
using VCLib.Filtering;
using VCLib.Resources;
using VCLib.ResProducers;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Data;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public partial class BedsSettingsControl : BaseForm
    {
        /// <summary>
        /// Holds the flag last passed to Closing, so the owner can read it once the control has
        /// closed.
        /// </summary>
        public bool DiscardData;

        private BedSettings bedSettings;
        public BedSettings BedSettings { get { return bedSettings; } }

        private bool onlyIs;

        /// <summary>
        /// Starts from 1 for all three types, which matches the buttons the designer checks by
        /// default.
        /// </summary>
        public BedsSettingsControl()
            : this(new BedSettings() { HospitalizationType = 1, AgeType = 1, GenderType = 1 })
        {
        }

        public BedsSettingsControl(BedSettings settings)
        {
            InitializeComponent();

            bedSettings = settings;
        }

        /// <summary>
        /// A call with one argument binds to the constructor above, so onlyIs stays false unless it
        /// is passed.
        /// </summary>
        public BedsSettingsControl(BedSettings settings, bool onlyIs = false)
            : this(settings)
        {
            this.onlyIs = onlyIs;
        }

        public override string Caption
        {
            get { return "Настройки койки"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after construction, so a SetSettings call made before load is overwritten by
            // the stored settings and onlyIs.
            SetSettings(bedSettings, onlyIs);
        }

        public override void Closing(bool discardData)
        {
            DiscardData = discardData;
            base.Closing(discardData);
        }

        /// <summary>
        /// Checks only buttons for values other than the designer defaults. For example,
        /// HospitalizationType 1 leaves Plan checked, and any unlisted value does too, while
        /// bedSettings keeps that value.
        /// </summary>
        public void SetSettings(BedSettings settings, bool onlyIs = false)
        {
            bedSettings = settings;

            if (bedSettings.HospitalizationType == 2)
            {
                ExtrHospTypeWinUIRadioButton.Checked = true;
            }
            else if (bedSettings.HospitalizationType == 3)
            {
                NeotHospTypeWinUIRadioButton.Checked = true;
            }

            if (bedSettings.GenderType == 2)
            {
                FemaleGenderTypeWinUIRadioButton.Checked = true;
            }
            else if (bedSettings.GenderType == 3)
            {
                CommonGenderTypeWinUIRadioButton.Checked = true;
            }

            if (bedSettings.AgeType == 0)
            {
                CommonAgeTypeWinUIRadioButton.Checked = true;
            }
            else if (bedSettings.AgeType == 2)
            {
                YoungAgeTypeWinUIRadioButton.Checked = true;
            }

            if (bedSettings.IsOxygen)
            {
                IsOxygenWinUIRadioButton.Checked = true;
            }

            if (bedSettings.IsRehab)
            {
                IsRehabWinUIRadioButton.Checked = true;
            }

            // Locks the hospitalization, gender and age panels, leaving oxygen and rehab editable.
            if (onlyIs)
            {
                winUIPanel4.Enabled = false;
                winUIPanel7.Enabled = false;
                winUIPanel5.Enabled = false;
            }
        }

        private void IsOxygenWinUIRadioButton_Click(object sender, EventArgs e)
        {
            // Tag is the string "true" or "false", so Convert.ToBoolean yields the button's
            // meaning.
            bedSettings.IsOxygen = Convert.ToBoolean(((Control)sender).Tag);
        }

        private void IsRehabWinUIRadioButton_Click(object sender, EventArgs e)
        {
            bedSettings.IsRehab = Convert.ToBoolean(((Control)sender).Tag);
        }

        private void HospTypeWinUIRadioButton_Click(object sender, EventArgs e)
        {
            // Tags map Plan to 1, Extr to 2 and Neot to 3, so clicking Neot stores 3.
            bedSettings.HospitalizationType = Convert.ToInt32(((Control)sender).Tag);
        }

        private void GenderTypeWinUIRadioButton_Click(object sender, EventArgs e)
        {
            bedSettings.GenderType = Convert.ToInt32(((Control)sender).Tag);
        }

        private void AgeTypeWinUIRadioButton_Click(object sender, EventArgs e)
        {
            bedSettings.AgeType = Convert.ToInt32(((Control)sender).Tag);
        }
    }
}
