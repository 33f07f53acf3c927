using System.IO;

namespace PriteTra.Common
{
	/// <summary>
	/// Writes and reads one message type for BinarySerializer. A wrapper class is named after the type it packs
	/// (HeaderWrapper for Header, ListStateStructWrapper for List&lt;StateStruct&gt;, ArrayQuotaDataWrapper for
	/// QuotaData[]); BinarySerializer finds the wrappers of the loaded assemblies by that name.
	/// </summary>
	public interface IBinarySerializableWrapper
	{
		void Pack(BinaryWriter writer, object value);

		object UnPack(BinaryReader reader);
	}
}
