using System.Collections;
using System.Collections.Generic;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// The items of a choice attribute (ChoiceAttributeDescription.Pairs), walked either as an enumerator
	/// (MoveNext / Current, as most callers do) or with foreach (DeleteReasonForm): GetEnumerator gives the walk itself.
	/// </summary>
	public sealed class ChoicePairs : IEnumerator<KeyValuePair<int, string>>
	{
		private readonly IEnumerator<KeyValuePair<int, string>> inner;

		public ChoicePairs(IEnumerator<KeyValuePair<int, string>> inner)
		{
			this.inner = inner;
		}

		public KeyValuePair<int, string> Current
		{
			get { return inner.Current; }
		}

		object IEnumerator.Current
		{
			get { return Current; }
		}

		public bool MoveNext()
		{
			return inner.MoveNext();
		}

		public void Reset()
		{
			inner.Reset();
		}

		public void Dispose()
		{
			inner.Dispose();
		}

		/// <summary>The walk itself, so that foreach takes it.</summary>
		public ChoicePairs GetEnumerator()
		{
			return this;
		}
	}
}
