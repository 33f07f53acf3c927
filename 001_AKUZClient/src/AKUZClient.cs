/*
 * Two data forms built on AKUZDataForm show and edit one entity each: an operation room's working
 * day and an operation stage event. Each form casts its bound data object to its entity type, and
 * its CustomInitControls override gives every designer-created control a data path on that entity,
 * then passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Config;
using PriteTra.Expression;
using PriteTra.Global;
using PriteTra.Log;
using PriteTra.UI.Common;
using PriteTra.UI.Events.Controls;
using PriteTra.UI.Events.MouseActivityMonitor;
using PriteTra.UI;
using PriteTra.Library;
using PriteTra.Library.EntityLists;
using VCLib.Entities.Events;
using VCLib.Entities.Events.Managing;
using VCLib.Print;
using VCLib.Client;
using VCLib.Client.UI;
using VCLib.Client.UI.MainForm;
using VCLib.Client.UI.MainForm.Managing;
using VCLib.Print.UI;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Common.EntityLists;
using AKUZ.Client.UI;
using AKUZ.Client.DocumentGeneration;
using AKUZ.Client.Events.FormDataManager;
using System.Web;
using VCLib.Crypto;
using AKUZ.Client.CryptoIntegration;

namespace AKUZ.Client
{
	public partial class OperationRoomWorktimeForm : AKUZDataForm
	{
		#region Properties
		/// <summary>
		/// A plain cast: a null data object yields null, and any other type throws
		/// InvalidCastException.
		/// </summary>
		OPERATION_ROOM_WORKTIME OperationRoomWorktime
		{
			get { return (OPERATION_ROOM_WORKTIME) DataObjectAtPath; }
		}
		#endregion
		public OperationRoomWorktimeForm()
		{
			InitializeComponent();
		}

		#region Abstract member implementation
		/// <summary>
		/// Binds the start time, day name and end time controls; the service list view gets no
		/// binding here.
		/// </summary>
		protected override void CustomInitControls()
		{
			TimeBeginAKUZNumBox.SetDataPath(OPERATION_ROOM_WORKTIME.siaTimeBegin);
			Connect(TimeBeginAKUZNumBox);

			DateNameDbcTextBox.SetDataPath(OPERATION_ROOM_WORKTIME.siaDateName);
			Connect(DateNameDbcTextBox);

			TimeEndAKUZNumBox.SetDataPath(OPERATION_ROOM_WORKTIME.siaTimeEnd);
			Connect(TimeEndAKUZNumBox);
		}

		#endregion
	}

	public partial class OperationStageEventForm : AKUZDataForm
	{
		#region Properties
		OPERATION_STAGE_EVENT OperationStageEvent
		{
			get { return (OPERATION_STAGE_EVENT) DataObjectAtPath; }
		}
		#endregion

		public OperationStageEventForm()
		{
			InitializeComponent();
		}

		#region Abstract member implementation
		/// <summary>
		/// The date box requires a time part, set in the designer; the specialist link box is bound
		/// to sipPost.
		/// </summary>
		protected override void CustomInitControls()
		{
			PostingTimeVCLibDateBox.SetDataPath(OPERATION_STAGE_EVENT.siaPostingTime);
			Connect(PostingTimeVCLibDateBox);

			PostVCLibLinkBox.SetDataPath(OPERATION_STAGE_EVENT.sipPost);
			Connect(PostVCLibLinkBox);
		}

		#endregion

	}
}
