using System;
using System.Collections.Generic;
using PriteTra.Common;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// A node of a patient's history tree as the server builds it (cases, records, recipes) and the client shows it
	/// in a tree view: its caption, colour, picture and hint, the object it stands for and its child nodes.
	/// </summary>
	[Serializable]
	public class PatientVisitsHistory
	{
		public PatientVisitsHistory()
		{
		}

		public PatientVisitsHistory(string name)
		{
			Name = name;
		}

		/// <summary>The caption of the node.</summary>
		public string Name { get; set; }

		/// <summary>
		/// The full caption of a diagnosis node, "code;diagnosis" (the server's ArchiveExtension sets it; the archive
		/// form shows it as the hint and looks the code up by its first part).
		/// </summary>
		public string FullName { get; set; }

		/// <summary>The date the node is dated by (event, record or discharge date); null for group nodes.</summary>
		public DateTime? ActualDate { get; set; }

		/// <summary>The colour of the caption as an ARGB value (Color.ToArgb).</summary>
		public int ForeColor { get; set; }

		/// <summary>The index of the node's picture in the tree view's image list.</summary>
		public int ImageIndex { get; set; }

		/// <summary>The hint shown over the node.</summary>
		public string ToolTipText { get; set; }

		/// <summary>The entity name of the object the node stands for (e.g. "AKUZ.EMERGENCY_EVENT").</summary>
		public string EntName { get; set; }

		/// <summary>The key of the event (case) the node belongs to, as text (Guid.ToString).</summary>
		public string EventId { get; set; }

		/// <summary>The object the node opens; null for group nodes.</summary>
		public KernelId? Tag { get; set; }

		/// <summary>The child nodes.</summary>
		public List<PatientVisitsHistory> Nodes { get; set; }
	}
}
