/*
 * Edits an address record through four lookup boxes for region, city, street and house, each bound
 * to a path on the record and told which attributes to fetch for the chosen object. Just before
 * the user picks a city, street or house, a handler builds a hidden filter from what is already
 * chosen higher up. The city is limited by the region's code, the street by the chosen city and
 * the house by the chosen street. So the boxes only narrow correctly when filled from region down
 * to house. The region box has no such filter.
 */
using System;
using System.Windows.Forms;
using FIAS.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using FIAS.Client;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
    /// <summary>
    /// Class CdaAddressForm - форма редактирования записи.
    /// </summary>    
    public partial class CdaAddressForm : AKUZDataForm
    {
#pragma warning restore IDE1006 // Стили именования

        #region Properties

        private new Entities.CDA_ADDRESS CdaAddress => (Entities.CDA_ADDRESS)DataObjectAtPath;

        #endregion

        #region Constructor
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaAddressForm() {            
            InitializeComponent();
        }
        #endregion

        #region CustomInit

        /// <summary>
        /// Настройка контролов.
        /// </summary>
        protected override void CustomInitControls() {            
            FIASCityRaldaViaLinkBox.SetDataPath(Entities.CDA_ADDRESS.sipFIASCity);
            // AOGUID is fetched because the street box's filter reads it back from the chosen
            // city.
            FIASCityRaldaViaLinkBox.FetchAttributes = new PathsCollection() { ADDROBJ.siaAOGUID, ADDROBJ.siaPOSTALCODE, ADDROBJ.siaSHORTNAME };

            Connect(FIASCityRaldaViaLinkBox);

            FIASStreetRaldaViaLinkBox.SetDataPath(Entities.CDA_ADDRESS.sipFIASStreet);
            FIASStreetRaldaViaLinkBox.FetchAttributes = new PathsCollection() { ADDROBJ.siaAOGUID,
                ADDROBJ.siaPOSTALCODE, ADDROBJ.siaSHORTNAME };
            Connect(FIASStreetRaldaViaLinkBox);

            FIASHouseRaldaViaLinkBox.SetDataPath(Entities.CDA_ADDRESS.sipFIASHouse);
            // The house box uses attributes of the HOUSE entity, unlike the city and street boxes,
            // which use ADDROBJ.
            FIASHouseRaldaViaLinkBox.FetchAttributes = new PathsCollection() { HOUSE.siaHouseGUID, HOUSE.siaPostalCode, HOUSE.siaBUILDNUM };
            Connect(FIASHouseRaldaViaLinkBox);

            RegionObjRaldaViaLinkBox.SetDataPath(Entities.CDA_ADDRESS.sipRegionObj);
            // CODE_FNS is fetched because the city filter reads it from the chosen region.
            RegionObjRaldaViaLinkBox.FetchAttributes = new PathsCollection() { EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaCODE_FNS };
            Connect(RegionObjRaldaViaLinkBox);
        }
        #endregion

        #region LinkBox Events
        private void FIASCityRaldaViaLinkBox_OnSelecting(object sender, EventArgs e) {
            // The region's code is left-padded with zeros to two characters before being compared
            // with the city's region code: "7" becomes "07", while "77" is unchanged.
            string OKATO = DataObjectAtPath.GetAttributeAsString(
                    new Path(Entities.CDA_ADDRESS.sipRegionObj, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaCODE_FNS)).PadLeft(2, '0');
            Criteria fias_filter = new Criteria();
            fias_filter.Add(new Criterion(new Path(ADDROBJ.siaREGIONCODE), new ConstOperand(OKATO)));
            // Only address objects whose live status equals choice 1 of the FIAS.ADDROBJ
            // LIVESTATUS list are offered.
            fias_filter.Add(new Criterion(new Path(ADDROBJ.sichLIVESTATUS), new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")));
            // The filter is rebuilt on every selection, so it follows the region chosen at that
            // moment.
            FIASCityRaldaViaLinkBox.HiddenFilter = fias_filter;
        }

        private void FIASStreetRaldaViaLinkBox_OnSelecting(object sender, EventArgs e) {
            Criteria fias_filter = new Criteria();
            // Streets are limited to objects whose parent is the chosen city.
            fias_filter.Add(new Criterion(new Path(ADDROBJ.siaPARENTGUID), new ConstOperand(DataObjectAtPath.GetAttribute(
                new Path(Entities.CDA_ADDRESS.sipFIASCity, ADDROBJ.siaAOGUID)))));
            fias_filter.Add(new Criterion(new Path(ADDROBJ.sichLIVESTATUS), new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")));
            FIASStreetRaldaViaLinkBox.HiddenFilter = fias_filter;
        }

        private void FIASHouseRaldaViaLinkBox_OnSelecting(object sender, EventArgs e) {
            Criteria fias_filter = new Criteria();
            fias_filter.Add(new Criterion(new Path(HOUSE.siaAOGUID), new ConstOperand(DataObjectAtPath.GetAttribute(
                new Path(Entities.CDA_ADDRESS.sipFIASStreet, ADDROBJ.siaAOGUID)))));
            // Houses are kept only if their end date is later than today's date from the local
            // configuration, with the time of day dropped.
            fias_filter.Add(new Criterion(new Path(HOUSE.siaEndDate), new ConstOperand(Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            FIASHouseRaldaViaLinkBox.HiddenFilter = fias_filter;
        }
        #endregion
    } // CdaAddressForm
} // AKUZ.Client
