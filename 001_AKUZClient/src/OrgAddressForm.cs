/*
 * Edits one organisation address (ORG_ADDRESS) with bound controls for city, street, district,
 * political district, house, block, flat, location and free-text address. It also has three
 * unbound country, region and rajon boxes that are filled from the chosen city. Selecting in one
 * level fills or clears the others and rebuilds cascading hidden filters down to the city lookup,
 * and the internalUpdate flag stops these programmatic changes from re-triggering the handlers.
 * Any manual edit clears the address GUIDs. The update button runs the GAR/FIAS refresh, first
 * saving the enclosing data form when it has pending changes.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Diagnostics;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client {
  public class OrgAddressForm : AKUZDataForm {
    /// <summary>
    /// Set only by the constructor; when true, DoValidate removes the street error so the street
    /// may stay empty.
    /// </summary>
    private bool SkipStreetFlag;
    /// <summary>
    /// True once CityLinkBox_OnSelecting has appended the actual-status criterion to the city
    /// filter. DistributeLocationFilters replaces that filter and resets this flag, so the
    /// criterion is appended again on the next lookup.
    /// </summary>
    private bool IsActualStatusAdded;
    /// <summary>
    /// Raised while this code changes the location boxes itself, so their Edited handlers return at
    /// once instead of cascading again.
    /// </summary>
    private bool internalUpdate;

    private System.ComponentModel.IContainer components;
    private LinkBox rajonLinkBox;
    private LinkBox regionLinkBox;
    private LinkBox countryLinkBox;
    private Label label33;
    private Label label32;
    private Label label31;
    private Label label10;
    private VCLibLinkBox CityLinkBox;
    private DbcComboBoxTbl LocationComboBox;
    private Label label3;
    private DbcTextBox FreeAddressTextBox;
    private Label label4;
    private Panel panel1;
    private Button UpdateAddressButton;
    private ToolTip GARFIASToolTip;
    private Panel panel2;
    private Button ZIPCodeEditButton;
    private Label label8;
    private VCLibLinkBox DistrictLinkBox;
    private Label label9;
    private VCLibLinkBox PoliticalDistrictLinkBox;
    private Label label7;
    private AKUZStreetLinkBox StreetLinkBox;
    private Label label1;
    private DbcTextBox HouseTextBox;
    private Label label2;
    private DbcTextBox BlockTextBox;
    private DbcTextBox FlatTextBox;
    private Label label6;

    /// <summary>
    /// Raised through FireOnEdited after city edits and after the edits that otherControls_Edited
    /// handles.
    /// </summary>
    public event EventHandler OnAddressEdited;

    public OrgAddressForm()
      : this( false ) {
    }

    public OrgAddressForm( bool skipStreet ) {
      SkipStreetFlag = skipStreet;
      InitializeComponent();
    }

    /// <summary>
    /// Null when no ORG_ADDRESS is bound; most edit handlers dereference it directly and so need an
    /// address to be bound.
    /// </summary>
    private ORG_ADDRESS Address {
      get {
        return DataObjectAtPath as ORG_ADDRESS;
      }
    }

    /// <summary>
    /// Binds each data control to its ORG_ADDRESS path and connects it. The country, region and
    /// rajon boxes only get an entity name, because their values come from the city and not from
    /// the address. Their FetchAttributes load the parent region and country with each rajon or
    /// region, which the Edited handlers read.
    /// </summary>
    protected override void CustomInitControls() {
      CityLinkBox.SetDataPath( ORG_ADDRESS.sipCity );
      Connect( CityLinkBox );

      StreetLinkBox.SetDataPath( ORG_ADDRESS.sipStreet );
      StreetLinkBox.SetDependedControls( CityLinkBox, DistrictLinkBox );
      Connect( StreetLinkBox );

      // When preference bit 65536 is set, street lookups are limited to streets with an empty code
      // and actual status 0 (a user of no institution has no settings: no limit).
      if ( (LocalConfiguration.LpuSettings?.Preferences.Value & 65536) > 0 ) {
        Criteria streetFilter = new Criteria();
        streetFilter.Add( new Criterion( STREET.siaCode, new ConstOperand( null ), true ) );
        streetFilter.Add( new Criterion( STREET.sichActualStatus, new ChoiceOperand( 0, "AKUZ.STREET", "ActualStatus" ) ) );
        StreetLinkBox.HiddenFilter = streetFilter;
      }

      DistrictLinkBox.SetDataPath( ORG_ADDRESS.sipDistrict );
      DistrictLinkBox.AddDependedControl( CityLinkBox, DISTRICT.sipCity );
      Connect( DistrictLinkBox );

      PoliticalDistrictLinkBox.SetDataPath( ORG_ADDRESS.sipPoliticalDistrict );
      PoliticalDistrictLinkBox.AddDependedControl( CityLinkBox, POLITICAL_DISTRICT.sipCity );
      Connect( PoliticalDistrictLinkBox );

      // City edits get this dedicated handler, which also fills the parent levels; the other bound
      // boxes use otherControls_Edited from InitializeComponent.
      CityLinkBox.OnEdited += CityLinkBox_Edited;

      HouseTextBox.SetDataPath( ORG_ADDRESS.siaHouse );
      Connect( HouseTextBox );

      BlockTextBox.SetDataPath( ORG_ADDRESS.siaBlock );
      Connect( BlockTextBox );

      FlatTextBox.SetDataPath( ORG_ADDRESS.siaFlat );
      Connect( FlatTextBox );

      LocationComboBox.SetDataPath( ORG_ADDRESS.sichLocation );
      Connect( LocationComboBox );

      FreeAddressTextBox.SetDataPath( ORG_ADDRESS.siaFreeAddressString );
      Connect( FreeAddressTextBox );

      GARFIASToolTip.SetToolTip( this.UpdateAddressButton, "Обновить HouseGUID и AOGUID из ГАР(ФИАС)" );

      countryLinkBox.Entity = "AKUZ.COUNTRY";

      regionLinkBox.Entity = "AKUZ.REGION";

      rajonLinkBox.Entity = "AKUZ.RAJON";

      PathsCollection fetchPC = new PathsCollection();

      fetchPC.Add( new Path( RAJON.sipRegion, REGION.SSDisplayName ) );
      fetchPC.Add( new Path( RAJON.sipRegion, REGION.sipCountry, COUNTRY.SSDisplayName ) );
      rajonLinkBox.FetchAttributes = fetchPC;

      fetchPC = new PathsCollection();
      fetchPC.Add( new Path( REGION.sipCountry, COUNTRY.SSDisplayName ) );
      regionLinkBox.FetchAttributes = fetchPC;
    }

    /// <summary>
    /// Preselects the default region only for a bound address with no region yet and a null
    /// free-text address, before base.OnLoad runs.
    /// </summary>
    protected override void OnLoad( EventArgs e ) {
      if ( Address != null && regionLinkBox.SelectedObject == null && Address.FreeAddressString.IsNull && LocalConfiguration.DefaultRegion != null ) {
        regionLinkBox.SelectedObject = LocalConfiguration.DefaultRegion;
      }
      base.OnLoad( e );
    }

    public override void RefreshData() {
      if ( Address != null ) {
        // The GAR button shows only when the module allows it and both GUIDs are null, that is,
        // when the address has not been matched yet.
        UpdateAddressButton.Visible = PatientClientModule.GARUpdateButtonVisibility
           && Address.HouseGUID.IsNull && Address.AOGUID.IsNull;
        ZIPCodeEditButton.Text = !String.IsNullOrEmpty( Address.ZIPCode.Value ) ? Address.ZIPCode.Value : "Индекс";
      }
      ZIPCodeEditButton.Visible = PatientClientModule.PostalCodeEditEnable;
      // With the ZIP button visible, the street box is 192 wide and ends at x=287, which leaves
      // room for the button at x=293. Without it, the box is 254 wide and ends at x=349, in line
      // with the district box.
      StreetLinkBox.Size = PatientClientModule.PostalCodeEditEnable ? new System.Drawing.Size(192, 20) : new System.Drawing.Size(254, 20);
      base.RefreshData();
      // Sets the unbound location boxes from the address's city after the bound controls have been
      // refreshed.
      RefreshNonData();
    }

    public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context ) {
      PathsCollection result = base.GetRequiredAttributes( context );
      // Adds the GetPC paths under this form's DataPath, so the address loads with its GUIDs, ZIP
      // code and the city and street data that the handlers read.
      result.GetCollection( DataPath ).Add( GetPC() );
      return result;
    }

    protected override void DoValidate() {
      base.DoValidate();
      // Only the street error is removed; any other validation error stays.
      if ( SkipStreetFlag && validationResult.Contains( DataObject, ORG_ADDRESS.sipStreet ) ) {
        validationResult.RemoveErrorMessage( DataObject, "Street" );
      }
    }

    protected void FireOnEdited( object sender, EventArgs e ) {
      if ( OnAddressEdited != null ) {
        OnAddressEdited( sender, e );
      }
    }

    /// <summary>
    /// Works inside internalUpdate so that setting the boxes does not run their Edited handlers,
    /// which would clear lower levels. The read-only state is copied from the form on every
    /// refresh, even when no address is bound.
    /// </summary>
    private void RefreshNonData() {
      internalUpdate = true;
      try {
        if ( Address != null ) {
          CITY city = Address.City;
          countryLinkBox.SelectedObject = city?.Country;
          regionLinkBox.SelectedObject  = city?.Region;
          rajonLinkBox.SelectedObject   = city?.Rajon;
          DistributeLocationFilters();
        }
        else {
          countryLinkBox.SelectedObject = null;
          regionLinkBox.SelectedObject = null;
          rajonLinkBox.SelectedObject = null;
        }
      }
      finally {
        internalUpdate = false;
      }

      countryLinkBox.ForceReadOnly = ForceReadOnly;
      regionLinkBox.ForceReadOnly = ForceReadOnly;
      rajonLinkBox.ForceReadOnly = ForceReadOnly;
    }

    /// <summary>
    /// Filters each level by the nearest selected ancestor. With only a country chosen, regions,
    /// rajons (through their region) and cities are all filtered by that country. With a rajon
    /// chosen, cities are filtered by the rajon alone. A level with no selected ancestor gets a
    /// null filter, meaning no limit.
    /// </summary>
    private void DistributeLocationFilters() {
      Lexem filter = null;

      if ( countryLinkBox.SelectedObject != null )
        filter = new Criterion( REGION.sipCountry,
                                new BaseObjectOperand( countryLinkBox.SelectedObject ) );

      regionLinkBox.HiddenFilter = filter;

      filter = null;
      if ( regionLinkBox.SelectedObject != null ) {
        filter = new Criterion( RAJON.sipRegion, new BaseObjectOperand( regionLinkBox.SelectedObject ) );
      }
      else if ( countryLinkBox.SelectedObject != null )
        filter = new Criterion( new Path( RAJON.sipRegion, REGION.sipCountry ), new BaseObjectOperand( countryLinkBox.SelectedObject ) );

      rajonLinkBox.HiddenFilter = filter;

      filter = null;
      if ( rajonLinkBox.SelectedObject != null ) {
        filter = new Criterion( CITY.sipRajon, new BaseObjectOperand( rajonLinkBox.SelectedObject ) );
      }
      else if ( regionLinkBox.SelectedObject != null ) {
        filter = new Criterion( CITY.sipRegion, new BaseObjectOperand( regionLinkBox.SelectedObject ) );
      }
      else if ( countryLinkBox.SelectedObject != null ) {
        filter = new Criterion( CITY.sipCountry, new BaseObjectOperand( countryLinkBox.SelectedObject ) );
      }

      CityLinkBox.HiddenFilter = filter;
      // The city filter was just replaced, so any actual-status criterion it had is gone.
      IsActualStatusAdded = false;
    }

    /// <summary>
    /// Clears region and rajon, which may not belong to the new country. The bound city is left
    /// unchanged.
    /// </summary>
    private void CountryLinkBox_Edited( object sender, EventArgs e ) {
      try {
        if ( internalUpdate ) {
          return;
        }

        internalUpdate = true;
        try {
          regionLinkBox.SelectedObject = null;
          rajonLinkBox.SelectedObject = null;
          DistributeLocationFilters();
        }
        finally {
          internalUpdate = false;
        }
      }
      catch ( Exception ex ) {
        PriteTra.Client.ExceptionHandler.Catch( ex );
      }
    }

    /// <summary>
    /// Clears the rajon and, when a region is chosen, sets the country to match it. Clearing the
    /// region keeps the country.
    /// </summary>
    private void RegionLinkBox_Edited( object sender, EventArgs e ) {
      try {
        if ( internalUpdate ) {
          return;
        }

        internalUpdate = true;
        try {
          rajonLinkBox.SelectedObject = null;
          REGION region = regionLinkBox.SelectedObject as REGION;
          if ( region != null )
            countryLinkBox.SelectedObject = region.Country;
          DistributeLocationFilters();
        }
        finally {
          internalUpdate = false;
        }
      }
      catch ( Exception ex ) {
        PriteTra.Client.ExceptionHandler.Catch( ex );
      }
    }

    /// <summary>
    /// A chosen rajon fills its region and that region's country. Clearing the rajon leaves both as
    /// they are and only rebuilds the filters.
    /// </summary>
    private void RajonLinkBox_Edited( object sender, EventArgs e ) {
      try {
        if ( internalUpdate ) {
          return;
        }

        internalUpdate = true;
        try {
          RAJON rajon = rajonLinkBox.SelectedObject as RAJON;
          if ( rajon != null ) {
            regionLinkBox.SelectedObject = rajon.Region;
            countryLinkBox.SelectedObject = rajon.Region.Country;
          }
          DistributeLocationFilters();
        }
        finally {
          internalUpdate = false;
        }
      }
      catch ( Exception ex ) {
        PriteTra.Client.ExceptionHandler.Catch( ex );
      }
    }

    /// <summary>
    /// The bound city is already written to the address, so it is read from there. Location is set
    /// to 0 when the city type is "г" and 1 otherwise, and the combo box is refreshed to show it.
    /// OnAddressEdited fires even when the city was cleared, but not when the edit came from
    /// internal code.
    /// </summary>
    private void CityLinkBox_Edited( object sender, EventArgs e ) {
      try {
        if ( internalUpdate ) {
          return;
        }

        internalUpdate = true;
        try {
          CITY city = Address.City;
          if ( city != null ) {
            countryLinkBox.SelectedObject = city.Country;
            regionLinkBox.SelectedObject = city.Region;
            rajonLinkBox.SelectedObject = city.Rajon;
            DistributeLocationFilters();
            Address.Location.Value = city.CityType.Value == "г" ? 0 : 1;
            LocationComboBox.RefreshData();
          }
        }
        finally {
          internalUpdate = false;
        }

        FireOnEdited( sender, e );
      }
      catch ( Exception ex ) {
        PriteTra.Client.ExceptionHandler.Catch( ex );
      }
    }

    /// <summary>
    /// Every edit routed here clears the GUIDs first. A street sets the district to the street's
    /// own and copies the street's ZIP code when it has one. Emptying the free text fills a missing
    /// city with the user's city. Entering free text when only a city is set (no street, house,
    /// block or flat) clears the city.
    /// </summary>
    private void otherControls_Edited( object sender, EventArgs e ) {
      try {
        ResetGuids();

        if ( sender == StreetLinkBox ) {
          if ( Address.Street != null ) {
            if ( Address.District == null || !Address.District.EqualsTo( Address.Street.District ) )
              Address.District = Address.Street.District;

            if ( !String.IsNullOrEmpty( Address.Street.ZIPCode.Value ) ) {
              Address.ZIPCode.Value = Address.Street.ZIPCode.Value;
              ZIPCodeEditButton.Text = Address.ZIPCode.Value;
            }
            DistrictLinkBox.RefreshData();
          }
          else
            ZIPCodeEditButton.Text = "Индекс";
        }
        else if ( sender == FreeAddressTextBox ) {
          if ( Address.FreeAddressString.IsEmpty ) {
            if ( Address.City == null ) {
              Address.City = LocalConfiguration.UserCity;
              CityLinkBox.RefreshData();
            }
          }
          else if ( Address.City != null
               && Address.Street == null
               && Address.House.IsEmpty
               && Address.Block.IsEmpty
               && Address.Flat.IsEmpty ) {
            Address.City = null;
            CityLinkBox.RefreshData();
          }
        }
        
        FireOnEdited( sender, e );
      }
      catch ( Exception ex ) {
        PriteTra.Client.ExceptionHandler.Catch( ex );
      }
    }

    /// <summary>
    /// Runs when the city lookup opens. While the preference bit is set, it ANDs the actual-status
    /// criterion with the current hidden filter through Criteria, or uses it alone, once per filter
    /// rebuild.
    /// </summary>
    private void CityLinkBox_OnSelecting( object sender, EventArgs e ) {
      if ( ( ( LocalConfiguration.LpuSettings.Preferences.Value & 65536 ) != 0 ) && !IsActualStatusAdded ) {
        Lexem filter;
        Criterion criterion = new Criterion( CITY.sichActualStatus, new ChoiceOperand( 0, "AKUZ.CITY", "ActualStatus" ) );
        if ( CityLinkBox.HiddenFilter != null ) {
          Criteria criteria = new Criteria();
          criteria.Add( CityLinkBox.HiddenFilter );
          criteria.Add( criterion );
          filter = criteria;
        }
        else
          filter = criterion;
        CityLinkBox.HiddenFilter = filter;
        IsActualStatusAdded = true;
      }
    }

    /// <summary>
    /// When a saved address sits in a parent data form that has changes, the user must save first;
    /// answering No or a failed save cancels. After the FIAS update, a saved address in a parent
    /// form re-fetches only its two GUIDs. Without a parent, the same object is rebound and the
    /// form is marked dirty. The button then hides once either GUID is set.
    /// </summary>
    private void UpdateAddressButton_Click( object sender, EventArgs e ) {
      AKUZDataForm parent = this.GetParent( this );
      if ( parent != null && !Address.IsNew && ( parent.DataObject.IsModified( true ) || _IsDirty ) ) {
        if ( MessageBox.Show( this, "Для продолжения необходимо данные.\n\rСохранить данные?",
            "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes ) {
          if ( !parent.DoSave() )
            return;

          DoRefresh();
        }
        else
          return;
      }
      ORG_ADDRESS addr = Address;
      PatientClientModule.UpdateAddressFIAS( addr, this, true );

      if ( parent != null ) {
        if ( !addr.IsNew ) {
          Address.FetchAttributes = new PathsCollection();
          Address.FetchAttributes.Add( ORG_ADDRESS.siaHouseGUID );
          Address.FetchAttributes.Add( ORG_ADDRESS.siaAOGUID );
          Address.Fetch();
        }
      }
      else {
        DataObject = addr.GetTheSame<ORG_ADDRESS>();
        NeedMoreData();
        RefreshData();
        SetDirty();
      }
      UpdateAddressButton.Visible = Address.HouseGUID.IsNull && Address.AOGUID.IsNull;
    }

    /// <summary>
    /// Starts at ctrl.Parent, so it returns the nearest enclosing AKUZDataForm, never this form
    /// itself, and null at the top of the control tree.
    /// </summary>
    private AKUZDataForm GetParent( Control ctrl ) {
      return ctrl == null
           ? null
           : ctrl.Parent is AKUZDataForm ? ctrl.Parent as AKUZDataForm : GetParent( ctrl.Parent );
    }

    /// <summary>
    /// A manual change means the address may no longer match the GUIDs from GAR/FIAS, so both are
    /// cleared and the button visibility is recomputed.
    /// </summary>
    private void ResetGuids() {
      Address.HouseGUID.IsNull = true;
      Address.AOGUID.IsNull = true;
      UpdateAddressButton.Visible = PatientClientModule.GARUpdateButtonVisibility && Address.HouseGUID.IsNull && Address.AOGUID.IsNull;
    }

    /// <summary>
    /// Paths loaded with the address. They include the city's country, region (with its type) and
    /// rajon names, and the street's district and ZIP code, used by RefreshNonData and
    /// otherControls_Edited.
    /// </summary>
    private PathsCollection GetPC() {
      PathsCollection pc = new PathsCollection();

      pc.Add( new Path( ORG_ADDRESS.siaHouseGUID ) );
      pc.Add( new Path( ORG_ADDRESS.siaAOGUID ) );
      pc.Add( new Path( ORG_ADDRESS.siaZIPCode ) );
      pc.Add( new Path( ORG_ADDRESS.siaFlat ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.sicPoliticalDistricts ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.SSDisplayName ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.sipRegion, REGION.SSDisplayName ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.sipRegion, REGION.siaRegionType ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.sipRajon, RAJON.SSDisplayName ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.siaZIPCode ) );
      pc.Add( new Path( ORG_ADDRESS.sipCity, CITY.siaCode ) );
      pc.Add( new Path( ORG_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.sipCity ) );
      pc.Add( new Path( ORG_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.siaName ) );
      pc.Add( new Path( ORG_ADDRESS.sipStreet, STREET.siaZIPCode ) );

      return pc;
    }

    /// <summary>
    /// Edits a clone in the zip-code context form and merges it back with overwrite only if the
    /// form returns an address. The button shows the address ZIP or, when that is null, the
    /// street's ZIP. otherControls_Edited then runs with this button as sender: it matches no
    /// branch but still clears the GUIDs and fires OnAddressEdited.
    /// </summary>
    private void ZIPCodeEditButton_Click( object sender, EventArgs e ) {
      try {
        if ( Address != null ) {
          ORG_ADDRESS address = PriteTra.Processes.UI.OpenFormProcess
            .Run( Address.Clone(), true, "OrgAddressZipCodeContext", this, null ) as ORG_ADDRESS;
          if ( address != null ) {
            Address.MergeFrom( address, MergeOverwriteMode.Overwrite, null );
            SetDirty();
            ZIPCodeEditButton.Text = Address.ZIPCode.Value ?? Address.Street?.ZIPCode.Value;
            otherControls_Edited( sender, e );
          }
        }
      }
      catch ( Exception ex ) {
        PriteTra.Client.ExceptionHandler.Catch( ex );
      }
    }

    /// <summary>
    /// Passes through to the street box's own setting.
    /// </summary>
    public bool UseFrontPercent {
      get {
        return StreetLinkBox.UseFrontPercent;
      }
      set {
        StreetLinkBox.UseFrontPercent = value;
      }
    }

    protected override void Dispose( bool disposing ) {
      if ( disposing && components != null ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Designer layout. panel1 fills the left part with the country-to-city boxes and the free
    /// text, and panel2 is docked right at a fixed 352 width with the street and house fields.
    /// Edited handlers for all but the city box are wired here.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.rajonLinkBox = new LinkBox();
      this.regionLinkBox = new LinkBox();
      this.countryLinkBox = new LinkBox();
      this.label33 = new Label();
      this.label32 = new Label();
      this.label31 = new Label();
      this.label10 = new Label();
      this.CityLinkBox = new VCLibLinkBox();
      this.LocationComboBox = new DbcComboBoxTbl();
      this.label3 = new Label();
      this.FreeAddressTextBox = new DbcTextBox();
      this.label4 = new Label();
      this.panel1 = new Panel();
      this.UpdateAddressButton = new Button();
      this.GARFIASToolTip = new ToolTip( this.components );
      this.panel2 = new Panel();
      this.ZIPCodeEditButton = new Button();
      this.label8 = new Label();
      this.DistrictLinkBox = new VCLibLinkBox();
      this.label9 = new Label();
      this.PoliticalDistrictLinkBox = new VCLibLinkBox();
      this.label7 = new Label();
      this.StreetLinkBox = new AKUZStreetLinkBox();
      this.label1 = new Label();
      this.HouseTextBox = new DbcTextBox();
      this.label2 = new Label();
      this.BlockTextBox = new DbcTextBox();
      this.FlatTextBox = new DbcTextBox();
      this.label6 = new Label();
      ( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.presetProvider ) ).BeginInit();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // rajonLinkBox
      // 
      this.rajonLinkBox.Anchor = ( (AnchorStyles) ( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.rajonLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.rajonLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.rajonLinkBox.Location = new System.Drawing.Point( 81, 45 );
      this.rajonLinkBox.Name = "rajonLinkBox";
      this.rajonLinkBox.Size = new System.Drawing.Size( 321, 20 );
      this.rajonLinkBox.TabIndex = 5;
      this.rajonLinkBox.OnEdited += new EventHandler( this.RajonLinkBox_Edited );
      // 
      // regionLinkBox
      // 
      this.regionLinkBox.Anchor = ( (AnchorStyles) ( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.regionLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.regionLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.regionLinkBox.Location = new System.Drawing.Point( 81, 24 );
      this.regionLinkBox.Name = "regionLinkBox";
      this.regionLinkBox.Size = new System.Drawing.Size( 321, 20 );
      this.regionLinkBox.TabIndex = 3;
      this.regionLinkBox.OnEdited += new EventHandler( this.RegionLinkBox_Edited );
      // 
      // countryLinkBox
      // 
      this.countryLinkBox.Anchor = ( (AnchorStyles) ( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.countryLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.countryLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.countryLinkBox.Location = new System.Drawing.Point( 81, 3 );
      this.countryLinkBox.Name = "countryLinkBox";
      this.countryLinkBox.Size = new System.Drawing.Size( 321, 20 );
      this.countryLinkBox.TabIndex = 1;
      this.countryLinkBox.OnEdited += new EventHandler( this.CountryLinkBox_Edited );
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Location = new System.Drawing.Point( 10, 47 );
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size( 38, 13 );
      this.label33.TabIndex = 4;
      this.label33.Text = "Район";
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Location = new System.Drawing.Point( 10, 26 );
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size( 43, 13 );
      this.label32.TabIndex = 2;
      this.label32.Text = "Регион";
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Location = new System.Drawing.Point( 10, 5 );
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size( 43, 13 );
      this.label31.TabIndex = 0;
      this.label31.Text = "Страна";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point( 10, 68 );
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size( 61, 13 );
      this.label10.TabIndex = 6;
      this.label10.Text = "Нас. пункт";
      // 
      // CityLinkBox
      // 
      this.CityLinkBox.Anchor = ( (AnchorStyles) ( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.CityLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.CityLinkBox.EnteredText = "";
      this.CityLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.CityLinkBox.Location = new System.Drawing.Point( 81, 66 );
      this.CityLinkBox.Name = "CityLinkBox";
      this.CityLinkBox.Size = new System.Drawing.Size( 321, 20 );
      this.CityLinkBox.TabIndex = 7;
      this.CityLinkBox.OnSelecting += new EventHandler( this.CityLinkBox_OnSelecting );
      // 
      // LocationComboBox
      // 
      this.LocationComboBox.ChoiceAttributeMode = true;
      this.LocationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.LocationComboBox.FormattingEnabled = true;
      this.LocationComboBox.Location = new System.Drawing.Point( 95, 92 );
      this.LocationComboBox.Name = "LocationComboBox";
      this.LocationComboBox.Size = new System.Drawing.Size( 69, 21 );
      this.LocationComboBox.TabIndex = 9;
      this.LocationComboBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 13, 95 );
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size( 62, 13 );
      this.label3.TabIndex = 8;
      this.label3.Text = "Местность";
      // 
      // FreeAddressTextBox
      // 
      this.FreeAddressTextBox.Anchor = ( (AnchorStyles) ( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.FreeAddressTextBox.Location = new System.Drawing.Point( 81, 92 );
      this.FreeAddressTextBox.Name = "FreeAddressTextBox";
      this.FreeAddressTextBox.Size = new System.Drawing.Size( 321, 20 );
      this.FreeAddressTextBox.TabIndex = 23;
      this.FreeAddressTextBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 10, 90 );
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size( 41, 26 );
      this.label4.TabIndex = 22;
      this.label4.Text = "В св. \r\nформе";
      // 
      // panel1
      // 
      this.panel1.Controls.Add( this.FreeAddressTextBox );
      this.panel1.Controls.Add( this.rajonLinkBox );
      this.panel1.Controls.Add( this.label10 );
      this.panel1.Controls.Add( this.label33 );
      this.panel1.Controls.Add( this.CityLinkBox );
      this.panel1.Controls.Add( this.label4 );
      this.panel1.Controls.Add( this.countryLinkBox );
      this.panel1.Controls.Add( this.label32 );
      this.panel1.Controls.Add( this.label31 );
      this.panel1.Controls.Add( this.regionLinkBox );
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point( 0, 0 );
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size( 408, 123 );
      this.panel1.TabIndex = 0;
      // 
      // UpdateAddressButton
      // 
      this.UpdateAddressButton.Anchor = ( (AnchorStyles) ( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
      this.UpdateAddressButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
      this.UpdateAddressButton.Location = new System.Drawing.Point( 323, 92 );
      this.UpdateAddressButton.Name = "UpdateAddressButton";
      this.UpdateAddressButton.Size = new System.Drawing.Size( 26, 24 );
      this.UpdateAddressButton.TabIndex = 44;
      this.UpdateAddressButton.UseVisualStyleBackColor = true;
      this.UpdateAddressButton.Click += new EventHandler( this.UpdateAddressButton_Click );
      // 
      // panel2
      // 
      this.panel2.Controls.Add( this.ZIPCodeEditButton );
      this.panel2.Controls.Add( this.UpdateAddressButton );
      this.panel2.Controls.Add( this.label8 );
      this.panel2.Controls.Add( this.DistrictLinkBox );
      this.panel2.Controls.Add( this.label9 );
      this.panel2.Controls.Add( this.label3 );
      this.panel2.Controls.Add( this.PoliticalDistrictLinkBox );
      this.panel2.Controls.Add( this.label7 );
      this.panel2.Controls.Add( this.StreetLinkBox );
      this.panel2.Controls.Add( this.LocationComboBox );
      this.panel2.Controls.Add( this.label1 );
      this.panel2.Controls.Add( this.HouseTextBox );
      this.panel2.Controls.Add( this.label2 );
      this.panel2.Controls.Add( this.BlockTextBox );
      this.panel2.Controls.Add( this.FlatTextBox );
      this.panel2.Controls.Add( this.label6 );
      this.panel2.Dock = DockStyle.Right;
      this.panel2.Location = new System.Drawing.Point( 408, 0 );
      this.panel2.MinimumSize = new System.Drawing.Size( 352, 117 );
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size( 352, 123 );
      this.panel2.TabIndex = 1;
      // 
      // ZIPCodeEditButton
      // 
      this.ZIPCodeEditButton.Anchor = ( (AnchorStyles) ( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
      this.ZIPCodeEditButton.Location = new System.Drawing.Point( 293, 24 );
      this.ZIPCodeEditButton.Name = "ZIPCodeEditButton";
      this.ZIPCodeEditButton.Size = new System.Drawing.Size( 56, 20 );
      this.ZIPCodeEditButton.TabIndex = 45;
      this.ZIPCodeEditButton.Text = "Индекс";
      this.ZIPCodeEditButton.UseVisualStyleBackColor = true;
      this.ZIPCodeEditButton.Click += new EventHandler( this.ZIPCodeEditButton_Click );
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point( 13, 50 );
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size( 70, 13 );
      this.label8.TabIndex = 14;
      this.label8.Text = "Номер дома";
      // 
      // DistrictLinkBox
      // 
      this.DistrictLinkBox.Anchor = ( (AnchorStyles) ( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
      this.DistrictLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.DistrictLinkBox.EnteredText = "";
      this.DistrictLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.DistrictLinkBox.Location = new System.Drawing.Point( 95, 4 );
      this.DistrictLinkBox.Name = "DistrictLinkBox";
      this.DistrictLinkBox.Size = new System.Drawing.Size( 254, 20 );
      this.DistrictLinkBox.TabIndex = 11;
      this.DistrictLinkBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point( 13, 27 );
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size( 39, 13 );
      this.label9.TabIndex = 12;
      this.label9.Text = "Улица";
      // 
      // PoliticalDistrictLinkBox
      // 
      this.PoliticalDistrictLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.PoliticalDistrictLinkBox.EnteredText = "";
      this.PoliticalDistrictLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.PoliticalDistrictLinkBox.Location = new System.Drawing.Point( 95, 69 );
      this.PoliticalDistrictLinkBox.Name = "PoliticalDistrictLinkBox";
      this.PoliticalDistrictLinkBox.Size = new System.Drawing.Size( 254, 20 );
      this.PoliticalDistrictLinkBox.TabIndex = 21;
      this.PoliticalDistrictLinkBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 166, 51 );
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size( 35, 13 );
      this.label7.TabIndex = 16;
      this.label7.Text = "Корп.";
      // 
      // StreetLinkBox
      // 
      this.StreetLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.StreetLinkBox.EnteredText = "";
      this.StreetLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ) );
      this.StreetLinkBox.Location = new System.Drawing.Point( 95, 25 );
      this.StreetLinkBox.Name = "StreetLinkBox";
      this.StreetLinkBox.Size = new System.Drawing.Size( 192, 20 );
      this.StreetLinkBox.TabIndex = 13;
      this.StreetLinkBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 13, 6 );
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size( 76, 13 );
      this.label1.TabIndex = 10;
      this.label1.Text = "Район города";
      // 
      // HouseTextBox
      // 
      this.HouseTextBox.Location = new System.Drawing.Point( 95, 46 );
      this.HouseTextBox.Name = "HouseTextBox";
      this.HouseTextBox.Size = new System.Drawing.Size( 63, 20 );
      this.HouseTextBox.TabIndex = 15;
      this.HouseTextBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 13, 72 );
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size( 64, 13 );
      this.label2.TabIndex = 20;
      this.label2.Text = "Адм. район";
      // 
      // BlockTextBox
      // 
      this.BlockTextBox.Location = new System.Drawing.Point( 207, 46 );
      this.BlockTextBox.Name = "BlockTextBox";
      this.BlockTextBox.Size = new System.Drawing.Size( 46, 20 );
      this.BlockTextBox.TabIndex = 17;
      this.BlockTextBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // FlatTextBox
      // 
      this.FlatTextBox.Location = new System.Drawing.Point( 293, 46 );
      this.FlatTextBox.Name = "FlatTextBox";
      this.FlatTextBox.Size = new System.Drawing.Size( 56, 20 );
      this.FlatTextBox.TabIndex = 19;
      this.FlatTextBox.OnEdited += new EventHandler( this.otherControls_Edited );
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 264, 51 );
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size( 23, 13 );
      this.label6.TabIndex = 18;
      this.label6.Text = "Кв.";
      // 
      // OrgAddressForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add( this.panel1 );
      this.Controls.Add( this.panel2 );
      this.FetchMode = default( FetchMode );
      this.MinimumSize = new System.Drawing.Size( 760, 123 );
      this.Name = "OrgAddressForm";
      this.Size = new System.Drawing.Size( 760, 123 );
      ( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.presetProvider ) ).EndInit();
      this.panel1.ResumeLayout( false );
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout( false );
      this.panel2.PerformLayout();
      this.ResumeLayout( false );
    }
  }
}
