/*
 * Declares an enum with one member, dj, which StatementBase's Metadata property returns.
 */
namespace ecef01f4c8b14b4a8ac8781102252cd9
{
    public enum ExecutionMode
    {
        dj
    }
}
