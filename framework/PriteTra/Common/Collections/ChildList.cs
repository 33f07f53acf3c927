using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace PriteTra.Common.Collections
{
	/// <summary>
	/// The children of an object (c attribute): the objects of the related entity whose parent link points to the
	/// owner. Removed children that were stored are kept in DeletedItems until the owner is saved.
	/// </summary>
	[Serializable]
	public class ChildList : ObjectField_, IList<BaseObject>, MixObjectArray<BaseObject>
	{
		private readonly List<BaseObject> items = new List<BaseObject>();
		private readonly List<BaseObject> removed = new List<BaseObject>();
		/// <summary>The children that the last calculation of a calculated list gave (GetValue).</summary>
		private readonly List<BaseObject> calculated = new List<BaseObject>();

		public ChildList(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>The children; the list of a stored owner that was neither read nor changed is read first (FetchUnread).</summary>
		private List<BaseObject> Items
		{
			get
			{
				FetchUnread();
				if (HoldsOriginals)
				{
					// a copy's children are its own copies (BaseObject.Clone)
					HoldsOriginals = false;
					for (var i = 0; i < items.Count; i++)
						items[i] = Owner.Reached(items[i]);
					for (var i = 0; i < removed.Count; i++)
						removed[i] = Owner.Reached(removed[i]);
				}
				return items;
			}
		}

		/// <summary>The children as they are, without reading an unread list: for the walks over all lists of an object.</summary>
		internal List<BaseObject> ReadItems
		{
			get { return items; }
		}

		/// <summary>
		/// Rows were added to the list through a list control (DbcListView2): an edit of its owner, so that a save that reaches
		/// the owner as a stored linked object (a card's patient) stores them; sent with the owner, cleared by AcceptChanges.
		/// </summary>
		internal bool AddedInList { get; set; }

		/// <summary>The description of the list's attribute (its related entity: RelatedObjectDescription).</summary>
		public IChildAttributeDescription ChildDescription
		{
			get { return (IChildAttributeDescription)Description; }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		/// <summary>
		/// The child at the index, as its own entity class (dynamic, as the enumerator gives it): list[0].PostingDate reads
		/// the member of that class without a cast. Past the end it is null: LPU_MAIN's current licence is the first of its
		/// sorted licences, none for an institution without one (a new one in its form).
		/// </summary>
		public dynamic this[int index]
		{
			get { return index < Items.Count ? Items[index] : null; }
		}

		/// <summary>
		/// False: the list is there, empty or not (Count), as Schet03Form rebuilds its builders into a list it has just
		/// cleared; SetNull empties it.
		/// </summary>
		public override bool IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// Stored children removed from the list; the save deletes them.
		/// </summary>
		public IList<BaseObject> DeletedItems
		{
			get { return removed; }
		}

		/// <summary>
		/// The value of a child list: the list itself, typed so that callers enumerate it (foreach over x.Children.Value).
		/// </summary>
		public new ChildList Value
		{
			get { return (ChildList)GetValue(); }
			set { SetValue(value); }
		}

		protected override object GetValue()
		{
			// a calculated list (IsCalculating) is filled by the owner's CalculateAttribute when it is read, each time anew:
			// the children of the last calculation leave it first (not removed: nothing to delete), those added otherwise stay
			if (Description.IsCalculating)
			{
				items.RemoveAll(calculated.Contains);
				calculated.Clear();
				var before = Items.ToList();
				base.GetValue();
				calculated.AddRange(items.Except(before));
			}
			return this;
		}

		protected override void SetValue(object newValue)
		{
			throw new NotSupportedException("A child list is changed through its methods.");
		}

		/// <summary>
		/// Creates a new child in the owner's apartment, links it to the owner and adds it.
		/// </summary>
		public BaseObject AddNewChild()
		{
			var related = ChildDescription.RelatedObjectDescription;
			if (related == null)
				throw new InvalidOperationException("The child list " + Owner.DataName + "." + Name + " has no resolved child entity.");
			var child = Owner.Apartment.GetInstance(related.Name, true);
			Add(child);
			return child;
		}

		public void Add(BaseObject child)
		{
			var back = ChildDescription.RelatedAttributeDescription;
			if (back != null)
				child.Fields[back.Name].Value = Owner;
			// a list that shares its back-link with another holds the objects of its condition: the child takes its value
			var condition = (ChildDescription as PriteTra.Description.Realization.ChildAttributeDescription)?.Condition;
			if (condition != null)
				child.Fields[condition.Left[0].Name].Value = condition.Right.Evaluate(null, null);
			if (!Items.Contains(child))
			{
				items.Add(child);
				if (removed.Remove(child))
					child.ForDelete = false;
				RestoreState(null, true, WasReaded);
			}
		}

		public void AddChild(BaseObject child)
		{
			Add(child);
		}

		public bool Remove(BaseObject child)
		{
			if (!Items.Remove(child))
				return false;
			if (!child.IsNew)
			{
				removed.Add(child);
				child.ForDelete = true;
			}
			RestoreState(null, true, WasReaded);
			return true;
		}

		public void RemoveAt(int index)
		{
			Remove(Items[index]);
		}

		public void RemoveAll()
		{
			foreach (var child in Items.ToArray())
				Remove(child);
		}

		public void Clear()
		{
			RemoveAll();
		}

		public override void SetNull()
		{
			RemoveAll();
		}

		#region Sorting

		/// <summary>
		/// Orders the children by the values of the keys (lexems evaluated on each child), the first key first;
		/// descending[i] reverses key i (missing entries are ascending). Equal children keep their order; nulls
		/// come first. The order is not a change of the list.
		/// </summary>
		public void Sort(LexemList keys, IList<bool> descending)
		{
			if (keys == null || keys.Count == 0 || Items.Count < 2)
				return;
			var sorted = new BaseObjectComparer(keys, descending).Order(items);
			items.Clear();
			items.AddRange(sorted);
		}

		/// <summary>
		/// All keys one way. A PathsList of keys converts to a LexemList (no overload of its own: with the
		/// conversions both ways, one would make Sort(keys, descending[]) ambiguous).
		/// </summary>
		public void Sort(LexemList keys, bool descending = false)
		{
			Sort(keys, keys == null ? null : Enumerable.Repeat(descending, keys.Count).ToArray());
		}

		/// <summary>Orders the children as the comparer does (children it finds equal keep their order).</summary>
		public void Sort(IComparer<BaseObject> comparer)
		{
			if (comparer == null || Items.Count < 2)
				return;
			var sorted = items.OrderBy(c => c, comparer).ToList();
			items.Clear();
			items.AddRange(sorted);
		}

		#endregion

		public int IndexOf(BaseObject child)
		{
			return Items.IndexOf(child);
		}

		public bool Contains(BaseObject child)
		{
			return Items.Contains(child);
		}

		/// <summary>
		/// The child that is the same stored object as obj (BaseObject.EqualsTo); null when there is none.
		/// </summary>
		public BaseObject GetSuchObject(BaseObject obj)
		{
			return Items.FirstOrDefault(c => c.EqualsTo(obj));
		}

		/// <summary>
		/// The first child whose value at path is value: the same stored object for an object value, an equal value
		/// otherwise (services.GetSuchObject(research, new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService)));
		/// null when there is none.
		/// </summary>
		public BaseObject GetSuchObject(object value, Path path)
		{
			return Items.FirstOrDefault(c => c != null && BaseObject.SameValue(c.GetAttribute(path), value));
		}

		/// <summary>
		/// A copy of the current children.
		/// </summary>
		public List<BaseObject> GetRealList()
		{
			return new List<BaseObject>(Items);
		}

		/// <summary>
		/// Sets the children read from storage.
		/// </summary>
		public void Load(IEnumerable<BaseObject> loaded)
		{
			var reread = WasReaded && Owner.IsCopy;
			LoadItems(loaded);
			// a copy's list read again: its children's copies made before take what was read anew
			if (reread)
				items.ForEach(Owner.TakeReread);
			var back = ChildDescription.RelatedAttributeDescription;
			if (back != null)
			{
				foreach (var child in Items)
				{
					var link = (ObjectField)child.Fields[back.Name];
					if (!link.WasReaded && !link.WasEdited)
						link.Load(Owner);
				}
			}
		}

		/// <summary>
		/// Sets the children and the removed ones without touching them (deserialization: they may not be complete yet).
		/// </summary>
		internal void LoadItems(IEnumerable<BaseObject> loaded, IEnumerable<BaseObject> deleted = null)
		{
			items.Clear();
			foreach (var child in removed)
				child.ForDelete = false;
			removed.Clear();
			items.AddRange(loaded);
			// (an object of the array may not be made yet: the second pass gives it)
			if (deleted != null)
				removed.AddRange(deleted.Where(child => child != null));
			RestoreState(null, false, true);
			HoldsOriginals = Owner.IsCopy;
		}

		public override void Load(object loadedValue)
		{
			Load((IEnumerable<BaseObject>)loadedValue);
		}

		public override void AcceptChanges()
		{
			removed.Clear();
			AddedInList = false;
			base.AcceptChanges();
		}

		public override string ToString()
		{
			return Name + "[" + items.Count + "]";
		}

		/// <summary>
		/// The children in order. `foreach (var child in list)` gets each as its own entity class (dynamic), so the
		/// members of that class can be read without a cast; as IEnumerable&lt;BaseObject&gt; (LINQ, typed foreach)
		/// the list gives BaseObjects.
		/// </summary>
		public IEnumerator<dynamic> GetEnumerator()
		{
			foreach (BaseObject item in Items.ToArray())
				yield return item;
		}

		#region IList<BaseObject> (callers that take the children as a list: DBF writers, reports)

		BaseObject IList<BaseObject>.this[int index]
		{
			get { return Items[index]; }
			set
			{
				var old = Items[index];
				if (ReferenceEquals(old, value))
					return;
				Remove(old);
				((IList<BaseObject>)this).Insert(index, value);
			}
		}

		/// <summary>
		/// Adds the child (Add: linked to the owner) at the position given.
		/// </summary>
		void IList<BaseObject>.Insert(int index, BaseObject child)
		{
			Add(child);
			items.Remove(child);
			items.Insert(Math.Min(index, items.Count), child);
		}

		bool ICollection<BaseObject>.IsReadOnly
		{
			get { return false; }
		}

		/// <summary>Copies the children into an array from the index on (callers copy a list into a BaseObject[]).</summary>
		public void CopyTo(BaseObject[] array, int arrayIndex)
		{
			Items.CopyTo(array, arrayIndex);
		}

		#endregion

		IEnumerator<BaseObject> IEnumerable<BaseObject>.GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return Items.GetEnumerator();
		}
	}
}
