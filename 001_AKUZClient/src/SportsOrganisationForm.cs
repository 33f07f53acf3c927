/*
 * Binds the organisation name text box and the training-profile combo box to the
 * SPORTS_ORGANISATION record at the form's data path. Each control gets its attribute path with
 * SetDataPath and is then passed to Connect.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;

using VCLib;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class SportsOrganisationForm : AKUZDataForm
    {
        #region Properties
        private SPORTS_ORGANISATION SportsOrganisation
        {
            get
            {
                // A data object of another type throws InvalidCastException here.
                return (SPORTS_ORGANISATION)DataObjectAtPath;
            }
        }
        #endregion

        public SportsOrganisationForm()
        {
            InitializeComponent();
        }

        #region Custom initialization funcions
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath((Step)SPORTS_ORGANISATION.siaName);
            // The explicit IDataControl cast decides which Connect overload the compiler picks.
            Connect((IDataControl)NameDbcTextBox);

            ProfileDbcComboBoxTbl.SetDataPath((Step)SPORTS_ORGANISATION.sichTrainingProfile);
            Connect((IDataControl)ProfileDbcComboBoxTbl);
        }
        #endregion
    }
}
