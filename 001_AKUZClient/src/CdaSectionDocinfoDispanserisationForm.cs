/*
 * Binds a data form's controls to attributes of a CDA_SECTION_DOCINFO_DISPANSERISATION object and
 * keeps a cascading region, settlement, street and house address chain consistent.
 * CustomInitControls gives each control a data path and connects it. For the four address link
 * boxes it also lists the attributes to fetch with a chosen record, which the handlers below read
 * back. Each OnSelecting handler builds a hidden filter from the value chosen one level up just
 * before the box offers records. Each OnEdited handler copies the chosen record's identifier into
 * its ID field, clears the levels below, and calls RefreshData.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра дополнительных данных (параметров) к разделу "Справочник по диспансеризации" 
    /// банка электронных медицинских документов
    /// </summary>
    public partial class CdaSectionDocinfoDispanserisationForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of DataObjectAtPath on every access, so an object of another type there
        /// throws InvalidCastException instead of yielding null.
        /// </summary>
        private CDA_SECTION_DOCINFO_DISPANSERISATION CdaSectionDocinfoDispanserisation
        {
            get { return (CDA_SECTION_DOCINFO_DISPANSERISATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы просмотра дополнительных данных к разделу
        /// "Справочник по диспансеризации" 
        /// банка электронных медицинских документов.
        /// </summary>
        public CdaSectionDocinfoDispanserisationForm()
        {
            // CustomInitControls dereferences the controls created here, so they must exist before
            // it runs.
            this.InitializeComponent();
        }

        #region Переопределенные методы

        /// <summary>
        /// Производит инициализацию элементов на форме.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Every control below follows the same order: its data path is set first, then Connect
            // is called with the path already in place.
            HealthGroupVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipHealthGroupEhr);
            Connect(HealthGroupVCLibLinkBox);

            DispanserisationStatusDbcComboBoxTbl.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sichDispanserisationStatus);
            Connect(DispanserisationStatusDbcComboBoxTbl);

            DateBeginVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.siaDateBegin);
            Connect(DateBeginVCLibDateBox);

            DateEndVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.siaDateEnd);
            Connect(DateEndVCLibDateBox);

            EhrRusA1RFUQ5VKIVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipEhrRusA1RFUQ5VKI);
            Connect(EhrRusA1RFUQ5VKIVCLibLinkBox);

            EhrRusAr3qtvpd7oVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipEhrRusAr3qtvpd7o);
            Connect(EhrRusAr3qtvpd7oVCLibLinkBox);

            EhrRusPrk470VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipEhrRusPrk470);
            Connect(EhrRusPrk470VCLibLinkBox);

            EhrRusC42001LinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipEhrRusC42001);
            Connect(EhrRusC42001LinkBox);
            
            EhrRusH10oavsrr4LinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipEhrRusH10oavsrr4);
            Connect(EhrRusH10oavsrr4LinkBox);

            // These three ID boxes are read-only in the designer; in this form their values are
            // written by the OnEdited handlers, not typed by the user.
            FIASCity_IDDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.siaFIASCity_ID);
            Connect(FIASCity_IDDbcTextBox);

            FIASStreet_IDDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.siaFIASStreet_ID);
            Connect(FIASStreet_IDDbcTextBox);

            FIASHouse_IDDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.siaFIASHouse_ID);
            Connect(FIASHouse_IDDbcTextBox);

            // The AOGUID fetched here is what FIASStreetVCLibLinkBox_OnSelecting reads through
            // sipFIASCity as the parent of the streets it offers. A new PathsCollection is built
            // for each box instead of sharing one.
            FIASCityVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASCity);
            PathsCollection paths = new PathsCollection();
            paths.Add(FIAS.Entities.ADDROBJ.siaAOGUID);
            paths.Add(FIAS.Entities.ADDROBJ.siaPOSTALCODE);
            FIASCityVCLibLinkBox.FetchAttributes = paths;
            Connect(FIASCityVCLibLinkBox);

            // The street's AOGUID fetched here becomes the owning address object in the house
            // filter.
            FIASStreetVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASStreet);
            paths = new PathsCollection();
            paths.Add(FIAS.Entities.ADDROBJ.siaAOGUID);
            paths.Add(FIAS.Entities.ADDROBJ.siaPOSTALCODE);
            FIASStreetVCLibLinkBox.FetchAttributes = paths;
            Connect(FIASStreetVCLibLinkBox);

            // Houses are HOUSE records rather than ADDROBJ, so their fetch list uses HOUSE
            // attribute paths.
            FIASHouseVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASHouse);
            paths = new PathsCollection();
            paths.Add(FIAS.Entities.HOUSE.siaHouseGUID);
            paths.Add(FIAS.Entities.HOUSE.siaPostalCode);
            FIASHouseVCLibLinkBox.FetchAttributes = paths;
            Connect(FIASHouseVCLibLinkBox);

            RegionObjVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_DISPANSERISATION.sipRegionObj);
            // The region box must fetch its identifier and name. It also fetches the tax-service
            // code used by the settlement filter.
            PathsCollection regionfetch = new PathsCollection();
            regionfetch.Add(EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR);
            regionfetch.Add(EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR);
            regionfetch.Add(EHR.Entities.EHR_RUS_J5PHS5F9RA.siaCODE_FNS);
            RegionObjVCLibLinkBox.FetchAttributes = regionfetch;
            this.Connect(this.RegionObjVCLibLinkBox);
        }

        #endregion

        private void FIASCityVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Reads the code through the linked region object and left-pads it with zeros to two
            // characters: "7" becomes "07", while "77" or a longer value is left unchanged.
            string regioncode = CdaSectionDocinfoDispanserisation.GetAttributeAsString(new Path(CDA_SECTION_DOCINFO_DISPANSERISATION.sipRegionObj, EHR_RUS_J5PHS5F9RA.siaCODE_FNS)).PadLeft(2, '0');
            // Rebuilt each time OnSelecting fires, so a region changed since the last pick takes
            // effect. The filter keeps only address objects whose region code equals the padded
            // code and whose live status is choice 1 of FIAS.ADDROBJ LIVESTATUS.
            FIASCityVCLibLinkBox.HiddenFilter = new Criteria {
                                            new Criterion(new Path(FIAS.Entities.ADDROBJ.siaREGIONCODE),
                                                new ConstOperand(regioncode)),
                                            new Criterion(new Path(FIAS.Entities.ADDROBJ.sichLIVESTATUS),
                                                new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")) };
        }

        private void FIASStreetVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Offers only live address objects whose parent GUID equals the selected settlement's
            // AOGUID. The value is read at selection time, so it follows the settlement currently
            // stored.
            FIASStreetVCLibLinkBox.HiddenFilter = new Criteria {
                                            new Criterion(new Path(FIAS.Entities.ADDROBJ.siaPARENTGUID),
                                                new ConstOperand(CdaSectionDocinfoDispanserisation.GetAttribute(new Path(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASCity, FIAS.Entities.ADDROBJ.siaAOGUID)))),
                                            new Criterion(new Path(FIAS.Entities.ADDROBJ.sichLIVESTATUS),
                                                new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")) };
        }

        private void FIASHouseVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Houses must belong to the selected street's AOGUID and have an end date on or after
            // today. .Date drops the time, so at 14:30 a house whose end date is midnight of that
            // same day still passes.
            FIASHouseVCLibLinkBox.HiddenFilter = new Criteria {
                                            new Criterion(new Path(FIAS.Entities.HOUSE.siaAOGUID),
                                                new ConstOperand(CdaSectionDocinfoDispanserisation.GetAttribute(new Path(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASStreet, FIAS.Entities.ADDROBJ.siaAOGUID)))),
                                            new Criterion(new Path(FIAS.Entities.HOUSE.siaEndDate),
                                                new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual)
                                            };
        }

        /// <summary>
        /// The as cast yields null both when the link was cleared and when it holds a non-ADDROBJ
        /// value; either way FIASCity_ID is set to null.
        /// </summary>
        private void FIASCityVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            FIAS.Entities.ADDROBJ LinkedValue = CdaSectionDocinfoDispanserisation.GetAttribute(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASCity) as FIAS.Entities.ADDROBJ;
            if (LinkedValue == null)
            {
                CdaSectionDocinfoDispanserisation.FIASCity_ID.IsNull = true;
            }
            else
            {
                CdaSectionDocinfoDispanserisation.FIASCity_ID.Value = LinkedValue.AOID.Value;
            }
            // Street and house depend on the settlement, so their IDs and links are cleared.
            // Otherwise a street and house from a previously chosen settlement would stay stored.
            CdaSectionDocinfoDispanserisation.FIASStreet_ID.IsNull = true;
            CdaSectionDocinfoDispanserisation.FIASHouse_ID.IsNull = true;
            CdaSectionDocinfoDispanserisation.SetAttribute(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASStreet, null);
            CdaSectionDocinfoDispanserisation.SetAttribute(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASHouse, null);
            // Called after every attribute has been written, so the form is refreshed once with
            // the final values.
            RefreshData();
        }

        /// <summary>
        /// Mirrors the settlement handler one level down: the settlement is kept and only the house
        /// is cleared.
        /// </summary>
        private void FIASStreetVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            FIAS.Entities.ADDROBJ LinkedValue = CdaSectionDocinfoDispanserisation.GetAttribute(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASStreet) as FIAS.Entities.ADDROBJ;
            if (LinkedValue == null)
            {
                CdaSectionDocinfoDispanserisation.FIASStreet_ID.IsNull = true;
            }
            else
            {
                CdaSectionDocinfoDispanserisation.FIASStreet_ID.Value = LinkedValue.AOID.Value;
            }
            CdaSectionDocinfoDispanserisation.FIASHouse_ID.IsNull = true;
            CdaSectionDocinfoDispanserisation.SetAttribute(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASHouse, null);
            RefreshData();
        }

        /// <summary>
        /// The house is the last level, so nothing below it is cleared. The stored identifier is
        /// HouseID rather than AOID.
        /// </summary>
        private void FIASHouseVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            FIAS.Entities.HOUSE LinkedValue = CdaSectionDocinfoDispanserisation.GetAttribute(CDA_SECTION_DOCINFO_DISPANSERISATION.sipFIASHouse) as FIAS.Entities.HOUSE;
            if (LinkedValue == null)
            {
                CdaSectionDocinfoDispanserisation.FIASHouse_ID.IsNull = true;
            }
            else
            {
                CdaSectionDocinfoDispanserisation.FIASHouse_ID.Value = LinkedValue.HouseID.Value;
            }
            RefreshData();
        }
    }
}
