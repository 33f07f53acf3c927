/*
 * Serializes a BillAskInfo as a presence flag, the organization through
 * ChildbirthCertOrgInfoWrapper, a flagged billNumber, and billDate as its raw tick count. UnPack
 * reads the same parts in the same order.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class BillAskInfoWrapper : IBinarySerializableWrapper
    {       
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // A value that is not a BillAskInfo throws InvalidCastException after the leading
                // true is written.
                BillAskInfo info = (BillAskInfo)value;
                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                if (info.billNumber != null)
                {
                    writer.Write(true);
                    writer.Write(info.billNumber);
                }
                else
                    writer.Write(false);

                // Only Ticks is stored, so the DateTimeKind is lost and new DateTime(ticks)
                // returns Kind Unspecified. A default date round-trips as DateTime.MinValue.
                writer.Write(info.billDate.Ticks);
                
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                BillAskInfo info = new BillAskInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                if (reader.ReadBoolean() == true)
                    info.billNumber = reader.ReadString();

                info.billDate = new DateTime(reader.ReadInt64());
                

                return info;
            }
            return null;
        }
    }
}
