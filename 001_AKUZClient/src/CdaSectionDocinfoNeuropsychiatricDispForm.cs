/*
 * Binds the conclusion list, examination purpose and comment editors of a
 * neuropsychiatric-dispensary section to fields of its data object. It also narrows the conclusion
 * list to entries matching the certificate's document type. The narrowing runs each time the user
 * starts a selection in the conclusion box and reads the card note's document type at that moment.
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
    public partial class CdaSectionDocinfoNeuropsychiatricDispForm : AKUZDataForm {

        #region Данные объекта
        /// <summary>
        /// Typed view of the form's data object; the selection handler reaches the certificate's
        /// card note through it.
        /// </summary>
        AKUZ.Entities.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP CdaSectionDocinfoNeuropsychiatricDisp
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP)DataObjectAtPath; }
        }
        #endregion

        public CdaSectionDocinfoNeuropsychiatricDispForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            EhrRus876TV2P893VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);

            EhrRusCeqeuksg9rVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP.sipEhrRusCeqeuksg9r);
            Connect(EhrRusCeqeuksg9rVCLibLinkBox);

            CommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP.siaComment);
            Connect(CommentDbcTextBox);
        }

        /// <summary>
        /// When the document type has an EhrRusSlm365 reference, only rows whose siaNameForm equals
        /// that reference's IdEHR are offered. When the reference is null, HiddenFilter is left as
        /// it was, so a filter set earlier stays in force.
        /// </summary>
        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e) {
            if (CdaSectionDocinfoNeuropsychiatricDisp.CdaNeuropsychiatricDispensaryExaminationCertificate.CardNote.EmdrDocType.EhrRusSlm365 != null) {
                Criteria Filter = new Criteria(PriteTra.Expression.ConditionType.And);
                Filter.Add(new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm),
                    new PriteTra.Expression.ConstOperand(CdaSectionDocinfoNeuropsychiatricDisp.CdaNeuropsychiatricDispensaryExaminationCertificate.CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));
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
