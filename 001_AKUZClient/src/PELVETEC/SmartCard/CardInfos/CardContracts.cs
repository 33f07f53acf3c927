/*
 * Declares two data contracts read from the policy card: the issuing country and the card
 * identification record. Each property carries a BER field attribute with an application-class tag
 * number and a FieldIndex that gives the value's position. The country strings are marked with
 * code page 65001, which is UTF-8. CardCountryInfo is also marked for XmlSerializer. CardID is
 * what PolicyCard.GetCardID produces: it passes the raw value of the tag read from file 0003 to
 * BERConverter.DecodeBER<CardID>.
 */
using System.Xml.Serialization;
using System;
using AKUZ.SmartCard.BER;

namespace AKUZ.SmartCard.CardInfos
{
    /// <summary>
    /// страна выдавшая карту
    /// </summary>
    [System.Xml.Serialization.XmlRoot]
    public class CardCountryInfo
    {
        /// <summary>
        /// Both strings start with the Russian Federation values, and XmlSerializer builds the
        /// object through this constructor, so they stay in place when the matching elements are
        /// absent.
        /// </summary>
        public CardCountryInfo()
        {
            CoutryCode = "РОФ";
            CoutryCyrillicName = "Российская Федерация";
        }

        /// <summary>
        /// код страны
        /// </summary>
        [BERDataFieldString(0x31, CodePage = 65001, FieldIndex = 0, Type = BERTagType.Application)]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CoutryCode { get; set; }

        /// <summary>
        /// страна
        /// </summary>
        [BERDataFieldString(0x32, CodePage = 65001, FieldIndex = 1, Type = BERTagType.Application)]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CoutryCyrillicName { get; set; }
    }

    /// <summary>
    /// Идентификация карты
    /// </summary>
    [BERDataRootAttribute(0x1, Type=BERTagType.Application)]
    public class CardID
    {
        public CardID() { }

        /// <summary>
        /// номер карты
        /// </summary>
        [BERDataFieldBinary((byte)0x11, Type = BERTagType.Application, FieldIndex = 0)]
        public byte[] SerialNumber { get; set; }
        /// <summary>
        /// тип карты
        /// </summary>
        [BERDataFieldNumber((byte)0x12, Type = BERTagType.Application, FieldIndex = 1)]
        public byte CardType { get; set; }

        /// <summary>
        /// версия карты
        /// </summary>
        [BERDataFieldNumber((byte)0x13, Type = BERTagType.Application, FieldIndex = 2)]
        public short CardVersion { get; set; }

        /// <summary>
        /// код организации, выдавшей карту
        /// </summary>
        [BERDataFieldBinary((byte)0x14, Type = BERTagType.Application, FieldIndex = 3)]
        public byte[] InstitutionID { get; set; }

        /// <summary>
        /// Дополнительная информация.
        /// </summary>
        [BERDataFieldBinary((byte)0x15, Type = BERTagType.Application, FieldIndex = 4)]
        public byte[] AdditionalInfo { get; set; }
    }
}
