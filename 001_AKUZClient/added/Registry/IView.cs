// Added: IView, the registry window that DoRegistry.Presenter drives (it listens to the choices made in
// the window and gives it the lists its model got from the server); no file declares it. Written from its caller.
using System;
using System.Collections.Generic;
using AKUZ.MessageObjects.DoRegistry;

namespace AKUZ.Client.DoRegistry
{
	/// <summary>
	/// The registry window: the days, the clinic, branch, speciality, resource and patient chosen (each change
	/// signalled), and the lists of branches, specialities, resources and work days to show.
	/// </summary>
	public interface IView
	{
		event Signal DateFromChanged;

		event Signal DateToChanged;

		event Signal LpuChanged;

		event Signal BranchChanged;

		event Signal SpecialityChanged;

		event Signal ResourceChanged;

		event Signal PatientChanged;

		DateTime? DateFrom { get; }

		DateTime? DateTo { get; }

		Item<Guid> Lpu { get; }

		BranchItem Branch { get; }

		Item<Guid> Speciality { get; }

		Item<int> Resource { get; }

		Item<Guid> Patient { get; }

		List<BranchItem> Branches { set; }

		List<Item<Guid>> Specialitys { set; }

		List<Item<int>> Resources { set; }

		List<ScheduleItem> ScheduleItems { set; }
	}
}
