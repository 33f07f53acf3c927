/*
 * Binds one reflected field or property to the object that owns it and to its
 * BERDataFieldAttribute, so BERConverter can order members by FieldIndex and then pack, unpack and
 * assign them. Each constructor sets only one of fieldInfo and propertyInfo, and the members check
 * which one is present. Packing reads the member's value and hands it to the attribute; unpacking
 * lets the attribute parse the bytes, then SetValue converts the result and stores it.
 */
using System;
using System.Reflection;

namespace AKUZ.SmartCard.BER
{
	public class BERDataFieldSorted : System.IComparable
	{
		public string Name
		{
			get
			{
				return this.propertyInfo != null ? this.propertyInfo.Name : ((this.fieldInfo == null) ? "Unknown" : this.fieldInfo.Name);
			}
		}

		public BERDataFieldAttribute Attribute
		{
			get
			{
				return this.fieldAttribute;
			}
		}

		/// <summary>
		/// Looks up the special encoding rule on the member itself, ignoring inherited attributes,
		/// and returns the first one found or null.
		/// </summary>
		public BERDataFieldSpecialEncdoingRuleAttribute Rule
		{
			get
			{
				BERDataFieldSpecialEncdoingRuleAttribute bERDataFieldSpecialEncdoingRuleAttribute;
				if (this.fieldInfo != null)
				{
					object[] customAttributes = this.fieldInfo.GetCustomAttributes(typeof(BERDataFieldSpecialEncdoingRuleAttribute), false);
					object[] array = customAttributes;
					bERDataFieldSpecialEncdoingRuleAttribute = ((customAttributes != null && array.Length != 0) ? (array[0] as BERDataFieldSpecialEncdoingRuleAttribute) : null);
				}
				else
				{
					if (this.propertyInfo != null)
					{
						object[] customAttributes2 = this.propertyInfo.GetCustomAttributes(typeof(BERDataFieldSpecialEncdoingRuleAttribute), false);
						object[] array2 = customAttributes2;
						return (customAttributes2 == null || array2.Length == 0) ? null : (array2[0] as BERDataFieldSpecialEncdoingRuleAttribute);
					}
					bERDataFieldSpecialEncdoingRuleAttribute = null;
				}
				return bERDataFieldSpecialEncdoingRuleAttribute;
			}
		}

		/// <summary>
		/// Reads the BERDataFieldAttribute from the member again rather than using fieldAttribute;
		/// a member without one, or a wrapper with neither member set, gives -1.
		/// </summary>
		public int FieldIndex
		{
			get
			{
				int result;
				if (this.fieldInfo != null)
				{
					object[] customAttributes = this.fieldInfo.GetCustomAttributes(typeof(BERDataFieldAttribute), false);
					object[] array = customAttributes;
					if (customAttributes != null && array.Length != 0)
					{
						BERDataFieldAttribute bERDataFieldAttribute = array[0] as BERDataFieldAttribute;
						if (bERDataFieldAttribute != null)
						{
							result = bERDataFieldAttribute.FieldIndex;
							return result;
						}
					}
				}
				else
				{
					if (this.propertyInfo != null)
					{
						object[] customAttributes2 = this.propertyInfo.GetCustomAttributes(typeof(BERDataFieldAttribute), false);
						object[] array2 = customAttributes2;
						if (customAttributes2 != null && array2.Length != 0)
						{
							BERDataFieldAttribute bERDataFieldAttribute2 = array2[0] as BERDataFieldAttribute;
							return (bERDataFieldAttribute2 != null) ? bERDataFieldAttribute2.FieldIndex : -1;
						}
					}
				}
				result = -1;
				return result;
			}
		}

		public BERDataFieldSorted(FieldInfo finfo, object instance, BERDataFieldAttribute attribute)
		{
			this.fieldInfo = finfo;
			this.instance = instance;
			this.fieldAttribute = attribute;
		}

		public BERDataFieldSorted(PropertyInfo property, object instance, BERDataFieldAttribute attribute)
		{
			this.propertyInfo = property;
			this.instance = instance;
			this.fieldAttribute = attribute;
		}

		public int CompareTo(object obj)
		{
			if (!(obj is BERDataFieldSorted))
			{
				throw new ArgumentException("Object is not a SortedFieldInfo");
			}
			// Negating other.CompareTo(this) sorts ascending by FieldIndex: with this at 1 and the
			// other at 3, 3.CompareTo(1) is 1, the result is -1, and this sorts first.
			return -(obj as BERDataFieldSorted).FieldIndex.CompareTo(this.FieldIndex);
		}

		public BERObject Pack()
		{
			object val = (this.propertyInfo != null) ? this.propertyInfo.GetValue(this.instance, null) : ((this.fieldInfo != null) ? this.fieldInfo.GetValue(this.instance) : null);
			BERDataFieldSpecialEncdoingRuleAttribute rule = this.Rule;
			if (rule != null)
			{
				// The rule receives the owning object through Instance before Attribute.Pack gets
				// the value and the rule.
				rule.Instance = this.instance;
			}
			return this.Attribute.Pack(val, rule);
		}

		public BERObject Unpack(CByte data, ref int index)
		{
			return this.Attribute.Unpack(data, ref index);
		}

		public void SetValue(BERObject instance)
		{
			// Attribute.GetValue converts the parsed object using propertyInfo, which is null for
			// a field-backed wrapper; the value is then stored on whichever member is set.
			object value = this.Attribute.GetValue(this.propertyInfo, instance);
			if (this.propertyInfo != null)
			{
				this.propertyInfo.SetValue(this.instance, value, null);
			}
			if (this.fieldInfo != null)
			{
				this.fieldInfo.SetValue(this.instance, value);
			}
		}

		private FieldInfo fieldInfo;

		private PropertyInfo propertyInfo;

		private object instance;

		private BERDataFieldAttribute fieldAttribute;
	}
}
