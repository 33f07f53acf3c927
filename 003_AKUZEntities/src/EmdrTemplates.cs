using System;
using System.Collections.Generic;
using System.IO;
using PriteTra.Common;

namespace AKUZ.Entities
{
	/// <summary>
	/// <b>Список об EMDR_TEMPLATE</b>
	/// </summary>
	[Serializable]
	public class EmdrTemplates : BaseObjectListWrapper<EMDR_TEMPLATE>
	{
		/// <summary>
		/// <b>Имя типа списка</b>
		/// </summary>
		public override string TypeId { get { return "EmdrTemplates"; } }

		/// <summary>
		/// Конструктор EmdrTemplates
		/// </summary>
		/// <param name="value">список объектов</param>
		public EmdrTemplates(List<EMDR_TEMPLATE> value) : base(value) { }
		/// <summary>
		/// Конструктор EmdrTemplates
		/// </summary>
		/// <param name="reader">Поток для десериализации</param>
		public EmdrTemplates(BinaryReader reader) : base(reader) { }
	}
}
