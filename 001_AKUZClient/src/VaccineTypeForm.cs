/*
 * Edits a vaccine type record. CustomInitControls connects the shared dictionary sub-form, binds a
 * multiline text box to the vaccine info attribute, and binds a list to the record's collection of
 * infection links. Each list row shows the name of the linked infection, reached through the
 * link's infection-type reference.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class VaccineTypeForm : AKUZDataForm
	{

		public VaccineTypeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Casts the form's current data object to VACCINAL_TYPE, so a different bound entity type
        /// throws InvalidCastException.
        /// </summary>
        private VACCINAL_TYPE VaccinalType
        {
            get
            {
                return (VACCINAL_TYPE)DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {
            Connect(DictionaryBaseFormForm);
            VaccineInfoTextBox.SetDataPath(VACCINAL_TYPE.siaVaccineInfo);
            Connect(VaccineInfoTextBox);
            // The rows come from the link collection, and the one column is filled along the path
            // link → infection type → name.
            InfectionListView.SetDataPath(new Path(VACCINAL_TYPE.sicVaccineLinkInfections));
            InfectionListView.Attributes = new PathsList(new Path(VACCINE_LINK_INFECTION.sipInfectionType, DICTIONARY_BASE.siaName));
            Connect(InfectionListView);

        }

        /// <summary>
        /// Both overrides only delegate to the base implementation.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            return base.GetRequiredAttributes(context);
        }

	}
}
