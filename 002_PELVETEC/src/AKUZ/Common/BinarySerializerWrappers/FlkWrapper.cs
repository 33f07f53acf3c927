/*
 * Writes and reads an Flk object as a leading presence flag followed by its H and L parts, each
 * with its own flag and handed to FileWrapper. UnPack must consume flags and parts in exactly the
 * order Pack writes them: outer flag, H flag, H, L flag, L.
 */
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class FlkWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);

                AKUZ.MessageObjects.Flk t = value as AKUZ.MessageObjects.Flk;
                // One FileWrapper serves both parts, and the per-part flag lets a null File be
                // skipped without calling the wrapper.
                FileWrapper fwrap = new FileWrapper();
                if (t.H != null)
                {
                    writer.Write(true);
                    fwrap.Pack(writer, t.H);
                }
                else
                {
                    writer.Write(false);
                }

                if (t.L != null)
                {
                    writer.Write(true);
                    fwrap.Pack(writer, t.L);
                }
                else
                {
                    writer.Write(false);
                }
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                FileWrapper fwrap = new FileWrapper();
                // Object initializer assignments run top to bottom, so H is read before L, which
                // matches the write order.
                AKUZ.MessageObjects.Flk res = new MessageObjects.Flk()
                {
                    H = reader.ReadBoolean() ? (AKUZ.MessageObjects.File)fwrap.UnPack(reader) : null,
                    L = reader.ReadBoolean() ? (AKUZ.MessageObjects.File)fwrap.UnPack(reader) : null
                };
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
