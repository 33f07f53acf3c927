using System;
using System.Collections;
using System.Collections.Generic;

namespace PriteTra.Expression
{
	/// <summary>
	/// A tree of attribute paths: each entry is a step with the collection of paths below it. Used for the
	/// attributes to fetch (BaseObject.FetchAttributes), the attributes a query returns and required attributes.
	/// Adding a path adds each of its steps along the tree.
	/// </summary>
	[Serializable]
	public class PathsCollection : IEnumerable<Step>
	{
		private readonly List<Step> steps = new List<Step>();
		private readonly Dictionary<string, PathsCollection> children = new Dictionary<string, PathsCollection>();

		public PathsCollection()
		{
		}

		public PathsCollection(StepString step)
		{
			Add(step);
		}

		public PathsCollection(Path path)
		{
			Add(path);
		}

		public int Count
		{
			get { return steps.Count; }
		}

		public Step this[int index]
		{
			get { return steps[index]; }
		}

		public void Add(Step step)
		{
			GetCollection(step);
		}

		public void Add(Path path)
		{
			var collection = this;
			foreach (var step in path)
				collection = collection.GetCollection(step);
		}

		public void Add(PathsCollection paths)
		{
			if (paths == null)
				return;
			foreach (var step in paths.steps)
				GetCollection(step).Add(paths.children[step.Key]);
		}

		/// <summary>
		/// The paths below a step; the step is added if it is not there.
		/// </summary>
		public PathsCollection GetCollection(Step step)
		{
			PathsCollection collection;
			if (!children.TryGetValue(step.Key, out collection))
			{
				collection = new PathsCollection();
				children.Add(step.Key, collection);
				steps.Add(step);
			}
			return collection;
		}

		public bool Contains(Step step)
		{
			return children.ContainsKey(step.Key);
		}

		public PathsCollection Clone()
		{
			var clone = new PathsCollection();
			clone.Add(this);
			return clone;
		}

		public IEnumerator<Step> GetEnumerator()
		{
			return steps.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
