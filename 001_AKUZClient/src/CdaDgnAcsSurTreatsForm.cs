/*
 * Binds the date box, the time box and the description text box of a fixed-size form to fields of
 * its surgical-treatment entity. Each control gets a data path, then is connected.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDgnAcsSurTreatsForm : AKUZDataForm
    {
        /// <summary>
		/// Сущность хирургического лечения
		/// </summary>
        private CDA_DGN_ACS_SUR_TREAT CdaDgnAcsSurTreats
		{
            // A non-null object of another type makes this cast throw; null passes through.
            get { return (CDA_DGN_ACS_SUR_TREAT)DataObjectAtPath; }
		}
        public CdaDgnAcsSurTreatsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            TreatmentDateVCLibDateBox.SetDataPath(CDA_DGN_ACS_SUR_TREAT.siaTreatmentDate);
            Connect(TreatmentDateVCLibDateBox);

            // The same date field as the date box, so the two together edit one value (this box
            // uses the "HH:mm" time format).
            TreatmentTimeDateBox.SetDataPath(CDA_DGN_ACS_SUR_TREAT.siaTreatmentDate);
            Connect(TreatmentTimeDateBox);

            SurgicalTreatmentDescDbcTextBox.SetDataPath(CDA_DGN_ACS_SUR_TREAT.siaSurgicalTreatmentDesc);
            Connect(SurgicalTreatmentDescDbcTextBox);
        }
    }
}
