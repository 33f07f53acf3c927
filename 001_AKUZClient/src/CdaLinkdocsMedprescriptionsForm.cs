/*
 * Edits a CDA_LINKDOCS_MEDPRESCRIPTIONS object. The designer part lays out a document-type link
 * box, a number box, issue date and time boxes, and two MIS id text boxes. CustomInitControls
 * gives each of these controls a member data path and then connects it to the form.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities.Utils;


namespace AKUZ.Client
{
	public partial class CdaLinkdocsMedprescriptionsForm : AKUZDataForm
	{
        private CDA_LINKDOCS_MEDPRESCRIPTIONS CdaLinkdocsMedprescriptions { get { return (CDA_LINKDOCS_MEDPRESCRIPTIONS)DataObjectAtPath; } }
        public CdaLinkdocsMedprescriptionsForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            this.EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_LINKDOCS_MEDPRESCRIPTIONS.sipEhrRusSlm365);
            this.Connect(this.EhrRusSlm365VCLibLinkBox);

                this.DocIssueDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_MEDPRESCRIPTIONS.siaDocIssueDate);
                this.Connect(this.DocIssueDateVCLibDateBox);

                // The time box shares siaDocIssueDate with the date box. Its designer settings
                // display that same value in HH:mm format, so the two boxes present one member.
                this.DocIssueTimeDateBox.SetDataPath(CDA_LINKDOCS_MEDPRESCRIPTIONS.siaDocIssueDate);
                this.Connect(this.DocIssueTimeDateBox);
            
            this.DocNumberDbcTextBox.SetDataPath(CDA_LINKDOCS_MEDPRESCRIPTIONS.siaDocNumber);
            this.Connect(this.DocNumberDbcTextBox);

            this.MISIdDbcTextBox.SetDataPath(CDA_LINKDOCS_MEDPRESCRIPTIONS.siaMISId);
            this.Connect(this.MISIdDbcTextBox);

            this.MISIdExtensionDbcTextBox.SetDataPath(CDA_LINKDOCS_MEDPRESCRIPTIONS.siaMISIdExtension);
            this.Connect(this.MISIdExtensionDbcTextBox);


           
        }
       
	}
}
