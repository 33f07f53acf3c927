/*
 * Binds an address-editing form to a FRBT_ADDRESS object and keeps its chained region, settlement,
 * street and house choices consistent. CustomInitControls gives each control its attribute path
 * and sets which attributes the lookup boxes fetch. Before a lookup opens, its OnSelecting handler
 * filters it by the level above: the region code for settlements, the settlement's AOGUID for
 * streets, the street's AOGUID for houses. The OnEdited handlers copy identifiers and names from
 * the chosen object into plain text fields, clear the levels below, and call RefreshData so the
 * bound controls show the changes.
 */
namespace AKUZ.Client
{

  using System;
  using System.Collections.Generic;
  using System.Text;

  using AKUZ.Entities;
  using EHR.Entities;
  using FIAS.Entities;
  using PriteTra.Common;
  using PriteTra.Expression;
  using PriteTra.UI;
  using Path = PriteTra.Expression.Path;
  using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

  public partial class FrbtAddressForm : AKUZDataForm
  {
    public FrbtAddressForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      aoidAreaDbcTextBox.SetDataPath(FRBT_ADDRESS.siaAoidArea);
      Connect(aoidAreaDbcTextBox);

      aoidStreetDbcTextBox.SetDataPath(FRBT_ADDRESS.siaAoidStreet);
      Connect(aoidStreetDbcTextBox);

      houseidDbcTextBox.SetDataPath(FRBT_ADDRESS.siaHouseid);
      Connect(houseidDbcTextBox);

      regionIdAKUZNumBox.SetDataPath(FRBT_ADDRESS.siaRegion);
      Connect(regionIdAKUZNumBox);

      regionvcLibLinkBox.SetDataPath(FRBT_ADDRESS.sipRegionObj);
      Connect(regionvcLibLinkBox);
      // The EHR id fetched here is what RegionVcLibLinkBox_OnEdited copies into siaRegion, and
      // that code in turn filters the settlement lookup.
      regionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_J5PHS5F9RA.siaIdEHR);
      regionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
      regionvcLibLinkBox.FetchAttributes.Add(EHR_RUS_J5PHS5F9RA.siaNameEHR);

      areaNameDbcTextBox.SetDataPath(FRBT_ADDRESS.siaAreaName);
      Connect(areaNameDbcTextBox);

      prefixAreaDbcTextBox.SetDataPath(FRBT_ADDRESS.siaPrefixArea);
      Connect(prefixAreaDbcTextBox);

      streetNameDbcTextBox.SetDataPath(FRBT_ADDRESS.siaStreetName);
      Connect(streetNameDbcTextBox);

      prefixStreetDbcTextBox.SetDataPath(FRBT_ADDRESS.siaPrefixStreet);
      Connect(prefixStreetDbcTextBox);

      houseDbcTextBox.SetDataPath(FRBT_ADDRESS.siaHouse);
      Connect(houseDbcTextBox);

      FIASCityVCLibLinkBox.SetDataPath(FRBT_ADDRESS.sipFIASCity);
      Connect(FIASCityVCLibLinkBox);
      // AOGUID is read back through sipFIASCity by FIASStreetVcLibLinkBox_OnSelecting to filter
      // streets by parent; SHORTNAME and FORMALNAME become the settlement prefix and name.
      FIASCityVCLibLinkBox.FetchAttributes = new PathsCollection { ADDROBJ.siaAOGUID, ADDROBJ.siaSHORTNAME, ADDROBJ.siaFORMALNAME };

      FIASStreetVcLibLinkBox.SetDataPath(FRBT_ADDRESS.sipFIASStreet);
      Connect(FIASStreetVcLibLinkBox);
      FIASStreetVcLibLinkBox.FetchAttributes = new PathsCollection { ADDROBJ.siaAOGUID, ADDROBJ.siaSHORTNAME, ADDROBJ.siaFORMALNAME };

