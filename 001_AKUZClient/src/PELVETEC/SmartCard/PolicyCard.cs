/*
 * Reads the compulsory medical insurance policy card through an ICardReader by sending ISO 7816
 * commands with the base class's RunCommand and checking status words with CheckAnswer. Most Get
 * methods first navigate the card: SelectApplication selects foms_root and then, if asked,
 * FOMS_INS or FOMS_ID, and then an elementary file is selected by its two-byte identifier. They
 * then read one BER object from offset 0 of that file with ReadObject or ReadSecuredPartData and
 * decode it with BERConverter. Every binary read goes through BinaryRead, which splits long reads
 * into MAX_READ_LENGHT-byte chunks. The current selection lives on the card, so each read depends
 * on the select made just before it.
 */
using System;

using AKUZ.SmartCard.BER;
using AKUZ.SmartCard.Apdu;
using AKUZ.SmartCard.CardInfos;
using AKUZ.SmartCard.Helpers;
using System.Xml.Serialization;

namespace AKUZ.SmartCard
{
    /// <summary>
    /// работа с полисной картой ОМС
    ///     AID "A00000049999D64320" - для выбора приложения в случае работы через ACSv2 архитектуру
    /// </summary>
    public class PolicyCard: PolicyCardBase, IPolicySmartcardBase
    {
        public override string AtrTemplate { get { return "FOMSOMS"; } }

        public PolicyCard(ICardReader card): base(card) { }

        #region usefull methods

        /// <summary>
        /// Splits the identifier big-endian into two bytes, so 0x0201 becomes {0x02, 0x01} and the
        /// default 2 gives {0x00, 0x02}.
        /// </summary>
        public BERObject SelectFile(ushort addr = 2, bool IsDF = true, bool GetFCP = false)
        {
            return SelectFile((CByte)new byte[] { (byte)(addr >> 8), (byte)addr }, IsDF, GetFCP);
        }

        /// <summary>
        /// Sends SELECT (INS 0xA4). P1 4 selects by DF name and P1 2 selects an elementary file
        /// under the current DF. P2 0 asks for the control template and P2 0x0C asks for no
        /// response data. The parsed template is returned only when GetFCP is set; otherwise the
        /// status is checked and null is returned.
        /// </summary>
        public BERObject SelectFile(CByte address, bool IsDF = true, bool GetFCP = false)
        {
            // Under T=1 the template can come back in this same exchange, so Le 0 is requested.
            // Under T=0 it is fetched afterwards through GetResponce, so no Le is given here.
            var le = (baseCard.ActiveProtocol & SCARDPROTOCOL.PROTOCOL_T1) > 0
                ? (short)0 : (short)-1;

            // Le is used only when GetFCP is set; a plain select always passes -1.
            var response = base.RunCommand(0, 0xA4, IsDF ? (byte)4 : (byte)2,
                GetFCP ? (byte)0 : (byte)0xC, (byte)address.Length,
                GetFCP ? le : (short)-1, (byte[])address);

            if (GetFCP)
            {
                var offset = 0;
                // Under T=1 the template is in this response, and an empty answer yields null
                // instead of a parse.
                if ((baseCard.ActiveProtocol & SCARDPROTOCOL.PROTOCOL_T1) != 0)
                    return (response.Data == null || response.Data.Length == 0) ? null : BERObject.Parse((CByte)response.Data, ref offset);

                // Under T=0, SW1 0x6C carries the usable length in SW2, so it skips CheckAnswer.
                // Any other status goes through CheckAnswer before SW2 is used as the GetResponce
                // length.
                if (response.SW1 != 0x6C)
                    CheckAnswer(response);
                return BERObject.Parse(GetResponce(response.SW2), ref offset);
            }
            else
            {
                CheckAnswer(response);
                return null;
            }
        }



        /// <summary>
        /// Identical to SelectFile except that under T=0 it lets SW1 0x61, which means SW2 bytes
        /// are waiting to be fetched, pass unchecked instead of 0x6C. GetPatientInformation uses
        /// this variant to select the application by AID.
        /// </summary>
        public BERObject SelectFile2(CByte address, bool IsDF = true, bool GetFCP = false)
        {
            var le = (baseCard.ActiveProtocol & SCARDPROTOCOL.PROTOCOL_T1) > 0
                ? (short)0 : (short)-1;

            var response = base.RunCommand(0, 0xA4, IsDF ? (byte)4 : (byte)2,
                GetFCP ? (byte)0 : (byte)0xC, (byte)address.Length,
                GetFCP ? le : (short)-1, (byte[])address);

            if (GetFCP)
            {
                var offset = 0;
                if ((baseCard.ActiveProtocol & SCARDPROTOCOL.PROTOCOL_T1) != 0)
                    return (response.Data == null || response.Data.Length == 0) ? null : BERObject.Parse((CByte)response.Data, ref offset);

                if (response.SW1 != 0x61)
                    CheckAnswer(response);
                return BERObject.Parse(GetResponce(response.SW2), ref offset);
            }
            else
            {
                CheckAnswer(response);
                return null;
            }
        }

