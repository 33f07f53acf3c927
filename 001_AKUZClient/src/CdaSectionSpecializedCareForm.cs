/*
 * Binds six controls of a specialized-care section form to fields of its data object.
 * CustomInitControls sets each control's data path and then passes it to Connect, one control at a
 * time. No handlers tie the fields to each other, so each control edits only its own field.
 */
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaSectionSpecializedCareForm : AKUZDataForm
	{
		CDA_SECTION_SPECIALIZED_CARE CdaSectionSpecializedCare
		{
			// The direct cast throws if the object at the form's path is of another type.
			get { return (CDA_SECTION_SPECIALIZED_CARE)DataObjectAtPath; }
		}
		public CdaSectionSpecializedCareForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusSi8o8itegcVcLibLinkBox.SetDataPath(CDA_SECTION_SPECIALIZED_CARE.sipEhrRusSi8o8itegc);
			Connect(EhrRusSi8o8itegcVcLibLinkBox);

			EhrRus9en2sndjnjVcLibLinkBox.SetDataPath(CDA_SECTION_SPECIALIZED_CARE.sipEhrRus9en2sndjnj);
			Connect(EhrRus9en2sndjnjVcLibLinkBox);

			NotificationDateVCLibDateBox.SetDataPath(CDA_SECTION_SPECIALIZED_CARE.siaNotificationDate);
			Connect(NotificationDateVCLibDateBox);

			// The notification-way box is bound to sipEhrRus5shoikh8qr, a path whose name does not
			// match the control's.
			NotificationvcLibLinkBox.SetDataPath(CDA_SECTION_SPECIALIZED_CARE.sipEhrRus5shoikh8qr);
			Connect(NotificationvcLibLinkBox);

			DateIssueVCLibDateBox.SetDataPath(CDA_SECTION_SPECIALIZED_CARE.siaDateIssue);
			Connect(DateIssueVCLibDateBox);

			DirectionNumberDbcTextBox.SetDataPath(CDA_SECTION_SPECIALIZED_CARE.siaDirectionNumber);
			Connect(DirectionNumberDbcTextBox);
		}
	}
}
