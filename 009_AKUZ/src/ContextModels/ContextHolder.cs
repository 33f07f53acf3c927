/*
 * A value type that wraps a single read-only status value as context.
 */
namespace ContextModels
{
	internal struct ContextHolder
	{
		public readonly StateModel.Status Context;
	}
}
