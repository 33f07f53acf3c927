/*
 * A user control that edits one patient address. It binds the city, street, district, political
 * district, house, block, flat, location and free-text address controls to attributes of the
 * address, and keeps three unbound pickers for country, region and rajon in step with the chosen
 * city. Picker edits cascade: picking a region or rajon fills the levels above it, changing a
 * higher level clears the levels below, and DistributeLocationFilters narrows each lower picker
 * and the city picker to the current selection. The shared internalUpdate flag stops these
 * handlers from triggering each other. Edits to the bound fields clear the stored HouseGUID and
 * AOGUID and raise OnAddressEdited, while the two buttons run a GAR(FIAS) refresh or a ZIP-code
 * edit on the same address.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using System.Drawing;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using AKUZ.Entities;
using VCLib.Reporting._CustomReports;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class PatientAddressForm : AKUZDataForm
    {
        /// <summary>
        /// Raised through FireOnEdited after a city edit or any edit routed through
        /// otherControls_Edited, with the editing control as sender.
        /// </summary>
        public event EventHandler OnAddressEdited;
        /// <summary>
        /// Set only by the constructor; when true, DoValidate removes the street error so an
        /// address without a street passes validation.
        /// </summary>
        private bool SkipStreetFlag = false;
        /// <summary>
        /// Records whether CityLinkBox_OnSelecting has already added the actual-status criterion to
        /// the current city filter; DistributeLocationFilters resets it whenever it builds a new
        /// city filter.
        /// </summary>
        private bool IsActualStatusAdded = false;
        /// <summary>
        /// Passes straight through to the street picker; this form keeps no copy of the value.
        /// </summary>
        public bool UseFrontPercent
        {
            get { return StreetLinkBox.UseFrontPercent; }
            set { StreetLinkBox.UseFrontPercent = value; }

        }

        /// <summary>
        /// The default constructor keeps street validation on (skipStreet is false).
        /// </summary>
        public PatientAddressForm()
            : this(false)
        {
        }

        public PatientAddressForm(bool skipStreet)
        {
            SkipStreetFlag = skipStreet;
            InitializeComponent();
        }

        /// <summary>
        /// The address under edit. It is null when no object is bound, which is why several members
        /// check it first, and the cast throws if the bound object is not a PATIENT_ADDRESS.
        /// </summary>
        PATIENT_ADDRESS Address
        {
            get
            {
                return (PATIENT_ADDRESS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Binds each data control to its address attribute and registers it with Connect. The
        /// street picker depends on the city and district pickers, and the two district pickers are
        /// filtered by the selected city through their own city attribute. The country, region and
        /// rajon pickers get only an entity name and no data path, so RefreshNonData fills them
        /// instead of the binding.
        /// </summary>
        protected override void CustomInitControls()
        {
            CityLinkBox.SetDataPath(PATIENT_ADDRESS.sipCity);
            Connect(CityLinkBox);

            StreetLinkBox.SetDataPath(PATIENT_ADDRESS.sipStreet);
            StreetLinkBox.SetDependedControls(CityLinkBox, DistrictLinkBox);
            Connect(StreetLinkBox);

            // Only when bit 65536 of the preferences value is set does the street picker get this
            // hidden filter: one criterion on the street code and one requiring actual-status
            // choice 0.
            if ((LocalConfiguration.LpuSettings.Preferences.Value & 65536) > 0)
            {
                StreetLinkBox.HiddenFilter = new Criteria().
                                    Add(new Criterion(STREET.siaCode, new ConstOperand((ConstOperand)null), true)).
                                    Add(new Criterion(STREET.sichActualStatus, new ChoiceOperand(0, "AKUZ.STREET", "ActualStatus")));
            }

            DistrictLinkBox.SetDataPath(PATIENT_ADDRESS.sipDistrict);
            DistrictLinkBox.AddDependedControl(CityLinkBox, DISTRICT.sipCity);
            Connect(DistrictLinkBox);

            PoliticalDistrictLinkBox.SetDataPath(PATIENT_ADDRESS.sipPoliticalDistrict);
            PoliticalDistrictLinkBox.AddDependedControl(CityLinkBox, POLITICAL_DISTRICT.sipCity);
            Connect(PoliticalDistrictLinkBox);

            // The city picker's OnEdited handler is attached here, not in the designer; the
            // designer attaches only its OnSelecting handler.
            CityLinkBox.OnEdited += new EventHandler(CityLinkBox_Edited);

            HouseTextBox.SetDataPath(PATIENT_ADDRESS.siaHouse);
            Connect(HouseTextBox);

            BlockTextBox.SetDataPath(PATIENT_ADDRESS.siaBlock);
            Connect(BlockTextBox);

            FlatTextBox.SetDataPath(PATIENT_ADDRESS.siaFlat);
            Connect(FlatTextBox);

            LocationComboBox.SetDataPath(PATIENT_ADDRESS.sichLocation);
            Connect(LocationComboBox);

            FreeAddressTextBox.SetDataPath(PATIENT_ADDRESS.siaFreeAddressString);
            Connect(FreeAddressTextBox);

            GARFIASToolTip.SetToolTip(UpdateAddressButton, "Обновить HouseGUID и AOGUID из ГАР(ФИАС)");

            countryLinkBox.Entity = "AKUZ.COUNTRY";
            regionLinkBox.Entity = "AKUZ.REGION";
            rajonLinkBox.Entity = "AKUZ.RAJON";

            // Asks the rajon picker to load the display names of the rajon's region and that
            // region's country, and the region picker to load its country's display name, along
            // with each row.
            PathsCollection pc = new PathsCollection();

            pc.Add(new Path(RAJON.sipRegion, BaseObject.SSDisplayName));
            pc.Add(new Path(RAJON.sipRegion, REGION.sipCountry, BaseObject.SSDisplayName));
            rajonLinkBox.FetchAttributes = pc;

            pc = new PathsCollection();

            pc.Add(new Path(REGION.sipCountry, BaseObject.SSDisplayName));

            regionLinkBox.FetchAttributes = pc;
        }

        /// <summary>
        /// Applies only while a KVD notify module is loaded and the lab module is not. Enter then
        /// moves focus to the next control, and Enter in the free-address box runs CloseFormProcess
        /// instead. Returning true keeps the key from reaching the base handler. Every other key
        /// and every other module setup falls through to default processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (KvdNotifyModule.IsLoaded || RKvdNotifyModule.IsLoaded)
            {
                if (!KvdLabModule.IsLoaded)
                {
                    if (keyData == (Keys.Return))
                    {
                        if (ActiveControl == FreeAddressTextBox)
                        {
                            CloseFormProcess.Run(this);
                            return true;
                        }

                        SelectNextControl(ActiveControl, true, true, true, true);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Pre-selects the configured default region, but only when an address is bound and no
        /// region is chosen yet. This runs before base.OnLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Address != null && regionLinkBox.SelectedObject == null)
            {
                if (LocalConfiguration.DefaultRegion != null)
                    regionLinkBox.SelectedObject = LocalConfiguration.DefaultRegion;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// The GAR button is shown only when the module enables it and both GUIDs are null. The ZIP
        /// button shows the stored code, or its default caption when the code is empty. Without the
        /// ZIP button the street picker widens from 192 to 254 pixels: 95 + 254 = 349, the same
        /// right edge as the button (293 + 56). The base refresh runs before RefreshNonData so the
        /// bound city is current when it is mirrored.
        /// </summary>
        public override void RefreshData()
        {
            if (Address != null)
            {
                UpdateAddressButton.Visible = PatientClientModule.GARUpdateButtonVisibility &&
                    Address.HouseGUID.IsNull && Address.AOGUID.IsNull;

                ZIPCodeEditButton.Text = string.IsNullOrEmpty(Address.ZIPCode.Value) ? "Индекс" : Address.ZIPCode.Value;
            }
            ZIPCodeEditButton.Visible = PatientClientModule.PostalCodeEditEnable;
            StreetLinkBox.Size = PatientClientModule.PostalCodeEditEnable ? new Size(192, 20) : new Size(254, 20);
            base.RefreshData();
            RefreshNonData();
        }

        /// <summary>
        /// Adds the GetPC paths under this form's data path, so those attributes are fetched
        /// together with the address.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.GetCollection(DataPath).Add(GetPC());
            return result;
        }

        /// <summary>
        /// Base validation runs first. The street error is then removed only when SkipStreetFlag is
        /// set and such an error exists.
        /// </summary>
        protected override void DoValidate()
        {
            base.DoValidate();
            if (SkipStreetFlag &&
                validationResult.Contains(DataObject, PATIENT_ADDRESS.sipStreet))
            {
                validationResult.RemoveErrorMessage(DataObject, "Street");
            }
        }

        protected void FireOnEdited(object sender, EventArgs e)
        {
            if (OnAddressEdited != null)
            {
                OnAddressEdited(sender, e);
            }
        }

        /// <summary>
        /// Mirrors the city's country, region and rajon into the unbound pickers and rebuilds the
        /// filters. internalUpdate is held so the pickers' Edited handlers return early, and the
        /// finally clears it even if a setter throws. ForceReadOnly is copied by hand because these
        /// pickers are not bound to data.
        /// </summary>
        private void RefreshNonData()
        {
            internalUpdate = true;
            try
            {
                if (Address != null)
                {
                    CITY selectedCity = Address.City;

                    countryLinkBox.SelectedObject = selectedCity != null ? selectedCity.Country : null;
                    regionLinkBox.SelectedObject = selectedCity != null ? selectedCity.Region : null;
                    rajonLinkBox.SelectedObject = selectedCity != null ? selectedCity.Rajon : null;

                    DistributeLocationFilters();
                }
                else
                {
                    countryLinkBox.SelectedObject = null;
                    regionLinkBox.SelectedObject = null;
                    rajonLinkBox.SelectedObject = null;
                }
            }
            finally
            {
                internalUpdate = false;
            }

            countryLinkBox.ForceReadOnly = ForceReadOnly;
            regionLinkBox.ForceReadOnly = ForceReadOnly;
            rajonLinkBox.ForceReadOnly = ForceReadOnly;
        }

        /// <summary>
        /// The re-entrancy guard shared by RefreshNonData and the four Edited handlers. While it is
        /// true those handlers return immediately, so changes made in code do not cascade back.
        /// </summary>
        private bool internalUpdate = false;

        /// <summary>
        /// Each lower picker is filtered by the most specific level chosen above it. Example: with
        /// region R chosen and no rajon, the rajon filter is region = R and the city filter is city
        /// region = R. With only country C chosen, the region filter is C, the rajon filter goes
        /// through region.country = C, and the city filter is city country = C. With nothing
        /// chosen, every filter is null.
        /// </summary>
        private void DistributeLocationFilters()
        {
            Lexem lexem = null;
            if (countryLinkBox.SelectedObject != null)
            {
                lexem = new Criterion(REGION.sipCountry,
                    new BaseObjectOperand(countryLinkBox.SelectedObject, null));
            }
            regionLinkBox.HiddenFilter = lexem;

            lexem = null;
            if (regionLinkBox.SelectedObject != null)
            {
                lexem = new Criterion(RAJON.sipRegion,
                    new BaseObjectOperand(regionLinkBox.SelectedObject, null));
            }
            else if (countryLinkBox.SelectedObject != null)
            {
                lexem = new Criterion(new Path(RAJON.sipRegion, REGION.sipCountry),
                    new BaseObjectOperand(countryLinkBox.SelectedObject, null));
            }
            rajonLinkBox.HiddenFilter = lexem;


            lexem = null;
            if (rajonLinkBox.SelectedObject != null)
            {
                lexem = new Criterion(CITY.sipRajon,
                    new BaseObjectOperand(rajonLinkBox.SelectedObject, null));
            }
            else if (regionLinkBox.SelectedObject != null)
            {
                lexem = new Criterion(CITY.sipRegion,
                    new BaseObjectOperand(regionLinkBox.SelectedObject, null));
            }
            else if (countryLinkBox.SelectedObject != null)
            {
                lexem = new Criterion(CITY.sipCountry,
                    new BaseObjectOperand(countryLinkBox.SelectedObject, null));
            }
            CityLinkBox.HiddenFilter = lexem;
            IsActualStatusAdded = false;
        }

        /// <summary>
        /// A new country makes any chosen region and rajon stale, so both are cleared before the
        /// filters are rebuilt.
        /// </summary>
        private void CountryLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (internalUpdate) return;

                internalUpdate = true;
                try
                {
                    regionLinkBox.SelectedObject = null;
                    rajonLinkBox.SelectedObject = null;
                    DistributeLocationFilters();
                }
                finally
                {
                    internalUpdate = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Clears the rajon and fills the country from the chosen region. Clearing the region
        /// leaves the country as it was.
        /// </summary>
        private void RegionLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (internalUpdate) return;

                internalUpdate = true;
                try
                {
                    rajonLinkBox.SelectedObject = null;

                    var region = regionLinkBox.SelectedObject as REGION;
                    if (region != null)
                    {
                        countryLinkBox.SelectedObject = region.Country;
                    }

                    DistributeLocationFilters();
                }
                finally
                {
                    internalUpdate = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Fills the region and country upward from the chosen rajon. Clearing the rajon keeps the
        /// region and country and only relaxes the filters.
        /// </summary>
        private void RajonLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (internalUpdate) return;

                internalUpdate = true;
                try
                {
                    RAJON newRajon = rajonLinkBox.SelectedObject as RAJON;
                    if (newRajon != null)
                    {
                        regionLinkBox.SelectedObject = newRajon.Region;
                        countryLinkBox.SelectedObject = newRajon.Region.Country;
                    }

                    DistributeLocationFilters();
                }
                finally
                {
                    internalUpdate = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The city is read from Address rather than from the picker, because the picker is bound
        /// to the city attribute. OnAddressEdited fires even when the city was cleared, but not
        /// when the guard returns early, because that return skips FireOnEdited.
        /// </summary>
        private void CityLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (internalUpdate) return;

                internalUpdate = true;
                try
                {
                    CITY city = Address.City;

                    if (city != null)
                    {
                        countryLinkBox.SelectedObject = city.Country;
                        regionLinkBox.SelectedObject = city.Region;
                        rajonLinkBox.SelectedObject = city.Rajon;

                        DistributeLocationFilters();

                        // City type "г" maps to location choice 0 and every other type to 1; the
                        // combo is refreshed because the value was set on the object, not through
                        // the control.
                        Address.Location.Value = city.CityType.Value == "г" ? 0 : 1;
                        LocationComboBox.RefreshData();
                    }
                }
                finally
                {
                    internalUpdate = false;
                }

                FireOnEdited(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The common handler for the street, house, block, flat, district, political district,
        /// location and free-address controls. Every call first clears both GUIDs, then runs extra
        /// logic for the street and free-address controls, then raises OnAddressEdited.
        /// </summary>
        private void otherControls_Edited(object sender, EventArgs e)
        {
            try
            {
                ResetGuids();
                if (sender == StreetLinkBox)
                {
                    if (Address.Street != null)
                    {
                        // The street's district replaces the address district only when the
                        // address has none or has a different one.
                        if (Address.District == null || !Address.District.EqualsTo(Address.Street.District))
                            Address.District = Address.Street.District;
                        // The ZIP code is copied only when the street has one. Otherwise the
                        // address ZIP and the button caption stay as they were.
                        if (!String.IsNullOrEmpty(Address.Street.ZIPCode.Value))
                        {
                            Address.ZIPCode.Value = Address.Street.ZIPCode.Value;
                            ZIPCodeEditButton.Text = Address.ZIPCode.Value;
                        }
                        DistrictLinkBox.RefreshData();
                    }
                    else
                    {
                        ZIPCodeEditButton.Text = "Индекс";
                    }
                }
                else if (sender == FreeAddressTextBox)
                {
                    // Clearing the free text with no city set falls back to the user's city.
                    // Entering free text while a city is the only structured part (no street,
                    // house, block or flat) clears that city.
                    if (Address.FreeAddressString.IsEmpty)
                    {
                        if (Address.City == null)
                        {
                            Address.City = LocalConfiguration.UserCity;
                            CityLinkBox.RefreshData();
                        }
                    }
                    else if (Address.City != null && Address.Street == null && Address.House.IsEmpty && Address.Block.IsEmpty && Address.Flat.IsEmpty)
                    {
                        Address.City = null;
                        CityLinkBox.RefreshData();
                    }
                }
                FireOnEdited(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// When bit 65536 is set, this runs once per filter built by DistributeLocationFilters. It
        /// puts the existing hidden filter, if any, and an actual-status criterion into one
        /// Criteria. The flag stops the criterion from being added again on later selections.
        /// </summary>
        private void CityLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if ((LocalConfiguration.LpuSettings.Preferences.Value & 65536) != 0 && !IsActualStatusAdded)
            {
                var lx = new Criterion(CITY.sichActualStatus, new ChoiceOperand(0, "AKUZ.CITY", "ActualStatus"));
                Lexem l;

                if (CityLinkBox.HiddenFilter != null)
                {
                    var cr = new Criteria();
                    cr.Add(CityLinkBox.HiddenFilter);
                    cr.Add(lx);
                    l = cr;
                }
                else
                {
                    l = lx;
                }

                CityLinkBox.HiddenFilter = l;
                IsActualStatusAdded = true;
            }
        }

        /// <summary>
        /// Inside a parent AKUZDataForm that has unsaved changes, the user must agree to save
        /// first. Answering No, or a failed save, aborts. After the FIAS update, a form with a
        /// parent refetches only the two GUIDs. A standalone form swaps in the object returned by
        /// GetTheSame, reloads, refreshes and marks itself dirty.
        /// </summary>
        private void UpdateAddressButton_Click(object sender, EventArgs e)
        {
            AKUZDataForm myParent = GetParent(this);
            if (myParent != null)
            {
                if (myParent.DataObject.IsModified(true) || _IsDirty)
                {
                    if (MessageBox.Show(this, "Для продолжения необходимо данные.\n\rСохранить данные?", "Сохранение",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!myParent.DoSave()) return;
                        DoRefresh();
                    }
                    else return;
                }
            }

            // Keeps the address in a local variable because the standalone branch replaces
            // DataObject using it.
            var address = Address;
            PatientClientModule.UpdateAddressFIAS(address, this, true);
            if (myParent != null)
            {
                Address.FetchAttributes = new PathsCollection();
                Address.FetchAttributes.Add(PATIENT_ADDRESS.siaHouseGUID);
                Address.FetchAttributes.Add(PATIENT_ADDRESS.siaAOGUID);
                Address.Fetch();
            }
            else
            {
                DataObject = address.GetTheSame();
                NeedMoreData();
                RefreshData();
                SetDirty();
            }
            // Unlike RefreshData and ResetGuids, this visibility test checks only the two GUIDs.
            UpdateAddressButton.Visible = Address.HouseGUID.IsNull && Address.AOGUID.IsNull;

        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns the nearest ancestor that is an
        /// AKUZDataForm, or null at the top. The walk starts at ctrl.Parent, so the form never
        /// returns itself.
        /// </summary>
        private AKUZDataForm GetParent(Control ctrl)
        {
            if (ctrl != null)
            {
                AKUZDataForm result = ctrl.Parent as AKUZDataForm;
                if (result != null)
                {
                    return result;
                }
                else
                    return GetParent(ctrl.Parent);
            }
            else
                return null;
        }

        /// <summary>
        /// Any manual edit unlinks the address from GAR. With both GUIDs now null, the button shows
        /// whenever the module enables it.
        /// </summary>
        private void ResetGuids()
        {
            Address.HouseGUID.IsNull = true;
            Address.AOGUID.IsNull = true;
            UpdateAddressButton.Visible = PatientClientModule.GARUpdateButtonVisibility &&
                Address.HouseGUID.IsNull && Address.AOGUID.IsNull;
        }

        /// <summary>
        /// Fetches the GUIDs and the FIAS update date, the city's parent display names that
        /// RefreshNonData reads, and the street's district and ZIP code that otherControls_Edited
        /// reads.
        /// </summary>
        private PathsCollection GetPC()
        {
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(PATIENT_ADDRESS.siaAddress));
            pc.Add(new Path(PATIENT_ADDRESS.siaHouseGUID));
            pc.Add(new Path(PATIENT_ADDRESS.siaAOGUID));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.sicPoliticalDistricts));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.sipCountry, BaseObject.SSDisplayName));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.sipRegion, BaseObject.SSDisplayName));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaRegionType));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.sipRajon, BaseObject.SSDisplayName));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.siaZIPCode));
            pc.Add(new Path(PATIENT_ADDRESS.sipCity, CITY.siaCode));
            pc.Add(new Path(PATIENT_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.sipCity));
            pc.Add(new Path(PATIENT_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.siaName));
            pc.Add(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaZIPCode));
            pc.Add(new Path(PATIENT_ADDRESS.siaFIASUpdateDate));
            return pc;
        }

        /// <summary>
        /// The ZIP context edits a clone, so cancelling leaves the address untouched. A non-null
        /// result is merged back with overwrite, the form is marked dirty, and the result goes
        /// through otherControls_Edited. With the ZIP button as sender, neither the street branch
        /// nor the free-address branch runs, but the GUIDs are cleared and OnAddressEdited fires.
        /// </summary>
        private void ZIPCodeEditButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Address != null)
                {
                    var r = OpenFormProcess.Run(Address.Clone(),
                                               true,
                                               "PatientAddressZipCodeContext", this) as BaseObject;
                    if (r != null)
                    {
                        Address.MergeFrom((PATIENT_ADDRESS)r, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        // Falls back to the street's ZIP code when the address ZIP value is null,
                        // and becomes null when there is no street either.
                        ZIPCodeEditButton.Text = Address.ZIPCode.Value ?? Address.Street?.ZIPCode.Value;
                        otherControls_Edited(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
    }
}
