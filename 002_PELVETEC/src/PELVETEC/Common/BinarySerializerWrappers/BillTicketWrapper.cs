/*
 * Serializes a BillTicket as a presence flag, a flagged ersNumber, contractServiceType as an Int32
 * and price as a decimal, and UnPack reads them back in that order. BillCreateInfoWrapper uses it
 * for each element of its ticket list.
 */
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class BillTicketWrapper : IBinarySerializableWrapper
    {
      
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                BillTicket info = (BillTicket)value;

                if (info.ersNumber != null)
                {
                    writer.Write(true);
                    writer.Write(info.ersNumber);
                }
                else
                    writer.Write(false);


                // These two are written unconditionally. The reader takes four bytes and then
                // sixteen, so contractServiceType is an int and price is a decimal.
                writer.Write(info.contractServiceType);
                writer.Write(info.price);
                
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                BillTicket info = new BillTicket();

                if (reader.ReadBoolean() == true)
                    info.ersNumber = reader.ReadString();

                info.contractServiceType = reader.ReadInt32();
                info.price = reader.ReadDecimal();
                
                return info;
            }
            return null;
        }
    }
}
