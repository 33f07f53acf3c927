using System.IO;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace PriteTra.Common
{
	/// <summary>
	/// Members of BaseObject typed as the object they are called on.
	/// </summary>
	public static class BaseObjectExtensions
	{
		/// <summary>
		/// The same stored object in another apartment (a new one if none is given).
		/// </summary>
		public static T GetTheSame<T>(this T obj, Apartment otherApartment = null) where T : BaseObject
		{
			return obj.GetTheSame<T>(otherApartment);
		}

		/// <summary>
		/// The same stored object in another apartment (a new one if none is given), with the attributes of paths
		/// (links followed) fetched.
		/// </summary>
		public static T GetTheSame<T>(this T obj, PathsCollection paths, Apartment otherApartment = null) where T : BaseObject
		{
			return obj.GetTheSame<T>(paths, otherApartment);
		}

		/// <summary>
		/// A copy of the object (Clone), typed as the object.
		/// </summary>
		public static T GetClone<T>(this T obj) where T : BaseObject
		{
			return (T)obj.Clone();
		}

		/// <summary>
		/// The value of the path written as dotted attribute names (new Path(string)) as a string, as GetAttributeAsString(ILexem).
		/// </summary>
		public static string GetAttributeAsString(this BaseObject obj, string path)
		{
			return obj.GetAttributeAsString(new PriteTra.Expression.Path(path));
		}

		/// <summary>
		/// The value of the path of the steps given one by one (new Path(steps)) as a string, as GetAttributeAsString(ILexem).
		/// </summary>
		public static string GetAttributeAsString(this BaseObject obj, params ILexem[] steps)
		{
			return obj.GetAttributeAsString(new PriteTra.Expression.Path(steps));
		}

		/// <summary>
		/// The value of the path of the steps given one by one (new Path(steps)), as GetAttribute(ILexem).
		/// </summary>
		public static object GetAttribute(this BaseObject obj, params ILexem[] steps)
		{
			return obj.GetAttribute(new PriteTra.Expression.Path(steps));
		}

		/// <summary>
		/// Writes the attributes of the paths (the first steps of the collection, by their names) as one JSON object,
		/// {"name": value, ...}, in the format of DataObject.SerializeToJson; with skipNull the attributes without a
		/// value are left out.
		/// </summary>
		public static void WriteAsJson(this BaseObject obj, TextWriter writer, PathsCollection paths, bool skipNull)
		{
			var data = new DataObject();
			foreach (Step step in paths)
			{
				var value = obj.GetAttribute(step);
				if (value == null && skipNull)
					continue;
				data.Set(step.Name, value);
			}
			writer.Write(data.SerializeToJson(false));
			writer.Flush();
		}
	}
}
