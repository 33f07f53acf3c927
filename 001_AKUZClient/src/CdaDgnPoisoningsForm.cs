using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using FNC = VCLib.Expressions.Functions;
namespace AKUZ.Client
{
    //Сведения о диагнозе отравления, сформированном МО и включаемом в РДО
    public partial class CdaDgnPoisoningsForm : AKUZDataForm
    {
        CDA_DGN_POISONING CdaDgnPoisonings
        {
            get { return (CDA_DGN_POISONING)DataObjectAtPath; }
        }
        public CdaDgnPoisoningsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MkbDesc is bound like the other fields but is filled only by the code-box handler.
        /// </summary>
        protected override void CustomInitControls()
        {
            //Код МКБ
            MkbCodeLinkBox.SetDataPath(CDA_DGN_POISONING.siaMkbCode);
            Connect(MkbCodeLinkBox);
            //Описание МКБ
            MkbDescTextBox.SetDataPath(CDA_DGN_POISONING.siaMkbDesc);
            Connect(MkbDescTextBox);
            //Дата постановки диагноза
            DgnSetDateBox.SetDataPath(CDA_DGN_POISONING.siaDgnSetDate);
            Connect(DgnSetDateBox);
            //Врачебное описание диагноза
            DgnDescTextBox.SetDataPath(CDA_DGN_POISONING.siaDgnDesc);
            Connect(DgnDescTextBox);
            //Диагноз подтвержден лабораторно
            DgnLabConfirmedCheckBox.SetDataPath(CDA_DGN_POISONING.siaDgnLabConfirmed);
            Connect(DgnLabConfirmedCheckBox);
        }
        /// <summary>
        /// Runs on every edit of the code box, so the description always follows the code,
        /// including when the code is cleared.
        /// </summary>
        private void DgnMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            var mkbObj = this.MkbCodeLinkBox.DataObject as MKB;
            // Copies the chosen code's Name into MkbDesc; when the box holds no MKB,
            // the description is set to null rather than left stale.
            if (mkbObj != null) CdaDgnPoisonings.MkbDesc.Value = mkbObj.Name.Value;
            else CdaDgnPoisonings.MkbDesc.IsNull = true;
            // The description box is read-only and is not refreshed by the entity change itself,
            // so it must be reloaded here.
            this.MkbDescTextBox.RefreshData();
        }
    }
}
