/*
 * Binds the country, trip duration, conclusion and multi-line doctor comment editors of a
 * travelling-abroad section to fields of its data object. Each time the user starts a selection in
 * the conclusion box, the offered conclusions are narrowed to those matching the document type of
 * the certificate's card note.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.PGrid;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Client;

using PriteTra.Client.Common;
using OBSC.Entities;
using OBSC.Client.Report;

namespace AKUZ.Client {
    public partial class CdaSectionDocinfoTravellingForm : AKUZDataForm {

        #region Данные объекта
        /// <summary>
        /// Typed view of the form's data object; the selection handler reaches the certificate
        /// through it.
        /// </summary>
        AKUZ.Entities.CDA_SECTION_DOCINFO_TRAVELLING CdaSectionDocinfoTravelling
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_TRAVELLING)DataObjectAtPath; }
        }
        #endregion

        public CdaSectionDocinfoTravellingForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its field path first and is then connected to the form, one pair per
        /// bound field.
        /// </summary>
        protected override void CustomInitControls() {
            EhrRusD7NUFL5QDBVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_TRAVELLING.sipEhrRusD7NUFL5QDB);
            Connect(EhrRusD7NUFL5QDBVCLibLinkBox);

            BusinessTripDurationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_TRAVELLING.siaBusinessTripDuration);
            Connect(BusinessTripDurationDbcTextBox);

            EhrRus876TV2P893VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_TRAVELLING.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);

            CommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_TRAVELLING.siaComment);
            Connect(CommentDbcTextBox);
        }

        /// <summary>
        /// Builds an And criterion comparing siaNameForm with the IdEHR of the EhrRusSlm365
        /// reference and sets it as HiddenFilter. If that reference is null, nothing changes and
        /// any earlier filter remains.
        /// </summary>
        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e) {
            if (CdaSectionDocinfoTravelling.CdaTravellingAbroadMedCert.CardNote.EmdrDocType.EhrRusSlm365 != null) {
                Criteria Filter = new Criteria(PriteTra.Expression.ConditionType.And);
                Filter.Add(new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm),
                    new PriteTra.Expression.ConstOperand(CdaSectionDocinfoTravelling.CdaTravellingAbroadMedCert.CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));
                EhrRus876TV2P893VCLibLinkBox.HiddenFilter = Filter;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
