/*
 * Edits one workplace entry: three fields and an embedded address sub-form are bound to
 * CDA_WORKPLACE paths, and a link label toggles the optional OrgAddress between present and
 * absent. Both RefreshData and the link handler keep the label text in step with whether an
 * address exists.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaWorkplaceForm : AKUZDataForm
    {
        #region Свойства

        private CDA_WORKPLACE CdaWorkplace { get { return (CDA_WORKPLACE)DataObjectAtPath; } }

        #endregion

        public CdaWorkplaceForm()
            : base()
        {
            InitializeComponent();
        }

        #region Базовые методы

        protected override void CustomInitControls()
        {                      
            LastVisitDateBox.SetDataPath(CDA_WORKPLACE.siaLastVisitDate);
            Connect(LastVisitDateBox);
            PostalCodeTextBox.SetDataPath(CDA_WORKPLACE.siaPostalCode);
            Connect(PostalCodeTextBox);
            OrgNameDbcTextBox.SetDataPath(CDA_WORKPLACE.siaOrgName);
            Connect(OrgNameDbcTextBox);

            AddressForm.SetDataPath(CDA_WORKPLACE.sipOrgAddress);
            Connect(AddressForm);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // This runs after the base refresh, so the label reflects the freshly loaded record
            // and the current read-only state.
            SetAddressLinkLabelText();
            SetEnabledOfNonDbcControls();
        }

        #endregion

        #region Контекстные методы

        private void addressLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            try
            {
                // An existing address is removed; otherwise a new ORG_ADDRESS is created in the
                // workplace's Apartment.
                CdaWorkplace.OrgAddress = CdaWorkplace.OrgAddress != null
                    ? null
                    : ORG_ADDRESS.GetInstance( true, CdaWorkplace.Apartment );

                SetAddressLinkLabelText();
                AddressForm.RefreshData();
                // The address changes outside the bound controls, so the form is marked dirty
                // explicitly after the sub-form refreshes.
                SetDirty();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch( ex );
            }
        }

        #endregion

        #region Вспомогательные методы

        private void SetEnabledOfNonDbcControls()
        {
            // The link label is not a bound control, so it is disabled by hand when the form is
            // forced read-only.
            addressLinkLabel.Enabled = !ForceReadOnly;
        }


        private void SetAddressLinkLabelText()
        {
            addressLinkLabel.Text = CdaWorkplace.OrgAddress != null ? "удалить" : "добавить";
        }

        #endregion

    }
}
