using System;
using System.Collections.Generic;

// Added: a chat of ReadingNotesForm (the memo records of one patient's card, keyed "card number - name");
// no file declares it. Written from the form: the chat's name, its messages in time order, and how many of them
// the current post has not read.
namespace AKUZ.Client
{
	/// <summary>The memo records of one card shown as a chat.</summary>
	public class MedChat
	{
		/// <summary>The chat's caption: the card number (or "ПП") and the patient's name.</summary>
		public string Name { get; set; }

		/// <summary>The messages by their creation time.</summary>
		public SortedList<DateTime, MedMessage> Messages { get; set; }

		/// <summary>How many messages the current post has not read yet.</summary>
		public int CountUnreadMessages { get; set; }

		/// <summary>Counts one more unread message.</summary>
		public void AddUnreadMessage()
		{
			CountUnreadMessages++;
		}
	}
}
