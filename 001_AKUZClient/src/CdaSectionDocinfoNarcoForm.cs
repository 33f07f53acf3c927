/*
 * Specialises the CDA document-info section form for a narcological-dispensary certificate. On the
 * first data refresh only, it takes the number range and series from the medical organisation's
 * settings when present, otherwise from configuration-wide defaults, and then marks the range as
 * server-supplied. It then remembers the current conclusion number under a key built from the
 * range. A range end of zero switches series and number to manual entry.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client;
using PriteTra.Client.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Entities.Structure;
using PriteTra.Expression;
using PriteTra.UI.PGrid;
using VCLib.Client;
using PriteTra.Entities.Reporting;
using STOR.Entities;
using PriteTra.UI;
using AKUZ.Entities.CustomProducers;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Crypto.Reporting;
using VCLib.Entities;
using PriteTra.Structs;
using AKUZ.Common;
using PriteTra.UI.Grid;
using System.Text;
using AKUZ.Common.MdlpLibrariesExchange;
using AKUZ.Entities.MdlpLibrariesExchange;
using PriteTra.UI.EventArguments;

namespace AKUZ.Client {
    public partial class CdaSectionDocinfoNarcoForm : CdaSectionDocinfoBaseForm {
        #region Данные свойства
        protected override string Entity
        {
            get { return "AKUZ.CDA_PASSING_NARCOLOGICAL_DISPENSARY"; }
        }
        #endregion
        public CdaSectionDocinfoNarcoForm() {
            InitializeComponent();
        }

        public override void RefreshData() {

            base.RefreshData();


            if (FirstRefresh )
            {

                // Both ends must be set for the organisation's own range to be used; if either is
                // null, both ends fall back to the defaults together.
                if (!LocalConfiguration.LpuSettings.CdaNarcoNumberBegin.IsNull && !LocalConfiguration.LpuSettings.CdaNarcoNumberEnd.IsNull)
                {
                    BeginRange =
                    LocalConfiguration.LpuSettings.CdaNarcoNumberBegin.Value;
                    EndRange =
                    LocalConfiguration.LpuSettings.CdaNarcoNumberEnd.Value;
                }
                else
                {
                    BeginRange = LocalConfiguration.BeginRangeCdaNarco;
                    EndRange = LocalConfiguration.EndRangeCdaNarco;
                    // Set before GetNumberKey is called below, because it decides whether the key
                    // carries the organisation code prefix.
                    RangeFromServer = true;
                }

                if (!LocalConfiguration.LpuSettings.CdaNarcoSeria.IsEmpty)
                {
                    Seria =
                    LocalConfiguration.LpuSettings.CdaNarcoSeria.Value;
                }
                else
                {
                    Seria = LocalConfiguration.SeriaCdaNarco;
                }

                String Key = GetNumberKey();
                
                // Records the existing conclusion number at most once per key, so Add is never
                // called twice for the same key.
                if (!CdaSectionDocinfoWeapon.MedConclusionNumber.IsEmpty && Key != null && !NumberByNumberKey.ContainsKey(Key))
                {
                    NumberByNumberKey.Add(Key, CdaSectionDocinfoWeapon.MedConclusionNumber.Value);
                }
                // With a range end of 0, series and number are unlocked for manual input and
                // refreshed, and the request button is disabled.
                if (EndRange == 0) {
                    MedConclusionSeriesDbcTextBox.ForceReadOnly = false;
                    MedConclusionNumberDbcTextBox.ForceReadOnly = false;
                    MedConclusionSeriesDbcTextBox.RefreshData();
                    MedConclusionNumberDbcTextBox.RefreshData();
                    RequestNumberButton.Enabled = false;
                }
                FirstRefresh = false;
            }

        }

        /// <summary>
        /// With a locally configured range the key is the organisation code, a slash and BeginRange
        /// (code 12, begin 1000 gives "12/1000"); with a server range it is BeginRange alone
        /// ("1000").
        /// </summary>
        private string GetNumberKey()
        {
            StringBuilder sb = new StringBuilder();
            if (!RangeFromServer)
            {
                sb.Append(LocalConfiguration.LpuMain.Code.Value);
                sb.Append('/');
            }
            sb.Append(BeginRange);
            return sb.ToString();
        }


        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
