/*
 * Serializes appointment records to and from a binary stream. Appointment writes its fields in
 * Pack and reads them back in its BinaryReader constructor, in exactly the same order.
 * AppointmentList passes both its list and reader constructors straight to the SerializableList
 * base. Optional values (Code, Name, PersonalId) are preceded by a boolean presence flag, while
 * Category and TreeType are written bare, so reader and writer must always change together.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using PriteTra.Common.CollectionWrappers;
using PriteTra.Common;

namespace PELVETEC.Common.MessageObjects
{
    [Serializable]
    public class AppointmentList : SerializableList<Appointment>
    {
        #region IBinarySerializable

        public override string TypeId
        {
            get { return "AppointmentList"; }
        }

        #endregion

        #region .ctor

        public AppointmentList(List<Appointment> choices)
            : base(choices) { }

        public AppointmentList(BinaryReader reader)
            : base(reader) { }

        #endregion
    }

    [Serializable]
    public class Appointment : IBinarySerializable
    {
        #region Properies

        public string TypeId
        {
            get { return "Appointment"; }
        }

        public object PrimaryKey;

        public string Code;

        public string Name;

        public string Category;

        public Int16 EntityID;

        public bool CommonAppointment;

        public string TreeType;

        /// <summary>
        /// id пользователя АСУ, если персональное назначение
        /// </summary>
        public Nullable<int> PersonalId;

        /// <summary>
        /// список кодов подразделений, к которым должно быть привязано назначение.
        /// </summary>
        public List<string> DivisionCodes;

        #endregion

        #region .ctor

        /// <summary>
        /// Leaves every field at its default, including a null PrimaryKey and a null DivisionCodes,
        /// so both must be set before Pack is called.
        /// </summary>
        public Appointment()
        {
        }

        /// <summary>
        /// Создает Appointment на основе данных из BinaryReader
        /// </summary>
        /// <param name="reader"></param>
        public Appointment(BinaryReader reader)
        {
            // Sixteen raw bytes matching Guid.ToByteArray in Pack, so after reading the key is
            // always a Guid.
            PrimaryKey = new Guid(reader.ReadBytes(16));
            if (reader.ReadBoolean())
                Code = reader.ReadString();
            if (reader.ReadBoolean())
                Name = reader.ReadString();
            // No presence flag comes before Category or TreeType, so Pack needs them to be
            // non-null strings for the stream to line up.
            Category = reader.ReadString();
            EntityID = reader.ReadInt16();
            CommonAppointment = reader.ReadBoolean();
            TreeType = reader.ReadString();
            if (reader.ReadBoolean())
                PersonalId = reader.ReadInt32();
            // Reading always produces a list; a packed count of 0 leaves it empty rather than
            // null.
            DivisionCodes = new List<string>();
            Int32 DivisionCodesCount = reader.ReadInt32();
            for (int i = 0; i < DivisionCodesCount; ++i)
            {
                DivisionCodes.Add(reader.ReadString());
            }
        }

        #endregion

        #region Interface methods and properties

        public void Pack(BinaryWriter writer)
        {
            // PrimaryKey is typed object but is cast to Guid here, so it must hold a Guid for
            // packing to succeed.
            writer.Write(((Guid)PrimaryKey).ToByteArray());
            if (Code != null)
            {
                writer.Write(true);
                writer.Write(Code);
            }
            else
                writer.Write(false);
            if (Name != null)
            {
                writer.Write(true);
                writer.Write(Name);
            }
            else
                writer.Write(false);
            writer.Write(Category);
            writer.Write(EntityID);
            writer.Write(CommonAppointment);
            writer.Write(TreeType);
            // Example: PersonalId 42 writes true and then the four-byte 42; null writes only
            // false, which the reader turns back into null.
            if (PersonalId != null)
            {
                writer.Write(true);
                writer.Write((Int32)PersonalId);
            }
            else
                writer.Write(false);
            writer.Write(DivisionCodes.Count);
            foreach (string c in DivisionCodes)
                writer.Write(c);
        }

        #endregion
    }
}
