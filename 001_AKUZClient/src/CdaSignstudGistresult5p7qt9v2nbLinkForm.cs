/*
 * Binds a link entity to three editors: a link box for the referenced nomenclature record, and two
 * date boxes that both edit the same service date. One box shows the date. The other, formatted
 * HH:mm in the designer, shows the time of day.
 */
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.DM;
using PriteTra.UI;


namespace AKUZ.Client
{
    public partial class CdaSignstudGistresult5p7qt9v2nbLinkForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK CdaSignstudGistresult5p7qt9v2nbLink
        {
            get { return (AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK)this.DataObjectAtPath; }
        }
        public CdaSignstudGistresult5p7qt9v2nbLinkForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            ServiceDateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK.siaServiceDate);
            this.Connect(ServiceDateVcLibDateBox);

            // Same attribute as the date box above, so editing either box changes the one stored
            // value.
            ServiceTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK.siaServiceDate);
            this.Connect(ServiceTimeVcLibDateBox);

        }
    }
}
