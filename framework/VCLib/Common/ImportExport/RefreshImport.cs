using System.Data;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// A reader-based import that adds and updates: as InsertImport, but a row whose key is held in the storage sets
	/// the other (non-key) items on that object and counts it as updated when one changed. The storage holds the stored
	/// objects that meet the condition (all when none), so objects outside it are never touched.
	/// </summary>
	public class RefreshImport : InsertImport
	{
		readonly ILexem condition;

		public RefreshImport(IObjectDescription objDesc, IDataReader dataReader, Apartment ap)
			: base(objDesc, dataReader, ap)
		{ }

		public RefreshImport(IObjectDescription objDesc, IDataReader dataReader, Apartment ap, ILexem condition)
			: base(objDesc, dataReader, ap)
		{
			this.condition = condition;
		}

		protected override void Import()
		{
			if (_attrKeys != null && _storage == null)
				_storage = DictionaryStorage.Create(objDesc.Name, _attrKeys.ToArray(), null, condition, _apartment);
			base.Import();
		}

		protected override void ImportRow()
		{
			LinkKey key = new LinkKey(objDesc.Name, _attrKeys, _fieldKeys, dataReader);
			BaseObject bo;
			if (!_storage.TryGetObject(key, out bo))
			{
				base.ImportRow();
				return;
			}
			bool changed = false;
			foreach (ILinkItem link in _links)
			{
				if (!link.IsKey)
					changed |= link.UpdateAttribute(bo, dataReader);
			}
			if (changed)
				collector.GetResult(objDesc.Index).UpdatedCount++;
		}
	}
}
