/*
 * Serializes a ChildbirthCertCreateInfo by chaining wrappers. The organization goes through
 * ChildbirthCertOrgInfoWrapper and the person through PersonWrapper, followed by registerDate as
 * raw ticks and the pregnancy data through PregnancyInformationWrapper. One wrapper variable is
 * reassigned between steps, and UnPack reassigns it in the same sequence so each nested reader
 * meets the bytes its own writer produced.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertCreateInfoWrapper : IBinarySerializableWrapper
    {
      
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                ChildbirthCertCreateInfo info = (ChildbirthCertCreateInfo)value; 
                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                wrapper = new PersonWrapper();                
                wrapper.Pack(writer, info.personInfo);

                // Unlike the nested objects, registerDate has no presence flag. It always takes
                // eight bytes, and its DateTimeKind is not kept.
                writer.Write(info.registerDate.Ticks);

                wrapper = new PregnancyInformationWrapper();                
                wrapper.Pack(writer, info.pregnancyInformation);
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                ChildbirthCertCreateInfo info = new ChildbirthCertCreateInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                wrapper = new PersonWrapper();
                // The result is cast to person, so PersonWrapper must return that type or null.
                info.personInfo = (person)wrapper.UnPack(reader);

                info.registerDate = new DateTime(reader.ReadInt64());

                wrapper = new PregnancyInformationWrapper();
                info.pregnancyInformation = (pregnancyInformation)wrapper.UnPack(reader);	            

                return info;
            }
            return null;
        }
    }
}
