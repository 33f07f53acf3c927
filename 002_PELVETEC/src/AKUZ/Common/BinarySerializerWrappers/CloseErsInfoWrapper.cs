/*
 * Serializes a CloseErsInfo as an outer presence flag, then its medical organization part and then
 * its close parameters, each handled by its own wrapper. Those wrappers are asked to handle null
 * members themselves. UnPack must call them in the same order, organization first, or every later
 * read is misaligned.
 */
using PriteTra.Common;
using AKUZ.Entities;
using System.IO;
using AKUZ.Common;
using AKUZ.Messaging;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class CloseErsInfoWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                CloseErsInfo obj = (CloseErsInfo)value;

                ChildbirthCertOrgInfoWrapper childbirthCertOrgInfoWrapper = new ChildbirthCertOrgInfoWrapper();
                // The organization is packed before the close parameters; UnPack reads them in
                // this order.
                childbirthCertOrgInfoWrapper.Pack(writer, obj.medicalOrganization);

                CloseParamsWrapper closeParamsWrapper = new CloseParamsWrapper();
                closeParamsWrapper.Pack(writer, obj.closeParams);

            }
            else
                writer.Write(false);
        }

        /// <summary>
        /// Returns null when the leading flag is false; otherwise each member is read back by the
        /// wrapper type that wrote it.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                CloseErsInfo ret = new CloseErsInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                ret.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                wrapper = new CloseParamsWrapper();
                ret.closeParams = (CloseParams)wrapper.UnPack(reader);

                return ret;
            }
            else
                return null;
        }

        #endregion
    }
}
