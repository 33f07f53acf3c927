using System;
using System.Reflection;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// Gives the value bytes of a field by a method of the object that holds it (CardPhoto.Pack gives
	/// its picture as JPEG), instead of the field attribute's own conversion. The method takes no
	/// arguments and returns byte[] or CByte; BERDataFieldSorted sets Instance before packing.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class BERDataFieldSpecialEncdoingRuleAttribute : Attribute
	{
		public BERDataFieldSpecialEncdoingRuleAttribute(string methodName)
		{
			MethodName = methodName;
		}

		public string MethodName { get; private set; }

		/// <summary>
		/// The object whose method is called.
		/// </summary>
		public object Instance { get; set; }

		public CByte Encode()
		{
			if (Instance == null)
				throw new InvalidOperationException("Не задан объект для правила упаковки " + MethodName);
			MethodInfo method = Instance.GetType().GetMethod(MethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
				throw new MissingMethodException(Instance.GetType().FullName, MethodName);
			object result = method.Invoke(Instance, null);
			CByte bytes = result as CByte;
			return bytes ?? (CByte)(result as byte[]);
		}
	}
}
