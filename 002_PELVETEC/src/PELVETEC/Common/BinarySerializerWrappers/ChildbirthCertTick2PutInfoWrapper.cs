/*
 * Serializes a ChildbirthCertTick2PutInfo in three parts: a presence flag, the organization via
 * ChildbirthCertOrgInfoWrapper, and ticket2 via Ticket2PutInfoWrapper. UnPack repeats that wrapper
 * sequence, casting the results to ChildbirthCertOrgInfo and ticket2PutInfo.
 */
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertTick2PutInfoWrapper : IBinarySerializableWrapper
    {
       
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // The cast throws InvalidCastException for a non-null value of another type, after
                // true is already in the stream.
                ChildbirthCertTick2PutInfo info = (ChildbirthCertTick2PutInfo)value;

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                wrapper = new Ticket2PutInfoWrapper();
                wrapper.Pack(writer, info.ticket2);
                

            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                ChildbirthCertTick2PutInfo info = new ChildbirthCertTick2PutInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                // Nothing marks where the organization ends, so the ticket wrapper must run only
                // after the organization has been fully read.
                wrapper = new Ticket2PutInfoWrapper();
                info.ticket2 = (ticket2PutInfo)wrapper.UnPack(reader);
                

                return info;
            }
            return null;
        }
    }
}
