using System;
using System.Collections.Generic;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Collections;

namespace AKUZ.Server
{
	/// <summary>
	/// Members of BrowserHtmlVisualizerHandler that its halves use and no file holds, written from their callers.
	/// </summary>
	partial class BrowserHtmlVisualizerHandler
	{
		/// <summary>
		/// The indent of a nested line in the visit HTML (a list item under its heading). The value is ours: the tree
		/// does not give it.
		/// </summary>
		public const string tab = "&nbsp;&nbsp;&nbsp;&nbsp;";

		/// <summary>
		/// The relationships whose linked record is a T (ROUTE_RECORD.GetTypedRelationshipLinkList), as a list that is
		/// empty, not null, when none is: the callers read its Count (a route with no cancel record).
		/// </summary>
		public List<MEDICAL_RECORD_RELATIONSHIP> GetTypedRelationshipLinkList<T>(ChildList mrrs)
		{
			return ROUTE_RECORD.GetTypedRelationshipLinkList<T>(mrrs) ?? new List<MEDICAL_RECORD_RELATIONSHIP>();
		}

		/// <summary>
		/// Adds the record to the documents of the diary under the time given.
		/// </summary>
		private static void SetInDictionary(BaseObject record, SortedDictionary<DateTime, List<BaseObject>> documents, DateTime time)
		{
			List<BaseObject> value;
			if (!documents.TryGetValue(time, out value))
			{
				value = new List<BaseObject>();
				documents.Add(time, value);
			}
			value.Add(record);
		}

		/// <summary>
		/// Adds the examination to the documents of the diary under its time (ExaminationTime, or its date when the
		/// time is not set).
		/// </summary>
		private static void SetExaminationInDictionary(MEDICAL_EXAMINATION examination, SortedDictionary<DateTime, List<BaseObject>> documents)
		{
			DateTime time = !examination.ExaminationTime.IsNull ? examination.ExaminationTime.Value : examination.ExaminationDate.Value;
			SetInDictionary(examination, documents, time);
		}

		/// <summary>
		/// Whether the post was responsible at the date: one of its periods (postDateIntervals by the post's
		/// ResourceID) holds the day of the date.
		/// </summary>
		private static bool isRecordFromResponsiblePost(Dictionary<int, List<DateBorders>> postDateIntervals, POST post, DateTime date)
		{
			List<DateBorders> intervals;
			if (post == null || postDateIntervals == null || !postDateIntervals.TryGetValue(post.ResourceID.Value, out intervals) || intervals == null)
				return false;
			foreach (DateBorders borders in intervals)
			{
				if (borders.StartDate.Date <= date.Date && (borders.EndDate == null || date.Date <= borders.EndDate.Value.Date))
					return true;
			}
			return false;
		}
	}
}
