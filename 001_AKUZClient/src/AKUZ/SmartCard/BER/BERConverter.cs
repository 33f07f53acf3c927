/*
 * Maps objects to and from BER-TLV bytes by reflection. Public properties marked with
 * BERDataFieldAttribute are wrapped in BERDataFieldSorted, sorted by FieldIndex and then packed or
 * unpacked in that order. A BERDataRootAttribute on the class adds an outer constructed tag, which
 * encoding writes and decoding checks and strips; without one, the fields form a bare sequence.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace AKUZ.SmartCard.BER
{
	public static class BERConverter
	{
		public static T DecodeBER<T>(CByte instance) where T : class, new()
		{
			return (T)BERConverter.DecodeBER(typeof(T), instance);
		}

		/// <summary>
		/// Needs a public parameterless constructor: the generic overload enforces this through its
		/// new() constraint, but here a missing one makes GetConstructor return null and the Invoke
		/// call throws.
		/// </summary>
		public static object DecodeBER(Type type, CByte instance)
		{
			object obj = type.GetConstructor(new Type[0]).Invoke(new object[0]);
			List<BERDataRootAttribute> list = new List<BERDataRootAttribute>();
			object[] customAttributes = obj.GetType().GetCustomAttributes(typeof(BERDataRootAttribute), true);
			foreach (object rootAttr in customAttributes)
			{
				if (rootAttr is BERDataRootAttribute)
				{
					list.Add((BERDataRootAttribute)rootAttr);
				}
			}
			int num = 0;
			// Only the first root attribute is checked: the leading tag must match its Identifier
			// and Type and must be constructed, or an exception is thrown.
			if (list.Count > 0)
			{
				BERTag bertag = BERTag.Parse(instance, ref num);
				if (bertag != null)
				{
					if (bertag.Identifier != list[0].Identifier)
					{
						throw new Exception(string.Format("Неверные данные для преобразования объекта. Неверный идентификатор объекта: Ожидался:{0}/Получен{1}", list[0].Identifier, bertag.Identifier));
					}
					if (bertag.Type != list[0].Type)
					{
						throw new Exception(string.Format("Неверные данные для преобразования объекта. Неверный класс объекта: Ожидался:{0}/Получен:{1}", list[0].Type, bertag.Type));
					}
				}
				else
				{
					throw new Exception("Неверные данные для преобразования объекта. Получен пустой объект");
				}
				if (!bertag.IsConstructed)
				{
					throw new Exception("Неверные данные для преобразования объекта. Ожидался комплексный тип");
				}
				// The outer object is parsed again from offset 0, and its content bytes replace
				// instance, so field offsets below start at 0 inside the wrapper.
				num = 0;
				instance = BERObject.Parse(instance, ref num).Data;
				num = 0;
			}
			List<BERDataFieldSorted> list2 = new List<BERDataFieldSorted>();
			foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
			{
				if (propertyInfo.GetCustomAttributes(typeof(BERDataFieldAttribute), true).Length != 0)
				{
					BERDataFieldAttribute attribute = null;
					foreach (object fieldAttr in propertyInfo.GetCustomAttributes(typeof(BERDataFieldAttribute), true))
					{
						if (fieldAttr is BERDataFieldAttribute)
						{
							attribute = (BERDataFieldAttribute)fieldAttr;
							break;
						}
					}
					list2.Add(new BERDataFieldSorted(propertyInfo, obj, attribute));
				}
			}
			if (list2.Count > 0)
			{
				// Sorting uses BERDataFieldSorted.CompareTo, ascending by FieldIndex, so fields
				// are read in index order rather than declaration order.
				list2.Sort();
				new List<BERDataFieldSorted>(list2).ForEach(delegate(BERDataFieldSorted field)
				{
					// num is a captured local, so the ref passed to Unpack carries the offset from
					// one field to the next. A field is read only while at least two bytes remain;
					// after that, the remaining properties keep their constructor values. A null
					// result also leaves the property unchanged.
					if (num < instance.Length - 1)
					{
						BERObject berobject = field.Unpack(instance, ref num);
						if (berobject != null)
						{
							field.SetValue(berobject);
						}
					}
				});
			}
			return obj;
		}

		/// <summary>
		/// Throws on null. With a root attribute, the fields become children of a constructed tag
		/// built from the first attribute's Type and Identifier, and that object's RawValue is
		/// returned; otherwise BERSequence.Encode joins the packed fields.
		/// </summary>
		public static CByte EncodeBER(object instance)
		{
			if (instance == null)
			{
				throw new Exception("Object instance could not be <null>.");
			}
			BERObject berobject = null;
			BERSequence bersequence = null;
			List<BERDataRootAttribute> list = new List<BERDataRootAttribute>();
			object[] customAttributes = instance.GetType().GetCustomAttributes(typeof(BERDataRootAttribute), true);
			foreach (object rootAttr in customAttributes)
			{
				if (rootAttr is BERDataRootAttribute)
				{
					list.Add((BERDataRootAttribute)rootAttr);
				}
			}
			if (list.Count > 0)
			{
				BERObject berobject2 = new BERObject();
				berobject2.Tag = new BERTag
				{
					Type = list[0].Type,
					IsConstructed = true,
					Identifier = list[0].Identifier
				};
				BERObject berobject3 = berobject2;
				BERSequence bersequence2 = new BERSequence();
				berobject3.Children = bersequence2;
				berobject = berobject2;
				bersequence = bersequence2;
			}
			else
			{
				bersequence = new BERSequence();
			}
			List<BERDataFieldSorted> list2 = new List<BERDataFieldSorted>();
			foreach (PropertyInfo propertyInfo in instance.GetType().GetProperties())
			{
				if (propertyInfo.GetCustomAttributes(typeof(BERDataFieldAttribute), true).Length != 0)
				{
					BERDataFieldAttribute attribute = null;
					foreach (object fieldAttr in propertyInfo.GetCustomAttributes(typeof(BERDataFieldAttribute), true))
					{
						if (fieldAttr is BERDataFieldAttribute)
						{
							attribute = (BERDataFieldAttribute)fieldAttr;
							break;
						}
					}
					list2.Add(new BERDataFieldSorted(propertyInfo, instance, attribute));
				}
			}
			if (list2.Count > 0)
			{
				list2.Sort();
				new List<BERDataFieldSorted>(list2).ForEach(delegate(BERDataFieldSorted field)
				{
					BERObject berobject4 = field.Pack();
					// A null Pack result is an error only when the field's attribute has
					// IsRequired set; optional nulls are left out of the output.
					if (berobject4 == null && field.Attribute.IsRequired)
					{
						throw new Exception(string.Format("Ошибка упаковки объекта. Поле <{0}> является обязательным и не может быть равно <null>.", field.Name));
					}
					if (berobject4 != null)
					{
						bersequence.Add(berobject4);
					}
				});
			}
			if (berobject != null)
			{
				return berobject.RawValue;
			}
			return bersequence.Encode();
		}
	}
}
