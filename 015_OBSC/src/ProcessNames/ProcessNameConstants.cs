/*
 * Defines string constants equal to their identifiers; as const fields, each value is compiled
 * into any code that references it.
 */
namespace ProcessNames
{
    public static class ProcessNameConstants
    {
        public const string GenerateNumberProcess = "GenerateNumberProcess";
        public const string EntityID = "EntityID";
        public const string NumberName = "NumberName";
        public const string Count = "Count";
    }
}
