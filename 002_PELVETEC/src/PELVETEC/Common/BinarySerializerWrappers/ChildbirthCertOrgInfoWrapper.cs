/*
 * Serializes a ChildbirthCertOrgInfo whose runtime type may be the fuller
 * ChildbirthCertOrgFullInfo. After the presence flag, a second boolean records which type it is.
 * True hands the whole object to ChildbirthCertOrgFullInfoWrapper, and false writes the six base
 * fields here, each behind its own flag. UnPack reads the type flag first and takes the matching
 * branch, so the object comes back as the same type. Many other wrappers in this folder use this
 * class for their medicalOrganization field.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildbirthCertOrgInfoWrapper : IBinarySerializableWrapper
    {
      
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                ChildbirthCertOrgInfo info = (ChildbirthCertOrgInfo)value;

                // The is test is true for ChildbirthCertOrgFullInfo and any type derived from it.
                // All of those go through the full wrapper and are read back as
                // ChildbirthCertOrgFullInfo.
                if (info is ChildbirthCertOrgFullInfo)
                {
                    writer.Write(true);
                    ChildbirthCertOrgFullInfoWrapper wrapper = new ChildbirthCertOrgFullInfoWrapper();
                    wrapper.Pack(writer, info);
                }
                else
                {
                    // Example: a plain record with only orgName set is written as true, false,
                    // true, the name, then five false flags.
                    writer.Write(false);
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

                    // contractDate is nullable, so it gets a flag and, when present, its ticks.
                    // Its Kind is not kept.
                    if (info.contractDate.HasValue)
                    {
                        writer.Write(true);
                        writer.Write(info.contractDate.Value.Ticks);
                    }
                    else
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
                ChildbirthCertOrgInfo info;
                // True means the full wrapper's bytes follow, starting with that wrapper's own
                // presence flag, so the reader consumes the same flag order Pack produced.
                if (reader.ReadBoolean())
                {
                    ChildbirthCertOrgFullInfoWrapper wrapper = new ChildbirthCertOrgFullInfoWrapper();
                    info = (ChildbirthCertOrgFullInfo)wrapper.UnPack(reader);
                }
                else
                {
                    // The base fields are read in the order Pack wrote them, and any field whose
                    // flag is false stays null.
                    info = new ChildbirthCertOrgInfo();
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

                    if (reader.ReadBoolean() == true)
                        info.contractDate = new DateTime(reader.ReadInt64());
                }

                return info;
            }
            return null;
        }
    }
}
