/*
 * Converts a newborn object to and from bytes. Pack writes a presence byte, then gender, height
 * and weight with no flags, then an optional deathReason string behind a flag. UnPack reads the
 * same sequence back.
 */
using System.IO;

using AKUZ.Common.Messaging;

using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class NewbornWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                newborn castedValue = (newborn)value;
                #region gender
                // gender, height and weight are read back with ReadInt32. A present newborn with
                // no deathReason therefore takes 1 + 4 + 4 + 4 + 1 = 14 bytes.
                writer.Write(castedValue.gender);
                #endregion
                #region height
                writer.Write(castedValue.height);
                #endregion
                #region weight
                writer.Write(castedValue.weight);
                #endregion
                #region deathReason
                if (castedValue.deathReason != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.deathReason);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
            }
            else
            {
                writer.Write(false);
            }
        }

        /// <summary>
        /// Reads the layout from Pack. It returns null when the leading byte is false.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                newborn res = new newborn();
                #region gender
                res.gender = reader.ReadInt32();
                #endregion
                #region height
                res.height = reader.ReadInt32();
                #endregion
                #region weight
                res.weight = reader.ReadInt32();
                #endregion
                #region deathReason
                // When the flag is false, deathReason is left unassigned on the new object.
                if (reader.ReadBoolean())
                {
                    res.deathReason = reader.ReadString();
                }
                #endregion
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
