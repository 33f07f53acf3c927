using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// Validation messages, keyed by object and attribute (errors[this, siaName] = "..."; a second message for the same
	/// key replaces the first), plus messages that belong to no attribute (Add). Enumerated, it gives per object its
	/// identity and its messages by attribute name (the messages that belong to no object come under a null key).
	/// </summary>
	[Serializable]
	public class ValidateErrorsCollection : IEnumerable<KeyValuePair<KernelId, Dictionary<string, string>>>
	{
		[Serializable]
		public class Error
		{
			public Error(BaseObject obj, string attribute, string message)
			{
				Object = obj;
				Attribute = attribute;
				Message = message;
			}

			public BaseObject Object { get; private set; }

			public string Attribute { get; private set; }

			public string Message { get; internal set; }

			public override string ToString()
			{
				return Object == null ? Message : Object.DataName + "." + Attribute + ": " + Message;
			}
		}

		private readonly List<Error> items = new List<Error>();

		public int Count
		{
			get { return items.Count; }
		}

		public string this[BaseObject obj, Step step]
		{
			get { return this[obj, step.Name]; }
			set { this[obj, step.Name] = value; }
		}

		public string this[BaseObject obj, string attribute]
		{
			get
			{
				var error = Find(obj, attribute);
				return error == null ? null : error.Message;
			}
			set
			{
				var error = Find(obj, attribute);
				if (value == null)
					items.Remove(error);
				else if (error != null)
					error.Message = value;
				else
					items.Add(new Error(obj, attribute, value));
			}
		}

		/// <summary>
		/// Whether there is a message for the attribute of the object.
		/// </summary>
		public bool Contains(BaseObject obj, Step step)
		{
			return Find(obj, step.Name) != null;
		}

		/// <summary>
		/// Whether there is a message for the attribute (by name) of the object.
		/// </summary>
		public bool Contains(BaseObject obj, string attribute)
		{
			return Find(obj, attribute) != null;
		}

		/// <summary>
		/// Adds the message to the attribute's message, on a new line, or sets it when there is none.
		/// </summary>
		public void JoinErrorWithDelimiter(BaseObject obj, Step step, string message)
		{
			var current = this[obj, step];
			this[obj, step] = string.IsNullOrEmpty(current) ? message : current + Environment.NewLine + message;
		}

		public void Add(string message)
		{
			items.Add(new Error(null, null, message));
		}

		public void RemoveErrorMessage(BaseObject obj, string attribute)
		{
			items.RemoveAll(e => ReferenceEquals(e.Object, obj) && e.Attribute == attribute);
		}

		public void RemoveErrorMessage(BaseObject obj, StepString step)
		{
			RemoveErrorMessage(obj, step.Name);
		}

		/// <summary>
		/// Adds the messages of another collection.
		/// </summary>
		public void Join(ValidateErrorsCollection errors)
		{
			if (errors == null || errors == this)
				return;
			foreach (var error in errors.items)
			{
				if (error.Object == null)
					items.Add(error);
				else
					this[error.Object, error.Attribute] = error.Message;
			}
		}

		public void Clear()
		{
			items.Clear();
		}

		private Error Find(BaseObject obj, string attribute)
		{
			return items.FirstOrDefault(e => ReferenceEquals(e.Object, obj) && e.Attribute == attribute);
		}

		public override string ToString()
		{
			return string.Join(Environment.NewLine, items.Select(e => e.ToString()));
		}

		public IEnumerator<KeyValuePair<KernelId, Dictionary<string, string>>> GetEnumerator()
		{
			var groups = new List<KeyValuePair<KernelId, Dictionary<string, string>>>();
			var byObject = new Dictionary<BaseObject, Dictionary<string, string>>(new BaseObject.ReferenceComparer());
			Dictionary<string, string> general = null;
			foreach (var error in items)
			{
				Dictionary<string, string> messages;
				if (error.Object == null)
				{
					if (general == null)
					{
						general = new Dictionary<string, string>();
						groups.Add(new KeyValuePair<KernelId, Dictionary<string, string>>(default(KernelId), general));
					}
					messages = general;
				}
				else if (!byObject.TryGetValue(error.Object, out messages))
				{
					messages = new Dictionary<string, string>();
					byObject.Add(error.Object, messages);
					groups.Add(new KeyValuePair<KernelId, Dictionary<string, string>>(error.Object.KernelId, messages));
				}
				var key = error.Attribute ?? string.Empty;
				string current;
				messages[key] = messages.TryGetValue(key, out current) ? current + Environment.NewLine + error.Message : error.Message;
			}
			return groups.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
