/*
 * Edits one DRUG_KEK_RESULT_MEDICAMENTS record. CustomInitControls binds each designer control to
 * an entity attribute, and GetRequiredAttributes has both measure-unit names loaded with the
 * record. FillButton_Click builds the free-form DoseView text from the two concentration and unit
 * pairs. The CMnn and CTrn handlers keep the CTrn choice consistent with the selected CMnn.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class DrugKekResultMedicamentsForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the framework binds an object of another type.
        /// </summary>
        private AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS DrugKekResultMedicaments
        {
            get { return (AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS)DataObjectAtPath; }
        }

        public DrugKekResultMedicamentsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CMnnVCLibLinkBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipCMnn);
            Connect(CMnnVCLibLinkBox);

            CTrnVCLibLinkBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipCTrn);
            Connect(CTrnVCLibLinkBox);

            AmountAKUZNumBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.siaAmount);
            Connect(AmountAKUZNumBox);

            ConcentrationNumBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.siaConcentration);
            Connect(ConcentrationNumBox);

            AddConcentrationNumBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.siaAdditionalConcentration);
            Connect(AddConcentrationNumBox);

            AddMeasureUnitLinkBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipAdditionalMeasureUnit);
            Connect(AddMeasureUnitLinkBox);

            MeasureUnitLinkBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipMeasureUnit);
            Connect(MeasureUnitLinkBox);

            DoseViewLinkBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.siaDoseView);
            Connect(DoseViewLinkBox);

            MedicationFormsLinkBox.SetDataPath(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipMedicationForms);
            Connect(MedicationFormsLinkBox);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            // FillButton_Click reads both units as strings, so each unit's DOSE_VIEW name path is
            // requested to be fetched along with the record.
            pc.Add(new Path(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipMeasureUnit, DOSE_VIEW.siaName));
            pc.Add(new Path(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipAdditionalMeasureUnit, DOSE_VIEW.siaName));

            return pc;
        }

        private void FillButton_Click(object sender, EventArgs e)
        {
            // "0.#####" keeps at most five decimals and drops trailing zeros, and the invariant
            // culture uses a dot: 5, "mg", 2.5, "ml" gives "5 mg 2.5 ml". An argument that formats
            // as empty leaves extra spaces, e.g. "  2.5 ml", which the trims remove. Each Replace
            // pass turns three spaces into two, then one.
            DrugKekResultMedicaments.DoseView.Value =
                string.Format(CultureInfo.InvariantCulture, "{0:0.#####} {1} {2:0.#####} {3}", 
                              DrugKekResultMedicaments.GetAttribute(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.siaAdditionalConcentration),
                              DrugKekResultMedicaments.GetAttributeAsString(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipAdditionalMeasureUnit),
                              DrugKekResultMedicaments.GetAttribute(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.siaConcentration),
                              DrugKekResultMedicaments.GetAttributeAsString(AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS.sipMeasureUnit))
                .TrimStart().TrimEnd().Replace("  ", " ").Replace("  ", " ");
                // The value was set in code rather than typed, so the box is redisplayed and the
                // form is marked dirty by hand.
                DoseViewLinkBox.RefreshData();
                SetDirty();
        }

        private void CMnnVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A CTrn picked for an earlier CMnn is cleared, and the box is refreshed to show it
            // empty.
            DrugKekResultMedicaments.CTrn = null;
            CTrnVCLibLinkBox.RefreshData();
        }

        private void CTrnVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Before choices are shown, they are limited to C_TRN rows whose CMnn matches the
            // record's CMnn. With no CMnn the filter is removed and every row is offered.
            if (DrugKekResultMedicaments.CMnn != null)
            {
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(C_TRN.sipCMnn), new PriteTra.Expression.BaseObjectOperand(DrugKekResultMedicaments.CMnn)));
                CTrnVCLibLinkBox.HiddenFilter = c;
            }
            else
                CTrnVCLibLinkBox.HiddenFilter = null;
        }
    }
}
