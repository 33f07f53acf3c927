/*
 * Builds a data-bound panel for a patient state section. The severity link box and the multiline
 * description bind directly to fields of the section record, while the narcotic-anesthesia
 * checkbox binds through a nested path into the linked inpatient treatment record. The checkbox is
 * shown only when the configured region is 11.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionStatedisForm : AKUZDataForm
    {
        #region Constructor and destructor

        public CdaOnkoSectionStatedisForm()
        {
            InitializeComponent();
            // The designer creates the checkbox hidden, so it stays hidden for every other region.
            if (LocalConfiguration.LpuSettings.Region == 11)
            {
                dbcCheckBoxNeedNarcoticAnesthesia.Visible = true;
            }
        }

        #endregion

        #region Base class overrides

        protected override void CustomInitControls()
        {
            #region StateDescriptionDbcTextBox

            StateDescriptionDbcTextBox.SetDataPath(CDA_ONKO_SECTION_STATEDIS.siaStateDescription);
            Connect(StateDescriptionDbcTextBox);

            #endregion

            #region EhrRusC42010VCLibLinkBox

            EhrRusC42010VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_STATEDIS.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);

            #endregion

            #region DbcCheckBox

            // The two-step path runs through the section's inpatient-treatment link, so this
            // checkbox edits a field on that related record rather than on the section itself.
            dbcCheckBoxNeedNarcoticAnesthesia.SetDataPath(new Path(
                    CDA_ONKO_SECTION_STATEDIS.sipCdaOnkoInpatientTreatment,
                    CDA_ONKO_INPATIENT_TREATMENT.siaNeedNarcoticAnesthesia));
            Connect(dbcCheckBoxNeedNarcoticAnesthesia);

            #endregion
        }

        #endregion

        #region Properties

        private CDA_ONKO_SECTION_STATEDIS CdaOnkoSectionStatedis
        {
            get
            {
                // A direct cast throws if the bound object is of another type; null passes through
                // as null.
                return (CDA_ONKO_SECTION_STATEDIS)DataObjectAtPath;
            }
        }

        #endregion
    }
}
