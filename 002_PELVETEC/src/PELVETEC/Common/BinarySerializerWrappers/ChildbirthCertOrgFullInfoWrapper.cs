/*
 * Serializes the full organization record. After the presence flag, orgName, inn, ogrn, kpp and
 * contractNumber each go behind a boolean, contractDate goes behind a boolean that is true only
 * when it has a value, and contractServiceType is written as an Int32 every time.
 * ChildbirthCertOrgInfoWrapper hands full records to this class. The first six fields share the
 * plain record's layout, and contractServiceType is the only addition.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertOrgFullInfoWrapper : IBinarySerializableWrapper
    {
       
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // When called from ChildbirthCertOrgInfoWrapper, this wrapper still writes its own
                // leading true. The stream therefore carries three flags in a row there: present,
                // full, present.
                ChildbirthCertOrgFullInfo info = (ChildbirthCertOrgFullInfo)value; 
                if (info.orgName != null)
                {
                    writer.Write(true);
                    writer.Write(info.orgName);
                }
                else
                    writer.Write(false);                    

                if (info.inn != null)
                {
                    writer.Write(true);
                    writer.Write(info.inn);
                }
                else
                    writer.Write(false);                    

                if (info.ogrn != null)
                {
                    writer.Write(true);
                    writer.Write(info.ogrn);
                }
                else
                    writer.Write(false);

                if (info.kpp != null)
                {
                    writer.Write(true);
                    writer.Write(info.kpp);
                }
                else
                    writer.Write(false);                    

                if (info.contractNumber != null)
                {
                    writer.Write(true);
                    writer.Write(info.contractNumber);
                }
                else
                    writer.Write(false);    
                
                // contractDate is nullable: false means no value and nothing follows, while true
                // is followed by eight bytes of ticks. A null date therefore takes one byte and a
                // set one takes nine.
                if (info.contractDate.HasValue)
                {
                    writer.Write(true);
                    writer.Write(info.contractDate.Value.Ticks);
                }
                else
                    writer.Write(false);
                    
                // contractServiceType has no presence flag and is read with ReadInt32, so it
                // always takes four bytes.
                writer.Write(info.contractServiceType);

            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                ChildbirthCertOrgFullInfo info = new ChildbirthCertOrgFullInfo();
                if (reader.ReadBoolean() == true)
                    info.orgName = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.inn = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.ogrn = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.kpp = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.contractNumber = reader.ReadString();

                // Only a true flag sets contractDate, so a missing date stays null. A present one
                // returns with Kind Unspecified.
                if (reader.ReadBoolean() == true)
                    info.contractDate = new DateTime(reader.ReadInt64());

                info.contractServiceType = reader.ReadInt32();           
                
                return info;
            }
            return null;
        }
    }
}
