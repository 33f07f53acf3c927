/*
 * An internal wrapper that packs and unpacks prolongation information from a VK. The data is three
 * optional strings and an optional nested prolongation record, each behind its own presence flag,
 * after an overall presence flag. The nested record is delegated to
 * MedCertProlongationInfoWrapper. UnPack reads the same flags in the same order.
 */
namespace AKUZ.Common.BinarySerializerWrappers
{
    class ProlongationVkInfoWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                AKUZ.Common.Messaging.ProlongationVkInfo v = (AKUZ.Common.Messaging.ProlongationVkInfo)value;
                if (v.RefUri != null)
                {
                    writer.Write(true);
                    writer.Write(v.RefUri);
                }
                else
                    writer.Write(false);
                if (v.VkSpec != null)
                {
                    writer.Write(true);
                    writer.Write(v.VkSpec);
                }
                else
                    writer.Write(false);
                if (v.VkFio != null)
                {
                    writer.Write(true);
                    writer.Write(v.VkFio);
                }
                else
                    writer.Write(false);
                // Unlike the compound fields in PersonInfoFullWrapper, Prolongation gets a flag
                // written here first. Whatever MedCertProlongationInfoWrapper writes comes after
                // that true byte, and a null Prolongation writes only the false byte.
                if (v.Prolongation != null)
                {
                    writer.Write(true);
                    MedCertProlongationInfoWrapper wrapper = new MedCertProlongationInfoWrapper();
                    wrapper.Pack(writer, v.Prolongation);
                }
                else
                    writer.Write(false);
            }
            else
                writer.Write(false);
        }


        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.ProlongationVkInfo v = new AKUZ.Common.Messaging.ProlongationVkInfo();
                // Absent fields are set to null explicitly, so the result does not depend on how
                // the new ProlongationVkInfo sets them up.
                if (reader.ReadBoolean())
                    v.RefUri = reader.ReadString();
                else
                    v.RefUri = null;
                if (reader.ReadBoolean())
                    v.VkSpec = reader.ReadString();
                else
                    v.VkSpec = null;
                if (reader.ReadBoolean())
                    v.VkFio = reader.ReadString();
                else
                    v.VkFio = null;
                // The nested wrapper is created and used only when the flag says a prolongation
                // follows; otherwise no bytes for it are consumed.
                if (reader.ReadBoolean())
                {
                    MedCertProlongationInfoWrapper wrapper = new MedCertProlongationInfoWrapper();
                    v.Prolongation = (AKUZ.Common.Messaging.MedCertProlongationInfo)wrapper.UnPack(reader);
                }
                else
                    v.Prolongation = null;

                return v;
            }
            else
                return null;
        }
    }
}
