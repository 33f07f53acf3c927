/*
 * Binds the final diagnosis form's controls: CustomInitControls gives a link box one path and each
 * of two list views a data path plus a list of column attribute paths, then passes every control
 * to Connect. The link box and the first list use paths from CDA_DGN_RENMEZO, and the second list
 * uses a path from CDA_FINAL_DGN_RENMEZO.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaFinalDgnRenmezoForm : AKUZDataForm
    {
        #region Вспомогательные свойства
		
        /// <summary>
        /// Hard cast: if the object at the form's path is not a CDA_FINAL_DGN_RENMEZO, reading this
        /// property throws InvalidCastException.
        /// </summary>
        private CDA_FINAL_DGN_RENMEZO CdaFinalDgnRenmezo
        {
            get
            {
                return (CDA_FINAL_DGN_RENMEZO) DataObjectAtPath;
            }
        }
		
        #endregion
        public CdaFinalDgnRenmezoForm()
        {
            InitializeComponent();
        }
		
        protected override void CustomInitControls()
        {
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_DGN_RENMEZO.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
			
            CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.SetDataPath(CDA_DGN_RENMEZO.sicCdaDgnSpecifiedDegreeOfValidityAkeneos);
            // Four paths in the order of the designer's four headers; the + appends an
            // EHR_RUS_MKB308 attribute to the sipEhrRusMkb308 link, so the third column reads
            // siaMKB_CODE of the linked record.
            CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.Attributes = new PathsList
                (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDate,
                 CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMk291qg5ln,
                 CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308 + EHR_RUS_MKB308.siaMKB_CODE,
                 CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308 + EHR_RUS_MKB308.siaNameEHR);
            Connect(CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView);

            CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.SetDataPath
                (CDA_FINAL_DGN_RENMEZO.sicCdaFinalDgnConcomitantPathologyAkeneos);
            // Three paths, in the same order as the designer's three headers: date, code and name.
            CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.Attributes = new PathsList
                (CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.siaDgnSetDate,
                 CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.sipEhrRusMkb308 + EHR_RUS_MKB308.siaMKB_CODE,
                 CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.sipEhrRusMkb308 + EHR_RUS_MKB308.siaNameEHR
                );
            Connect(CdaFinalDgnConcomitantPathologyAkeneosVcLibListView);
        }
    }
}
