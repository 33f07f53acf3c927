using System;
using System.Linq;
using AKUZ.SmartCard.BER;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace AKUZ.SmartCard.CardInfos
{
    /// <summary>
    /// Информация об абоненте
    /// </summary>
    [BERDataRoot(0x02,Type=BERTagType.Application)]
    [XmlRoot]
    public class CardInfo
    {
        /// <summary>
        /// Номер полиса ОМС, Р-21
        /// </summary>
        [BERDataFieldString(0x26, Type = BERTagType.Application, CodePage = 20127, FieldIndex = 0)]
        [XmlElement]
        public string PolicyNumber { get; set; }


        /// <summary>
        /// Часть ФИО
        /// </summary>
        [BERDataFieldString(0x21, Type = BERTagType.Application, CodePage = 65001, FieldIndex = 1)]
        [XmlElement]
        public string Identity_1 { get; set; }


        /// <summary>
        /// Часть ФИО
        /// </summary>
        [BERDataFieldString(0x22, Type = BERTagType.Application, CodePage = 65001, FieldIndex = 2)]
        [XmlElement]
        public string Identity_2 { get; set; }


        /// <summary>
        /// Часть ФИО (Не Обяз)
        /// </summary>
        [BERDataFieldString(0x23, IsRequired = false, Type = BERTagType.Application, CodePage = 65001, FieldIndex = 3)]
        [XmlElement]
        public string Identity_3 { get; set; }


        /// <summary>
        /// Пол
        /// </summary>
        [BERDataFieldNumber(0x25, Type = BERTagType.Application, FieldIndex = 4)]
        [XmlElement]
        public byte? Sex { get; set; }


        /// <summary>
        /// Дата рождения BCD 4byte [YYYY MM DD]
        /// </summary>
        [BERDataFieldBCDDate(0x24, Type = BERTagType.Application, FieldIndex = 5)]
        [XmlElement]
        public DateTime? BirthDate { get; set; }


        /// <summary>
        /// Гражданство [0x30] (Не Обяз)
        /// </summary>
        [BERDataFieldConstructed(0x30, IsRequired = false, Type = BERTagType.Application, FieldIndex = 6)]
        [XmlElement]
        public CardCountryInfo Citizenship { get; set; }

        /// <summary>
        /// СНИЛС (Не Обяз)
        /// </summary>
        [BERDataFieldString(0x27, CodePage = 20127, IsRequired = false, Type = BERTagType.Application, FieldIndex = 7)]
        [XmlElement]
        public string SNILS { get; set; }


        /// <summary>
        /// Дата окончания действия карты BCD 4byte (Не Обяз)
        /// </summary>
        [BERDataFieldBCDDate(0x28, IsRequired = false, Type = BERTagType.Application, FieldIndex = 8)]
        [XmlElement]
        public DateTime? ExpireDate { get; set; }

        /// <summary>
        /// Место рождения (Не Обяз)
        /// </summary>
        [BERDataFieldString(0x29, CodePage = 65001, IsRequired = false, Type = BERTagType.Application, FieldIndex = 9)]
        [XmlElement]
        public string BirthPlace { get; set; }

        /// <summary>
        /// Дата создания BCD 4byte (Не Обяз)
        /// </summary>
        [BERDataFieldBCDDate(0x2A, IsRequired = false, Type = BERTagType.Application, FieldIndex = 10)]
        [XmlElement]
        public DateTime? IssueDate { get; set; }


        /// <summary>
        /// Фотография (Не Обяз)
        /// </summary>
        [BERDataFieldConstructed(0x40, IsRequired = false, Type = BERTagType.Application, FieldIndex = 11)]
        [XmlElement]
        public CardPhoto Photo { get; set; }
    }



    /// <summary>
    /// Фото застрахованного
    /// </summary>
    [XmlRoot]
    public class CardPhoto
    {
        /// <summary>
        /// Тип [0x01 - полноцветная 110x79 (компл.1); 0x02 - полноцветная 71х88 (компл.3); ]
        /// </summary>
        [BERDataFieldNumber(0x41, Type = BERTagType.Application, FieldIndex = 0)]
        [XmlElement]
        public byte Type { get; set; }


        /// <summary>
        /// Данные изображения
        /// </summary>
        [BERDataFieldImage(0x42,Type=BERTagType.Application,FieldIndex=1)]
        [BERDataFieldSpecialEncdoingRule("Pack")]
        [XmlIgnore]
        public Image Image { get; set; }


        /// <summary>
        /// Изображение в base64
        /// </summary>
        [XmlElement("Image")]
        public string ImageBase64 
        {
            // The getter re-encodes the current Image as JPEG on every read, so the XML text is
            // never the original bytes and each round trip through XML is lossy. A null Image
            // gives a null string, which XmlSerializer leaves out of the output.
            get
            {
                string res=null;
                if (Image!=null)
                {
                    // This stream is not disposed. Setting Position to 0 has no effect on ToArray,
                    // which always copies the whole buffer.
                    MemoryStream s = new MemoryStream();
                    Image.Save(s, System.Drawing.Imaging.ImageFormat.Jpeg);
                    s.Position=0;
                    res=Convert.ToBase64String(s.ToArray());
                }
                return res;
            }
            // A null or empty value is ignored rather than clearing Image, so deserializing a
            // missing element keeps whatever picture was already set.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // The stream is kept open on purpose: GDI+ requires the source stream of
                    // Image.FromStream to stay alive for the image's lifetime, so a using block
                    // here would break later saves. Invalid base64 throws FormatException, and
                    // non-image bytes throw ArgumentException.
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(value));
                    Image = Image.FromStream(ms);
                }
            }
        }

        /// <summary>
        /// Упаковывает фотографию в байты в формате JPEG
        /// </summary>
        /// <returns>Фотография в формате JPEG</returns>
        public byte[] Pack()
        {
            // No photo packs to an empty array rather than null, so the encoder always receives a
            // byte array.
            if (Image==null)
                return new byte[] {};
            // Disposing this stream is fine because ToArray copies the bytes out before the stream
            // is released.
            using (MemoryStream s=new MemoryStream())
            {
                // Always JPEG, whatever the source format, so the encoded card bytes match what
                // ImageBase64 produces.
                Image.Save(s, System.Drawing.Imaging.ImageFormat.Jpeg);
                return s.ToArray();
            }
        }
    }
}
