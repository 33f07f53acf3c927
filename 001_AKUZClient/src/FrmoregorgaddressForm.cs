/*
 * Binds the organization address editing form's input controls to members of FRMO_regOrgAddress.
 * The designer part creates seventeen input controls and lays each out beside its label.
 * CustomInitControls then gives each control a data path and registers it with the form through
 * Connect. Link boxes receive the sip members, and text boxes receive the sia members.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Представляет форму редактирования сведений об адресе организации.
    /// </summary>
    public partial class FrmoregorgaddressForm : AKUZDataForm
    {
        /// <summary>
        /// Получает элемент типа FRMO_regOrgAddress, слежение за которым осуществляет форма.
        /// </summary>
        private FRMO_regOrgAddress Frmoregorgaddress
        {
            // A null DataObjectAtPath passes through this explicit cast as null, while an object
            // of any other type throws InvalidCastException.
            get { return (FRMO_regOrgAddress)DataObjectAtPath; }
        }

        /// <summary>
        /// Создает форму.
        /// </summary>
        public FrmoregorgaddressForm()
        {
            // The control fields are assigned only inside this call, so it must run before
            // CustomInitControls dereferences them.
            InitializeComponent();
        }

        /// <summary>
        /// Проводит связывание полей формы с сериализованными данными.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each pair sets the path before calling Connect, so every control is registered with
            // its path already in place; a new field should follow the same two steps.
            this.houseguidDbcTextBox.SetDataPath(FRMO_regOrgAddress.siahouseguid);
            this.Connect(this.houseguidDbcTextBox);

            this.GARguidDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaGARguid);
            this.Connect(this.GARguidDbcTextBox);

            // The four VCLibLinkBox controls (city, street, house, region) take sip members, while
            // every DbcTextBox takes an sia member.
            this.FIASCityVCLibLinkBox.SetDataPath(FRMO_regOrgAddress.sipFIASCity);
            this.Connect(this.FIASCityVCLibLinkBox);

            this.FIASStreetVCLibLinkBox.SetDataPath(FRMO_regOrgAddress.sipFIASStreet);
            this.Connect(this.FIASStreetVCLibLinkBox);

            this.FIASHouseVCLibLinkBox.SetDataPath(FRMO_regOrgAddress.sipFIASHouse);
            this.Connect(this.FIASHouseVCLibLinkBox);

            this.areaNameDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaareaName);
            this.Connect(this.areaNameDbcTextBox);

            this.prefixAreaDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaprefixArea);
            this.Connect(this.prefixAreaDbcTextBox);

            this.streetNameDbcTextBox.SetDataPath(FRMO_regOrgAddress.siastreetName);
            this.Connect(this.streetNameDbcTextBox);

            this.prefixStreetDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaprefixStreet);
            this.Connect(this.prefixStreetDbcTextBox);

            this.houseDbcTextBox.SetDataPath(FRMO_regOrgAddress.siahouse);
            this.Connect(this.houseDbcTextBox);

            this.buildingDbcTextBox.SetDataPath(FRMO_regOrgAddress.siabuilding);
            this.Connect(this.buildingDbcTextBox);

            this.structMoDbcTextBox.SetDataPath(FRMO_regOrgAddress.siastructMo);
            this.Connect(this.structMoDbcTextBox);

            this.flatDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaflat);
            this.Connect(this.flatDbcTextBox);

            // Region is bound here, following tab order, though the designer places it above the
            // GAR identifiers at y=83.
            this.regionVCLibLinkBox.SetDataPath(FRMO_regOrgAddress.sipregion);
            this.Connect(this.regionVCLibLinkBox);

            this.aoidAreaDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaaoidArea);
            this.Connect(this.aoidAreaDbcTextBox);

            this.aoidStreetDbcTextBox.SetDataPath(FRMO_regOrgAddress.siaaoidStreet);
            this.Connect(this.aoidStreetDbcTextBox);

            this.houseidDbcTextBox.SetDataPath(FRMO_regOrgAddress.siahouseid);
            this.Connect(this.houseidDbcTextBox);
        }
    }
}
