// Stand-in for NHapi (see NHapi.csproj): the HL7 v2 model that the stand-in's messages are built on.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NHapi.Base.Model
{
	/// <summary>A value of an HL7 field, component or sub-component.</summary>
	public interface IType
	{
		IMessage Message { get; }
	}

	/// <summary>A part of a message: a segment or a group of segments.</summary>
	public interface IStructure
	{
		string GetStructureName();
	}

	/// <summary>An HL7 message.</summary>
	public interface IMessage : IStructure
	{
		/// <summary>The HL7 version of the message ("2.5", "2.3.1").</summary>
		string Version { get; }
	}

	/// <summary>A segment: a named line of repeating fields.</summary>
	public interface ISegment : IStructure
	{
	}

	/// <summary>A primitive value: text, code, number or date.</summary>
	public abstract class AbstractPrimitive : IType
	{
		protected AbstractPrimitive(IMessage message)
		{
			Message = message;
		}

		public IMessage Message { get; }

		/// <summary>The value as written in the message (null: empty).</summary>
		public virtual string Value { get; set; }

		public override string ToString() => Value;
	}

	/// <summary>
	/// A date and time value (DTM of v2.5, the first component of TS of v2.3.1): yyyyMMddHHmmss followed by an
	/// offset from UTC written as +HHMM.
	/// </summary>
	public abstract class AbstractDateTime : AbstractPrimitive
	{
		private string dateTime;
		private int? offset;

		protected AbstractDateTime(IMessage message) : base(message)
		{
		}

		public override string Value
		{
			get
			{
				if (dateTime == null)
					return null;
				if (offset == null)
					return dateTime;
				int v = offset.Value;
				return dateTime + (v < 0 ? "-" : "+") + Math.Abs(v).ToString("0000", CultureInfo.InvariantCulture);
			}
			set
			{
				dateTime = value;
				offset = null;
			}
		}

		/// <summary>Sets the date and time to the second (yyyyMMddHHmmss).</summary>
		public void SetLongDateWithSecond(DateTime value)
		{
			dateTime = value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}

		/// <summary>The offset from UTC as the number HHMM (300 is +0300, -130 is -0130).</summary>
		public int Offset
		{
			get { return offset ?? 0; }
			set
			{
				if (Math.Abs(value) % 100 > 59 || Math.Abs(value) > 2400)
					throw new Parser.HL7Exception("The time zone offset " + value + " is not of the form +/-HHMM");
				offset = value;
			}
		}
	}

	/// <summary>A value made of components (^) or, inside a component, of sub-components (&amp;).</summary>
	public abstract class AbstractComposite : IType
	{
		private readonly IType[] components;

		protected AbstractComposite(IMessage message, params Func<IMessage, IType>[] componentTypes)
		{
			Message = message;
			components = new IType[componentTypes.Length];
			for (int i = 0; i < componentTypes.Length; i++)
				components[i] = componentTypes[i](message);
		}

		public IMessage Message { get; }

		/// <summary>The components in order.</summary>
		public IType[] Components => components;

		protected T GetComponent<T>(int index) where T : IType => (T)components[index];
	}

	/// <summary>A field whose type the message does not fix (QPD-3): it holds the value that is put in.</summary>
	public class Varies : IType
	{
		public Varies(IMessage message)
		{
			Message = message;
		}

		public IMessage Message { get; }

		public IType Data { get; set; }
	}

	/// <summary>Plain text in a place whose type the stand-in does not model.</summary>
	public class GenericPrimitive : AbstractPrimitive
	{
		public GenericPrimitive(IMessage message) : base(message)
		{
		}
	}

	/// <summary>
	/// A segment: its fields by number (from 1), each a list of repetitions. A subclass declares the type of each of
	/// its fields; fields beyond the declared ones are kept as plain text.
	/// </summary>
	public abstract class AbstractSegment : ISegment
	{
		private readonly string name;
		private readonly List<Func<IMessage, IType>> fieldTypes = new List<Func<IMessage, IType>>();
		private readonly List<List<IType>> fields = new List<List<IType>>();

		protected AbstractSegment(IMessage message, string name)
		{
			Message = message;
			this.name = name;
		}

		public IMessage Message { get; }

		public string GetStructureName() => name;

		/// <summary>Declares the next field (number = count of declared fields + 1) and its type.</summary>
		protected void Add(Func<IMessage, IType> type)
		{
			fieldTypes.Add(type);
		}

		/// <summary>The number of the last field that has a repetition.</summary>
		public int NumFields()
		{
			for (int i = fields.Count; i > 0; i--)
				if (fields[i - 1].Count > 0)
					return i;
			return 0;
		}

		/// <summary>The repetitions of a field (number from 1).</summary>
		public IType[] GetField(int number)
		{
			return number <= fields.Count ? fields[number - 1].ToArray() : new IType[0];
		}

		/// <summary>The given repetition of a field; missing repetitions up to it are made (empty).</summary>
		public IType GetField(int number, int repetition)
		{
			while (fields.Count < number)
				fields.Add(new List<IType>());
			var reps = fields[number - 1];
			while (reps.Count <= repetition)
				reps.Add(NewValue(number));
			return reps[repetition];
		}

		/// <summary>A new, empty value of a field's type.</summary>
		public IType NewValue(int number)
		{
			return number <= fieldTypes.Count ? fieldTypes[number - 1](Message) : new GenericPrimitive(Message);
		}

		/// <summary>Drops a field's repetitions (before it is read from text).</summary>
		internal void ClearField(int number)
		{
			if (number <= fields.Count)
				fields[number - 1].Clear();
		}

		/// <summary>Adds a repetition to a field.</summary>
		internal void AddRepetition(int number, IType value)
		{
			while (fields.Count < number)
				fields.Add(new List<IType>());
			fields[number - 1].Add(value);
		}

		protected T Get<T>(int number) where T : IType => (T)GetField(number, 0);

		protected T[] GetAll<T>(int number) where T : IType
		{
			var reps = GetField(number);
			var result = new T[reps.Length];
			for (int i = 0; i < reps.Length; i++)
				result[i] = (T)reps[i];
			return result;
		}
	}

	/// <summary>A segment that the message structure does not model: its fields are plain text.</summary>
	public class GenericSegment : AbstractSegment
	{
		public GenericSegment(IMessage message, string name) : base(message, name)
		{
		}
	}

	/// <summary>A group: segments and groups in the order in which they are written.</summary>
	public abstract class AbstractGroup : IStructure
	{
		private readonly string name;
		private readonly List<IStructure> structures = new List<IStructure>();

		protected AbstractGroup(IMessage message, string name)
		{
			Message = message ?? this as IMessage;
			this.name = name;
		}

		public IMessage Message { get; }

		public string GetStructureName() => name;

		/// <summary>The parts of the group in order.</summary>
		public IList<IStructure> Structures => structures;

		protected T Add<T>(T structure) where T : IStructure
		{
			structures.Add(structure);
			return structure;
		}

		/// <summary>The segments of the group and its sub-groups, in the order in which they are written.</summary>
		public IEnumerable<AbstractSegment> AllSegments()
		{
			foreach (var s in structures)
			{
				if (s is AbstractSegment segment)
					yield return segment;
				else if (s is AbstractGroup group)
					foreach (var inner in group.AllSegments())
						yield return inner;
			}
		}
	}

	/// <summary>A message: the top group, with its version.</summary>
	public abstract class AbstractMessage : AbstractGroup, IMessage
	{
		private readonly List<AbstractSegment> extra = new List<AbstractSegment>();

		protected AbstractMessage(string structure, string version) : base(null, structure)
		{
			Version = version;
		}

		public string Version { get; }

		/// <summary>Segments read from text that the message structure does not model, in the order read.</summary>
		public IList<AbstractSegment> ExtraSegments => extra;

		/// <summary>
		/// The segment of the given name that a segment read from text goes into: the first modelled segment of that
		/// name that has not been filled yet, or a new generic segment kept among ExtraSegments.
		/// </summary>
		internal AbstractSegment TakeSegment(string segmentName, ISet<AbstractSegment> filled)
		{
			foreach (var segment in AllSegments())
			{
				if (segment.GetStructureName() == segmentName && !filled.Contains(segment))
					return segment;
			}
			var generic = new GenericSegment(this, segmentName);
			extra.Add(generic);
			return generic;
		}
	}
}
