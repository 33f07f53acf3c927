/*
 * Packs and unpacks the attributes of a request for associated documents. It writes a presence
 * flag and an optional Snils string. It then delegates the Ps signature to
 * PersonalSignatureMessagingWrapper and the Conditions dictionary to a dictionary wrapper from
 * VCLib. UnPack calls the same wrappers in the same order.
 */
using System.Collections.Generic;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class RequestAssociatedDocsAttrsWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // The value is cast with as, so a value of another type is packed exactly like null,
            // as one false byte.
            AKUZ.Messaging.RequestAssociatedDocsAttrs info =
                value as AKUZ.Messaging.RequestAssociatedDocsAttrs;
            if (info != null)
            {
                writer.Write(true);
                //Ref
                if (info.Snils != null)
                {
                    writer.Write(true);
                    writer.Write(info.Snils);
                }
                else
                {
                    writer.Write(false);
                }

                PersonalSignatureMessagingWrapper psWrapper = new PersonalSignatureMessagingWrapper();

                // Ps is passed to the nested wrapper without a flag written here, so its null
                // handling belongs to that wrapper.
                psWrapper.Pack(writer, info.Ps);


                VCLib.Entities.BinarySerializableWrappers.DictionaryIntKvpIntBaseobjectWrapper condWrapper = new VCLib.Entities.BinarySerializableWrappers.DictionaryIntKvpIntBaseobjectWrapper();
                // Conditions follows the signature in the stream, and the dictionary wrapper
                // writes its own encoding for it.
                condWrapper.Pack(writer, info.Conditions);

            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            // info starts as null, so a false presence flag skips the block and the single return
            // yields null.
            AKUZ.Messaging.RequestAssociatedDocsAttrs info = null;

            if (reader.ReadBoolean()) //notNilFlag
            {
                info = new AKUZ.Messaging.RequestAssociatedDocsAttrs();
                //Ref
                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.Snils = reader.ReadString();
                }

                PersonalSignatureMessagingWrapper psWrapper = new PersonalSignatureMessagingWrapper();

                info.Ps = psWrapper.UnPack(reader) as AKUZ.Messaging.PersonalSignatureMessaging;


                VCLib.Entities.BinarySerializableWrappers.DictionaryIntKvpIntBaseobjectWrapper condWrapper = new VCLib.Entities.BinarySerializableWrappers.DictionaryIntKvpIntBaseobjectWrapper();
                // The dictionary is cast with as, so if the nested wrapper returns some other
                // type, Conditions becomes null instead of throwing.
                info.Conditions = condWrapper.UnPack(reader) as System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<int, AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION>>;


            }

            return info;

        }
    }
}
