namespace AKUZ.Server.Services
{
    /// <summary>
    /// Imported with using static by FrAvroSerializationHolder, which takes no member of it.
    /// </summary>
    public static class NewFEDD
    {
    }
}
