/*
 * Serializes a List of RequestAssociatedDocsAttrs as a presence flag, a count, and then each
 * element through RequestAssociatedDocsAttrsWrapper, with no per-element flag of its own. UnPack
 * returns null when the leading flag is false. Otherwise it returns a list built from count calls
 * to the element wrapper.
 */
using AKUZ.Messaging;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ListReqAssociatedDocsAttrsWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // Because of the as cast, null and any value that is not this list type are both
            // written as a single false flag.
            var t = value as List<RequestAssociatedDocsAttrs>;
            if (t != null)
            {
                writer.Write(true);
                writer.Write(t.Count);
                RequestAssociatedDocsAttrsWrapper w = new RequestAssociatedDocsAttrsWrapper();
                foreach (RequestAssociatedDocsAttrs item in t)
                {
                    w.Pack(writer, item);
                }
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            List<AKUZ.Messaging.RequestAssociatedDocsAttrs> res = null;
            if (reader.ReadBoolean())
            {
                int count = reader.ReadInt32();
                res = new List<RequestAssociatedDocsAttrs>(count);
                RequestAssociatedDocsAttrsWrapper w = new RequestAssociatedDocsAttrsWrapper();
                for (int i = 0; i < count; i++)
                {
                    // The as cast leaves a null entry if the element wrapper returns something
                    // other than a RequestAssociatedDocsAttrs.
                    res.Add(w.UnPack(reader) as RequestAssociatedDocsAttrs);
                }
            }
            return res;
        }
    }
}
