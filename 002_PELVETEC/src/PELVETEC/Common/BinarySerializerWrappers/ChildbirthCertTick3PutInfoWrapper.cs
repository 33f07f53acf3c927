/*
 * Serializes a ChildbirthCertTick3PutInfo as a presence flag followed by two nested records: the
 * organization from ChildbirthCertOrgInfoWrapper, then ticket3 from Ticket3PutInfoWrapper. UnPack
 * uses the same wrappers in the same order, casting to ChildbirthCertOrgInfo and ticket3PutInfo.
 */
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertTick3PutInfoWrapper : IBinarySerializableWrapper
    {
       
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // Any non-null value of another type throws InvalidCastException here, after the
                // leading true is written.
                ChildbirthCertTick3PutInfo info = (ChildbirthCertTick3PutInfo)value;

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                wrapper = new Ticket3PutInfoWrapper();
                wrapper.Pack(writer, info.ticket3);
                

            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                ChildbirthCertTick3PutInfo info = new ChildbirthCertTick3PutInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                // The ticket record starts right where the organization bytes end, so this read
                // must stay after the organization read.
                wrapper = new Ticket3PutInfoWrapper();
                info.ticket3 = (ticket3PutInfo)wrapper.UnPack(reader);
                

                return info;
            }
            return null;
        }
    }
}
