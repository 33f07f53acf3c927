using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PriteTra.Description;

namespace PriteTra.UI
{
	/// <summary>
	/// The codes of a choice attribute: the int constants of the entity class's nested class named "_" and the
	/// attribute (public static class _Type { public const int _0 = 0; ... }), looked up on the entity class and its
	/// base classes, in ascending order.
	/// </summary>
	internal static class ChoiceValues
	{
		public static IList<int> GetCodes(IAttributeDescription attribute)
		{
			var codes = new SortedSet<int>();
			var od = attribute == null ? null : attribute.Owner as ReflectedObjectDescription;
			if (od == null)
				return codes.ToList();
			for (var type = od.EntityType; type != null && type != typeof(object); type = type.BaseType)
			{
				var holder = type.GetNestedType("_" + attribute.Name, BindingFlags.Public | BindingFlags.NonPublic);
				if (holder == null)
					continue;
				foreach (var field in holder.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					if (field.IsLiteral && field.FieldType == typeof(int))
						codes.Add((int)field.GetRawConstantValue());
				}
				break;
			}
			return codes.ToList();
		}
	}
}
