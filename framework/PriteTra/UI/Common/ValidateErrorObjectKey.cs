using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.UI.Common
{
	/// <summary>An object shown by a data control together with the path it is shown at (where validation messages go).</summary>
	[Serializable]
	public class ValidateErrorObjectKey
	{
		public ValidateErrorObjectKey(BaseObject obj, Path path)
		{
			Object = obj;
			Path = path;
		}

		public BaseObject Object { get; private set; }

		public Path Path { get; private set; }
	}
}
