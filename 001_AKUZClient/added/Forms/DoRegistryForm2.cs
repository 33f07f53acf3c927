// Added: DoRegistryForm2, the waiting-list booking form that DoRegistryForm, WaitingListFindCardForm and
// RegistryClientModule open and no file declares; written in its plainest working form from its callers. Opened for a
// card (DoRegistryForm's "to the waiting list", the card's waiting lists' add), it makes a new waiting-list request
// (WAITING_LIST) of the card on the branch, speciality and resource chosen there; opened for an entry booked from a
// request (WaitingListRegistrationForm.DoRegistry2, which sets the entry as the form's object), it shows that entry.
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The waiting-list booking form: it shows the stored attributes of its object (a new request of the card, or the
	/// entry booked from a request) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class DoRegistryForm2 : AKUZDataForm
	{
		/// <summary>The patient's card (null when opened for an entry).</summary>
		public AMBULANCE_CARD Card { get; private set; }

		/// <summary>The clinic the request is made in (null when opened for an entry).</summary>
		public LPU_MAIN Lpu { get; private set; }

		/// <summary>The entry booked from the request (null when opened for a card).</summary>
		public ENTRY_BASE Entry { get; private set; }

		/// <summary>The waiting-list request: the given one, or the new one of the card.</summary>
		public WAITING_LIST WaitingList { get; private set; }

		/// <summary>
		/// Opens the request for the card: the given one, or a new one on the branch (dropped when it belongs to another
		/// clinic than lpu), speciality and resource given.
		/// </summary>
		public DoRegistryForm2(AMBULANCE_CARD card, WAITING_LIST waitingList, LPU_MAIN lpu, BRANCH branch, SPECIALITY speciality, RESOURCE resource)
		{
			Card = card;
			Lpu = lpu;
			if (waitingList == null)
			{
				waitingList = (WAITING_LIST)BaseObject.GetInstance("AKUZ.WAITING_LIST", true);
				waitingList.AmbulanceCard = card;
				if (branch != null && (lpu == null || lpu.EqualsTo(branch.LpuMain)))
					waitingList.Branch = branch;
				waitingList.Speciality = speciality;
				waitingList.Resource = resource;
			}
			WaitingList = waitingList;
			Data = waitingList;
		}

		/// <summary>Opens the entry booked from the request; the caller sets the entry as the form's object.</summary>
		public DoRegistryForm2(ENTRY_BASE entry, WAITING_LIST waitingList)
		{
			Entry = entry;
			WaitingList = waitingList;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
