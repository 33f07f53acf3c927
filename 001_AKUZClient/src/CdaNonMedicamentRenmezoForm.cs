/*
 * Each input gets a data path to a field of CDA_NON_MEDICAMENT_RENMEZO and is then passed to
 * Connect. The start and end fields each feed two controls, a short-date box and an "HH:mm" time
 * box.
 */
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaNonMedicamentRenmezoForm : AKUZDataForm
    {
        public CdaNonMedicamentRenmezoForm()
        {
            // Creates the controls that CustomInitControls dereferences.
            InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            this.NameDbcTextBox.SetDataPath(CDA_NON_MEDICAMENT_RENMEZO.siaName);
            this.Connect(this.NameDbcTextBox);

            this.ShemaDbcTextBox.SetDataPath(CDA_NON_MEDICAMENT_RENMEZO.siaShema);
            this.Connect(this.ShemaDbcTextBox);

            this.DateBeginVCLibDateBox.SetDataPath(CDA_NON_MEDICAMENT_RENMEZO.siaDateBegin);
            this.Connect(this.DateBeginVCLibDateBox);

            // Same path as the start date box, so both controls edit one stored value.
            this.BeginTimeVcLibDateBox.SetDataPath(CDA_NON_MEDICAMENT_RENMEZO.siaDateBegin);
            this.Connect(this.BeginTimeVcLibDateBox);

            this.DateEndVCLibDateBox.SetDataPath(CDA_NON_MEDICAMENT_RENMEZO.siaDateEnd);
            this.Connect(this.DateEndVCLibDateBox);

            this.EndTimeVcLibDateBox.SetDataPath(CDA_NON_MEDICAMENT_RENMEZO.siaDateEnd);
            this.Connect(this.EndTimeVcLibDateBox);
        }
        /// <summary>Данные формы</summary>
        private CDA_NON_MEDICAMENT_RENMEZO CdaNonMedicamentRenmezo
        {
            // A null passes through the cast; another type throws InvalidCastException.
            get { return (CDA_NON_MEDICAMENT_RENMEZO)this.DataObjectAtPath; }
        }
        
    }
}
