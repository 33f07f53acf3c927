/*
 * Serializes a ChildbirthCertGetDataInfo as a presence flag followed by two nested records: the
 * organization from ChildbirthCertOrgInfoWrapper and the search parameters from
 * ErsSearchParamsWrapper. UnPack reads them in the same order and casts each result back to its
 * field type.
 */
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertGetDataInfoWrapper : IBinarySerializableWrapper
    {
      
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // A non-null value of another type throws InvalidCastException after the leading
                // true is written.
                ChildbirthCertGetDataInfo info = (ChildbirthCertGetDataInfo)value;

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                wrapper = new ErsSearchParamsWrapper();         
                // The nested wrapper's bytes follow the organization's directly, with no length
                // prefix, so both sides must use the same wrappers in the same order.
                wrapper.Pack(writer, info.getErsDataParams);
                
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                ChildbirthCertGetDataInfo info = new ChildbirthCertGetDataInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                wrapper = new ErsSearchParamsWrapper();
                info.getErsDataParams = (ErsSearchParams)wrapper.UnPack(reader);
                

                return info;
            }
            return null;
        }
    }
}