      FIASHouseVcLibLinkBox.SetDataPath(FRBT_ADDRESS.sipFIASHouse);
      Connect(FIASHouseVcLibLinkBox);
      // The three house number parts fetched here are joined into the house text by
      // FIASHouseVcLibLinkBox_OnEdited.
      FIASHouseVcLibLinkBox.FetchAttributes = new PathsCollection { HOUSE.siaHouseNum, HOUSE.siaBUILDNUM, HOUSE.siaStrucNum };
    }

    /// <summary>
    /// Casts the bound data object on every access, so it throws InvalidCastException if the form
    /// is bound to any other type.
    /// </summary>
    private FRBT_ADDRESS FrbtAddress { get { return (FRBT_ADDRESS)DataObjectAtPath; } }

    /// <summary>
    /// Fills or clears the settlement id, prefix and name from the chosen FIAS object; a removed
    /// choice leaves all three empty.
    /// </summary>
    private void FIASCityVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      ADDROBJ fiasCity = FrbtAddress.GetAttribute(FRBT_ADDRESS.sipFIASCity) as ADDROBJ;
      if (fiasCity == null)
      {
        FrbtAddress.AoidArea.IsNull = true;
        FrbtAddress.PrefixArea.Value = null;
        FrbtAddress.AreaName.Value = null;
      }
      else
      {
        FrbtAddress.AoidArea.Value = fiasCity.AOID.Value.ToString();
        FrbtAddress.PrefixArea.Value = fiasCity.SHORTNAME.Value;
        FrbtAddress.AreaName.Value = fiasCity.FORMALNAME.Value;
      }

      // Street and house belonged to the previous settlement, so they are cleared whether a new
      // settlement was chosen or the choice was removed.
      FrbtAddress.AoidStreet.IsNull = true;
      FrbtAddress.PrefixStreet.IsNull = true;
      FrbtAddress.StreetName.IsNull = true;
      FrbtAddress.SetAttribute(FRBT_ADDRESS.sipFIASStreet, null);

      FrbtAddress.Houseid.IsNull = true;
      FrbtAddress.House.IsNull = true;
      FrbtAddress.SetAttribute(FRBT_ADDRESS.sipFIASHouse, null);

      RefreshData();
    }

    private void FIASStreetVcLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      ADDROBJ fiasStreet = FrbtAddress.GetAttribute(FRBT_ADDRESS.sipFIASStreet) as ADDROBJ;
      if (fiasStreet == null)
      {
        FrbtAddress.AoidStreet.IsNull = true;
        FrbtAddress.PrefixStreet.Value = null;
        FrbtAddress.StreetName.Value = null;
      }
      else
      {
        FrbtAddress.AoidStreet.Value = fiasStreet.AOID.Value.ToString();
        FrbtAddress.PrefixStreet.Value = fiasStreet.SHORTNAME.Value;
        FrbtAddress.StreetName.Value = fiasStreet.FORMALNAME.Value;
      }

      // A house belongs to one street, so changing the street always drops the house.
      FrbtAddress.Houseid.IsNull = true;
      FrbtAddress.House.IsNull = true;
      FrbtAddress.SetAttribute(FRBT_ADDRESS.sipFIASHouse, null);
      RefreshData();
    }

    private void FIASHouseVcLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      HOUSE fiasHouse = FrbtAddress.GetAttribute(FRBT_ADDRESS.sipFIASHouse) as HOUSE;

      if (fiasHouse == null)
      {
        FrbtAddress.Houseid.IsNull = true;
        FrbtAddress.House.Value = null;
      }
      else
      {
        FrbtAddress.Houseid.Value = fiasHouse.HouseID.Value.ToString();

        // Joins the non-empty parts with single spaces between them, e.g. HouseNum 12, empty
        // BUILDNUM, StrucNum 3 gives "д12 с3"; if all three are empty, House gets an empty string
        // rather than null.
        StringBuilder house = new StringBuilder();
        if (!fiasHouse.HouseNum.IsEmpty)
        {
          house.Append("д").Append(fiasHouse.HouseNum.Value);
        }
        if (!fiasHouse.BUILDNUM.IsEmpty)
        {
          if (house.Length > 0)
          {
            house.Append(" ");
          }
          house.Append("к").Append(fiasHouse.BUILDNUM.Value);
        }
        if (!fiasHouse.StrucNum.IsEmpty)
        {
          if (house.Length > 0)
          {
            house.Append(" ");
          }
          house.Append("с").Append(fiasHouse.StrucNum.Value);
        }

        FrbtAddress.House.Value = house.ToString();
      }

      RefreshData();
    }

    /// <summary>
    /// Pairs the form attribute a link box writes with the attribute read from the object chosen in
    /// it.
    /// </summary>
    private struct LinkInfo
    {
        public PriteTra.Expression.StepString frmrAttr;
        public PriteTra.Expression.StepString ehrIdAttr;
    };

    /// <summary>
    /// Keyed by control Name: RegionVcLibLinkBox_OnEdited indexes it with the sender's Name, so a
    /// box wired to that handler under a name missing here throws KeyNotFoundException.
    /// </summary>
    private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
    {
      {"regionvcLibLinkBox", new LinkInfo() {
      frmrAttr = FRBT_ADDRESS.siaRegion,
      ehrIdAttr = EHR_RUS_J5PHS5F9RA.siaIdEHR}},
    };

    private void RegionVcLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      VCLibLinkBox linkBox = sender as VCLibLinkBox;
      if(linkBox != null)
      {
        BaseObject region  = FrbtAddress.GetAttribute(linkBox.DataPath) as BaseObject;

        if (region == null)
        {
          FrbtAddress.SetAttribute(dictionary[linkBox.Name].frmrAttr, null);
        }
        else
        {
          FrbtAddress.SetAttribute(dictionary[linkBox.Name].frmrAttr,
                                              region.GetAttribute(dictionary[linkBox.Name].ehrIdAttr));
        }

        // Every FIAS level is filtered, directly or through its parent, by the region code, so a
        // region change clears all of them.
        FrbtAddress.AoidArea.IsNull = true;
        FrbtAddress.AoidStreet.IsNull = true;
        FrbtAddress.Houseid.IsNull = true;
        FrbtAddress.AreaName.IsNull = true;
        FrbtAddress.PrefixArea.IsNull = true;
        FrbtAddress.StreetName.IsNull = true;
        FrbtAddress.PrefixStreet.IsNull = true;
        FrbtAddress.House.IsNull = true;
        FrbtAddress.SetAttribute(FRBT_ADDRESS.sipFIASCity, null);
        FrbtAddress.SetAttribute(FRBT_ADDRESS.sipFIASStreet, null);
        FrbtAddress.SetAttribute(FRBT_ADDRESS.sipFIASHouse, null);
        RefreshData();
      }
    }

    /// <summary>
    /// Runs before the lookup opens and restricts it to currently active address objects whose
    /// REGIONCODE equals the text of siaRegion; with no region set, the operand is null.
    /// </summary>
    private void FIASCityVCLibLinkBox_OnSelecting(object sender, EventArgs e)
    {
      object regionCode = FrbtAddress.GetAttribute(new Path(FRBT_ADDRESS.siaRegion));
      Criteria filter = new Criteria();
      filter.Add(new Criterion(new Path(ADDROBJ.siaREGIONCODE),
                        new ConstOperand(regionCode != null ? regionCode.ToString() : null)));
      filter.Add(new Criterion(new Path(ADDROBJ.sichLIVESTATUS),
                        new ChoiceOperand((int)LIVESTATUS.CurrentlyActive, "FIAS.ADDROBJ", "LIVESTATUS")));
      FIASCityVCLibLinkBox.HiddenFilter = filter;
    }

    private void FIASStreetVcLibLinkBox_OnSelecting(object sender, EventArgs e)
    {
      Criteria filter = new Criteria();
      // Streets are the children of the chosen settlement, matched by its AOGUID as parent GUID.
      filter.Add(new Criterion(new Path(ADDROBJ.siaPARENTGUID),
                        new ConstOperand(FrbtAddress.GetAttribute(new Path(FRBT_ADDRESS.sipFIASCity, ADDROBJ.siaAOGUID)))));
      filter.Add(new Criterion(new Path(ADDROBJ.sichLIVESTATUS),
                        new ChoiceOperand((int)LIVESTATUS.CurrentlyActive, "FIAS.ADDROBJ", "LIVESTATUS")));
      FIASStreetVcLibLinkBox.HiddenFilter = filter;
    }

    private void FIASHouseVcLibLinkBox_OnSelecting(object sender, EventArgs e)
    {
      Criteria filter = new Criteria();
      filter.Add(new Criterion(new Path(HOUSE.siaAOGUID),
                        new ConstOperand(FrbtAddress.GetAttribute(new Path(FRBT_ADDRESS.sipFIASStreet, ADDROBJ.siaAOGUID)))));
      // Keeps only houses whose end date is later than today's date as given by
      // LocalConfiguration, which removes records that have already ended.
      filter.Add(new Criterion(new Path(HOUSE.siaEndDate),
                        new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
      FIASHouseVcLibLinkBox.HiddenFilter = filter;
    }
  }
}
