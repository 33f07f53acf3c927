/*
 * Serializes a BillCreateInfo into a fixed sequence: a presence flag, then the organization
 * through ChildbirthCertOrgInfoWrapper, then a long run of fields. Every string in that run is
 * preceded by a presence flag, while every DateTime, the decimal amount and the ticket count are
 * written unconditionally. The ticket list comes last as a flag, an Int32 count and one
 * BillTicketWrapper record per element. UnPack reads field for field in the same order, so adding,
 * removing or reordering a field on one side misaligns every later read. Both methods must change
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class BillCreateInfoWrapper : IBinarySerializableWrapper
    {
      
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // A non-null value of another type throws InvalidCastException after the leading
                // true is already written, leaving that byte in the stream.
                BillCreateInfo info = (BillCreateInfo)value;
                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                // The nested wrapper writes its own presence flag, so a null medicalOrganization
                // costs one byte and reads back as null.
                wrapper.Pack(writer, info.medicalOrganization);

                // contractDate is written as raw ticks with no flag. The DateTimeKind is dropped,
                // and an unset date becomes zero ticks.
                writer.Write(info.contractDate.Ticks);

                if (info.contractNumber != null)
                {   
                    writer.Write(true);
                    writer.Write(info.contractNumber);
                }
                else
                    writer.Write(false);

                // In this layout billNumber is written before billDate, the opposite of
                // BillCloseInfoWrapper. The reader follows this order.
                if (info.billNumber != null)
                { 
                    writer.Write(true);
                    writer.Write(info.billNumber);
                }
                else
                    writer.Write(false);

                writer.Write(info.billDate.Ticks);
                
                if (info.bankCheckingAcc != null)
                { 
                    writer.Write(true);
                    writer.Write(info.bankCheckingAcc);
                }
                else
                    writer.Write(false);

                if (info.bankName != null)
                { 
                    writer.Write(true);
                    writer.Write(info.bankName);
                }
                else
                    writer.Write(false);

                if (info.bankBIK != null)
                { 
                    writer.Write(true);
                    writer.Write(info.bankBIK);
                }
                else
                    writer.Write(false);

                // billAmount uses the sixteen-byte decimal overload and is read back with
                // ReadDecimal, so the exact value and scale survive. For example, 1500.50 stays
                // 1500.50.
                writer.Write(info.billAmount);                

                if (info.billName != null)
                { 
                    writer.Write(true);
                    writer.Write(info.billName);
                }
                else
                    writer.Write(false);
                
                if (info.bankCorrAcc != null)
                { 
                    writer.Write(true);
                    writer.Write(info.bankCorrAcc);
                }
                else
                    writer.Write(false);
                
                if (info.dir_id != null)
                { 
                    writer.Write(true);
                    writer.Write(info.dir_id);
                }
                else
                    writer.Write(false);

                if (info.gb_id != null)
                { 
                    writer.Write(true);
                    writer.Write(info.gb_id);
                }
                else
                    writer.Write(false);

                if (info.registerNumber != null)
                { 
                    writer.Write(true);
                    writer.Write(info.registerNumber);
                }
                else
                    writer.Write(false);

                writer.Write(info.registerDate.Ticks);

                // month and year are strings, each behind its own flag, since the reader fills
                // them with ReadString.
                if (info.month != null)
                { 
                    writer.Write(true);
                    writer.Write(info.month);
                }
                else
                    writer.Write(false);

                if (info.year != null)
                { 
                    writer.Write(true);
                    writer.Write(info.year);
                }
                else
                    writer.Write(false);

                // ticketsCount is an Int32 stored on its own, separate from ticketArray.Count.
                // Neither method compares the two.
                writer.Write(info.ticketsCount);

                if (info.ticketArray != null)
                {
                    writer.Write(true);
                    // Example: two tickets are written as true, 2, then two BillTicketWrapper
                    // records, each opening with its own true. A null list writes a single false.
                    writer.Write(info.ticketArray.Count);

                    wrapper = new BillTicketWrapper();

                    foreach (BillTicket tick in info.ticketArray)
                    {
                        wrapper.Pack(writer, tick);
                    }
                }
                else
                    writer.Write(false);
                
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                BillCreateInfo info = new BillCreateInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                info.contractDate = new DateTime(reader.ReadInt64());
                   

                if (reader.ReadBoolean() == true)
                    info.contractNumber = reader.ReadString();
                
                if (reader.ReadBoolean() == true)
                    info.billNumber = reader.ReadString();

                info.billDate = new DateTime(reader.ReadInt64());
                
                if (reader.ReadBoolean() == true)
                    info.bankCheckingAcc = reader.ReadString();    

                if (reader.ReadBoolean() == true)
                    info.bankName = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.bankBIK = reader.ReadString();

                // ReadDecimal must sit between the bankBIK and billName reads, exactly where Pack
                // placed the amount.
                info.billAmount = reader.ReadDecimal();               

                if (reader.ReadBoolean() == true)
                    info.billName = reader.ReadString();
                
                if (reader.ReadBoolean() == true)
                    info.bankCorrAcc = reader.ReadString();
                
                if (reader.ReadBoolean() == true)
                    info.dir_id = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.gb_id = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.registerNumber = reader.ReadString();

                // registerDate is restored from ticks like the other dates, so its Kind comes back
                // Unspecified.
                info.registerDate = new DateTime(reader.ReadInt64());

                if (reader.ReadBoolean() == true)
                    info.month = reader.ReadString();

                if (reader.ReadBoolean() == true)
                    info.year = reader.ReadString();

                info.ticketsCount = reader.ReadInt32();

                if (reader.ReadBoolean() == true)
                {
                    // The list is created only when the flag is true, so a null ticketArray stays
                    // null while an empty one becomes an empty list. A count of zero or below adds
                    // nothing.
                    info.ticketArray = new List<BillTicket>();
                    int tickets = reader.ReadInt32();
                    wrapper = new BillTicketWrapper();

                    for (int i = 0; i < tickets; i++)
                    {
                        BillTicket tick = (BillTicket)wrapper.UnPack(reader);
                        info.ticketArray.Add(tick);
                    }
                }             
                
                return info;
            }
            return null;
        }
    }
}
