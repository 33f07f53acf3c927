/*
 * Serializes a GetResultByIdInfo as an outer presence flag and then request_type, request_id and
 * refUri. Each field is a boolean flag followed, when true, by a length-prefixed string. UnPack
 * reads the same sequence, and a false flag leaves the field at the value the new object starts
 * with.
 */
using AKUZ.Common.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class GetResultByIdInfoWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                GetResultByIdInfo mess = (GetResultByIdInfo)value;
                // BinaryWriter.Write(string) throws on null, so every string field is guarded by a
                // presence flag rather than written directly.
                if (mess.request_type != null)
                {
                    writer.Write(true);
                    writer.Write(mess.request_type);
                }
                else
                {
                    writer.Write(false);
                }
                if (mess.request_id != null)
                {
                    writer.Write(true);
                    writer.Write(mess.request_id);
                }
                else
                {
                    writer.Write(false);
                }
                if (mess.refUri != null)
                {
                    writer.Write(true);
                    writer.Write(mess.refUri);
                }
                else
                {
                    writer.Write(false);
                }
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
                // Fields are read in the fixed order request_type, request_id, refUri. Reordering
                // either method without the other shifts every later value in the stream.
                GetResultByIdInfo mess = new GetResultByIdInfo();
                if (reader.ReadBoolean())
                {
                    mess.request_type = reader.ReadString();
                }
                if (reader.ReadBoolean())
                {
                    mess.request_id = reader.ReadString();
                }
                if (reader.ReadBoolean())
                {
                    mess.refUri = reader.ReadString();
                }
                return mess;
            }
            else
            {
                return null;
            }
        }
    }
}
