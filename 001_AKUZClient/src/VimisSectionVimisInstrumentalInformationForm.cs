/*
 * Edits two coded values of an instrumental-information section, each through a lookup box bound
 * to one link of the section. Both boxes are set up in the same order: a fetch list holding the
 * linked entry's id and name, then the data path to the link, then Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class VimisSectionVimisInstrumentalInformationForm : AKUZDataForm
	{
        private VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION VimisSectionVimisInstrumentalInformation { get { return (VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION)DataObjectAtPath; } }

		public VimisSectionVimisInstrumentalInformationForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // Only these two attributes of the linked entry are requested for the box.
            var fetchAttributes = new PathsCollection();
            fetchAttributes.Add((Step)EHR_RUS_C42001.siaIdEHR);
            fetchAttributes.Add((Step)EHR_RUS_C42001.siaNameEHR);
            EhrRusC42001VCLibLinkBox.SetDataPath((Step)VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION.sipEhrRusC42001);
            EhrRusC42001VCLibLinkBox.FetchAttributes = fetchAttributes;
            this.Connect(EhrRusC42001VCLibLinkBox);

            // A fresh collection is built for the second box instead of clearing and refilling the
            // one already assigned to the first box.
            fetchAttributes = new PathsCollection();
            fetchAttributes.Add((Step)EHR_RUS_MAS7STEA9T.siaIdEHR);
            fetchAttributes.Add((Step)EHR_RUS_MAS7STEA9T.siaNameEHR);
            EhrRusMas7Stea9TVCLibLinkBox.SetDataPath((Step)VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION.sipEhrRusMas7Stea9T);
            EhrRusMas7Stea9TVCLibLinkBox.FetchAttributes = fetchAttributes;
            this.Connect(EhrRusMas7Stea9TVCLibLinkBox);
        }
    }
}
