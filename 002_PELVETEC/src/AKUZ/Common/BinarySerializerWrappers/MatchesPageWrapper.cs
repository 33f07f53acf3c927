/*
 * Serializes a MatchesPage as a presence flag followed, when present, by ItemsPerPage and HasNext.
 * UnPack reads them in the same order, ItemsPerPage as a 32-bit integer.
 */
using AKUZ.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class MatchesPageWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // The as cast writes a single false flag for null or for any value that is not a
            // MatchesPage.
            var t = value as AKUZ.Messaging.MatchesPage;
            if (t != null)
            {
                writer.Write(true);
                writer.Write(t.ItemsPerPage);
                writer.Write(t.HasNext);
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                var t = new MatchesPage();
                t.ItemsPerPage = reader.ReadInt32();
                t.HasNext = reader.ReadBoolean();
                return t;
            }
            else
            {
                return null;
            }
        }
    }
}
