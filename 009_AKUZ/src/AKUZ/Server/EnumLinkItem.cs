using System;
using PriteTra.Common;
using PriteTra.Expression;
using System.Data;
using PriteTra.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Common;
using VCLib.Common.ImportExport;
using PriteTra.Description;

namespace AKUZ.Server {
	/// <summary>
	/// Заполняет атрибут <see cref="AKUZ.Common.LinkItem"/> 
	/// значением перечисления, используя значение ячейки таблицы
	/// </summary>
	public sealed class EnumLinkItem : AKUZ.Common.LinkItem {
		/// <summary>
		/// Имя перечисления
		/// </summary>
		private string EnumName;
		/// <summary>
		/// Хранилеще перечислений
		/// </summary>
		private EnumHolder enumHolder;
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="step">Атрибут</param>
		/// <param name="column">Столбец таблицы</param>
		/// <param name="enumName">Имя перечисления</param>
		/// <param name="enumHolder">Хранилище перечислений</param>
		public EnumLinkItem(StepString step, object column, string enumName, EnumHolder enumHolder) 
			: base(step, column) {
			this.EnumName = enumName;
			this.enumHolder = enumHolder;
		}

		/// <summary>
		/// Определяет значение атрибута по строке таблицы
		/// </summary>
		/// <param name="row">Строка таблицы</param>
		/// <returns>Значение атрибута</returns>
		public override object GetValue(DataRow row) {
			// Column must already be an ordinal; the cell is expected to hold an int enum code,
			// and DBNull maps to a null attribute.
			object v = row[(int)Column];
			if (!(v is DBNull)) {
				return enumHolder[EnumName, (int)v, null];
			} else {
				return null;
			}
		}
	}

	/// <summary>
	/// Variant for the reader-based import; the enum holder is fetched from the component each time
	/// a value is read.
	/// </summary>
	public sealed class EnumLinkItem2: VCLib.Common.ImportExport.LinkItem {
		private string EnumName;
		
		private ComponentInfo _enumHolder;
		public EnumLinkItem2(IAttributeDescription attrDesc, object column, string enumName, bool isKey, bool isRequired, ComponentInfo enumHolder) 
			: base(attrDesc, column, isKey, isRequired) {
			this.EnumName = enumName;
			_enumHolder = enumHolder;
		}

		public override object GetValue(IDataReader dataReader) {
			// Column must already be resolved to an ordinal; a non-int, non-null cell fails on the
			// cast.
			object v = dataReader.GetValue((int)Column);
			if (!(v is DBNull)) {
				return _enumHolder.Get<EnumHolder>()[EnumName, (int)v, null];
			}
			return null;
		}
	}
}
