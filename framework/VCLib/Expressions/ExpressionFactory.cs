using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Expressions
{
	/// <summary>
	/// Paths written from the entity that declares their first attribute ("user paths"), taken in with
	/// <c>using static VCLib.Expressions.ExpressionFactory</c>:
	/// <code>
	/// UP("AKUZ.DOCTOR_INSPECTION_RE.DoctorInspection")
	/// UP(n => n.VISIT.OutcomeRecord.AccompanyingDiseasess.MKBCode)
	/// </code>
	/// The text form names the entity in full (domain and entity) and then the attributes; it is the text path
	/// <c>[AKUZ.DOCTOR_INSPECTION_RE].DoctorInspection</c> of LexemProcessor: a cast to the entity, then the steps.
	/// In the lambda form the first member is the entity's short name (the class name) and the members after it
	/// are attribute names, child lists included, one step each; it gives the path of the text form.
	/// </summary>
	public static class ExpressionFactory
	{
		/// <summary>
		/// The path of "Domain.ENTITY.Attribute[.Attribute...]": a cast to Domain.ENTITY (StepAs), then a step per
		/// attribute.
		/// </summary>
		public static Path UP(string path)
		{
			if (string.IsNullOrWhiteSpace(path))
				throw new ArgumentException("An empty path.", "path");
			var parts = path.Split('.');
			if (parts.Length < 3)
				throw new FormatException("The path \"" + path + "\" does not start with Domain.ENTITY and an attribute.");
			var entity = parts[0].Trim() + "." + parts[1].Trim();
			var steps = string.Join(".", parts.Skip(2));
			return LexemProcessor.ParseToPath("[" + entity + "]." + steps);
		}

		/// <summary>
		/// The path that the lambda names: n => n.ENTITY.Attribute... (see the class). The lambda is run once on a
		/// recorder that keeps the member names.
		/// </summary>
		public static Path UP(Func<dynamic, object> path)
		{
			if (path == null)
				throw new ArgumentNullException("path");
			var recorder = path(new PathRecorder(new string[0])) as PathRecorder;
			if (recorder == null || recorder.Names.Count < 2)
				throw new ArgumentException("The lambda must name an entity and at least one attribute (n => n.ENTITY.Attribute).", "path");
			return UP(EntityName(recorder.Names[0]) + "." + string.Join(".", recorder.Names.Skip(1)));
		}

		/// <summary>
		/// The full name (Domain.ENTITY) of the entity whose short name is given.
		/// </summary>
		private static string EntityName(string shortName)
		{
			var found = ObjectDescriptionHelper.CurrentSet.Descriptions
				.Where(d => string.Equals(d.ShortName, shortName, StringComparison.Ordinal))
				.Select(d => d.Name)
				.Distinct()
				.ToList();
			if (found.Count == 0)
				throw new ArgumentException("No entity is named " + shortName + ".");
			if (found.Count > 1)
				throw new ArgumentException("The entity name " + shortName + " is ambiguous: " + string.Join(", ", found) + ".");
			return found[0];
		}

		/// <summary>
		/// Stands for the object a lambda path walks: each member read gives a recorder of one more name.
		/// </summary>
		private sealed class PathRecorder : DynamicObject
		{
			public PathRecorder(IList<string> names)
			{
				Names = names;
			}

			public IList<string> Names { get; private set; }

			public override bool TryGetMember(GetMemberBinder binder, out object result)
			{
				var names = new List<string>(Names) { binder.Name };
				result = new PathRecorder(names);
				return true;
			}

			public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
			{
				throw new NotSupportedException("A lambda path reads members only, it calls no " + binder.Name + "().");
			}

			public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
			{
				throw new NotSupportedException("A lambda path reads members only, it takes no index.");
			}
		}
	}
}
