/*
 * Holds one state record and converts it to and from a compact binary form or a row of column
 * values. Pack writes the fields in a fixed order and the BinaryReader constructor reads them back
 * in that same order, so any field change must be made in both places. Null dates are written as
 * DateTime.MinValue ticks, and null strings as a false flag with no string after it.
 */
using System;
using System.IO;
using PriteTra.Common;

namespace AKUZ.Entities
{
    [Serializable]
    public struct StateStruct : IBinarySerializable
    {
        public int StateNumber;
        public DateTime? ActualDate;
        public DateTime? BeginDate;
        public int StateProfile;
        public string BranchName;
        public string BranchCode;
        public Guid BranchID;
        public Guid StateID;
        public string DivisionCode;

        public StateStruct(BinaryReader reader)
        {
            StateNumber = reader.ReadInt32();
            // Both dates are read as raw ticks first; a stored DateTime.MinValue comes back as
            // null, whether it was written for null or as a real value.
            ActualDate = new DateTime(reader.ReadInt64());
            BeginDate = new DateTime(reader.ReadInt64());

            if (ActualDate == DateTime.MinValue)
                ActualDate = null;

            if (BeginDate == DateTime.MinValue)
                BeginDate = null;

            StateProfile = reader.ReadInt32();

            // A true flag means a string follows; false means the field was null and nothing more
            // was written for it.
            if (reader.ReadBoolean())
                BranchName = reader.ReadString();
            else
                BranchName = null;

            if (reader.ReadBoolean())
                BranchCode = reader.ReadString();
            else
                BranchCode = null;

            // Each Guid takes exactly 16 bytes, matching what Guid.ToByteArray produces in Pack.
            BranchID = new Guid(reader.ReadBytes(16));
            StateID = new Guid(reader.ReadBytes(16));

            if (reader.ReadBoolean())
                DivisionCode = reader.ReadString();
            else
                DivisionCode = null;
        }

        /// <summary>
        /// Returns the same constant identifier for every instance.
        /// </summary>
        public string TypeId
        {
            get
            {
                return "StateStruct";
            }
        }

        public void Pack(BinaryWriter writer)
        {
            writer.Write(StateNumber);
            // Only ticks are written, so the DateTime Kind is not kept on a round trip.
            writer.Write(ActualDate == null ? DateTime.MinValue.Ticks : ActualDate.Value.Ticks);
            writer.Write(BeginDate == null ? DateTime.MinValue.Ticks : BeginDate.Value.Ticks);
            writer.Write(StateProfile);

            if (BranchName != null)
            {
                writer.Write(true);
                writer.Write(BranchName);
            }
            else
                writer.Write(false);

            if (BranchCode != null)
            {
                writer.Write(true);
                writer.Write(BranchCode);
            }
            else
                writer.Write(false);

            writer.Write(BranchID.ToByteArray());
            writer.Write(StateID.ToByteArray());

            if (DivisionCode != null)
            {
                writer.Write(true);
                writer.Write(DivisionCode);
            }
            else
                writer.Write(false);            
        }

        public StateStruct(object[] row)
        {
            // Column positions differ from the binary order: BeginDate is read last, from index 8.
            StateNumber = (int)   row[0];
            ActualDate  = (DateTime?)row[1];
            StateProfile = (int)row[2];
            BranchName  = (string)row[3];
            BranchCode  = (string)row[4];
            BranchID    = (Guid) row[5];
            StateID     = (Guid) row[6];
            DivisionCode= (string)row[7];
            BeginDate   = (DateTime?)row[8];
        }
    }
}
