/*
 * Packs and unpacks a page of search results. It writes a presence flag, then an optional list of
 * matches written as a count followed by each element through the general PriteTra
 * BinarySerializer. The page information is written last through the same serializer. UnPack
 * rebuilds the list with the stored count and reads the page afterwards.
 */
using System;
using System.Collections.Generic;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class SearchMatchesWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            AKUZ.Messaging.SearchMatches info =
                value as AKUZ.Messaging.SearchMatches;
            if (info != null)
            {
                writer.Write(true);
                //Ref
                if (info.SearchMatchesList != null)
                {
                    writer.Write(true);
                    // A list with no items is still written as flag true and count 0, so it reads
                    // back as an empty list rather than null. A null list writes only the false
                    // byte.
                    writer.Write(info.SearchMatchesList.Count);
                    foreach (object ii in info.SearchMatchesList)
                    {
                        PriteTra.Common.BinarySerializer.PackObject(writer, ii);
                    }
                }
                else
                {
                    writer.Write(false);
                }

                PriteTra.Common.BinarySerializer.PackObject(writer, info.MetchesPage);
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean()) //notNilFlag
            {
                AKUZ.Messaging.SearchMatches info =
                    new AKUZ.Messaging.SearchMatches();
                //Ref
                if (reader.ReadBoolean()) //notNilFlag
                {
                    int count = reader.ReadInt32();
                    // The list is created with the stored count as its capacity; a count of 0
                    // gives an empty list and the loop does not run.
                    info.SearchMatchesList = new List<AKUZ.Messaging.SearchMatch>(count);
                    for (int i = 0; i < count; i++)
                    {
                        // Each element is cast with as, so an element that did not unpack as a
                        // SearchMatch is added as a null entry and the list length still equals
                        // count.
                        info.SearchMatchesList.Add(PriteTra.Common.BinarySerializer.UnpackObject(reader) as AKUZ.Messaging.SearchMatch);
                    }
                }

                // MetchesPage is read after the whole list, matching Pack, and is likewise set to
                // null if it comes back as another type.
                info.MetchesPage = PriteTra.Common.BinarySerializer.UnpackObject(reader) as AKUZ.Messaging.MatchesPage;

                return info;
            }
            else
            {
                return null;

            }

        }
    }
}
