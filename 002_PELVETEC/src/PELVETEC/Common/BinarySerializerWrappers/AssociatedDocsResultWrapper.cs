/*
 * Converts an AssociatedDocsResult to and from a binary stream. After a presence flag, Error and
 * LastRequestTime each sit behind their own flag, Page is written as an integer, and Cnas goes
 * through the general BinarySerializer. UnPack must read in exactly the order Pack writes.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Messaging;
namespace AKUZ.Common.BinarySerializerWrappers
{
    public class AssociatedDocsResultWrapper: IBinarySerializableWrapper
    {
       
        public void Pack(BinaryWriter writer, object value)
        {
            // The as-cast makes a value of any other type produce the same single false that null
            // does.
            AssociatedDocsResult ad = value as AssociatedDocsResult;
            if (ad != null)
            {  
                writer.Write(true);

                if (ad.Error != null)
                {
                    writer.Write(true);
                    writer.Write(ad.Error);
                }
                else
                    writer.Write(false);

                // The default DateTime counts as absent and is not written. On read the property
                // keeps its default, so the round trip still restores it.
                if (ad.LastRequestTime != default(DateTime))
                {
                    writer.Write(true);
                    BinarySerializer.PackObject(writer, ad.LastRequestTime);
                }
                else
                    writer.Write(false);

                writer.Write(ad.Page);
                BinarySerializer.PackObject(writer, ad.Cnas);  
                  
                
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            AssociatedDocsResult ad = null;
            if (reader.ReadBoolean() == true)
            {
                ad = new AssociatedDocsResult();
               
                if (reader.ReadBoolean() == true)
                    ad.Error = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    ad.LastRequestTime = (DateTime)BinarySerializer.UnpackObject(reader);

                // Page is read back with ReadInt32, so Pack must use the four-byte integer
                // overload for it.
                ad.Page = reader.ReadInt32();
                ad.Cnas = BinarySerializer.UnpackObject(reader);

            }
            return ad;
        }
        
    }
}