        /// <summary>
        /// Возвращает данные из двоичного файла начиная с указанного положения.
        /// </summary>
        /// <param name="offset">положение считываемых данных</param>
        /// <param name="length">длина считываемых данных</param>
        /// <returns></returns>
        public virtual CByte BinaryRead(short offset, short length)
        {
            // Lengths below MAX_READ_LENGHT (0xDC = 220) go out as a single READ BINARY (INS
            // 0xB0), with the offset split into a high byte in P1 and a low byte in P2.
            if ((length / MAX_READ_LENGHT) == 0)
            {
                var response = base.RunCommand(0, 0xB0, (byte)(offset >> 8),
                    (byte)offset, 0, (byte)length);

                CheckAnswer(response);
                return (CByte)response.Data;
            }
            else
            {
                CByte ret = (CByte)0;

                int i = offset;
                // Reads full 220-byte chunks while a whole chunk ends strictly before offset +
                // length. For offset 0 and length 500 it reads at 0 and at 220, then stops with i
                // = 440.
                for (; i + MAX_READ_LENGHT - offset < length; i += MAX_READ_LENGHT)
                {
                    var response = base.RunCommand(0, 0xB0, (byte)(i >> 8),
                        (byte)i, 0, (byte)MAX_READ_LENGHT);

                    CheckAnswer(response);
                    ret += response.Data;
                }

                // Reads the remainder last, here 500 - 440 = 60 bytes. For an exact multiple such
                // as 440, the loop stops at i = 220 and this step reads the last full chunk.
                if (i < offset + length)
                {
                    var response = base.RunCommand(0, 0xB0, (byte)(i >> 8),
                        (byte)i, 0, (byte)(offset + length - i));

                    CheckAnswer(response);
                    ret += response.Data;
                }

                return ret;
            }
        }

        // получить данные тег
        public CByte GetData(byte P1, byte P2)
        {
            // GET DATA (INS 0xCA) for the tag in P1/P2, expecting 2 bytes;
            // GetCurrentSMOInformation uses the result as a file identifier.
            var response = base.RunCommand(0, 0xCA, P1, P2, 0, 2);
            CheckAnswer(response);
            return (CByte)response.Data;
        }

        #endregion

        #region card information

        public SecurityInformation GetSecurityInformation()
        {
            // The secured-part description is file 0202 inside FOMS_ID, read whole as one BER
            // object including tag and length.
            SelectApplication(PolicyApplication.ID);
            SelectFile(_0202, false, false);

            var bufDataSize = this.ReadSecuredPartData();
            return new SecurityInformation((CByte)bufDataSize);
        }

        /// <summary>
        /// Идентификация карты (дополнительно весь тег)
        /// </summary>
        /// <returns></returns>
        public override CardID GetCardID()
        {
            // PolicyApplication.Root falls to the default branch of SelectApplication, so only
            // foms_root is selected before file 0003.
            SelectApplication(PolicyApplication.Root);
            SelectFile(_0003, false, false);
            var raw_data = ReadObject(CardDataTags.CardID_ROOT, BERTagType.Application);
            // ReadObject returns null when the file is empty or holds another tag. Otherwise only
            // the object's value, without tag and length, is decoded.
            return (raw_data == null) ? null : BERConverter.DecodeBER<CardID>(raw_data.RawValue);
        }


        /// <summary>
        /// Серийный номер ИКК (дополнительно весь тег)
        /// </summary>
        /// <returns></returns>
        public ICCID GetICCD()
        {
            // Same pattern as GetCardID, using file 0002 and the ICCID root tag.
            SelectApplication(PolicyApplication.Root);
            SelectFile(_0002, false, false);
            var raw_data = ReadObject(CardDataTags.ICCID_ROOT, BERTagType.Application);
            return (raw_data == null) ? null : BERConverter.DecodeBER<ICCID>(raw_data.RawValue);
        }

