/*
 * A character set enumeration; its only member, Undefined, equals zero.
 */
namespace VCLib.Expressions.Enums
{
	public enum CharacterSet
	{
		Undefined
	}
}
