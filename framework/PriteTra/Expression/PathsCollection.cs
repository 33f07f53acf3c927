using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;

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

		/// <summary>
		/// The paths of a list as a collection: (PathsCollection)pathsList.
		/// </summary>
		public static explicit operator PathsCollection(PathsList paths)
		{
			return paths == null ? null : new PathsCollection(paths);
		}

		/// <summary>
		/// The paths of the collection as a list (ToPathsList), where a list of paths is taken (a list view's Attributes).
		/// </summary>
		public static implicit operator PathsList(PathsCollection paths)
		{
			return paths == null ? null : paths.ToPathsList();
		}

		/// <summary>
		/// The paths of a list (PathsList).
		/// </summary>
		public PathsCollection(IEnumerable<Path> paths)
		{
			foreach (var path in paths)
				Add(path);
		}

		/// <summary>
		/// The paths of an array (new PathsCollection(new Path[] { a, b })).
		/// </summary>
		public PathsCollection(params Path[] paths)
			: this((IEnumerable<Path>)paths)
		{
		}

		/// <summary>
		/// The attributes named by the steps, each a path of one step.
		/// </summary>
		public PathsCollection(IEnumerable<IStepAttribute> attributes)
		{
			foreach (var attribute in attributes)
				Add(new Path(attribute));
		}

		/// <summary>
		/// The attribute of the step and the paths of another collection (null: none).
		/// </summary>
		public PathsCollection(Step step, PathsCollection paths)
			: this(paths)
		{
			Add(step);
		}

		/// <summary>
		/// A copy of the paths of another collection (null: none).
		/// </summary>
		public PathsCollection(PathsCollection paths)
			: this()
		{
			if (paths != null)
				Add(paths);
		}

		/// <summary>
		/// The paths of another collection (null: none) and the paths given.
		/// </summary>
		public PathsCollection(PathsCollection paths, params Path[] more)
			: this(paths)
		{
			foreach (var path in more)
				Add(path);
		}

		/// <summary>
		/// The paths given; a step is a path of one step.
		/// </summary>
		public PathsCollection(params ILexem[] paths)
		{
			foreach (var path in paths)
				Add(path as Path ?? new Path(path));
		}

		/// <summary>
		/// Adds the paths given (a step is a path of one step) and returns this collection.
		/// </summary>
		public PathsCollection Plus(params ILexem[] paths)
		{
			foreach (var path in paths)
				Add(path as Path ?? new Path(path));
			return this;
		}

		public int Count
		{
			get { return steps.Count; }
		}

		/// <summary>
		/// True while the collection holds no step.
		/// </summary>
		public bool IsEmpty
		{
			get { return steps.Count == 0; }
		}

		/// <summary>
		/// The step above this collection in the tree (null for a root).
		/// </summary>
		public Step Step { get; private set; }

		/// <summary>
		/// The collection below the index-th step (its Step is that step).
		/// </summary>
		public PathsCollection this[int index]
		{
			get { return children[steps[index].Key]; }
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
			collection.Add(path.Below);
		}

		/// <summary>
		/// Adds the path written as dotted attribute names (new Path(string)).
		/// </summary>
		public void Add(string path)
		{
			Add(new Path(path));
		}

		/// <summary>
		/// Adds the path of the given steps.
		/// </summary>
		public void Add(params Step[] steps)
		{
			Add(new Path(steps));
		}

		public void Add(PathsList paths)
		{
			if (paths == null)
				return;
			foreach (var path in paths)
				Add(path);
		}

		/// <summary>
		/// Adds the paths given below the end of every path of this collection (at the collection itself when it is
		/// empty).
		/// </summary>
		public void AppendToEveryEnd(PathsCollection paths)
		{
			if (paths == null)
				return;
			if (steps.Count == 0)
			{
				Add(paths);
				return;
			}
			foreach (var step in steps.ToArray())
				children[step.Key].AppendToEveryEnd(paths);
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
				collection = new PathsCollection { Step = step };
				children.Add(step.Key, collection);
				steps.Add(step);
			}
			return collection;
		}

		/// <summary>
		/// The paths below the end of a path; its steps are added if they are not there. No path (a form's null
		/// DataPath) is the collection itself, as VCLibDataForm.GetRequiredAttributes takes it.
		/// </summary>
		public PathsCollection GetCollection(Path path)
		{
			if (path == null)
				return this;
			var collection = this;
			foreach (var step in path)
				collection = collection.GetCollection(step);
			return collection;
		}

		/// <summary>
		/// The paths below the end of the path of the given steps: GetCollection(new Path(steps)).
		/// </summary>
		public PathsCollection GetCollection(params ILexem[] steps)
		{
			return GetCollection(new Path(steps));
		}

		/// <summary>
		/// The paths with the system steps replaced by attributes of the description: Step.All by its value
		/// attributes and its parent links (their keys; LpuSettingsHolder removes one such step after expanding), SSDisplayName by the attributes of the display name, CurrentObject by the primary key;
		/// links are followed into their related descriptions.
		/// </summary>
		public static PathsCollection Expand(IObjectDescription description, PathsCollection paths)
		{
			var result = new PathsCollection();
			if (paths == null)
				return result;
			foreach (var step in paths)
			{
				var below = paths.children[step.Key];
				switch (step.Key)
				{
					case "sys:" + SystemStepString.AllName:
						foreach (var attribute in description.Attributes)
						{
							if (attribute.IsMappedToDB && !attribute.IsChild && !attribute.IsLink)
								result.Add(new StepString(attribute.Name));
						}
						continue;
					case "sys:" + SystemStepString.DisplayNameName:
						foreach (var name in BaseObject.DisplayNameAttributes)
						{
							if (description.Attributes.Contains(name))
								result.Add(new StepString(name));
						}
						result.Add(new StepString(description.PrimaryKey.Name));
						continue;
					case "sys:" + SystemStepString.CurrentObjectName:
						result.Add(new StepString(description.PrimaryKey.Name));
						continue;
					case "sys:" + SystemStepString.ObjectTypeIDName:
					case "sys:" + SystemStepString.ObjectTypeName:
					case "sys:" + SystemStepString.PropertiesName:
						// known from the description of the object made
						continue;
				}
				var target = result.GetCollection(step);
				if (below.Count == 0)
					continue;
				IObjectDescription related = null;
				var stepAs = step as StepAs;
				if (stepAs != null)
					related = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(stepAs.EntityName);
				else
				{
					var attribute = description.Attributes[step.Name];
					if (attribute is IParentAttributeDescription)
						related = ((IParentAttributeDescription)attribute).RelatedObjectDescription;
					else if (attribute is IChildAttributeDescription)
						related = ((IChildAttributeDescription)attribute).RelatedObjectDescription;
				}
				target.Add(related == null ? below.Clone() : Expand(related, below));
			}
			return result;
		}

		/// <summary>
		/// The position of the step among the steps at this level; -1 when it is not there.
		/// </summary>
		public int GetIndexOf(Step step)
		{
			return steps.FindIndex(s => s.Key == step.Key);
		}

		/// <summary>
		/// Removes the index-th step with the paths below it.
		/// </summary>
		public void RemoveAt(int index)
		{
			children.Remove(steps[index].Key);
			steps.RemoveAt(index);
		}

		/// <summary>
		/// Removes a collection of this level (a GetCollection result) with the paths below it; false when it is
		/// not one of this level's.
		/// </summary>
		public bool Remove(PathsCollection collection)
		{
			var index = collection == null || collection.Step == null ? -1 : GetIndexOf(collection.Step);
			if (index < 0 || !ReferenceEquals(children[steps[index].Key], collection))
				return false;
			RemoveAt(index);
			return true;
		}

		public bool Contains(Step step)
		{
			return children.ContainsKey(step.Key);
		}

		/// <summary>
		/// The paths of the tree, one from the top to each end, in the order they were added.
		/// </summary>
		public PathsList ToPathsList()
		{
			var list = new PathsList();
			CollectPaths(this, new List<Step>(), list);
			return list;
		}

		private static void CollectPaths(PathsCollection collection, List<Step> prefix, PathsList list)
		{
			foreach (var step in collection.steps)
			{
				prefix.Add(step);
				var below = collection.children[step.Key];
				if (below.Count == 0)
					list.Add(new Path(prefix.ToArray()));
				else
					CollectPaths(below, prefix, list);
				prefix.RemoveAt(prefix.Count - 1);
			}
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
