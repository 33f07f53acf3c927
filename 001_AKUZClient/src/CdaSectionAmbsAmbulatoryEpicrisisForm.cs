/*
 * Binds a CDA_SECTION_AMBS_AMBULATORY_EPICRISIS record to five link boxes, an MKB code box and a
 * diagnosis list. CustomInitControls makes every binding the same way: it sets a data path, sets
 * any extra options, and then calls Connect. The designer part fixes the form at 645 by 335.
 */
using PriteTra.UI;
using EHR.Entities;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaSectionAmbsAmbulatoryEpicrisisForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// A cast of the bound object: null stays null, and another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_AMBS_AMBULATORY_EPICRISIS CdaSectionAmbsAmbulatoryEpicrisis { get { return (CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)this.DataObjectAtPath; } }
        #endregion

        public CdaSectionAmbsAmbulatoryEpicrisisForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Пользовательская инициализация контролов. 
        /// </summary>
        protected override void CustomInitControls()
        {

            EhrRusC42007VCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.sipEhrRusC42007);
            Connect(EhrRusC42007VCLibLinkBox);
            // Unlike the sip paths used by the other boxes, this box binds siaMkbCode, and it gets
            // MKB.siaName as its FetchAttributes before Connect.
            MkbCodeLinkBox.SetDataPath(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.siaMkbCode);
            MkbCodeLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(MKB.siaName);
            Connect(MkbCodeLinkBox);
            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.sipEhrRusUfv619e3su);
            Connect(EhrRusUfv619e3suVCLibLinkBox);
            EhrRus8bbd9qiel9VCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.sipEhrRus8bbd9qiel9);
            Connect(EhrRus8bbd9qiel9VCLibLinkBox);
            EhrRusH10OAVSRR4VCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.sipEhrRusH10OAVSRR4);
            Connect(EhrRusH10OAVSRR4VCLibLinkBox);
            CdaSectionLinkDiagnosissDbcListView2.SetDataPath(new Path(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.sicCdaSectionLinkDiagnosiss));
            // The list gets a fixed form context. Its three columns follow the designer headers,
            // and the last reads siaMkb through the linked CDA_DIAGNOSIS.
            CdaSectionLinkDiagnosissDbcListView2.FormContext = "needPathologiesListView";
            CdaSectionLinkDiagnosissDbcListView2.Attributes = new PathsList()
            {
                new Path(CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5,EHR_RUS_APKE6AR2V5.siaNameEHR),
                 new Path(CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusMk291qg5ln,EHR_RUS_MK291QG5LN.siaNameEHR),
                 new Path(CDA_SECTION_LINK_DIAGNOSIS.sipCdaDiagnosis,CDA_DIAGNOSIS.siaMkb),
            };
            Connect(CdaSectionLinkDiagnosissDbcListView2);
            // VMPLinkBox sits beside the visit-result label and is bound like the other link
            // boxes.
            VMPLinkBox.SetDataPath(CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.sipEhrRusVrs365);
            Connect(VMPLinkBox);

        }
      }
}
