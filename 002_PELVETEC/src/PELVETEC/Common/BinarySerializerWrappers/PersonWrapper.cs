/*
 * Serializes a person whose concrete type is the short or the full variant, by writing a kind flag
 * and handing the rest to PersonInfoShortWrapper or PersonInfoFullWrapper. The stream holds a
 * presence flag, then true for short or false for full, then the nested wrapper's output, which
 * starts with its own presence flag. UnPack reads the kind flag to choose the same nested wrapper.
 */
namespace AKUZ.Common.BinarySerializerWrappers
{
    public class PersonWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись данных о персоне
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                AKUZ.Common.Messaging.person v = (AKUZ.Common.Messaging.person)value;
                // The short type is tested first, so an object that passes both type tests is
                // written as short.
                if (v is AKUZ.Common.Messaging.personInfoShort)
                {
                    writer.Write(true);
                    PersonInfoShortWrapper wrapper = new PersonInfoShortWrapper();
                    wrapper.Pack(writer, v);
                }
                else if (v is AKUZ.Common.Messaging.personInfoFull)
                {
                    writer.Write(false);
                    PersonInfoFullWrapper wrapper = new PersonInfoFullWrapper();
                    wrapper.Pack(writer, v);
                }
            }
            else
                writer.Write(false);
        }


        /// <summary>
        /// Чтение данных о персоне
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.person p = null;
                // The second flag picks the variant: true reads a short record and false a full
                // one, and either result is returned typed as the base person.
                if (reader.ReadBoolean())
                {
                    PersonInfoShortWrapper wrapper = new PersonInfoShortWrapper();
                    p = (AKUZ.Common.Messaging.personInfoShort)wrapper.UnPack(reader);
                }
                else
                {
                    PersonInfoFullWrapper wrapper = new PersonInfoFullWrapper();
                    p = (AKUZ.Common.Messaging.personInfoFull)wrapper.UnPack(reader);
                }
                return p;
            }
            else
                return null;
        }
    }
}
