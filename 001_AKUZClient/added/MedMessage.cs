using AKUZ.Entities;

// Added: a message of a MedChat (ReadingNotesForm); no file declares it. Written from the form: the memo
// record, the current post's recipient entry while that entry is unread (the form marks it read when the chat is
// opened), and whether the post has already seen it.
namespace AKUZ.Client
{
	/// <summary>A memo record as a chat message for the current post.</summary>
	public class MedMessage
	{
		/// <summary>The memo record.</summary>
		public EVENT_MEMO_RECORD EventMemoRecord { get; set; }

		/// <summary>The current post's unread recipient entry; null when there is none to mark read.</summary>
		public MEMO_RECORD_RECIPIENT MemoRecordRecipient { get; set; }

		/// <summary>Whether the current post has already seen the record.</summary>
		public bool AlsoView { get; set; }
	}
}
