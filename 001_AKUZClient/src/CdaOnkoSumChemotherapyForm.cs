/*
 * Binds the chemotherapy summary form to a CDA_ONKO_SUM_CHEMOTHERAPY object. A link box takes the
 * sipEhrRusC43013 attribute, and a list view shows the object's chemotherapy cycle collection.
 * CustomInitControls sets each control's data path, and the list view's column attributes too,
 * before passing the control to Connect.
 */
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoSumChemotherapyForm : AKUZDataForm
    {
        #region Constructors

        public CdaOnkoSumChemotherapyForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Custom Methods

        protected override void CustomInitControls()
        {
            EhrRusC43013VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_CHEMOTHERAPY.sipEhrRusC43013);
            Connect(EhrRusC43013VCLibLinkBox);

            // The collection attribute is wrapped in a Path here, while the link box above takes
            // its attribute directly.
            CdaOnkoChemotherapyCyclesVcLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_SUM_CHEMOTHERAPY.sicCdaOnkoChemotherapyCycles));
            // The four paths follow the order of the four designer column headers. The two
            // reference attributes go on to the referenced entry's siaNameEHR, and the two dates
            // are read from the cycle itself.
            CdaOnkoChemotherapyCyclesVcLibListView.Attributes = new PriteTra.Expression.PathsList(
                                new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE.sipEhrRusNk0464, EHR.Entities.EHR_RUS_NK0464.siaNameEHR),
                                new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE.sipEhrRusN1J8Q2SOIU, EHR.Entities.EHR_RUS_N1J8Q2SOIU.siaNameEHR),
                                new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE.siaCycleBeginDate),
                                new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE.siaCycleEndDate));
            Connect(CdaOnkoChemotherapyCyclesVcLibListView);


        }

        #endregion


    }
}
