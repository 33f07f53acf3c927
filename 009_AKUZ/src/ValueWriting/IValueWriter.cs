/*
 * A fluent writer: each method writes one value and returns the writer, so calls can be chained in
 * a single expression.
 */
namespace ValueWriting
{
	public interface IValueWriter : Messages.IMessageBuilder
	{
		IValueWriter WriteBool(bool value);
		IValueWriter WriteByte(byte value);
		IValueWriter WriteBytesRange(byte[] buffer, int offset, int count);
		IValueWriter WriteBytes(byte[] value);
		IValueWriter WriteChar(char value);
		IValueWriter WriteDouble(double value);
		IValueWriter WriteShort(short value);
		IValueWriter WriteInt(int value);
		IValueWriter WriteLong(long value);
		IValueWriter WriteObject(object value);
		/// <summary>
		/// params lets callers pass the values inline or as one object array.
		/// </summary>
		IValueWriter WriteValues(params object[] values);
		IValueWriter WriteFloat(float value);
		IValueWriter WriteString(string value);
	}
}
