namespace AKUZ.Client
{
	/// <summary>
	/// The status of a web notice (KVD_WEB_NOTICE.Status, list codes 1, 2, 3). The server makes a new notice with 1
	/// (RemoteLPUProcessHandler.CreateNotification), which KvdWebNoticeForm treats as open; the form itself sets
	/// Connected (linked to a notification) and Discarded. Which of 2 and 3 is which the tree does not say: the
	/// list's order is taken as the notice's course (open, linked, discarded).
	/// </summary>
	public enum NOTICE_STATUS
	{
		/// <summary>New, not yet linked: list code 1 (the server's new notice).</summary>
		Opened = 1,

		/// <summary>Linked to a notification (KvdNotification set). value ours: the tree gives none (list code 2 taken)</summary>
		Connected = 2,

		/// <summary>Discarded; final. value ours: the tree gives none (list code 3 taken)</summary>
		Discarded = 3
	}
}
