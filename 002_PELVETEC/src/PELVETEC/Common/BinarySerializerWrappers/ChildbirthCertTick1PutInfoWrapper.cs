/*
 * Serializes a ChildbirthCertTick1PutInfo as a presence flag, then the organization through
 * ChildbirthCertOrgInfoWrapper, then ticket1 through Ticket1PutInfoWrapper. UnPack creates the
 * same two wrappers in the same order and casts their results back to ChildbirthCertOrgInfo and
 * ticket1PutInfo.
 */
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertTick1PutInfoWrapper : IBinarySerializableWrapper
    {
       
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // A non-null value of another type throws InvalidCastException after the leading
                // true has been written.
                ChildbirthCertTick1PutInfo info = (ChildbirthCertTick1PutInfo)value;

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                wrapper = new Ticket1PutInfoWrapper();
                wrapper.Pack(writer, info.ticket1);
                

            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                ChildbirthCertTick1PutInfo info = new ChildbirthCertTick1PutInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                // The ticket bytes follow the organization bytes with no length prefix, so the two
                // nested reads cannot swap.
                wrapper = new Ticket1PutInfoWrapper();
                info.ticket1 = (ticket1PutInfo)wrapper.UnPack(reader);
                

                return info;
            }
            return null;
        }
    }
}
