/*
 * Serializes close parameters as a presence flag, an optional ERS number string, a reason code,
 * then an optional reason message. Each string carries its own true/false flag, so a null string
 * survives the round trip as null.
 */
using PriteTra.Common;
using AKUZ.Entities;
using System.IO;
using AKUZ.Common;
using AKUZ.Messaging;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class CloseParamsWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);

                CloseParams obj = (CloseParams)value;

                // With ersNumber null and reasonMessage "x", the bytes after the object flag are
                // false, the code, true, "x".
                if (obj.ersNumber != null)
                {
                    writer.Write(true);
                    writer.Write(obj.ersNumber);
                }
                else
                {
                    writer.Write(false);
                }

                // Written with no flag; UnPack reads it back with ReadInt32, so reasonCode has to
                // stay a 4-byte int for the stream to line up.
                writer.Write(obj.reasonCode);

                if (obj.reasonMessage != null)
                {
                    writer.Write(true);
                    writer.Write(obj.reasonMessage);
                }
                else
                {
                    writer.Write(false);
                }
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                CloseParams obj = new CloseParams();

                if (reader.ReadBoolean())
                {
                    obj.ersNumber = reader.ReadString();
                }

                // The code sits between the two optional strings and is always present, so it is
                // read unconditionally.
                obj.reasonCode = reader.ReadInt32();

                if (reader.ReadBoolean())
                {
                    obj.reasonMessage = reader.ReadString();
                }

                return (object)obj;
            }
            else
                return null;
        }

        #endregion
    }
}
