using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using System;
using System.Data;
using VCLib.Common.ImportExport;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server {
	/// <summary>
	/// Элемент связи со словарем
	/// </summary>
	public class SnilsLinkItem : ILinkItem {
		/// <summary>
		/// Атрибут связи
		/// </summary>
		protected string requiredText;
		public IAttributeDescription parentAD;
		/// <summary>
		/// Колонки ключевого атрибута
		/// </summary>
		public object[] columns;
		/// <summary>
		/// Словарь для обработки ссылок
		/// </summary>
		public DictionaryStorage objects;
		/// <summary>
		/// Является ли атрибут ключевым
		/// </summary>
		private bool isKey;
		/// <summary>
		/// Является ли атрибут ключевым
		/// </summary>
		public bool IsKey {
			get { return isKey; }
		}
		private bool isRequired;
		/// <summary>
		/// Является ли атрибут обязательным
		/// </summary>
		public bool IsRequired {
			get { return isRequired; }
		}
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="parentAD">Описание связанного атрибута</param>
		/// <param name="columns">Колонки для связи</param>
		/// <param name="objects">Словарь для обработки ссылок</param>
		public SnilsLinkItem(IAttributeDescription parentAD, object[] columns, DictionaryStorage objects) {
			this.parentAD = parentAD;
			this.objects = objects;
			this.columns = columns;
		}
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="parentAD">Описание связанного атрибута</param>
		/// <param name="columns">Колонки для связи</param>
		/// <param name="objects">Словарь для обработки ссылок</param>
		/// <param name="isKey">Является ли атрибут ключевым</param>
		/// <param name="requiredText">Атрибут связи</param>
		public SnilsLinkItem(IAttributeDescription parentAD, object[] columns, DictionaryStorage objects, bool isKey, string requiredText, bool isRequired)
			: this(parentAD, columns, objects) {
			this.isKey = isKey;
			this.requiredText = requiredText;
			this.isRequired = isRequired;
		}
		/// <summary>
		/// Подготовить элемент связи
		/// </summary>
		/// <param name="dataReader">Данные для обработки</param>
		public virtual void PrepareLinkItem(IDataReader dataReader) {
			// Replaces column names or DataColumn entries with their ordinal in the reader's
			// schema, matched case-insensitively; Value entries are kept as constants.
			for (int i = 0; i < columns.Length; i++) {
				object column = columns[i];
				if (!(column is Value)) {
					if (column is string) {
						DataTable table = dataReader.GetSchemaTable();
						for (int prepIdx = 0; prepIdx < table.Rows.Count; prepIdx++) {
							if (String.Compare((string)table.Rows[prepIdx]["ColumnName"], (string)column, true) == 0) {
								columns[i] = prepIdx;
								break;
							}
						}
					} else if (column is DataColumn) {
						DataTable table = dataReader.GetSchemaTable();
						for (int prepIdx = 0; prepIdx < table.Rows.Count; prepIdx++) {
							if (String.Compare((string)table.Rows[prepIdx]["ColumnName"], ((DataColumn)column).ColumnName, true) == 0) {
								columns[i] = prepIdx;
								break;
							}
						}
					}
					// A name with no matching schema row leaves the entry unchanged, so this cast
					// then fails rather than reaching the -1 check.
					if ((int)columns[i] == -1) {
						throw new ArgumentException("Column does not exist.");
					}
				}
			}
		}
		/// <summary>
		/// На вход поступают данные для чтения
		/// </summary>
		/// <param name="dataReader">Данные из которых выбираются значения ключевых атрибутов</param>
		/// <returns>Возвращается либо значение атрибута, если атрибут примитивный,
	    /// либо объект, если атрибут - ссылка на другой объект, а значения его ключевых 
		/// атрибутов определяется как значения указанных столбцов в строке с данными</returns>
		public virtual object GetValue(IDataReader dataReader) {
			LinkKey key = new LinkKey(objects.Entity, objects.KeyAttributes, columns, dataReader);
			return GetValue(key);
		}
		/// <summary>
		/// На вход поступают данные для чтения
		/// </summary>
		/// <param name="key">Ключ связи со словарем</param>
		/// <returns>Возвращается либо значение атрибута, если атрибут примитивный,
		/// либо объект, если атрибут - ссылка на другой объект, а значения его ключевых 
		/// атрибутов определяется как сумма всех значений указанных столбцов</returns>
		protected virtual BaseObject GetValue(LinkKey key) {
			BaseObject tmp = null;
			// A key that is empty falls through and yields a new SNILS object holding this blank
			// placeholder instead of a dictionary lookup.
			string result = "              ";
			if (key.ToString() != string.Empty) {
				result = key.ToString();
				// When requiredText is set, a non-empty key missing from the dictionary is an
				// error, with requiredText as the parameter name; otherwise a new SNILS built from
				// the key text is returned.
				if ( !objects.TryGetObject(key, out tmp) && requiredText != null ) {
					throw new ArgumentNullException(requiredText);
				}

				if (tmp != null) return tmp.GetTheSame(null);
			}
			SNILS tmpSnils = (SNILS)BaseObject.GetInstance("AKUZ.SNILS", result);
			tmpSnils.Snils.Value = result;
			return tmpSnils;
		}

		/// <summary>
		/// Заменить значение атрибута bo
		/// </summary>
		/// <param name="bo">Объект для обработки</param>
		/// <param name="dataReader">-</param>
		public object SetAttribute(BaseObject bo, IDataReader dataReader) {
			object attrValue = GetValue(dataReader);
			bo.Fields[parentAD.Name].Value = attrValue;
			return attrValue;
		}

		/// <summary>
		/// Обновить значение атрибута объекта bo
		/// </summary>
		/// <param name="bo">Объект для обновления</param>
		/// <param name="dataReader">-</param>
		public bool UpdateAttribute(BaseObject bo, IDataReader dataReader) {
			object old = bo.Fields[parentAD.Name].Value;
			object val = GetValue(dataReader);
			bool isEqual;
			// Null is only accepted for attributes not marked required; it counts as unchanged
			// only if the old value was also null.
			if (val == null) {
				if (parentAD.IsRequired) {
					throw new Exception("Значение атрибута <" + parentAD.Name + "> не может быть пустым");
				}
				else {
					isEqual = (old == null) ? true : false;
				}
			}
			else {
				if (val is BaseObject) {
					isEqual = ((BaseObject)val).EqualsTo((BaseObject)old);
				}
				else {
					isEqual = val.Equals(old);
				}
			}

			if (!isEqual) {
				bo.Fields[parentAD.Name].Value = val;
			}
			
			// True means the field was overwritten, so the caller can count the object as
			// modified.
			return (!isEqual);
		}
	}
}
