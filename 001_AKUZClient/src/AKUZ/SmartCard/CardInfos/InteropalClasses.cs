using System;
using AKUZ.SmartCard.BER;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace AKUZ.SmartCard.CardInfos
{
    /// <summary>
    /// Номер карты (неизменяемый)
    /// </summary>
    [BERDataRoot(0x00, Type = BERTagType.Application)]
    public class ICCID
    {
        /// <summary>
        /// Код эмитента
        /// </summary>
        [BERDataFieldNumber(0x01, Type = BERTagType.Application, FieldIndex = 0)]
        public byte IssuerCode { get; set; }

        /// <summary>
        /// Номер карты 10 HEX цифр 0x0F - пусто
        /// </summary>
        [BERDataFieldBinary(0x02, Type = BERTagType.Application, FieldIndex = 1)]
        public byte[] IssuerData { get; set; }
    }


    /// <summary>
    /// Информация о сертификате подписавшего организации
    /// </summary>
    public class SecurityInformation
    {
        /// <summary>
        /// Данные от которых вычисляется хеш
        /// </summary>
        protected CByte raw_data;
        /// <summary>
        /// The certificate is extracted from raw_data on first access and cached afterwards. Any
        /// exception from CryptoAPI surfaces here, and nothing is cached in that case.
        /// </summary>
        public X509Certificate Certificate
        {
            get
            {
                if (certificate == null)
                {
                    certificate = CryptoAPI.GetCMSSignerCertificate(raw_data);
                }
                return certificate;
            }
        }
        /// <summary>
        /// This stays null until Certificate is read for the first time.
        /// </summary>
        protected X509Certificate certificate;
        /// <summary>
        /// Декодированное содержимое CMS
        /// </summary>
        protected CByte cc_signature;
        /// <summary>
        /// Decodes the CMS content once and caches it, then returns a 32-byte slice starting at
        /// offset 12. The decoded content must be at least 44 bytes long (12 + 32).
        /// </summary>
        public CByte Hash
        {
            get
            {
                if (cc_signature==null)
                {
                    cc_signature=(CByte)CryptoAPI.DecodeCMS(raw_data);
                }
                // The fixed offset and length assume the layout of the decoded content, so a
                // different structure would yield wrong bytes rather than an error.
                return cc_signature[12, 32];
            }
        }

        /// <summary>
        /// Инициализация объекта
        /// </summary>
        /// <param name="raw_data">Данные БЭР от корня ТЗ 260 до 263</param>
        public SecurityInformation(CByte raw_data)
        {
            // The reference is stored, not copied. Changing the caller's buffer before Certificate
            // or Hash is first read changes what gets decoded.
            this.raw_data = raw_data;
        }
    }

    /// <summary>
    /// Проверка полиса
    /// </summary>
    [BERDataRoot(0x04, Type = BERTagType.Application)]
    [XmlRoot]
    public class SMOInformation
    {
        /// <summary>
        /// ОГРН страхового медицинского учреждения, заполнивший полис
        /// </summary>
        [BERDataFieldString(0x51, Type=BERTagType.Application,CodePage=20127,FieldIndex=0)]
        [XmlElement]
        public string OGRN { get; set; }

        /// <summary>
        /// ОКАТО
        /// </summary>
        [BERDataFieldString(0x52, Type=BERTagType.Application,CodePage=20127,FieldIndex=1)]
        [XmlElement]
        public string OKATO { get; set; }

        /// <summary>
        /// Дата начала страхования BCD 4byte [YYYY MM DD]
        /// </summary>
        [BERDataFieldBCDDate(0x53, Type=BERTagType.Application,FieldIndex=2)]
        [XmlElement]
        public DateTime InsuranceStartDate { get; set; }

        /// <summary>
        /// Дата окончания страхования BCD 4byte (опционально)
        /// </summary>
        [BERDataFieldBCDDate(0x54, IsRequired=false, Type=BERTagType.Application,FieldIndex=3)]
        [XmlElement]
        public DateTime? InsuranceExpireDate { get; set; }

        /// <summary>
        /// Цифровая подпись СМО (опционально)
        /// </summary>
        [BERDataFieldConstructed(0x60, IsRequired=false, Type=BERTagType.Application,FieldIndex=4)]
        [XmlIgnore]
        public SMOInformationEDS EDS { get; set; }
    }

    /// <summary>
    /// Электронная подпись
    /// </summary>
    public class SMOInformationEDS
    {
        /// <summary>
        /// Подпись
        /// </summary>
        [BERDataFieldBinary(0x61, Type = BERTagType.Application, FieldIndex = 0)]
        public CByte Signature { get; set; }
        /// <summary>
        /// Подписавший сертификат
        /// </summary>
        [BERDataFieldBinary(0x62, Type = BERTagType.Application, FieldIndex = 1)]
        public CByte Certificate { get; set; }
    }
}
