/*
 * Serializes a BillCloseInfo as a presence flag followed by the organization via
 * ChildbirthCertOrgInfoWrapper, contractDate ticks, a flagged contractNumber, billDate ticks and a
 * flagged billNumber. UnPack reads these in the same sequence, so a date and a flagged string must
 * never swap places on only one side.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class BillCloseInfoWrapper : IBinarySerializableWrapper
    {
      
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                BillCloseInfo info = (BillCloseInfo)value;
                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                // Dates are always written as eight-byte tick counts with no presence flag. An
                // unset date is stored as zero ticks and comes back as DateTime.MinValue with Kind
                // Unspecified.
                writer.Write(info.contractDate.Ticks);

                if (info.contractNumber != null)
                {   
                    writer.Write(true);
                    writer.Write(info.contractNumber);
                }
                else
                    writer.Write(false);                

                writer.Write(info.billDate.Ticks);
                
                if (info.billNumber != null)
                { 
                    writer.Write(true);
                    writer.Write(info.billNumber);
                }
                else
                    writer.Write(false);

                
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                BillCloseInfo info = new BillCloseInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                info.contractDate = new DateTime(reader.ReadInt64());
                   

                if (reader.ReadBoolean() == true)
                    info.contractNumber = reader.ReadString();

                // Here billDate comes before billNumber, whereas BillCreateInfoWrapper writes
                // billNumber first. Each UnPack follows only its own Pack.
                info.billDate = new DateTime(reader.ReadInt64());
                if (reader.ReadBoolean() == true)
                    info.billNumber = reader.ReadString();
                
                return info;
            }
            return null;
        }
    }
}
