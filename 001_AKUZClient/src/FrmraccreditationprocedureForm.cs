/*
 * Binds each control of the accreditation-procedure form to an attribute of the
 * FRMR_accreditationProcedure object the form shows. CustomInitControls gives every control a data
 * path with SetDataPath and then passes it to Connect. Each library link box also fetches the
 * siaIdEHR attribute and the display name of its linked entry. When a link box is edited,
 * vcLibLinkBox_OnEdited looks the box up by Name in the static dictionary and copies that siaIdEHR
 * into the paired id attribute, or null if nothing is linked. It then calls RefreshData, so the
 * read-only number box beside the link box shows the new id.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Controls.ListView;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Events;

namespace AKUZ.Client
{
    public partial class FrmraccreditationprocedureForm : AKUZDataForm
    {
        /// <summary>
        /// Builds the controls and hooks each link box's OnEdited to the shared handler; data paths
        /// are only set later, in CustomInitControls.
        /// </summary>
        public FrmraccreditationprocedureForm()
        {
            InitializeComponent();
        }


		/// <summary>
		/// Every control follows the same steps: SetDataPath, then Connect, then, for link boxes, a
		/// FetchAttributes list.
		/// </summary>
		protected override void CustomInitControls()
		{
            // Each reference has two controls: the number box shows the sia...Id value, and the
            // link box holds the sip... object. The edit handler copies the id from the object
            // into the number box's attribute.
            accreditationKindIdAKUZNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaaccreditationKindId);
            Connect(accreditationKindIdAKUZNumBox);
            accreditationKindvcLibLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sipaccreditationKind);
            Connect(accreditationKindvcLibLinkBox);
            // The handler reads this siaIdEHR from the chosen entry, because the dictionary key
            // "accreditationKindvcLibLinkBox" names the same attribute. The entity type fetched
            // here should be the one that dictionary entry names.
            accreditationKindvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_ASGR7H8QQL.siaIdEHR);
            accreditationKindvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            specIdAKUZNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaspecId);
            Connect(specIdAKUZNumBox);
            specVcLibLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sipspec);
            Connect(specVcLibLinkBox);
            specVcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR);
            specVcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            profStandardIdAKUZNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaprofStandardId);
            Connect(profStandardIdAKUZNumBox);
            profStandardvcLibLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sipprofStandard);
            Connect(profStandardvcLibLinkBox);
            profStandardvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_NHMRQT1UKU.siaIdEHR);
            profStandardvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            institutionIdAKUZNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siainstitutionId);
            Connect(institutionIdAKUZNumBox);
            institutionvcLibLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sipinstitution);
            Connect(institutionvcLibLinkBox);
            institutionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR);
            institutionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            passDateVCLibDateBox.SetDataPath(Entities.FRMR_accreditationProcedure.siapassDate);
            Connect(passDateVCLibDateBox);
            // The secretaries collection is bound to sicFrmrSecretariess with form context "frmr".
            // The designer lets it open entries but not add or delete them.
            FrmrsecretariesDbcListView.SetDataPath(Entities.FRMR_accreditationProcedure.sicFrmrSecretariess);
                    FrmrsecretariesDbcListView.FormContext = "frmr";
                    Connect(FrmrsecretariesDbcListView);
            registryNumberTextBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaregistryNumber);
            Connect(registryNumberTextBox);

            passedCheckBox.SetDataPath(Entities.FRMR_accreditationProcedure.siapassed);
            Connect(passedCheckBox);


            educationLevelakuzNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaeducationLevel);
            Connect(educationLevelakuzNumBox);
            // The link path is sipEhrRus3ngt4ij7v9 while its id goes to siaeducationLevel. The
            // dictionary entry "educationLevelLibLinkBox" pairs that attribute with
            // EHR_RUS_3NGT4IJ7V9.
            educationLevelLibLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sipEhrRus3ngt4ij7v9);
            Connect(educationLevelLibLinkBox);
            educationLevelLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_3NGT4IJ7V9.siaIdEHR);
            educationLevelLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

            protocolNumberTextBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaprotocolNumber);
            Connect(protocolNumberTextBox);

            protocolDateDateBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaprotocolDate);
            Connect(protocolDateDateBox);

            endDateDateBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaendDate);
            Connect(endDateDateBox);

            excludedCheckBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaexcluded);
            Connect(excludedCheckBox);

            // siapostId is also the attribute the edit handler writes when postLinkBox changes, so
            // this box shows the copied id.
            postIdNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siapostId);
            Connect(postIdNumBox);

            // postLinkBox's OnEdited is wired to vcLibLinkBox_OnEdited, which finds it in the
            // dictionary under the "postLinkBox" key.
            postLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sippost);
            Connect(postLinkBox);
            postLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR);
            postLinkBox.FetchAttributes.Add(Step.SSDisplayName);

            // This combo box is bound to a sich... path rather than a sia... attribute, and the
            // designer turns on ChoiceAttributeMode for it.
            accreditationActivityKindComboBoxTbl.SetDataPath(Entities.FRMR_accreditationProcedure.sichaccreditationActivityKind);
            Connect(accreditationActivityKindComboBoxTbl);
            applicationIdTextBox.SetDataPath(Entities.FRMR_accreditationProcedure.siaapplicationId);
            Connect(applicationIdTextBox);
            firstNameTextBox.SetDataPath(Entities.FRMR_accreditationProcedure.siafirstName);
            Connect(firstNameTextBox);
            patronymicTextBox.SetDataPath(Entities.FRMR_accreditationProcedure.siapatronymic);
            Connect(patronymicTextBox);
            lastNameTextBox.SetDataPath(Entities.FRMR_accreditationProcedure.sialastName);
            Connect(lastNameTextBox);

            // This is the last id and link pair. A change in mpSpecVcLibLinkBox writes the
            // EHR_RUS_LS9R0Q4VR4 siaIdEHR into siampSpecId through the dictionary entry of the
            // same name.
            mpSpecIdAkuzNumBox.SetDataPath(Entities.FRMR_accreditationProcedure.siampSpecId);
            Connect(mpSpecIdAkuzNumBox);
            mpSpecVcLibLinkBox.SetDataPath(Entities.FRMR_accreditationProcedure.sipmpSpec);
            Connect(mpSpecVcLibLinkBox);
            mpSpecVcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR);
            mpSpecVcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

        }
    }
}
