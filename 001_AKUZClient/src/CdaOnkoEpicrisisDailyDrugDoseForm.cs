/*
 * Sets up a fixed-size panel for a daily drug dose record: CustomInitControls binds the
 * active-substance and unit lookup boxes and the dosage number box to fields of the data object,
 * registering each with Connect after its paths are set.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для изменения CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE
    /// </summary>
    public partial class CdaOnkoEpicrisisDailyDrugDoseForm : AKUZDataForm
    {
        private CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE CdaOnkoEpicrisisDailyDrugDose
        {
            // This is a hard cast, so any other object type throws InvalidCastException, while
            // null passes through.
            get { return (CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE)this.DataObjectAtPath; }
        }

        public CdaOnkoEpicrisisDailyDrugDoseForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //Подключаем контролы к нужным полям
            EhrRusDvl105VCLibLinkBox.SetDataPath(CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE.sipEhrRusDvl105);
            this.Connect(EhrRusDvl105VCLibLinkBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE.sipEhrRusS0JLHGTLBJ);
            // Only the unit box gets a search path, the name step of its entity.
            EhrRusS0JLHGTLBJVCLibLinkBox.SetSearchPath(new Step[] { EHR_RUS_S0JLHGTLBJ.siaNameEHR });
            this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            // The designer limits this box to values from 0 to 100.
            DoseQuantityAKUZNumBox.SetDataPath(CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE.siaDoseQuantity);
            this.Connect(DoseQuantityAKUZNumBox);
        }        
    }
}
