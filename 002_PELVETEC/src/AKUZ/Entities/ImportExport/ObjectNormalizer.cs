/*
 * Walks an object graph by reflection and removes characters outside the XML character range from
 * the strings it reaches, writing cleaned values back. NormalizeStrings resets the shared result
 * list and visited set, then NormalizeObject recurses either through list elements or through the
 * instance fields of each type up the base chain. Each changed string, or an error note when
 * writing it back fails, is collected and returned to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace AKUZ.Entities.ImportExport
{
	public class ObjectNormalizer : IEqualityComparer<object>
	{
		List<string> normalizeStrings;

		Dictionary<object, int> passed;

		/// <summary>
		/// Нормализация всех строк объекта.
		/// </summary>
		/// <param name="obj"  type="object">Заполненный объект.</param>
		/// <returns>Возвращает список измененных строк.</returns>
		public List<string> NormalizeStrings(object obj)
		{			
			normalizeStrings = new List<string>();
			// The class passes itself as comparer, so visited objects are matched by reference;
			// this stops cycles and keeps distinct objects that compare Equal from being skipped.
			passed = new Dictionary<object, int>(this); // Словарь для проверенных объектов, чтобы не выйти в бесконечный цикл
			NormalizeObject(obj, obj.GetType());
			return normalizeStrings;
		}

		/// <summary>
		/// Рекурсивная обработка объекта.
		/// </summary>
		/// <param name="obj"  type="object">Обрабатываемый объект.</param>
		/// <param name="type"  type="Type">Тип обрабатываемого объекта.</param>
		private void NormalizeObject(object obj, Type type)
		{
			// Anything implementing IList, arrays included, has its elements processed instead of
			// its fields.
			IList col = obj as IList;
            if (col != null) // Обработка массива
            {
                for (int i = 0; i < col.Count; i++)
                {
                    object val = col[i];
                    if (val == null) continue;
                    string strVal = val as string;
                    if (strVal != null)
                    {
                        if (string.IsNullOrEmpty(strVal)) continue;
                        string initialVal = strVal;
                        strVal = NormalizeString(strVal);
                        if (!string.Equals(initialVal, strVal)) // Изменилось
                        {
                            try
                            {
                                col[i] = strVal;
                            }
                            catch { strVal = "Ошибка установки значения индекса массива:" + i.ToString(); }
                            normalizeStrings.Add(strVal);
                        }
                    }
                    else
                    {
                        Type t = val.GetType();
                        // Only reference-type values are descended into, and each only once; boxed
                        // structs and primitives are skipped.
                        if (t.IsClass && !passed.ContainsKey(val))
                        {
                            passed.Add(val, 0);
                            NormalizeObject(val, t);
                        }
                    }
                }
            }
            else // Обработка свойств
            {
			    if (type.IsClass)
			    {
				    // GetFields does not return private fields declared in base classes, so each
				    // level of the hierarchy is read in turn until BaseType is null.
				    while (type != null)
				    {
					    FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					    foreach (FieldInfo field in fields)
					    {
						    object val = field.GetValue(obj);
						    if (val == null) continue;
						    string strVal = val as string;
						    if (strVal != null)
						    {
							    if (string.IsNullOrEmpty(strVal)) continue;
							    string initialVal = strVal;
							    strVal = NormalizeString(strVal);
							    if (!string.Equals(initialVal, strVal)) // Изменилось
							    {
								    try
								    {
									    field.SetValue(obj, strVal);
								    }
								    catch { strVal = "Ошибка установки значения поля:" + field.ToString(); }
								    normalizeStrings.Add(strVal);
							    }
						    }
						    else
						    {
							    Type t = val.GetType();
							    if (t.IsClass && !passed.ContainsKey(val))
							    {
								    passed.Add(val, 0);
								    NormalizeObject(val, t);
							    }
						    }
					    }
                        type = type.BaseType;
				    }
			    }
            }
		}

		/// <summary>
		/// Удалить недопустимые символы из строки.
		/// </summary>
		/// <param name="lookup"  type="string">Строка для обработки.</param>
		/// <returns>Возвращает модифицированную строку.</returns>
		private static string NormalizeString(string lookup)
		{
			StringBuilder sb = new StringBuilder(lookup.Length);
			for (int i = 0; i < lookup.Length; i++)
			{
				char c = lookup[i];
				// A valid high/low surrogate pair is copied as a unit; an unpaired surrogate falls
				// through and is dropped because it lies outside the ranges below.
				if (char.IsHighSurrogate(c) && (i + 1 < lookup.Length) && char.IsLowSurrogate(lookup[i + 1]))
				{
					sb.Append(c).Append(lookup[++i]);
					continue;
				}
				// Keeps tab, line feed, carriage return and the other characters allowed in XML,
				// so "a", U+0001, "b" becomes "ab".
				if (((c == 0x9) || (c == 0xA) || (c == 0xD) ||
						((c >= 0x20) && (c <= 0xD7FF)) ||
						((c >= 0xE000) && (c <= 0xFFFD)) ||
						((c >= 0x10000) && (c <= 0x10FFFF))))
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Reference identity, used only by the visited dictionary.
		/// </summary>
		bool IEqualityComparer<object>.Equals(object x, object y)
		{
			return x == y;
		}

		int IEqualityComparer<object>.GetHashCode(object obj)
		{
			return obj.GetHashCode();
		}
	}
}
