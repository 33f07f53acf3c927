using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.CommonExtensions;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Expression.Lexems;
using PriteTra.Tools;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using VCLib.Common.ImportExport;
using VCLib.Extensions.BaseObject;
using VCLib.Smev;

namespace AKUZ.Server {
	/// <summary>
	/// Процесс импорта словаря
	/// </summary>
	/// <remarks>
	/// Создает объекты из DataReader, если объектов в словаре нет
	/// </remarks>
	public sealed class SnilsImport : InsertImport {
		/// <summary>
		/// Optional filter on the dictionary objects loaded into storage; null when the
		/// three-argument constructor is used.
		/// </summary>
		private ILexem condition;
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="objDesc">Описание импортируемых объектов</param>
		/// <param name="dataReader">Данные, которые импортируются</param>
		/// <param name="ap">Апартамент, в котором результаты</param>
		public SnilsImport(
			IObjectDescription objDesc, IDataReader dataReader, Apartment ap) : base(objDesc, dataReader, ap) {
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="objDesc">Описание импортируемых объектов</param>
		/// <param name="dataReader">Данные, которые импортируются</param>
		/// <param name="ap">Апартамент, в котором результаты</param>
		/// <param name="condition">Условие отбора объектов словаря</param>
		public SnilsImport(IObjectDescription objDesc,
			IDataReader dataReader, Apartment ap, ILexem condition)
			: this(objDesc, dataReader, ap) {
			this.condition = condition;
		}

		/// <summary>
		/// Выполнить
		/// </summary>
		protected override void Import() {
			if (this._attrKeys == null) {
				throw new ArgumentException("Не заданы ключевые атрибуты.");
			}

			try {
				// The dictionary is loaded once, before any row is read, so ImportRow can look up
				// existing objects by key; condition narrows which dictionary objects are loaded.
				_storage = DictionaryStorage.Create(objDesc.Name, _attrKeys.ToArray(), null, condition, _apartment);
				if (_storage.Apartment == null) {
					_storage.Apartment = new Apartment();
				}

				if (this.logWriter != null) {
					this.logWriter.WriteLine("Вычитано объектов: " + this._storage.Count.ToString());
				}
			} catch (Exception e) {
				throw new Exception("Ошибка чтения данных из БД.", e);
			}

			// Must run after _storage is filled, because ImportRow reads and adds to it for every
			// row.
			base.Import();
		}

		/// <summary>
		/// Выполнить
		/// </summary>
		protected override void ImportRow() {
			LinkKey key = new LinkKey(objDesc.Name, _attrKeys, _fieldKeys, dataReader);
			BaseObject bo;
			// A key not yet in storage creates a new object and registers it, so a later row with
			// the same key finds it instead of creating a second one.
			if (!_storage.TryGetObject(key, out bo)) {
				bo = BaseObject.GetInstance(objDesc.Index, key.ToString());
				bo.SetIsNewFlag();
				_storage.Add(key, bo);
				foreach (ILinkItem link in _links) {
					link.SetAttribute(bo, dataReader);
				}
				ImportResult res;
				if (this.collector.Results.TryGetValue(bo.Description.Index, out res)) {
					res.NewCount++;
				}
			}
			else {
				// A key seen again whose object is already modified is rejected as a duplicate
				// row; an unmodified object loaded from the database is left as is.
				if (bo.IsModified()) {
					throw new Exception("Дубликат записи: " + key.ToString() + " в таблице " + this.dataReader.GetSchemaTable().TableName);
				}
			}
		}
	}
}
