using System.IO;

namespace PriteTra.Common
{
	/// <summary>
	/// A message type that packs itself: Pack writes it, a constructor taking a BinaryReader reads it back.
	/// BinarySerializer writes TypeId before it and finds the type by it when reading, so TypeId stays the same
	/// when the type is renamed.
	/// </summary>
	public interface IBinarySerializable
	{
		string TypeId { get; }

		void Pack(BinaryWriter writer);
	}
}
