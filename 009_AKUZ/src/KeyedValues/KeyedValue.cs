/*
 * Struct with readonly fields pairing a string key and a T value.
 */
namespace KeyedValues
{
	public struct KeyedValue<T>
	{
		private readonly string key;
		private readonly T value;
	}
}
