// Added: GuaranteeSelForm, which PaidServicesAmbulanceEventFormNew opens modal on a copy of a contract paid by a
// guarantee letter and no file declares, written in its plainest working form from that caller (it merges the
// contract the form gives back).
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The guarantee letters of a physical-person contract: the contract's list of letters (number, dates, payment
	/// limit), where letters are added, opened and removed. The form does not store the contract: OK gives the edited
	/// copy back to the opener, which merges it.
	/// </summary>
	public class GuaranteeSelForm : AKUZDataForm
	{
		private readonly VCLibListView GuaranteePayLettersListView = new VCLibListView { Dock = DockStyle.Fill };

		public GuaranteeSelForm(PHYSICAL_CONTRACT contract)
		{
			Data = contract;
			FormSaveBehaviour = SaveBehaviour.None;
			Size = new System.Drawing.Size(640, 320);
			Controls.Add(GuaranteePayLettersListView);
		}

		public override string Caption
		{
			get { return "Гарантийные письма"; }
		}

		protected override void CustomInitControls()
		{
			GuaranteePayLettersListView.SetDataPath(new Path(PHYSICAL_CONTRACT.sicGuaranteePayLetters));
			var attributes = new PathsList();
			attributes.Add(new Path(GUARANTEE_PAY_LETTER.siaNumber));
			attributes.Add(new Path(GUARANTEE_PAY_LETTER.siaCreateDate));
			attributes.Add(new Path(GUARANTEE_PAY_LETTER.siaFinishDate));
			attributes.Add(new Path(GUARANTEE_PAY_LETTER.siaPayLimit));
			GuaranteePayLettersListView.Attributes = attributes;
			GuaranteePayLettersListView.CanAddObjects = true;
			GuaranteePayLettersListView.CanOpenObjects = true;
			GuaranteePayLettersListView.CanDeleteObjects = true;
			Connect(GuaranteePayLettersListView);
		}
	}
}
