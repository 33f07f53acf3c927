/*
 * Packs and unpacks a registry search message with all of its filters, paging and results. The
 * order is: a presence flag, the signature through PersonalSignatureMessagingWrapper, fixed
 * integers, then optional strings each behind a flag. Next come LocalUid and four dates through
 * the general PriteTra BinarySerializer, each date paired with a specified flag. The page, the
 * matches through PackObject and a counted error list close the message. UnPack reads every item
 * in the same order, so the two methods must be changed together.
 */
using System;
using System.Collections.Generic;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class SearchRegistryMessageWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            AKUZ.Messaging.SearchRegistryMessage info =
                value as AKUZ.Messaging.SearchRegistryMessage;
            // The value is cast with as, so a null value or one of another type produces only one
            // false byte.
            if (info != null)
            {
                writer.Write(true);
                //Ref
                PersonalSignatureMessagingWrapper psWrapper = new PersonalSignatureMessagingWrapper();

                // No flag is written here for Sign; its null handling belongs to the nested
                // wrapper, whose output follows the presence byte.
                psWrapper.Pack(writer, info.Sign);
                // SendAddress has no flag and is read back with ReadInt32, so it has to stay a
                // four-byte integer on both sides.
                writer.Write(info.SendAddress);
                if (info.EmdrID != null)
                {
                    writer.Write(true);
                    writer.Write(info.EmdrID);
                }
                else
                {
                    writer.Write(false);
                }
                // ProcessingState is likewise unflagged and read as an Int32, between the EmdrID
                // and Description blocks.
                writer.Write(info.ProcessingState);
                if (info.Description != null)
                {
                    writer.Write(true);
                    writer.Write(info.Description);
                }
                else
                {
                    writer.Write(false);
                }

                if (info.Organization != null)
                {
                    writer.Write(true);
                    writer.Write(info.Organization);
                }
                else
                {
                    writer.Write(false);
                }

                // LocalUid is written through PackObject before its specified flag, which reverses
                // the flag-then-value order used for the dates below. UnPack reads it in this same
                // order and unboxes it to Guid.
                PriteTra.Common.BinarySerializer.PackObject(writer, info.LocalUid);
                writer.Write(info.LocalUidSpecified);
                if (info.Kind != null)
                {
                    writer.Write(true);
                    writer.Write(info.Kind);
                }
                else
                {
                    writer.Write(false);
                }

                if (info.DocumentNumber != null)
                {
                    writer.Write(true);
                    writer.Write(info.DocumentNumber);
                }
                else
                {
                    writer.Write(false);
                }

                // Each date is preceded by its specified flag, and the date itself is always
                // written whether the flag is true or false. UnPack therefore always reads both
                // the flag and the date.
                writer.Write(info.CreationDateBeginSpecified);
                PriteTra.Common.BinarySerializer.PackObject(writer, info.CreationDateBegin);
                writer.Write(info.CreationDateEndSpecified);
                PriteTra.Common.BinarySerializer.PackObject(writer, info.CreationDateEnd);
                writer.Write(info.ReginstrationDateBeginSpecified);
                PriteTra.Common.BinarySerializer.PackObject(writer, info.ReginstrationDateBegin);
                writer.Write(info.ReginstrationDateEndSpecified);
                PriteTra.Common.BinarySerializer.PackObject(writer, info.ReginstrationDateEnd);

                if (info.PatientSnils != null)
                {
                    writer.Write(true);
                    writer.Write(info.PatientSnils);
                }
                else
                {
                    writer.Write(false);
                }

                if (info.PatientId != null)
                {
                    writer.Write(true);
                    writer.Write(info.PatientId);
                }
                else
                {
                    writer.Write(false);
                }
                // PageSpecified comes before Page, and Page is always written as an Int32 whatever
                // the flag says.
                writer.Write(info.PageSpecified);
                writer.Write(info.Page);

                // Matches goes through PackObject as a whole, so the SearchMatches content is
                // written by whatever that serializer uses for it.
                PriteTra.Common.BinarySerializer.PackObject(writer, info.Matches);

                System.Collections.Generic.List<AKUZ.Messaging.Error> errorList = info.ErrorList;
                // The error list uses the same scheme as SearchMatchesWrapper: flag true, count,
                // then each element through PackObject. An empty list reads back as empty, and
                // null as an absent list.
                if (errorList != null)
                {
                    writer.Write(true);
                    writer.Write(errorList.Count);
                    foreach (object ii in errorList)
                    {
                        PriteTra.Common.BinarySerializer.PackObject(writer, ii);
                    }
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
            if (reader.ReadBoolean()) //notNilFlag
            {
                AKUZ.Messaging.SearchRegistryMessage info =
                    new AKUZ.Messaging.SearchRegistryMessage();
                //Ref
                PersonalSignatureMessagingWrapper psWrapper = new PersonalSignatureMessagingWrapper();

                // The signature is read first, matching Pack, and cast directly to
                // PersonalSignatureMessaging.
                info.Sign = (AKUZ.Messaging.PersonalSignatureMessaging)psWrapper.UnPack(reader);
                info.SendAddress = reader.ReadInt32();
                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.EmdrID = reader.ReadString();
                }
                info.ProcessingState = reader.ReadInt32();
                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.Description = reader.ReadString();
                }

                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.Organization = reader.ReadString();
                }

                // The Guid is unboxed straight from UnpackObject, and only after it is
                // LocalUidSpecified read, mirroring Pack's order.
                info.LocalUid = (Guid)PriteTra.Common.BinarySerializer.UnpackObject(reader);
                info.LocalUidSpecified = reader.ReadBoolean();
                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.Kind = reader.ReadString();
                }

                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.DocumentNumber = reader.ReadString();
                }

                // The four flag and date pairs are read in the order Pack wrote them: creation
                // begin, creation end, registration begin, registration end.
                info.CreationDateBeginSpecified = reader.ReadBoolean();
                info.CreationDateBegin = (DateTime)PriteTra.Common.BinarySerializer.UnpackObject(reader);
                info.CreationDateEndSpecified = reader.ReadBoolean();
                info.CreationDateEnd = (DateTime)PriteTra.Common.BinarySerializer.UnpackObject(reader);
                info.ReginstrationDateBeginSpecified = reader.ReadBoolean();
                info.ReginstrationDateBegin = (DateTime)PriteTra.Common.BinarySerializer.UnpackObject(reader);
                info.ReginstrationDateEndSpecified = reader.ReadBoolean();
                info.ReginstrationDateEnd = (DateTime)PriteTra.Common.BinarySerializer.UnpackObject(reader);

                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.PatientSnils = reader.ReadString();
                }

                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.PatientId = reader.ReadString();
                }
                info.PageSpecified = reader.ReadBoolean();
                info.Page = reader.ReadInt32();

                // Matches is cast with as, so an unexpected type leaves it null instead of
                // throwing.
                info.Matches = PriteTra.Common.BinarySerializer.UnpackObject(reader) as AKUZ.Messaging.SearchMatches;

                if (reader.ReadBoolean()) //notNilFlag
                {
                    // The list capacity comes from the stored count, and each error is added with
                    // an as cast. The list length therefore matches count even if some entries end
                    // up null.
                    int count = reader.ReadInt32();
                    info.ErrorList = new List<AKUZ.Messaging.Error>(count);
                    for (int i = 0; i < count; i++)
                    {
                        info.ErrorList.Add(PriteTra.Common.BinarySerializer.UnpackObject(reader) as AKUZ.Messaging.Error);
                    }
                }

                return info;
            }
            else
            {
                return null;

            }

        }
    }
}
