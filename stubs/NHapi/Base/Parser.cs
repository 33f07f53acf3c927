// Stand-in for NHapi (see NHapi.csproj): the ER7 ("pipe") encoder and parser of the stand-in's messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHapi.Base.Model;

namespace NHapi.Base.Parser
{
	/// <summary>An error in an HL7 message or in its encoding.</summary>
	public class HL7Exception : Exception
	{
		/// <summary>
		/// This stub's HL7Exception takes only a message text. NHapi's HL7Exception also has
		/// constructors that carry an HL7 error code.
		/// </summary>
		public HL7Exception(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Encodes a message to ER7 text (segments ended by a carriage return; fields |, components ^, repetitions ~,
	/// escape \, sub-components &amp;; the separators in values are escaped as \F\ \S\ \R\ \E\ \T\) and parses such
	/// text into the message class of its MSH-9 structure and MSH-12 version.
	/// </summary>
	public class PipeParser
	{
		private const string SegmentSeparator = "\r";

		/// <summary>The messages that the stand-in can parse, by version and structure.</summary>
		private static readonly Dictionary<string, Func<IMessage>> Messages = new Dictionary<string, Func<IMessage>>
		{
			{ "2.5/QBP_Q21", () => new NHapi.Model.V25.Message.QBP_Q21() },
			{ "2.5/RSP_K23", () => new NHapi.Model.V25.Message.RSP_K23() },
			{ "2.3.1/ADT_A01", () => new NHapi.Model.V231.Message.ADT_A01() },
			{ "2.4/ORU_R01", () => new NHapi.Model.V24.Message.ORU_R01() },
		};

		public string Encode(IMessage message)
		{
			var group = message as AbstractGroup ?? throw new HL7Exception("The message cannot be encoded");
			var segments = group.AllSegments().ToList();
			if (message is AbstractMessage am)
				segments.AddRange(am.ExtraSegments);
			var msh = segments.FirstOrDefault(s => s.GetStructureName() == "MSH") ?? throw new HL7Exception("The message has no MSH segment");
			string fs = Text(msh.GetField(1, 0));
			string enc = Text(msh.GetField(2, 0));
			if (string.IsNullOrEmpty(fs) || string.IsNullOrEmpty(enc) || enc.Length < 4)
				throw new HL7Exception("MSH-1 and MSH-2 (the separators) must be set before encoding");
			var chars = new Separators(fs[0], enc);

			var result = new StringBuilder();
			foreach (var segment in segments)
			{
				if (segment.NumFields() == 0 && segment.GetStructureName() != "MSH")
					continue;
				result.Append(segment.GetStructureName());
				int first = 1;
				if (segment.GetStructureName() == "MSH")
				{
					result.Append(fs).Append(enc);
					first = 3;
				}
				for (int number = first; number <= segment.NumFields(); number++)
				{
					result.Append(chars.Field);
					var reps = segment.GetField(number);
					for (int r = 0; r < reps.Length; r++)
					{
						if (r > 0)
							result.Append(chars.Repetition);
						result.Append(EncodeType(reps[r], chars, 0));
					}
				}
				result.Append(SegmentSeparator);
			}
			return result.ToString();
		}

		public IMessage Parse(string text)
		{
			if (string.IsNullOrEmpty(text))
				throw new HL7Exception("The message is empty");
			var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(l => l.Trim('\u000b', '\u001c', ' '))
				.Where(l => l.Length >= 3)
				.ToList();
			if (lines.Count == 0 || !lines[0].StartsWith("MSH", StringComparison.Ordinal) || lines[0].Length < 8)
				throw new HL7Exception("The message does not begin with an MSH segment");
			char fs = lines[0][3];
			string enc = lines[0].Substring(4, 4);
			var chars = new Separators(fs, enc);

			var mshFields = lines[0].Split(fs);
			// mshFields[0] is "MSH", mshFields[1] the encoding characters, mshFields[n] field n + 1.
			string structure = MessageStructure(mshFields.Length > 8 ? mshFields[8] : null, chars);
			string version = mshFields.Length > 11 ? mshFields[11].Split(chars.Component)[0] : null;
			// This stub can parse only the four version and structure pairs listed in Messages.
			// Any other pair throws here, and so does a message without MSH-12, which makes the
			// key "/" plus the structure. NHapi carries model classes for many more structures of
			// each HL7 version it supports.
			if (!Messages.TryGetValue(version + "/" + structure, out var create))
				throw new HL7Exception("The message structure " + structure + " of version " + version + " is not known here");
			var message = (AbstractMessage)create();

			var filled = new HashSet<AbstractSegment>();
			foreach (var line in lines)
			{
				string name = line.Substring(0, 3);
				var segment = message.TakeSegment(name, filled);
				filled.Add(segment);
				var values = line.Split(fs);
				if (name == "MSH")
				{
					SetField(segment, 1, new[] { fs.ToString() }, chars, raw: true);
					SetField(segment, 2, new[] { enc }, chars, raw: true);
					for (int i = 2; i < values.Length; i++)
						SetField(segment, i + 1, values[i].Split(chars.Repetition), chars, raw: false);
				}
				else
				{
					for (int i = 1; i < values.Length; i++)
						SetField(segment, i, values[i].Split(chars.Repetition), chars, raw: false);
				}
			}
			return message;
		}

		private static string MessageStructure(string msh9, Separators chars)
		{
			if (string.IsNullOrEmpty(msh9))
				throw new HL7Exception("MSH-9 (the message type) is empty");
			var parts = msh9.Split(chars.Component);
			if (parts.Length > 2 && parts[2].Length > 0)
				return parts[2];
			if (parts.Length > 1)
				return parts[0] + "_" + parts[1];
			return parts[0];
		}

		private static void SetField(AbstractSegment segment, int number, string[] reps, Separators chars, bool raw)
		{
			segment.ClearField(number);
			if (reps.Length == 1 && reps[0].Length == 0)
				return;
			foreach (var rep in reps)
			{
				var value = segment.NewValue(number);
				if (raw)
					((AbstractPrimitive)value).Value = rep;
				else
					ReadType(value, rep, chars, 0);
				segment.AddRepetition(number, value);
			}
		}

		private static void ReadType(IType type, string text, Separators chars, int depth)
		{
			switch (type)
			{
				case AbstractPrimitive primitive:
					primitive.Value = text.Length == 0 ? null : chars.Unescape(text);
					break;
				case AbstractComposite composite:
					var parts = text.Split(depth == 0 ? chars.Component : chars.Subcomponent);
					for (int i = 0; i < parts.Length && i < composite.Components.Length; i++)
						ReadType(composite.Components[i], parts[i], chars, depth + 1);
					break;
				case Varies varies:
					varies.Data = new GenericPrimitive(type.Message) { Value = chars.Unescape(text) };
					break;
			}
		}

		private static string EncodeType(IType type, Separators chars, int depth)
		{
			switch (type)
			{
				case null:
					return string.Empty;
				case AbstractPrimitive primitive:
					return chars.Escape(primitive.Value);
				case Varies varies:
					return EncodeType(varies.Data, chars, depth);
				case AbstractComposite composite:
					char separator = depth == 0 ? chars.Component : chars.Subcomponent;
					var parts = composite.Components.Select(c => EncodeType(c, chars, depth + 1)).ToList();
					// Empty components at the end are left out.
					while (parts.Count > 0 && parts[parts.Count - 1].Length == 0)
						parts.RemoveAt(parts.Count - 1);
					return string.Join(separator.ToString(), parts);
				default:
					throw new HL7Exception("The value type " + type.GetType().Name + " cannot be encoded");
			}
		}

		private static string Text(IType type) => (type as AbstractPrimitive)?.Value;

		/// <summary>The separators of a message (MSH-1 and MSH-2) and the HL7 escaping that goes with them.</summary>
		private sealed class Separators
		{
			public readonly char Field, Component, Repetition, EscapeChar, Subcomponent;

			public Separators(char field, string encodingCharacters)
			{
				Field = field;
				Component = encodingCharacters[0];
				Repetition = encodingCharacters[1];
				EscapeChar = encodingCharacters[2];
				Subcomponent = encodingCharacters[3];
			}

			private string EscapeOne(char c)
			{
				if (c == Field) return EscapeChar + "F" + EscapeChar;
				if (c == Component) return EscapeChar + "S" + EscapeChar;
				if (c == Repetition) return EscapeChar + "R" + EscapeChar;
				if (c == EscapeChar) return EscapeChar + "E" + EscapeChar;
				if (c == Subcomponent) return EscapeChar + "T" + EscapeChar;
				return null;
			}

			public string Escape(string value)
			{
				if (string.IsNullOrEmpty(value))
					return string.Empty;
				var result = new StringBuilder(value.Length);
				foreach (char c in value)
					result.Append(EscapeOne(c) ?? c.ToString());
				return result.ToString();
			}

			public string Unescape(string value)
			{
				if (value.IndexOf(EscapeChar) < 0)
					return value;
				var result = new StringBuilder(value.Length);
				for (int i = 0; i < value.Length; i++)
				{
					int end = value[i] == EscapeChar ? value.IndexOf(EscapeChar, i + 1) : -1;
					if (end == i + 2)
					{
						switch (value[i + 1])
						{
							case 'F': result.Append(Field); i = end; continue;
							case 'S': result.Append(Component); i = end; continue;
							case 'R': result.Append(Repetition); i = end; continue;
							case 'E': result.Append(EscapeChar); i = end; continue;
							case 'T': result.Append(Subcomponent); i = end; continue;
						}
					}
					result.Append(value[i]);
				}
				return result.ToString();
			}
		}
	}
}
