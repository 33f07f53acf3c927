/*
 * Binds an address object's fields to the form's controls and keeps its chain of region, FIAS
 * settlement, street and house consistent. CustomInitControls gives each control an attribute
 * path, connects it, and for link boxes lists the attributes of the linked object to fetch. Each
 * OnEdited handler copies the picked object's GUID and text parts into the flat text fields,
 * clears every level below it, then calls RefreshData. Each OnSelecting handler rebuilds the
 * pick-list filter from the level above, so streets depend on the chosen settlement's AOGUID and
 * houses on the street's. All handlers read and write the object through the FrvichAddress
 * property.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrvichAddressForm : AKUZDataForm
    {
        /// <summary>
        /// Keyed by a link box's Name; each entry says which address attribute receives a value and
        /// which attribute of the linked object supplies it. Only "regionvcLibLinkBox" has an
        /// entry, and RegionVcLibLinkBox_OnEdited indexes by sender Name, so wiring that handler to
        /// another box without adding an entry throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, LinkInfo> dictionary =
            new Dictionary<string, LinkInfo>
                {
                    { 
                        "regionvcLibLinkBox",
                        new LinkInfo()
                        {
                            frvichAttr = AKUZ.Entities.FRVICH_ADDRESS.siaRegion,
                            ehrIdAttr = EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR
                        }
                    }
                };

        /// <summary>
        /// Pairs the target attribute on the address with the source attribute on the linked
        /// object; read only through the dictionary above.
        /// </summary>
        private struct LinkInfo
        {
            public StepString frvichAttr;
            public StepString ehrIdAttr;
        }

        /// <summary>
        /// Casts DataObjectAtPath on every access, so handlers always act on the object currently
        /// bound to the form.
        /// </summary>
        private AKUZ.Entities.FRVICH_ADDRESS FrvichAddress
        {
            get
            {
                return (Entities.FRVICH_ADDRESS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Only builds the layout; data paths and fetch lists are set in CustomInitControls.
        /// </summary>
        public FrvichAddressForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its path before Connect is called on it; the link boxes'
        /// FetchAttributes name the attributes the OnEdited handlers later read from the picked
        /// object.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.aoidAreaDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaAoidArea);
            this.Connect(aoidAreaDbcTextBox);

            this.aoidStreetDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaAoidStreet);
            this.Connect(aoidStreetDbcTextBox);

            this.houseidDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaHouseid);
            this.Connect(houseidDbcTextBox);

            this.regionIdAKUZNumBox.SetDataPath(Entities.FRVICH_ADDRESS.siaRegion);
            this.Connect(regionIdAKUZNumBox);

            this.regionvcLibLinkBox.SetDataPath(Entities.FRVICH_ADDRESS.sipRegionObj);
            this.Connect(regionvcLibLinkBox);
            // siaIdEHR is fetched because RegionVcLibLinkBox_OnEdited copies it into siaRegion
            // through the dictionary entry.
            this.regionvcLibLinkBox.FetchAttributes = new PathsCollection()
            {
                EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR,
                Step.SSDisplayName,
                EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR
            };

            this.areaNameDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaAreaName);
            this.Connect(areaNameDbcTextBox);

            this.prefixAreaDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaPrefixArea);
            this.Connect(prefixAreaDbcTextBox);

            this.streetNameDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaStreetName);
            this.Connect(streetNameDbcTextBox);

            this.prefixStreetDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaPrefixStreet);
            this.Connect(prefixStreetDbcTextBox);

            this.houseDbcTextBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.siaHouse);
            this.Connect(houseDbcTextBox);

            this.FIASCityVCLibLinkBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.sipFIASCity);
            this.Connect(FIASCityVCLibLinkBox);
            // These three are what FIASCityVCLibLinkBox_OnEdited copies: AOGUID into AoidArea,
            // SHORTNAME into PrefixArea, FORMALNAME into AreaName; the street box fetches the same
            // set for the street fields.
            this.FIASCityVCLibLinkBox.FetchAttributes = new PathsCollection()      
            {
                FIAS.Entities.ADDROBJ.siaAOGUID,
                FIAS.Entities.ADDROBJ.siaSHORTNAME,
                FIAS.Entities.ADDROBJ.siaFORMALNAME
            };

            this.FIASStreetVcLibLinkBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.sipFIASStreet);
            this.Connect(FIASStreetVcLibLinkBox);
            this.FIASStreetVcLibLinkBox.FetchAttributes = new PathsCollection()
            {
                FIAS.Entities.ADDROBJ.siaAOGUID,
                FIAS.Entities.ADDROBJ.siaSHORTNAME,
                FIAS.Entities.ADDROBJ.siaFORMALNAME
            };

            this.FIASHouseVcLibLinkBox.SetDataPath(AKUZ.Entities.FRVICH_ADDRESS.sipFIASHouse);
            this.Connect(FIASHouseVcLibLinkBox);
            // HouseNum, BUILDNUM and StrucNum are the parts FIASHouseVcLibLinkBox_OnEdited
            // assembles into the House text.
            this.FIASHouseVcLibLinkBox.FetchAttributes = new PathsCollection()
            {
                FIAS.Entities.HOUSE.siaHouseNum,
                FIAS.Entities.HOUSE.siaBUILDNUM,
                FIAS.Entities.HOUSE.siaStrucNum
            };
        }

        /// <summary>
        /// A new or cleared settlement invalidates the street and house chosen under the old one,
        /// so both their text fields and their links are cleared after the settlement fields are
        /// set.
        /// </summary>
        private void FIASCityVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            FIAS.Entities.ADDROBJ address = FrvichAddress.GetAttribute(Entities.FRVICH_ADDRESS.sipFIASCity) as FIAS.Entities.ADDROBJ;
            if (address != null)
            {
                // The AOGUID is stored as its string form in the text field.
                FrvichAddress.AoidArea.Value = address.AOGUID.Value.ToString();
                FrvichAddress.PrefixArea.Value = address.SHORTNAME.Value;
                FrvichAddress.AreaName.Value = address.FORMALNAME.Value;
            }
            else
            {
                FrvichAddress.AoidArea.IsNull = true;
                FrvichAddress.PrefixArea.Value = null;
                FrvichAddress.AreaName.Value = null;  
            }
            // Runs whether a settlement was picked or cleared.
            FrvichAddress.AoidStreet.IsNull = true;
            FrvichAddress.PrefixStreet.IsNull = true;
            FrvichAddress.StreetName.IsNull = true;
            FrvichAddress.SetAttribute(Entities.FRVICH_ADDRESS.sipFIASStreet, null);
            FrvichAddress.Houseid.IsNull = true;
            FrvichAddress.House.IsNull = true;
            FrvichAddress.SetAttribute(Entities.FRVICH_ADDRESS.sipFIASHouse, null);
            RefreshData();
        }

        /// <summary>
        /// Same pattern one level down: sets or clears the street fields and clears only the house;
        /// the settlement is left as it was.
        /// </summary>
        private void FIASStreetVcLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            FIAS.Entities.ADDROBJ address = FrvichAddress.GetAttribute(Entities.FRVICH_ADDRESS.sipFIASStreet) as FIAS.Entities.ADDROBJ;
            if (address != null)
            {
                FrvichAddress.AoidStreet.Value = address.AOGUID.Value.ToString();
                FrvichAddress.PrefixStreet.Value = address.SHORTNAME.Value;
                FrvichAddress.StreetName.Value = address.FORMALNAME.Value;
            }
            else
            {
                FrvichAddress.AoidStreet.IsNull = true;
                FrvichAddress.PrefixStreet.Value = null;
                FrvichAddress.StreetName.Value = null;
            }
            FrvichAddress.Houseid.IsNull = true;
            FrvichAddress.House.IsNull = true;
            FrvichAddress.SetAttribute(Entities.FRVICH_ADDRESS.sipFIASHouse, null);
            RefreshData();
        }

        /// <summary>
        /// Builds the House text in the "дX кX сX" form shown on the label, skipping empty parts.
        /// </summary>
        private void FIASHouseVcLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            FIAS.Entities.HOUSE house = FrvichAddress.GetAttribute(Entities.FRVICH_ADDRESS.sipFIASHouse) as FIAS.Entities.HOUSE;
            if (house != null)
            {
                FrvichAddress.Houseid.Value = house.HouseGUID.Value.ToString();
                System.Text.StringBuilder beautyHouse = new System.Text.StringBuilder(); 
                if (!house.HouseNum.IsEmpty)
                {
                    beautyHouse.Append("д").Append(house.HouseNum.Value);
                }
                if (!house.BUILDNUM.IsEmpty)
                {
                    // The space is added only when something precedes, so there is no leading
                    // space; for example HouseNum "12", empty BUILDNUM, StrucNum "3" gives "д12
                    // с3", and BUILDNUM "2" alone gives "к2". If all three are empty the House
                    // value is an empty string, not null.
                    if (beautyHouse.Length > 0) { beautyHouse.Append(" "); }
                    beautyHouse.Append("к").Append(house.BUILDNUM.Value);
                }
                if (!house.StrucNum.IsEmpty)
                {
                    if (beautyHouse.Length > 0) { beautyHouse.Append(" "); }
                    beautyHouse.Append("с").Append(house.StrucNum.Value);
                }
                FrvichAddress.House.Value = beautyHouse.ToString();
            }
            else
            {
                FrvichAddress.Houseid.IsNull = true;
                FrvichAddress.House.Value = null;
            }
            RefreshData();
        }

        /// <summary>
        /// Handles a region pick: copies the region's id into the address and then clears every
        /// FIAS level, because the settlement filter is built from that region code.
        /// </summary>
        private void RegionVcLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            VCLibLinkBox senderVcLibLinkBox = sender as VCLibLinkBox;
            if (senderVcLibLinkBox != null)
            {
                // сбрасываем нижние значения
                PriteTra.Common.BaseObject link = FrvichAddress.GetAttribute(senderVcLibLinkBox.DataPath) as PriteTra.Common.BaseObject;
                if (link != null)
                {
                    // Reads ehrIdAttr (siaIdEHR) from the picked region object and writes it to
                    // frvichAttr (siaRegion), the value regionIdAKUZNumBox shows.
                    FrvichAddress.SetAttribute(
                        dictionary[senderVcLibLinkBox.Name].frvichAttr,
                        link.GetAttribute(dictionary[senderVcLibLinkBox.Name].ehrIdAttr));
                }
                else
                {
                    // A cleared region leaves siaRegion null, so the next settlement filter
                    // compares REGIONCODE with a null constant.
                    FrvichAddress.SetAttribute(dictionary[senderVcLibLinkBox.Name].frvichAttr, null);
                }
                FrvichAddress.AoidArea.IsNull = true;
                FrvichAddress.AoidStreet.IsNull = true;
                FrvichAddress.Houseid.IsNull = true;

                FrvichAddress.AreaName.IsNull = true;
                FrvichAddress.PrefixArea.IsNull = true;
                FrvichAddress.StreetName.IsNull = true;
                FrvichAddress.PrefixStreet.IsNull = true;
                FrvichAddress.House.IsNull = true;

                // The link attributes are cleared as well as the text fields so the link boxes do
                // not keep showing objects from the old region.
                FrvichAddress.SetAttribute(Entities.FRVICH_ADDRESS.sipFIASCity, null);
                FrvichAddress.SetAttribute(Entities.FRVICH_ADDRESS.sipFIASStreet, null);
                FrvichAddress.SetAttribute(Entities.FRVICH_ADDRESS.sipFIASHouse, null); 
                RefreshData();
            }
        }

        private void FIASCityVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // The region code is turned into a string to be matched against REGIONCODE; a null
            // region stays null rather than becoming text.
            object rerion = FrvichAddress.GetAttribute(
                new Path(Entities.FRVICH_ADDRESS.siaRegion)
                );
            // очищаем критерий перед каждым выбором
            Criteria citySelectingCriteria = new Criteria();
            citySelectingCriteria.Add(
                new Criterion(
                    new Path(FIAS.Entities.ADDROBJ.siaREGIONCODE),
                    new ConstOperand(
                        rerion != null ? rerion.ToString() : null 
                        )
                    )
                );
            // Adds a second condition on LIVESTATUS with choice value 1 from the FIAS.ADDROBJ
            // list; the street filter uses the same condition.
            citySelectingCriteria.Add(
                new Criterion(
                    new Path(FIAS.Entities.ADDROBJ.sichLIVESTATUS),
                    new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")
                    )
                );
            // A new Criteria replaces the previous filter on every opening, so a region changed
            // since the last pick takes effect at once.
            this.FIASCityVCLibLinkBox.HiddenFilter = citySelectingCriteria;
        }

        private void FIASStreetVcLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // очищаем критерий перед каждым выбором
            Criteria streetSelectingCriteria = new Criteria();
            // The street's PARENTGUID is matched against the AOGUID reached through the chosen
            // settlement link (sipFIASCity then siaAOGUID), so only streets under that settlement
            // are offered.
            streetSelectingCriteria.Add(
                new Criterion(
                    new Path(FIAS.Entities.ADDROBJ.siaPARENTGUID),
                    new ConstOperand(FrvichAddress.GetAttribute(
                    new Path(
                        Entities.FRVICH_ADDRESS.sipFIASCity,
                        FIAS.Entities.ADDROBJ.siaAOGUID))
                        )
                    )
                );
            streetSelectingCriteria.Add(
                new Criterion(
                    new Path(FIAS.Entities.ADDROBJ.sichLIVESTATUS),
                    new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")
                    )
                );
            this.FIASStreetVcLibLinkBox.HiddenFilter = streetSelectingCriteria;
        }

        private void FIASHouseVcLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // очищаем критерий перед каждым выбором
            Criteria houseSelectingCriteria = new Criteria();
            // The house's AOGUID is matched against the chosen street's AOGUID, read through the
            // sipFIASStreet link.
            houseSelectingCriteria.Add(
                new Criterion(
                    new Path(FIAS.Entities.HOUSE.siaAOGUID),
                    new ConstOperand(
                        FrvichAddress.GetAttribute(
                            new Path(
                                AKUZ.Entities.FRVICH_ADDRESS.sipFIASStreet,
                                FIAS.Entities.ADDROBJ.siaAOGUID))
                        )
                    )
                );
            // ограничения даты используются для актуализации справочника
            houseSelectingCriteria.Add(
                new Criterion(
                    new Path(FIAS.Entities.HOUSE.siaEndDate),
                    new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date),
                    CriterionOperator.GreaterOrEqual));
            // Houses must have EndDate on or after today's date taken from LocalConfiguration with
            // the time part dropped, so a record ending today is still offered.
            this.FIASHouseVcLibLinkBox.HiddenFilter = houseSelectingCriteria;
        }

    }
}
