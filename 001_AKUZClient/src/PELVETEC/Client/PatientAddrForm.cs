/*
 * Edits one PATIENT_ADDRESS held at the form's data path, with bound boxes for settlement, street,
 * districts, house, block, flat, location and free text, plus three unbound country, region and
 * rajon boxes that only narrow the lists offered. CustomInitControls binds and connects the data
 * controls, and RefreshData reloads them and then calls RefreshNonData. RefreshNonData copies the
 * settlement's country, region and rajon into the three boxes and pushes hidden filters down the
 * chain. The Edited handlers cascade selections under the internalUpdate flag, and settlement and
 * other data edits raise OnAddressEdited.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;

using PriteTra;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Diagnostics;
using PriteTra.UI.Common;

using STOR.Entities;
using STOR.Client;

using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class PatientAddrForm : PELVETECDataForm
    {
        /// <summary>
        /// Set while this form itself changes the three lookup boxes, so an Edited handler that
        /// fires meanwhile skips its cascade instead of clearing or overwriting the selections
        /// being set.
        /// </summary>
        private bool internalUpdate = false;
        /// <summary>
        /// Cache for GetRequiredAttributes, built on the first call and returned unchanged
        /// afterwards, whatever context later calls pass.
        /// </summary>
        private PathsCollection _pc;

        private PriteTra.UI.LinkBox rajonLinkBox;
        private PriteTra.UI.LinkBox regionLinkBox;
        private PriteTra.UI.LinkBox countryLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox FlatTextBox;
        private PriteTra.UI.DbcTextBox BlockTextBox;
        private PriteTra.UI.DbcTextBox HouseTextBox;
        private PriteTra.UI.AKUZStreetLinkBox StreetLinkBox;
        private PriteTra.UI.VCLibLinkBox CityLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox PoliticalDistrictLinkBox;
        private PriteTra.UI.VCLibLinkBox DistrictLinkBox;
        private PriteTra.UI.DbcTextBox FreeAddressTextBox;
        private System.Windows.Forms.Label label4;
        private DbcComboBoxTbl LocationComboBox;
        private Label label3;
        private System.ComponentModel.Container components = null;

        public PatientAddrForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when no data object is set; a data object of another type makes the cast throw.
        /// </summary>
        private PATIENT_ADDRESS Address
        {
            get { return (PATIENT_ADDRESS)DataObjectAtPath; }
        }

        /// <summary>
        /// Binds each data control to its address attribute and connects it, then sets up the three
        /// lookup boxes, which get an entity and fetch paths but no data path and no Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            CityLinkBox.SetDataPath(PATIENT_ADDRESS.sipCity);
            // Loads the settlement's political districts, the display names of its country, region
            // and rajon, its ZIP code and code along with it; CityLinkBox_Edited reads Country,
            // Region and Rajon from the selected settlement.
            CityLinkBox.FetchAttributes = new PathsCollection
            {
                CITY.sicPoliticalDistricts, 
                    new Path(CITY.sipCountry, BaseObject.SSDisplayName),
                    new Path(CITY.sipRegion, BaseObject.SSDisplayName),
                    new Path(CITY.sipRajon, BaseObject.SSDisplayName),
                    CITY.siaZIPCode,
                    CITY.siaCode
            };
            // The settlement box is the one data control whose OnEdited is not wired in
            // InitializeComponent, so its handler is attached only here.
            CityLinkBox.OnEdited += new EventHandler(CityLinkBox_Edited);
            Connect(CityLinkBox);

            StreetLinkBox.SetDataPath(PATIENT_ADDRESS.sipStreet);
            // Street choices depend on the settlement box.
            StreetLinkBox.SetDependedControls(CityLinkBox, null);
            StreetLinkBox.UseFrontPercent = true;
            Connect(StreetLinkBox);

            DistrictLinkBox.SetDataPath(PATIENT_ADDRESS.sipDistrict);
            // Both district boxes are tied to the settlement through the district's own city
            // attribute.
            DistrictLinkBox.AddDependedControl(CityLinkBox, DISTRICT.sipCity);
            Connect(DistrictLinkBox);

            PoliticalDistrictLinkBox.SetDataPath(PATIENT_ADDRESS.sipPoliticalDistrict);
            PoliticalDistrictLinkBox.AddDependedControl(CityLinkBox, POLITICAL_DISTRICT.sipCity);
            Connect(PoliticalDistrictLinkBox);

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

            // These selections are never written to the address; they exist only to build the
            // hidden filters in DistributeLocationFilters.
            rajonLinkBox.Entity = "AKUZ.RAJON";
            rajonLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(RAJON.sipRegion, BaseObject.SSDisplayName),
                new Path(RAJON.sipRegion, REGION.sipCountry, BaseObject.SSDisplayName)
            };
            regionLinkBox.Entity = "AKUZ.REGION";
            regionLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(REGION.sipCountry, BaseObject.SSDisplayName)
            };
            countryLinkBox.Entity = "AKUZ.COUNTRY";
        }

        protected override void OnLoad(EventArgs e)
        {
            // A loaded address without a settlement starts with the configured default region,
            // which RefreshNonData then turns into filters.
            if (Address != null && Address.City == null && LocalConfiguration.DefaultRegion != null)
            {
                regionLinkBox.SelectedObject = LocalConfiguration.DefaultRegion;
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// The base refresh must run first so RefreshNonData reads the current settlement from the
        /// reloaded address.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            RefreshNonData();
        }

        /// <summary>
        /// Adds the settlement's political districts and its region, country and rajon display
        /// names under this form's data path, so RefreshNonData can read them without further
        /// loads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            if (_pc == null)
            {
                _pc = base.GetRequiredAttributes(context);
                _pc.Add(DataPath.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sicPoliticalDistricts)));
                _pc.Add(DataPath.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sipRegion, BaseObject.SSDisplayName)));
                _pc.Add(DataPath.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sipCountry, BaseObject.SSDisplayName)));
                _pc.Add(DataPath.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sipRajon, BaseObject.SSDisplayName)));
            }

            return _pc;
        }

        /// <summary>
        /// Raises OnAddressEdited with the original sender and arguments; nothing happens when
        /// there are no subscribers.
        /// </summary>
        protected void FireOnEdited(object sender, EventArgs e)
        {
            OnAddressEdited?.Invoke(sender, e);
        }

        /// <summary>
        /// Example: an address whose settlement has country A, region B, rajon C selects A, B, C,
        /// so the settlement list is then filtered by rajon C.
        /// </summary>
        private void RefreshNonData()
        {
            internalUpdate = true;
            try
            {
                CITY addressCity = Address == null ? null : Address.City;
                if (addressCity != null)
                {
                    countryLinkBox.SelectedObject = addressCity.Country;
                    regionLinkBox.SelectedObject = addressCity.Region;
                    rajonLinkBox.SelectedObject = addressCity.Rajon;
                }
                else
                {
                    countryLinkBox.SelectedObject = null;
                    // An address without a settlement keeps the default region, so every refresh
                    // (also the host form's, when this form is embedded) narrows the lists by it.
                    regionLinkBox.SelectedObject = Address != null ? LocalConfiguration.DefaultRegion : null;
                    rajonLinkBox.SelectedObject = null;
                }

                // Filters are left as they were when there is no address.
                if (Address != null)
                {
                    DistributeLocationFilters();
                }
            }
            finally
            {
                internalUpdate = false;
            }

            // The lookup boxes are not connected data controls, so the form's read-only state is
            // copied to them by hand on every refresh.
            countryLinkBox.ForceReadOnly = ForceReadOnly;
            regionLinkBox.ForceReadOnly = ForceReadOnly;
            rajonLinkBox.ForceReadOnly = ForceReadOnly;
        }

        /// <summary>
        /// Each filter reads the current selections, so callers set the boxes first and call this
        /// afterwards.
        /// </summary>
        private void DistributeLocationFilters()
        {
            regionLinkBox.HiddenFilter = GetRegionCriteria();
            rajonLinkBox.HiddenFilter = GetRajonCriterion();
            CityLinkBox.HiddenFilter = GetCityCriterion();
        }

        private PriteTra.Expression.Criterion GetRegionCriteria()
        {
            if (countryLinkBox.SelectedObject != null)
            {
                return new Criterion(REGION.sipCountry,
                                     new BaseObjectOperand(countryLinkBox.SelectedObject));
            }
            else
                return null;
        }

        /// <summary>
        /// A chosen region wins; with only a country, rajons are matched through their region's
        /// country; with neither the result is null and no filter applies.
        /// </summary>
        private PriteTra.Expression.Criterion GetRajonCriterion()
        {
            if (regionLinkBox.SelectedObject != null)
            {
                return new Criterion(RAJON.sipRegion,
                                     new BaseObjectOperand(regionLinkBox.SelectedObject));
            }
            else if (countryLinkBox.SelectedObject != null)
            {
                return new Criterion(new Path(RAJON.sipRegion, REGION.sipCountry),
                                     new BaseObjectOperand(countryLinkBox.SelectedObject));
            }
            else
                return null;
        }

        /// <summary>
        /// The most specific selection wins: with rajon C and region B both chosen, only
        /// settlements of rajon C are offered.
        /// </summary>
        private PriteTra.Expression.Criterion GetCityCriterion()
        {
            if (rajonLinkBox.SelectedObject != null)
            {
                return new Criterion(CITY.sipRajon,
                                     new BaseObjectOperand(rajonLinkBox.SelectedObject));
            }
            else if (regionLinkBox.SelectedObject != null)
            {
                return new Criterion(CITY.sipRegion,
                                     new BaseObjectOperand(regionLinkBox.SelectedObject));
            }
            else if (countryLinkBox.SelectedObject != null)
            {
                return new Criterion(CITY.sipCountry,
                                     new BaseObjectOperand(countryLinkBox.SelectedObject));
            }
            else
                return null;
        }

        /// <summary>
        /// Clearing region and rajon keeps them from pointing to another country; the bound
        /// settlement is left unchanged.
        /// </summary>
        private void CountryLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (!internalUpdate)
                {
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
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Choosing a region fills the country upward; clearing the region leaves the country
        /// selected and only clears the rajon.
        /// </summary>
        private void RegionLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (!internalUpdate)
                {
                    internalUpdate = true;
                    try
                    {
                        rajonLinkBox.SelectedObject = null;
                        REGION region = regionLinkBox.SelectedObject as REGION;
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
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Choosing a rajon fills region and country upward from it; clearing the rajon leaves the
        /// region and country as they are.
        /// </summary>
        private void RajonLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (!internalUpdate)
                {
                    internalUpdate = true;
                    try
                    {
                        RAJON rajon = rajonLinkBox.SelectedObject as RAJON;
                        if (rajon != null)
                        {
                            regionLinkBox.SelectedObject = rajon.Region;
                            countryLinkBox.SelectedObject = rajon.Region.Country;
                        }
                        DistributeLocationFilters();
                    }
                    finally
                    {
                        internalUpdate = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Reads the settlement from the bound address rather than from the box, so the address
        /// must be set before the box can be edited.
        /// </summary>
        private void CityLinkBox_Edited(object sender, EventArgs e)
        {
            try
            {
                if (!internalUpdate)
                {
                    internalUpdate = true;
                    try
                    {
                        CITY city = Address.City;
                        // When the settlement is cleared, the three lookup boxes and filters keep
                        // their previous selections.
                        if (city != null)
                        {
                            countryLinkBox.SelectedObject = city.Country;
                            regionLinkBox.SelectedObject = city.Region;
                            rajonLinkBox.SelectedObject = city.Rajon;
                            DistributeLocationFilters();
                            // Location becomes 0 when the settlement type equals the one-letter
                            // code compared here and 1 for any other type; an empty CityType value
                            // presumably throws here, and the catch below then handles it.
                            Address.Location.Value = (city.CityType.Value == "г") ? 0 : 1;
                            // Location was set on the address object directly, so the combo box
                            // must reload to show it.
                            LocationComboBox.RefreshData();
                        }
                    }
                    finally
                    {
                        internalUpdate = false;
                    }
                    // Raised after the flag is reset, for a set or a cleared settlement alike, but
                    // not while an internal update is running.
                    FireOnEdited(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Street, district, house, block, flat and free-address edits only forward the event; they
        /// change no lookup box or filter.
        /// </summary>
        private void otherControls_Edited(object sender, EventArgs e)
        {
            try
            {
                FireOnEdited(sender, e);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        /// <summary>
        /// Edits of the country, region and rajon boxes never raise this event, since they change
        /// nothing on the address.
        /// </summary>
        public event EventHandler OnAddressEdited;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel has a fixed 283 by 216 size, and tab order runs from country down to the
        /// free-address text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.PatientAddrForm));
            this.rajonLinkBox = new PriteTra.UI.LinkBox();
            this.regionLinkBox = new PriteTra.UI.LinkBox();
            this.countryLinkBox = new PriteTra.UI.LinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.FlatTextBox = new PriteTra.UI.DbcTextBox();
            this.BlockTextBox = new PriteTra.UI.DbcTextBox();
            this.HouseTextBox = new PriteTra.UI.DbcTextBox();
            this.StreetLinkBox = new PriteTra.UI.AKUZStreetLinkBox();
            this.CityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DistrictLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PoliticalDistrictLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.FreeAddressTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LocationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // rajonLinkBox
            // 
            this.rajonLinkBox.Location = new System.Drawing.Point(74, 44);
            this.rajonLinkBox.Name = "rajonLinkBox";
            this.rajonLinkBox.Size = new System.Drawing.Size(207, 20);
            this.rajonLinkBox.TabIndex = 5;
            this.rajonLinkBox.OnEdited += new System.EventHandler(this.RajonLinkBox_Edited);
            // 
            // regionLinkBox
            // 
            this.regionLinkBox.Location = new System.Drawing.Point(74, 23);
            this.regionLinkBox.Name = "regionLinkBox";
            this.regionLinkBox.Size = new System.Drawing.Size(207, 20);
            this.regionLinkBox.TabIndex = 3;
            this.regionLinkBox.OnEdited += new System.EventHandler(this.RegionLinkBox_Edited);
            // 
            // countryLinkBox
            // 
            this.countryLinkBox.Location = new System.Drawing.Point(74, 2);
            this.countryLinkBox.Name = "countryLinkBox";
            this.countryLinkBox.Size = new System.Drawing.Size(207, 20);
            this.countryLinkBox.TabIndex = 1;
            this.countryLinkBox.OnEdited += new System.EventHandler(this.CountryLinkBox_Edited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Кв.";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 46);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Район";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(126, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Корп.";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 13);
            this.label32.TabIndex = 2;
            this.label32.Text = "Регион";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Дом";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Страна";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Улица";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Нас. пункт";
            // 
            // FlatTextBox
            // 
            this.FlatTextBox.Location = new System.Drawing.Point(239, 148);
            this.FlatTextBox.Name = "FlatTextBox";
            this.FlatTextBox.ParentControl = null;
            this.FlatTextBox.Size = new System.Drawing.Size(42, 20);
            this.FlatTextBox.TabIndex = 19;
            this.FlatTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // BlockTextBox
            // 
            this.BlockTextBox.Location = new System.Drawing.Point(167, 148);
            this.BlockTextBox.Name = "BlockTextBox";
            this.BlockTextBox.ParentControl = null;
            this.BlockTextBox.Size = new System.Drawing.Size(37, 20);
            this.BlockTextBox.TabIndex = 17;
            this.BlockTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // HouseTextBox
            // 
            this.HouseTextBox.Location = new System.Drawing.Point(74, 148);
            this.HouseTextBox.Name = "HouseTextBox";
            this.HouseTextBox.ParentControl = null;
            this.HouseTextBox.Size = new System.Drawing.Size(46, 20);
            this.HouseTextBox.TabIndex = 15;
            this.HouseTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // StreetLinkBox
            // 
            this.StreetLinkBox.EnteredText = "";
            this.StreetLinkBox.Location = new System.Drawing.Point(74, 127);
            this.StreetLinkBox.Name = "StreetLinkBox";
            this.StreetLinkBox.Size = new System.Drawing.Size(207, 20);
            this.StreetLinkBox.TabIndex = 13;
            this.StreetLinkBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // CityLinkBox
            // 
            this.CityLinkBox.EnteredText = "";
            this.CityLinkBox.Location = new System.Drawing.Point(74, 65);
            this.CityLinkBox.Name = "CityLinkBox";
            this.CityLinkBox.Size = new System.Drawing.Size(207, 20);
            this.CityLinkBox.TabIndex = 7;
            // 
            // DistrictLinkBox
            // 
            this.DistrictLinkBox.EnteredText = "";
            this.DistrictLinkBox.Location = new System.Drawing.Point(74, 106);
            this.DistrictLinkBox.Name = "DistrictLinkBox";
            this.DistrictLinkBox.Size = new System.Drawing.Size(207, 20);
            this.DistrictLinkBox.TabIndex = 11;
            this.DistrictLinkBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // PoliticalDistrictLinkBox
            // 
            this.PoliticalDistrictLinkBox.EnteredText = "";
            this.PoliticalDistrictLinkBox.Location = new System.Drawing.Point(74, 86);
            this.PoliticalDistrictLinkBox.Name = "PoliticalDistrictLinkBox";
            this.PoliticalDistrictLinkBox.Size = new System.Drawing.Size(207, 20);
            this.PoliticalDistrictLinkBox.TabIndex = 9;
            this.PoliticalDistrictLinkBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Адм.район";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Р-н города";
            // 
            // FreeAddressTextBox
            // 
            this.FreeAddressTextBox.Location = new System.Drawing.Point(74, 192);
            this.FreeAddressTextBox.Name = "FreeAddressTextBox";
            this.FreeAddressTextBox.ParentControl = null;
            this.FreeAddressTextBox.Size = new System.Drawing.Size(207, 20);
            this.FreeAddressTextBox.TabIndex = 23;
            this.FreeAddressTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 193);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Адрес";
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.ChoiceAttributeMode = true;
            this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocationComboBox.Editing = false;
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(74, 170);
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.ParentControl = null;
            this.LocationComboBox.Size = new System.Drawing.Size(95, 21);
            this.LocationComboBox.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Проживает";
            // 
            // PatientAddrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LocationComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DistrictLinkBox);
            this.Controls.Add(this.CityLinkBox);
            this.Controls.Add(this.PoliticalDistrictLinkBox);
            this.Controls.Add(this.FreeAddressTextBox);
            this.Controls.Add(this.StreetLinkBox);
            this.Controls.Add(this.HouseTextBox);
            this.Controls.Add(this.regionLinkBox);
            this.Controls.Add(this.BlockTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rajonLinkBox);
            this.Controls.Add(this.FlatTextBox);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.countryLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label10);
            this.MaximumSize = new System.Drawing.Size(283, 216);
            this.MinimumSize = new System.Drawing.Size(283, 216);
            this.Name = "PatientAddrForm";
            this.Size = new System.Drawing.Size(283, 216);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
