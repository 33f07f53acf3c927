/*
 * Binds the person-card fields of an IPRA_PERSON object to the controls that the designer half of
 * this partial class creates and lays out on the form. InitializeComponent runs in the constructor
 * and creates those controls. The CustomInitControls override then gives each one a data path
 * taken from a static member of IPRA_PERSON and registers it with the form through Connect, in
 * that order. Whatever the controls read or write therefore goes through those paths into the
 * object the form exposes as DataObjectAtPath. Dispose releases the designer's component container
 * before handing off to the base form.
 */
using System.ComponentModel;

using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Common;
using PriteTra.Expression;

using BaseObject = PriteTra.Common.BaseObject;

#region Using directives

using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    public partial class IpraPersonForm : AKUZDataForm
    {
        #region Property DataObject

        /// <summary>
        /// Typed view of the object the form is bound to; it is the same object whose members the
        /// paths set in CustomInitControls point at.
        /// </summary>
        private IPRA_PERSON IpraPerson
        {
            get
            {
                // A direct cast: a null DataObjectAtPath comes back as null, while an object of
                // any other type throws InvalidCastException rather than yielding null.
                return (IPRA_PERSON)this.DataObjectAtPath;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the form without binding anything; the bindings are made later, in
        /// CustomInitControls.
        /// </summary>
        public IpraPersonForm()
        {
            // Creates every control that CustomInitControls refers to, so those controls must
            // exist before any binding is attempted.
            InitializeComponent();
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Each region below follows the same two steps: set the control's data path to one
        /// IPRA_PERSON member, then pass the control to Connect. When adding a field, create the
        /// control in the designer first, then add a region with both calls in this order.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region LastName

            // Plain text field: the DbcTextBox edits the siaLastName member of the bound person
            // directly.
            LastNameDbcTextBox.SetDataPath(IPRA_PERSON.siaLastName);

            this.Connect(LastNameDbcTextBox);

            #endregion

            #region FirstName

            FirstNameDbcTextBox.SetDataPath(IPRA_PERSON.siaFirstName);

            this.Connect(FirstNameDbcTextBox);

            #endregion

            #region SecondName

            SecondNameDbcTextBox.SetDataPath(IPRA_PERSON.siaSecondName);

            this.Connect(SecondNameDbcTextBox);

            #endregion

            #region AgeYears

            // The designer limits this number box to the range 0 to 100 and starts it with Editing
            // off; here it is only given its path and registered.
            AgeYearsAKUZNumBox.SetDataPath(IPRA_PERSON.siaAgeYears);

            this.Connect(AgeYearsAKUZNumBox);

            #endregion

            #region AgeMonths

            AgeMonthsAKUZNumBox.SetDataPath(IPRA_PERSON.siaAgeMonths);

            this.Connect(AgeMonthsAKUZNumBox);

            #endregion

            #region Citizenship

            // The designer sets DropDownList style and ChoiceAttributeMode on this combo box, so
            // the citizenship value is picked from the box's list rather than typed. The path uses
            // a sich member, as the other combo boxes here do.
            CitizenshipDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichCitizenship);

            this.Connect(CitizenshipDbcComboBoxTbl);

            #endregion

            #region SNILS

            // SNILS is bound through a VCLibLinkBox with a sip member, the same control kind and
            // member prefix used for the two Country fields, and not through a text box.
            SNILSVCLibLinkBox.SetDataPath(IPRA_PERSON.sipSNILS);

            this.Connect(SNILSVCLibLinkBox);

            #endregion

            #region BirthDate

            // The date box edits text in short-date format, as set in the designer; the same
            // setting applies to the document issue date below.
            BirthDateVCLibDateBox.SetDataPath(IPRA_PERSON.siaBirthDate);

            this.Connect(BirthDateVCLibDateBox);

            #endregion

            #region Type_Real_Address

            // Real_Address controls sit on the first tab, labelled as the place of residence. The
            // Legal_Address block further down repeats the same set of members on the second tab,
            // labelled as the place of permanent registration.
            Type_Real_AddressDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichType_Real_Address);

            this.Connect(Type_Real_AddressDbcComboBoxTbl);

            #endregion

            #region Value_Real_Address

            Value_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaValue_Real_Address);

            this.Connect(Value_Real_AddressDbcTextBox);

            #endregion

            #region ZipCode_Real_Address

            ZipCode_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaZipCode_Real_Address);

            this.Connect(ZipCode_Real_AddressDbcTextBox);

            #endregion

            #region Country_Real_Address

            Country_Real_AddressVCLibLinkBox.SetDataPath(IPRA_PERSON.sipCountry_Real_Address);

            this.Connect(Country_Real_AddressVCLibLinkBox);

            #endregion

            #region TerritorySubject_Real_Address

            TerritorySubject_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaTerritorySubject_Real_Address);

            this.Connect(TerritorySubject_Real_AddressDbcTextBox);

            #endregion

            #region TerritorytOther_Real_Address

            // The member is named TerritorytOther; keep that exact spelling so the control binds
            // to the right path.
            TerritorytOther_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaTerritorytOther_Real_Address);

            this.Connect(TerritorytOther_Real_AddressDbcTextBox);

            #endregion

            #region District_Real_Address

            District_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaDistrict_Real_Address);

            this.Connect(District_Real_AddressDbcTextBox);

            #endregion

            #region PlaceType_Real_Address

            PlaceType_Real_AddressDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichPlaceType_Real_Address);

            this.Connect(PlaceType_Real_AddressDbcComboBoxTbl);

            #endregion

            #region PlaceTypeOther_Real_Address

            PlaceTypeOther_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaPlaceTypeOther_Real_Address);

            this.Connect(PlaceTypeOther_Real_AddressDbcTextBox);

            #endregion

            #region PlaceKind_Real_Address

            PlaceKind_Real_AddressDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichPlaceKind_Real_Address);

            this.Connect(PlaceKind_Real_AddressDbcComboBoxTbl);

            #endregion

            #region City_Real_Address

            City_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaCity_Real_Address);

            this.Connect(City_Real_AddressDbcTextBox);

            #endregion

            #region CityDistrict_Real_Address

            CityDistrict_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaCityDistrict_Real_Address);

            this.Connect(CityDistrict_Real_AddressDbcTextBox);

            #endregion

            #region Street_Real_Address

            Street_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaStreet_Real_Address);

            this.Connect(Street_Real_AddressDbcTextBox);

            #endregion

            #region House_Real_Address

            House_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaHouse_Real_Address);

            this.Connect(House_Real_AddressDbcTextBox);

            #endregion

            #region Corpus_Real_Address

            Corpus_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaCorpus_Real_Address);

            this.Connect(Corpus_Real_AddressDbcTextBox);

            #endregion

            #region Building_Real_Address

            Building_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaBuilding_Real_Address);

            this.Connect(Building_Real_AddressDbcTextBox);

            #endregion

            #region Appartment_Real_Address

            Appartment_Real_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaAppartment_Real_Address);

            this.Connect(Appartment_Real_AddressDbcTextBox);

            #endregion

            #region IsValid_Real_Address

            IsValid_Real_AddressDbcCheckBox.SetDataPath(IPRA_PERSON.siaIsValid_Real_Address);

            this.Connect(IsValid_Real_AddressDbcCheckBox);

            #endregion

            #region HasNoLivingAddress

            // Binding this check box stores only its own flag; the address controls on the same
            // tab keep their bindings whatever value it holds.
            HasNoLivingAddressDbcCheckBox.SetDataPath(IPRA_PERSON.siaHasNoLivingAddress);

            this.Connect(HasNoLivingAddressDbcCheckBox);

            #endregion

            #region Type_Legal_Address

            // Start of the permanent-registration address: each member pairs with a Real_Address
            // member above and uses the same control type.
            Type_Legal_AddressDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichType_Legal_Address);

            this.Connect(Type_Legal_AddressDbcComboBoxTbl);

            #endregion

            #region Value_Legal_Address

            Value_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaValue_Legal_Address);

            this.Connect(Value_Legal_AddressDbcTextBox);

            #endregion

            #region ZipCode_Legal_Address

            ZipCode_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaZipCode_Legal_Address);

            this.Connect(ZipCode_Legal_AddressDbcTextBox);

            #endregion

            #region Country_Legal_Address

            Country_Legal_AddressVCLibLinkBox.SetDataPath(IPRA_PERSON.sipCountry_Legal_Address);

            this.Connect(Country_Legal_AddressVCLibLinkBox);

            #endregion

            #region TerritorySubject_Legal_Address

            TerritorySubject_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaTerritorySubject_Legal_Address);

            this.Connect(TerritorySubject_Legal_AddressDbcTextBox);

            #endregion

            #region TerritorytOther_Legal_Address

            TerritorytOther_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaTerritorytOther_Legal_Address);

            this.Connect(TerritorytOther_Legal_AddressDbcTextBox);

            #endregion

            #region District_Legal_Address

            District_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaDistrict_Legal_Address);

            this.Connect(District_Legal_AddressDbcTextBox);

            #endregion

            #region PlaceType_Legal_Address

            PlaceType_Legal_AddressDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichPlaceType_Legal_Address);

            this.Connect(PlaceType_Legal_AddressDbcComboBoxTbl);

            #endregion

            #region PlaceTypeOther_Legal_Address

            PlaceTypeOther_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaPlaceTypeOther_Legal_Address);

            this.Connect(PlaceTypeOther_Legal_AddressDbcTextBox);

            #endregion

            #region PlaceKind_Legal_Address

            PlaceKind_Legal_AddressDbcComboBoxTbl.SetDataPath(IPRA_PERSON.sichPlaceKind_Legal_Address);

            this.Connect(PlaceKind_Legal_AddressDbcComboBoxTbl);

            #endregion

            #region City_Legal_Address

            City_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaCity_Legal_Address);

            this.Connect(City_Legal_AddressDbcTextBox);

            #endregion

            #region CityDistrict_Legal_Address

            CityDistrict_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaCityDistrict_Legal_Address);

            this.Connect(CityDistrict_Legal_AddressDbcTextBox);

            #endregion

            #region Street_Legal_Address

            Street_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaStreet_Legal_Address);

            this.Connect(Street_Legal_AddressDbcTextBox);

            #endregion

            #region House_Legal_Address

            House_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaHouse_Legal_Address);

            this.Connect(House_Legal_AddressDbcTextBox);

            #endregion

            #region Corpus_Legal_Address

            Corpus_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaCorpus_Legal_Address);

            this.Connect(Corpus_Legal_AddressDbcTextBox);

            #endregion

            #region Building_Legal_Address

            Building_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaBuilding_Legal_Address);

            this.Connect(Building_Legal_AddressDbcTextBox);

            #endregion

            #region Appartment_Legal_Address

            Appartment_Legal_AddressDbcTextBox.SetDataPath(IPRA_PERSON.siaAppartment_Legal_Address);

            this.Connect(Appartment_Legal_AddressDbcTextBox);

            #endregion

            #region IsValid_Legal_Address

            IsValid_Legal_AddressDbcCheckBox.SetDataPath(IPRA_PERSON.siaIsValid_Legal_Address);

            this.Connect(IsValid_Legal_AddressDbcCheckBox);

            #endregion

            #region HasNoRegAddress

            HasNoRegAddressDbcCheckBox.SetDataPath(IPRA_PERSON.siaHasNoRegAddress);

            this.Connect(HasNoRegAddressDbcCheckBox);

            #endregion

            #region Phones

            // Unlike the other fields, the phone collection is passed to the list view wrapped in
            // a new Path built from sicPhones, not handed over as the bare member. The list view
            // fills its group box and shows the entries in Details view.
            PhonesDbcListView2.SetDataPath(new Path(IPRA_PERSON.sicPhones));

            this.Connect(PhonesDbcListView2);

            #endregion

            #region Email

            EmailDbcTextBox.SetDataPath(IPRA_PERSON.siaEmail);

            this.Connect(EmailDbcTextBox);

            #endregion

            #region DocType

            // Although its name points to a combo box, this control is declared as a DbcTextBox,
            // so the document title bound through siaDocTitle is free text.
            DocTypeDbcComboBoxTbl.SetDataPath(IPRA_PERSON.siaDocTitle);

            this.Connect(DocTypeDbcComboBoxTbl);

            #endregion

            #region DocSeries

            DocSeriesDbcTextBox.SetDataPath(IPRA_PERSON.siaDocSeries);

            this.Connect(DocSeriesDbcTextBox);

            #endregion

            #region DocNumber

            DocNumberDbcTextBox.SetDataPath(IPRA_PERSON.siaDocNumber);

            this.Connect(DocNumberDbcTextBox);

            #endregion

            #region DocIssuer

            DocIssuerDbcTextBox.SetDataPath(IPRA_PERSON.siaDocIssuer);

            this.Connect(DocIssuerDbcTextBox);

            #endregion

            #region DocIssueDate

            DocIssueDateVCLibDateBox.SetDataPath(IPRA_PERSON.siaDocIssueDate);

            this.Connect(DocIssueDateVCLibDateBox);

            #endregion

            #region Floor

            // The floor field sits on the residence tab next to the apartment field, but its
            // member siaFloorOfLiving is not part of the Real_Address set.
            FloorDbcTextBox.SetDataPath(IPRA_PERSON.siaFloorOfLiving);

            this.Connect(FloorDbcTextBox);

            #endregion

            #region Profession

            ProfessionDbcTextBox.SetDataPath(IPRA_PERSON.siaPrimaryProfession);

            this.Connect(ProfessionDbcTextBox);

            #endregion

            #region Experience

            ExperienceDbcTextBox.SetDataPath(IPRA_PERSON.siaPrimaryProfessionExperience);

            this.Connect(ExperienceDbcTextBox);

            #endregion

            #region Qualification

            QualificationDbcTextBox.SetDataPath(IPRA_PERSON.siaQualification);

            this.Connect(QualificationDbcTextBox);

            #endregion

            #region CurrentJob

            CurrentJobDbcTextBox.SetDataPath(IPRA_PERSON.siaCurrentJob);

            this.Connect(CurrentJobDbcTextBox);

            #endregion

            #region NotWorkYears

            // Years without work use the same number box type and the same 0 to 100 range as the
            // age fields, set in the designer.
            NotWorkYearsMrdsNumBox.SetDataPath(IPRA_PERSON.siaNotWorkYears);

            this.Connect(NotWorkYearsMrdsNumBox);

            #endregion

            #region EmploymentOrientationExists

            EmploymentOrientationDbcCheckBox.SetDataPath(IPRA_PERSON.siaEmploymentOrientationExists);

            this.Connect(EmploymentOrientationDbcCheckBox);

            #endregion

            #region IsRegisteredInEmploymentService

            InEmploymentServiceDbcCheckBox.SetDataPath(IPRA_PERSON.siaIsRegisteredInEmploymentService);

            this.Connect(InEmploymentServiceDbcCheckBox);

            #endregion

            #region PlaceOfBirth

            // The place of birth is bound last; where a region sits in this method does not affect
            // where the control appears on the form, which is set by the designer.
            BirthPlaceDbcTextBox.SetDataPath(IPRA_PERSON.siaPlaceOfBirth);

            this.Connect(BirthPlaceDbcTextBox);

            #endregion
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Standard disposal override: the container is only touched when disposing is true, so a
        /// call from a finalizer, with disposing false, goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned in InitializeComponent, so the null check only matters if
            // construction stopped before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs on both paths so the base form can release its own resources after this form's
            // container.
            base.Dispose(disposing);
        }

        #endregion
    }
}
