/*
 * Binds the controls of an editing form to attributes of the INABILITY object it shows, and keeps
 * the diagnosis text in step with the chosen MKB code. CustomInitControls gives each control a
 * data path and connects it to the form. GetRequiredAttributes adds the nested paths that the two
 * list views read for their columns. The two OnOpen handlers edit a copy of the selected row in a
 * separate form and hand the result back through the event arguments. MkbCodeLinkBox_OnEdited
 * copies the chosen code's name into the diagnosis and redraws that box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Security;
using PriteTra.Processes;
using PriteTra.Processes.UI;




namespace AKUZ.Client
{
	public partial class InabilityForm : AKUZDataForm
	{
		#region Public conctructors

		public InabilityForm()
        {
            InitializeComponent();
		}

        #endregion

        #region Private properties

        /// <summary>
        /// Casts whatever object the form shows at its path, so it throws InvalidCastException if
        /// that object is not an INABILITY. MkbCodeLinkBox_OnEdited writes through this property.
        /// </summary>
        private AKUZ.Entities.INABILITY Inability
        {
            get { return (AKUZ.Entities.INABILITY)DataObjectAtPath; }
        }

        #endregion

        #region Private methods

        protected override void CustomInitControls()
        {
            this.InabilityViewComboBox.SetDataPath( AKUZ.Entities.INABILITY.sipInabilityViews );
            this.Connect( this.InabilityViewComboBox );
            this.InabilityStatusComboBox.SetDataPath( AKUZ.Entities.INABILITY.sipInabilityStatus );
            this.Connect( this.InabilityStatusComboBox );

            this.BeginDateDTP.SetDataPath( AKUZ.Entities.INABILITY.siaBeginDate );
            this.Connect( this.BeginDateDTP );
            this.EndDateDTP.SetDataPath( AKUZ.Entities.INABILITY.siaEndDate );
            this.Connect( this.EndDateDTP );

            this.MkbCodeLinkBox.SetDataPath( AKUZ.Entities.INABILITY.siaMkb );
            // Asks for the MKB name along with the linked code, because MkbCodeLinkBox_OnEdited
            // reads mkbCode.Name from the linked object.
            this.MkbCodeLinkBox.FetchAttributes = new PathsCollection( AKUZ.Entities.MKB.siaName );
            this.Connect( this.MkbCodeLinkBox );

            this.DiagnosisTextBox.SetDataPath( AKUZ.Entities.INABILITY.siaDiagnosis );
            this.Connect( this.DiagnosisTextBox );
            this.InvalidityComboBox.SetDataPath( AKUZ.Entities.INABILITY.sipInvalidity );
            this.Connect(this.InvalidityComboBox);

            this.CapacityDecreaseTextBox.SetDataPath( AKUZ.Entities.INABILITY.siaCapacityDecrease );
            this.Connect(this.CapacityDecreaseTextBox);

            // Unlike the other bindings, this path is taken from MEDICAL_RECORD rather than
            // INABILITY.
            this.PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            this.Connect(this.PostLinkBox);

            this.InfringementMainLinkBox.SetDataPath(AKUZ.Entities.INABILITY.sipInfringement);
            this.Connect(this.InfringementMainLinkBox);

            this.RestrictionMainLinkBox.SetDataPath(AKUZ.Entities.INABILITY.sipRestrictions);
            this.Connect(this.RestrictionMainLinkBox);

	        this.InabilityRegistrationDateBox.SetDataPath(AKUZ.Entities.INABILITY.siaInabiltyRegistrationDate);
            this.Connect(this.InabilityRegistrationDateBox);

            // Binds the list to the infringement collection. Each path in Attributes gives one
            // value per row, and here the one path matches the single column header.
            this.InfringementsListView.SetDataPath( new Path( AKUZ.Entities.INABILITY.sicInabilityInfringements ) );
            PathsList infringementAttributes = new PathsList();
            infringementAttributes.Add( new Path( AKUZ.Entities.INABILITY_INFRINGEMENT.sipInfringement ) );
            this.InfringementsListView.Attributes = infringementAttributes;
            this.Connect( this.InfringementsListView );

            this.RestrictionsListView.SetDataPath( new Path( AKUZ.Entities.INABILITY.sicInabilityRestrictions ) );
            PathsList restrictions = new PathsList();

            // These three paths follow the order of the three column headers: restriction, degree
            // and forecast. Reordering them would put values under the wrong headers.
            restrictions.Add( new Path( AKUZ.Entities.INABILITY_RESTRICTION.sipRestrictions ) );
            restrictions.Add( new Path( AKUZ.Entities.INABILITY_RESTRICTION.sipRestrictionDegree ) );
            restrictions.Add( new Path( AKUZ.Entities.INABILITY_RESTRICTION.sipRestrictionForecast ) );
            this.RestrictionsListView.Attributes = restrictions;
            this.Connect( this.RestrictionsListView );

            this.DisabilityTermVCLibLinkBox.SetDataPath(AKUZ.Entities.INABILITY.sipDisabilityTerm);
            this.Connect(this.DisabilityTermVCLibLinkBox);

            this.WorkAbilityLossTermVcLibLinkBox.SetDataPath(AKUZ.Entities.INABILITY.sipWorkAbilityLossTerm);
            this.Connect(this.WorkAbilityLossTermVcLibLinkBox);
        }


        /// <summary>
        /// Starts from the base set and adds four paths that run from a collection, through a row's
        /// link, to the display attribute. For example, sicInabilityRestrictions →
        /// sipRestrictionDegree → RESTRICTION_DEGREE.siaDegree yields the degree text for every
        /// restriction row.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(Entities.INABILITY.sicInabilityInfringements, Entities.INABILITY_INFRINGEMENT.sipInfringement, Entities.INFRINGEMENT.siaInfringement) );
            paths.Add(new Path(Entities.INABILITY.sicInabilityRestrictions, Entities.INABILITY_RESTRICTION.sipRestrictions, Entities.RESTRICTIONS.siaRestriction));
            paths.Add(new Path(Entities.INABILITY.sicInabilityRestrictions, Entities.INABILITY_RESTRICTION.sipRestrictionDegree, Entities.RESTRICTION_DEGREE.siaDegree));
            paths.Add(new Path(Entities.INABILITY.sicInabilityRestrictions, Entities.INABILITY_RESTRICTION.sipRestrictionForecast, Entities.RESTRICTION_FORECAST.siaForecast));
            return paths;
        }

        private void InfringementsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The opened form gets a clone instead of the selected row itself. Whatever
            // OpenFormProcess.Run returns is what goes back to the list through e.DataObjects.
            Entities.INABILITY_INFRINGEMENT infringement = (Entities.INABILITY_INFRINGEMENT)InfringementsListView.SelectedObject.Clone();
            infringement = (Entities.INABILITY_INFRINGEMENT)OpenFormProcess.Run(infringement, true, null, this, this.InfringementsListView.DataPath);
            e.DataObjects.Add(infringement);
        }

        private void RestrictionsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow as the infringement handler: the form edits a clone, and Run's result is
            // added to e.DataObjects.
            Entities.INABILITY_RESTRICTION restriction = (Entities.INABILITY_RESTRICTION)RestrictionsListView.SelectedObject.Clone();
            restriction = (Entities.INABILITY_RESTRICTION)OpenFormProcess.Run(restriction, true, null, this, this.RestrictionsListView.DataPath);
            e.DataObjects.Add(restriction);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast gives null when the link is cleared or holds no MKB object, and that
            // case takes the else branch, which sets the diagnosis to null.
            var mkbCode = this.MkbCodeLinkBox.DataObject as AKUZ.Entities.MKB;
            if (mkbCode != null)
            {
                this.Inability.Diagnosis.Value = mkbCode.Name.Value;
            }
            else
            {
                this.Inability.Diagnosis.IsNull = true;
            }
            // The diagnosis was changed on the entity and not through the text box, so the box is
            // refreshed to show the new value.
            this.DiagnosisTextBox.RefreshData();
        }

        #endregion
    }
}
