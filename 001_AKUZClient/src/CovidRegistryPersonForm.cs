/*
 * Binds a COVID registry person's fields and its document, contact and address lists to the form's
 * controls, and lets the user attach or remove the person's insurance policy and life insurance
 * contract. The person is read on every access by casting DataObjectAtPath, so each handler works
 * on whatever object the form currently points at. RefreshData reloads through the base form and
 * then rewrites the two link labels. The two link handlers change the person's Insurance or
 * LifeInsurance reference, refresh the matching embedded sub-form, and then rewrite the labels, so
 * a label always names the action that its next click will perform.
 */
using System;

using System.Windows.Forms;


using PriteTra;
using PriteTra.UI;
using PriteTra.Data;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Controls.ObjectList;
using PriteTra.Window;

using AKUZ.Entities;
using AKUZ.Client;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class CovidRegistryPersonForm : AKUZDataForm
    {
        public CovidRegistryPersonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is passed to Connect. Scalar fields use the
        /// entity's attribute constants directly, while the three list views wrap collection
        /// attributes in a new Path.
        /// </summary>
        protected override void CustomInitControls()
        {
            snilsAKUZMaskedTextBox.SetDataPath(COVID_REGISTRY_PERSON.siasnils);
			this.Connect(snilsAKUZMaskedTextBox);
			lastnameDbcTextBox.SetDataPath(COVID_REGISTRY_PERSON.sialastname);
			this.Connect(lastnameDbcTextBox);
			firstnameDbcTextBox.SetDataPath(COVID_REGISTRY_PERSON.siafirstname);
			this.Connect(firstnameDbcTextBox);
			patronymicDbcTextBox.SetDataPath(COVID_REGISTRY_PERSON.siapatronymic);
			this.Connect(patronymicDbcTextBox);
			genderDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_PERSON.sichgender);
			this.Connect(genderDbcComboBoxTbl);
			birth_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_PERSON.siabirth_date);
			this.Connect(birth_dateVCLibDateBox);
			citizenship_countryVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSON.sipcitizenship_country);
			this.Connect(citizenship_countryVCLibLinkBox);
			citizenshipVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSON.sipcitizenship);
			this.Connect(citizenshipVCLibLinkBox);
			lastarrivalcountryVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSON.siplastarrivalcountry);
			this.Connect(lastarrivalcountryVCLibLinkBox);
			arrivaldateVCLibDateBox.SetDataPath(COVID_REGISTRY_PERSON.siaarrivaldate);
			this.Connect(arrivaldateVCLibDateBox);
			PersdocsDbcListView2.SetDataPath(new Path(COVID_REGISTRY_PERSON.sicPersdocs));
			this.Connect(PersdocsDbcListView2);
			ContactsDbcListView2.SetDataPath(new Path(COVID_REGISTRY_PERSON.sicContacts));
			this.Connect(ContactsDbcListView2);
			AddresssDbcListView2.SetDataPath(new Path(COVID_REGISTRY_PERSON.sicAddresses));
			this.Connect(AddresssDbcListView2);
        }
		
		/// <summary>
		/// Adds the Insurance and LifeInsurance links to the base form's required set, because
		/// RefreshControls and both link handlers read these two references even though no control
		/// is bound to them here.
		/// </summary>
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			var pc = base.GetRequiredAttributes(context);
			pc.Add(COVID_REGISTRY_PERSON.silInsurance);
			pc.Add(COVID_REGISTRY_PERSON.silLifeInsurance);
			return pc;
		}

        

        public override void RefreshData()
        {                        
            // The base refresh runs first, so the label texts below reflect the reloaded person
            // rather than the previous one.
            base.RefreshData();
            RefreshControls();
        }

        /// <summary>
        /// Each label's text depends on whether its link is set. For example, a non-null Insurance
        /// gives DELETE_WORD followed by "полис", and a null one gives ADD_WORD followed by the
        /// same noun.
        /// </summary>
        private void RefreshControls()
        {
            if (CovidRegistryPerson.Insurance != null)
            {
                AddInsuranceLinkLabel.Text = String.Format("{0} {1}", DELETE_WORD, "полис");
            }
            else
            {
                AddInsuranceLinkLabel.Text = String.Format("{0} {1}", ADD_WORD, "полис");
            }

            if(CovidRegistryPerson.LifeInsurance != null)
            {
                AddLifeInsuranceLinkLabel.Text = String.Format("{0} {1}", DELETE_WORD, "договор страхования жизни");
            }
            else
            {
                AddLifeInsuranceLinkLabel.Text = String.Format("{0} {1}", ADD_WORD, "договор страхования жизни");
            }
        }        

        /// <summary>
        /// A click toggles the policy. If one exists, the user must confirm before it is cleared,
        /// and answering No changes nothing. If none exists, a new instance is created. In both
        /// cases the embedded insurance form is refreshed before the labels are rewritten.
        /// </summary>
        private void AddInsuranceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(CovidRegistryPerson.Insurance != null)
            {
                if(MessageBox.Show("Вы действительно хотите удалить сведения о медицинском страховании?", "Регистр COVID-19", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CovidRegistryPerson.Insurance = null;
                    CovidRegistryInsuranceForm.RefreshData();
                    RefreshControls();
                }
            }
            else
            {
                CovidRegistryPerson.Insurance = COVID_REGISTRY_INSURANCE.GetInstance(true, null);
                CovidRegistryInsuranceForm.RefreshData();
                RefreshControls();
            }
        }

        /// <summary>
        /// Same toggle as for the policy, applied to LifeInsurance and its own embedded form and
        /// confirmation text.
        /// </summary>
        private void AddLifeInsuranceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(CovidRegistryPerson.LifeInsurance != null)
            {
                if(MessageBox.Show("Вы действительно хотите удалить сведения о страховании жизни?", "Регистр COVID-19", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CovidRegistryPerson.LifeInsurance = null;
                    CovidRegistryLifeInsuranceForm.RefreshData();
                    RefreshControls();
                }
            }
            else
            {
                CovidRegistryPerson.LifeInsurance = COVID_REGISTRY_LIFE_INSURANCE.GetInstance(true, null);
                CovidRegistryLifeInsuranceForm.RefreshData();
                RefreshControls();
            }
        }
    }
}