        /// <summary>
        /// Информация о владельце карты
        /// </summary>
        /// <returns></returns>
        public CardInfo GetOwnerInformation()
        {
            SelectApplication(PolicyApplication.ID);
            SelectFile(_0201, false, false);
            var raw_data = ReadObject(CardDataTags.SMO_Policy_ROOT, BERTagType.Application);
            return (raw_data == null) ? null : BERConverter.DecodeBER<CardInfo>(raw_data.RawValue);
        }

        /// <summary>
        /// Информация о текущей СМО
        /// </summary>
        /// <returns></returns>
        public SMOInformation GetCurrentSMOInformation()
        {
            SelectApplication(PolicyApplication.INS);
            // The card names the file holding the current insurer's data through GET DATA. Only an
            // answer of exactly two bytes is used as a file identifier; any other length returns
            // null.
            var file = GetData(0x01, 0xB0);
            if ((file.Length > 0) && (file.Length == 2))
            {
                SelectFile(file, false, false);
                var raw_data = ReadObject(CardDataTags.SMO_ROOT, BERTagType.Application);
                return (raw_data == null) ? null : BERConverter.DecodeBER<SMOInformation>(raw_data.RawValue);
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Информация о пациенте
        /// </summary>
        /// <returns></returns>
        public PatientInformation GetPatientInformation()
        {
            // Selects the application by the AppSocID AID with the template requested, using the
            // variant that lets 0x61 through, before records are read.
            SelectFile2(AppSocID, true, true);

            // READ RECORD (INS 0xB2) of record 1. P2 0x0C, in ISO 7816-4 encoding, means short
            // file identifier 1 with the record number taken from P1. Le 0 is tried first.
            var response = base.RunCommand(0, 0xB2, 0x01, 0x0C, 0x00, 0x00, new byte[0]);

            // SW1 0x6C reports the exact record length in SW2, so the command is repeated with
            // that Le.
            if (response.SW1 == 0x6C)
            {
                response = base.RunCommand(0, 0xB2, 0x01, 0x0C, 0x00,
                    response.SW2, new byte[0]);
            }

            PatientData data = null;

            // Without data in record 1 the whole result is null, even if record 2 exists.
            if (response.Data != null && response.Data.Length > 0)
            {
                var offset = 0;
                data = BERConverter.DecodeBER<PatientData>(BERObject.Parse((CByte)response.Data, ref offset).RawValue);
            }
            else
                return null;

            // Record 2 holds the document part and is optional. An empty answer leaves Doc null
            // while Data is still returned.
            response = base.RunCommand(0, 0xB2, 0x02, 0x0C, 0x00, 0x00, new byte[0]);
            if (response.SW1 == 0x6C)
            {
                response = base.RunCommand(0, 0xB2, 0x02, 0x0C, 0x00, response.SW2, new byte[0]);
            }

            PatientDoc doc = null;
            if (response.Data != null && response.Data.Length > 0)
            {
                var offset = 0;
                doc = BERConverter.DecodeBER<PatientDoc>(BERObject.Parse((CByte)response.Data, ref offset).RawValue);
            }

            return new PatientInformation() { Data = data, Doc = doc };
        }

        #endregion

        #region special methods

        /// <summary>
        /// Выбор текущего приложения
        /// </summary>
        /// <param name="app"></param>
        public virtual void SelectApplication(PolicyApplication app)
        {
            // Every call starts from foms_root, so the INS or ID selection below always follows
            // the root selection, whatever was selected before.
            SelectFile(FOMS_ROOT_, true);

            switch (app)
            {
                case PolicyApplication.INS:
                    SelectFile(FOMS_INS_, true);
                    break;
                case PolicyApplication.ID:
                    SelectFile(FOMS_ID_, true);
                    break;
                // Root and any other value stop at foms_root.
                default:
                    return;
            }
        }

        /// <summary>
        /// получить информацию о защищенной части ПК
        /// </summary>
        /// <returns></returns>
        protected byte[] ReadSecuredPartData()
        {
            // Reads the byte at offset 1, the first BER length byte, which assumes a one-byte tag
            // at offset 0. A value of 0 means the part is not filled, and an empty array is
            // returned.
            int data = BinaryRead(0x1, 1)[0];
            if (data == 0)
            {
                return new byte[0];
            }

            // In long form (bit 7 set), the low seven bits count the length bytes that follow. In
            // short form temp stays 0 and data already is the value length.
            var temp = ((data & 0x80) == 0x80) ? (data & (~0x80)) : 0;
            if (temp > 0)
            {
                data = ToInt32((byte[])BinaryRead(0x2, (short)temp));
            }

            // The total is value length + extra length bytes + tag byte + first length byte. Long
            // form 0x82 0x01 0x2C gives 300 + 2 + 2 = 304, and short form 0x45 gives 69 + 0 + 2 =
            // 71. That many bytes are then read from offset 0.
            data += temp + 2;

            return (byte[])BinaryRead(0x0, (short)data);
        }

        /// <summary>
        /// конвертация массива в целое число
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected int ToInt32(byte[] data)
        {
            // Folds the bytes big-endian, so {0x01, 0x2C} gives 0x012C = 300. An empty array
            // throws IndexOutOfRangeException, and any bytes beyond four shift the first ones out
            // of the int.
            int i = data[0];
            for (int j = 1; j < data.Length; j++)
            {
                i = (i << 8);
                i |= data[j];
            }

            return i;
        }


        /// <summary>
        /// считывание графа главного тега
        /// </summary>
        /// <param name="RootId">Id главного графа</param>
        /// <returns></returns>
        protected virtual BERObject ReadObject(CardDataTags RootId, BERTagType type)
        {
            // Reads the object in pieces: the tag byte at 0, the first length byte at 1, any
            // further length bytes from 2, then the value. It joins them for BERObject.Parse.
            var tagbyte = BinaryRead(0x00, 0x01);
            if (tagbyte[0] == 0)
            {
                // не заполнен
                return null;
            }

            var tag = (BERTag)tagbyte;
            // A different tag identifier or class means the file does not hold the requested
            // object, and null is returned instead of an exception.
            if (tag.Identifier != (int)RootId || tag.Type != type)
            {
                // нет заполнения графа
                return null;
            }

            var data = BinaryRead(0x01, 0x01);

            if (data[0] == 0)
            {
                // не заполнен
                return null;
            }

            // With bit 7 set, data[0] & 0x7F length bytes follow at offset 2 and are appended, so
            // BERLength sees the whole length field, for example 0x81 0xC8 for 200.
            if (BinaryOperations.GetBitState(data[0], 7))
            {
                // длинная форма длины графа
                data += BinaryRead(0x02, (short)(data[0] & 0x7F));
            }

            var length = (BERLength)data;

            CByte Value = null;
            if (length.Value > 0)
            {
                // The value starts right after the tag and the full length field, and its size is
                // the decoded length.
                Value = BinaryRead((short)(tag.RawValue.Length + length.LengthByteCount), (short)length.Value);
            }

            var offset = 0;
            return BERObject.Parse(tag.RawValue + length.RawValue + Value, ref offset);
        }

        #endregion

        #region Private Static implementation
        /// <summary>
        /// Файл, содержащий идентификацию карты. Файл располагается в корневой директории карты
        /// </summary>
        protected static readonly CByte _0003 = (CByte)"0003";
        /// <summary>
        /// Файл, содержащий серийный номер ИКК. Файл располагается в корневой директории карты.
        /// </summary>
        protected static readonly CByte _0002 = (CByte)"0002";

        /// <summary>
        /// Название Корневого приложения
        /// </summary>
        protected static readonly CByte FOMS_ROOT_ = (CByte)"foms_root";
        /// <summary>
        /// Название приложения с данными страховой медицинской организации
        /// </summary>
        protected static readonly CByte FOMS_INS_ = (CByte)"FOMS_INS";
        /// <summary>
        /// Название приложения с данными персонализации
        /// </summary>
        protected static readonly CByte FOMS_ID_ = (CByte)"FOMS_ID";

        /// <summary>
        /// Файл с информацией о владельце карты.
        /// Файл располагается в FOMS_ID.
        /// </summary>
        protected static readonly CByte _0201 = (CByte)"0201";
        /// <summary>
        /// Файл с информацией о защищенной части ПК.
        /// Файл располагается в FOMS_ID.
        /// </summary>
        protected static readonly CByte _0202 = (CByte)"0202";

        protected static readonly CByte _8010 = (CByte)"8010";

        /// <summary>
        /// максимальное количество byte одно время возвращаемое полисной картой
        /// </summary>
        protected static readonly int MAX_READ_LENGHT = 0xDC;

        /// <summary>
        /// идентификатор основного приложения
        /// </summary>
        protected static readonly CByte AppSocID = (CByte)StringExtensions.FromHexString("A00000049999D64320");

        #endregion
    }
}
