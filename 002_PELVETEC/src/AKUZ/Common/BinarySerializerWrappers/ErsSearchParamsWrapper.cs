/*
 * Packs ErsSearchParams as a null flag plus two optional strings, ersNumber then snils, each
 * behind a presence flag. UnPack reads them back in that order and leaves any absent string
 * unassigned.
 */
using System.IO;
using AKUZ.Common.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ErsSearchParamsWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value) 
        {
            if (value != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);

                // This is a direct cast, so a non-null value of another type throws
                // InvalidCastException instead of packing false.
                ErsSearchParams ersSearchParams = (ErsSearchParams)value;
                if (ersSearchParams.ersNumber != null) {
                    writer.Write(true);
                    writer.Write(ersSearchParams.ersNumber);
                } else {
                    writer.Write(false);
                }

                // snils follows ersNumber, and UnPack depends on that order.
                if (ersSearchParams.snils != null) {
                    writer.Write(true);
                    writer.Write(ersSearchParams.snils);
                } else {
                    writer.Write(false);
                }
            }
            else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean()) {
                ErsSearchParams ersSearchParams = new ErsSearchParams();
                if (reader.ReadBoolean()) {
                    ersSearchParams.ersNumber = reader.ReadString();
                }
                if (reader.ReadBoolean()) {
                    ersSearchParams.snils = reader.ReadString();
                }

                return ersSearchParams;
            }
            // Reached only when the leading flag is false, meaning Pack was given null.
            return null;
        }
    }
}
