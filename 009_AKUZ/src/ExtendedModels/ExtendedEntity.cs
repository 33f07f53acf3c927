/*
 * Subclass of EncodingBase.BitCodec that adds a private bit count field.
 */
namespace ExtendedModels
{
	public class ExtendedEntity : EncodingBase.BitCodec
	{
		private int bitCount;
	}
}
