/*
 * Writes the barcode's settings into a SerializationInfo as name/value pairs, one AddValue call
 * per property, with each entry name fetched at run time from ResourceStrings.LookupString using a
 * numeric key. The method only reads current property values and changes no state, so the stored
 * data is whatever the properties return at the moment of the call. Values that are not stored as
 * returned are first reduced to strings: colors and several font flags through ToString, each font
 * split into family name, point size and style, and padding and quiet-zone settings through their
 * own Serialize methods. Entries are found by name when read, so the order of the calls does not
 * matter, but SerializationInfo rejects a name added twice, so every looked-up name has to be
 * distinct.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
    {
    #region BarcodeProfessional

    public partial class BarcodeProfessional : System.Runtime.Serialization.ISerializable, System.Xml.Serialization.IXmlSerializable, IDisposable, ICloneable
        {
        /// <summary>
        /// Fills info with one entry per setting and returns nothing. The context parameter is
        /// never read, so the output is the same for every streaming destination. It only adds
        /// entries, so running it twice on the same info would try to add each name again and hit
        /// the duplicate-name exception.
        /// </summary>
        private void AddSerializedValues( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            {
            // The key passed to LookupString selects a stored name rather than being the name
            // itself. Changing a key changes the entry name, and anything that reads the data back
            // by the old name will no longer find the entry.
            info.AddValue( ResourceStrings.LookupString( 641621011 ), AddChecksum );
            info.AddValue( ResourceStrings.LookupString( 641621005 ), AntiAlias );
            info.AddValue( ResourceStrings.LookupString( 641621117 ), AutoSize );
            // The Aztec settings are grouped here: format, error correction, module size, rune,
            // byte-encoding name and tilde processing. Each is written exactly as the property
            // returns it.
            info.AddValue( ResourceStrings.LookupString( 641613717 ), AztecCodeFormat );
            info.AddValue( ResourceStrings.LookupString( 641621100 ), AztecCodeErrorCorrection );
            info.AddValue( ResourceStrings.LookupString( 641621059 ), AztecCodeModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641618853 ), AztecCodeRune );
            info.AddValue( ResourceStrings.LookupString( 641618833 ), AztecCodeByteEncodingName );
            info.AddValue( ResourceStrings.LookupString( 641618929 ), AztecCodeProcessTilde );
            // Colors are stored as the text from ToString rather than as color values, so
            // restoring them means parsing that exact text form. BarColor, BorderColor, ForeColor
            // and TextForeColor follow the same pattern further down.
            info.AddValue( ResourceStrings.LookupString( 641618901 ), BackColor.ToString() );
            // BarcodePadding is reduced by its own Serialize method to a single entry, so its
            // parts do not appear as separate entries. Serialize is called on the property
            // directly, without a null check.
            info.AddValue( ResourceStrings.LookupString( 641618885 ), BarcodePadding.Serialize() );
            info.AddValue( ResourceStrings.LookupString( 641618738 ), BarcodeUnit );
            info.AddValue( ResourceStrings.LookupString( 641618732 ), BarColor.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641618707 ), BarHeight );
            info.AddValue( ResourceStrings.LookupString( 641618691 ), BarRatio );
            info.AddValue( ResourceStrings.LookupString( 641618802 ), BarWidth );
            info.AddValue( ResourceStrings.LookupString( 641618785 ), BarWidthAdjustment );
            info.AddValue( ResourceStrings.LookupString( 641618778 ), BearerBarStyle );
            info.AddValue( ResourceStrings.LookupString( 641618615 ), BearerBarWidth );
            info.AddValue( ResourceStrings.LookupString( 641618604 ), BorderColor.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641618590 ), BorderWidth );
            info.AddValue( ResourceStrings.LookupString( 641618568 ), BottomMargin );
            info.AddValue( ResourceStrings.LookupString( 641618683 ), CodabarStartChar );
            info.AddValue( ResourceStrings.LookupString( 641618642 ), CodabarStopChar );
            // Code is written here, alongside the Code128 and Code16k options. AddValue accepts a
            // null value, so an entry is produced even when the property returns null.
            info.AddValue( ResourceStrings.LookupString( 641622960 ), Code );
            info.AddValue( ResourceStrings.LookupString( 641618632 ), Code128CharSet );
            info.AddValue( ResourceStrings.LookupString( 641618469 ), Code16kMode );
            info.AddValue( ResourceStrings.LookupString( 641618455 ), CodeAlignment );
            info.AddValue( ResourceStrings.LookupString( 641618435 ), DataMatrixEncoding );
            info.AddValue( ResourceStrings.LookupString( 641604440 ), DataMatrixFormat );
            info.AddValue( ResourceStrings.LookupString( 641618532 ), DataMatrixModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641618527 ), DataMatrixProcessTilde );
            info.AddValue( ResourceStrings.LookupString( 641618364 ), DisplayChecksum );
            info.AddValue( ResourceStrings.LookupString( 641618346 ), DisplayCode );
            info.AddValue( ResourceStrings.LookupString( 641618308 ), DisplayLightMarginIndicator );
            info.AddValue( ResourceStrings.LookupString( 641618406 ), DisplayStartStopChar );
            info.AddValue( ResourceStrings.LookupString( 641618393 ), EanUpcSupplement );
            info.AddValue( ResourceStrings.LookupString( 641618224 ), EanUpcSupplementCode );
            info.AddValue( ResourceStrings.LookupString( 641618219 ), EanUpcSupplementSeparation );
            info.AddValue( ResourceStrings.LookupString( 641618292 ), EanUpcSupplementTopMargin );
            info.AddValue( ResourceStrings.LookupString( 641618260 ), Extended );
            // The font is not stored as one value. Its family name, a size taken from
            // FontSizeInPoints rather than from the font object, and its style text become three
            // entries, and all three are needed to rebuild it. Font is dereferenced here with no
            // null check.
            info.AddValue( ResourceStrings.LookupString( 641618267 ), Font.FamilyName );
            info.AddValue( ResourceStrings.LookupString( 641618251 ), FontSizeInPoints );
            info.AddValue( ResourceStrings.LookupString( 641618107 ), Font.Style.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641618068 ), ForeColor.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641618052 ), GuardBar );
            info.AddValue( ResourceStrings.LookupString( 641618059 ), GuardBarHeight );
            info.AddValue( ResourceStrings.LookupString( 641618144 ), Height );
            info.AddValue( ResourceStrings.LookupString( 641618133 ), HibcFormatHumanReadableText );
            info.AddValue( ResourceStrings.LookupString( 641617975 ), HumanReadableText );
            info.AddValue( ResourceStrings.LookupString( 641617967 ), Isbt128DataStructure );
            info.AddValue( ResourceStrings.LookupString( 641617922 ), EanUpcSupplementCode );
            info.AddValue( ResourceStrings.LookupString( 641618043 ), MaxiCodeMode );
            info.AddValue( ResourceStrings.LookupString( 641618006 ), MaxiCodeProcessTilde );
            info.AddValue( ResourceStrings.LookupString( 641617993 ), MaxiCodeSymbolCount );
            info.AddValue( ResourceStrings.LookupString( 641619875 ), MaxiCodeSymbolIndex );
            // The MicroPDF417 and Micro QR versions are written here. The rectangular Micro QR
            // version has its own entry near the end.
            info.AddValue( ResourceStrings.LookupString( 641625554 ), MicroPdf417Version );
            info.AddValue( ResourceStrings.LookupString( 641625424 ), MicroQRCodeVersion );
            info.AddValue( ResourceStrings.LookupString( 641619845 ), MsiChecksum );
            // The PDF417 file id, segment count and segment index come first. The layout settings
            // follow: aspect ratio, columns, compaction, error level, rows, truncation and byte
            // encoding.
            info.AddValue( ResourceStrings.LookupString( 641619959 ), Pdf417FileId );
            info.AddValue( ResourceStrings.LookupString( 641619938 ), Pdf417SegmentCount );
            info.AddValue( ResourceStrings.LookupString( 641619931 ), Pdf417SegmentIndex );
            info.AddValue( ResourceStrings.LookupString( 641622148 ), Pdf417AspectRatio );
            info.AddValue( ResourceStrings.LookupString( 641613781 ), Pdf417Columns );
            info.AddValue( ResourceStrings.LookupString( 641619772 ), Pdf417CompactionType );
            info.AddValue( ResourceStrings.LookupString( 641619735 ), Pdf417ErrorCorrectionLevel );
            info.AddValue( ResourceStrings.LookupString( 641613761 ), Pdf417Rows );
            info.AddValue( ResourceStrings.LookupString( 641619824 ), Pdf417Truncated );
            info.AddValue( ResourceStrings.LookupString( 641619822 ), Pdf417ByteEncodingName );
            info.AddValue( ResourceStrings.LookupString( 641619779 ), PharmacodeBarsSpacing );
            info.AddValue( ResourceStrings.LookupString( 641619623 ), PharmacodeThickBarWidth );
            info.AddValue( ResourceStrings.LookupString( 641619589 ), PharmacodeThinBarWidth );
            info.AddValue( ResourceStrings.LookupString( 641619706 ), PlanetHeightShortBar );
            info.AddValue( ResourceStrings.LookupString( 641619677 ), PlanetHeightTallBar );
            info.AddValue( ResourceStrings.LookupString( 641619511 ), PostnetHeightShortBar );
            info.AddValue( ResourceStrings.LookupString( 641619499 ), PostnetHeightTallBar );
            info.AddValue( ResourceStrings.LookupString( 641619470 ), Postal4StateBarsSpacing );
            info.AddValue( ResourceStrings.LookupString( 641619564 ), Postal4StateTrackerBarHeight );
            info.AddValue( ResourceStrings.LookupString( 641619535 ), Postal4StateTrackerBarWidth );
            info.AddValue( ResourceStrings.LookupString( 641619369 ), Postal4StateAddStartStopChar );
            // The QR Code byte-encoding name, encoding, error level, version, module size and
            // tilde flag are stored here. The QR mask is written separately, after the Ultracode
            // settings.
            info.AddValue( ResourceStrings.LookupString( 641619444 ), QRCodeByteEncodingName );
            info.AddValue( ResourceStrings.LookupString( 641619433 ), QRCodeEncoding );
            info.AddValue( ResourceStrings.LookupString( 641625547 ), QRCodeErrorCorrectionLevel );
            info.AddValue( ResourceStrings.LookupString( 641619398 ), QRCodeVersion );
            info.AddValue( ResourceStrings.LookupString( 641619250 ), QRCodeModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641619241 ), QRCodeProcessTilde );
            info.AddValue( ResourceStrings.LookupString( 641619202 ), QuietZoneWidth );
            info.AddValue( ResourceStrings.LookupString( 641619327 ), Rotate );
            info.AddValue( ResourceStrings.LookupString( 641602823 ), SegmentsPerRow );
            // No line is conditional, so every symbology's options are written whatever Symbology
            // currently holds. The stored data therefore always carries the full set of settings,
            // not just those that apply to the chosen symbology.
            info.AddValue( ResourceStrings.LookupString( 641619308 ), Symbology );
            info.AddValue( ResourceStrings.LookupString( 641619292 ), TelepenEncoding );
            // Text has its own entry, separate from Code and HumanReadableText, and is followed by
            // the text layout settings.
            info.AddValue( ResourceStrings.LookupString( 641622971 ), Text );
            info.AddValue( ResourceStrings.LookupString( 641619274 ), TextAlignment );
            // TextFont is split the same way as Font, with its size taken from
            // TextFontSizeInPoints. Its members are read directly, so TextFont has to be non-null
            // when this runs.
            info.AddValue( ResourceStrings.LookupString( 641619110 ), TextFont.FamilyName );
            info.AddValue( ResourceStrings.LookupString( 641619090 ), TextFontSizeInPoints );
            info.AddValue( ResourceStrings.LookupString( 641619086 ), TextFont.Style.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641619195 ), TextForeColor.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641619159 ), TopMargin );
            info.AddValue( ResourceStrings.LookupString( 641619143 ), UpcESystem );
            info.AddValue( ResourceStrings.LookupString( 641618992 ), UseQuietZoneForText );
            info.AddValue( ResourceStrings.LookupString( 641618986 ), UspsFimPattern );
            info.AddValue( ResourceStrings.LookupString( 641618951 ), UspsHorizontalBarsCount );
            info.AddValue( ResourceStrings.LookupString( 641619045 ), Width );
            // The Data Matrix file id, symbol count, symbol index and byte-encoding name are
            // written here. They are kept apart from the earlier Data Matrix encoding, format,
            // module size and tilde entries.
            info.AddValue( ResourceStrings.LookupString( 641619049 ), DataMatrixFileId );
            info.AddValue( ResourceStrings.LookupString( 641619008 ), DataMatrixSymbolCount );
            info.AddValue( ResourceStrings.LookupString( 641616804 ), DataMatrixSymbolIndex );
            info.AddValue( ResourceStrings.LookupString( 641616792 ), DataMatrixByteEncodingName );
            // These two EAN/UPC options are stored after the earlier supplement settings,
            // unchanged.
            info.AddValue( ResourceStrings.LookupString( 641616889 ), EanUpcAutoBWAfor1278DigitsEnabled );
            info.AddValue( ResourceStrings.LookupString( 641616833 ), EanUpcMagnificationFactor );
            info.AddValue( ResourceStrings.LookupString( 641616673 ), HibcUseIsoIec15434Encoding );
            info.AddValue( ResourceStrings.LookupString( 641616642 ), SnapsToDevicePixels );
            // The Han Xin Code group mirrors the QR Code group: byte-encoding name, encoding,
            // error level, version, module size and tilde flag.
            info.AddValue( ResourceStrings.LookupString( 641616740 ), HanXinCodeByteEncodingName );
            info.AddValue( ResourceStrings.LookupString( 641616709 ), HanXinCodeEncoding );
            info.AddValue( ResourceStrings.LookupString( 641616574 ), HanXinCodeErrorCorrectionLevel );
            info.AddValue( ResourceStrings.LookupString( 641600873 ), HanXinCodeVersion );
            info.AddValue( ResourceStrings.LookupString( 641616539 ), HanXinCodeModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641616638 ), HanXinCodeProcessTilde );
            info.AddValue( ResourceStrings.LookupString( 641616595 ), Itf14LeftHMark );
            info.AddValue( ResourceStrings.LookupString( 641616584 ), Itf14RightHMark );
            info.AddValue( ResourceStrings.LookupString( 641616422 ), MaxiCodeDrawPixelBasedSymbol );
            // The DotCode settings are grouped here: module size, tilde flag, columns, rows,
            // aspect ratio and module shape.
            info.AddValue( ResourceStrings.LookupString( 641616385 ), DotCodeModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641616505 ), DotCodeProcessTilde );
            info.AddValue( ResourceStrings.LookupString( 641603653 ), DotCodeColumns );
            info.AddValue( ResourceStrings.LookupString( 641605554 ), DotCodeRows );
            info.AddValue( ResourceStrings.LookupString( 641616467 ), DotCodeAspectRatio );
            info.AddValue( ResourceStrings.LookupString( 641616308 ), DotCodeModuleShape );
            info.AddValue( ResourceStrings.LookupString( 641616301 ), FitProportional );
            info.AddValue( ResourceStrings.LookupString( 641616283 ), BorderRadius );
            info.AddValue( ResourceStrings.LookupString( 641616374 ), DataMatrixIncludeRectFormatsInAutoMode );
            // The strikeout and underline settings of both fonts are stored as ToString text, the
            // same way the style entries are.
            info.AddValue( ResourceStrings.LookupString( 641616347 ), FontStrikeout.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641616183 ), TextFontStrikeout.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641616175 ), FontUnderline.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641616155 ), TextFontUnderline.ToString() );
            // The artistic image settings are placed into info exactly as returned. Any formatter
            // that later writes info must be able to serialize their runtime types.
            info.AddValue( ResourceStrings.LookupString( 641616243 ), ArtBarImagePattern );
            info.AddValue( ResourceStrings.LookupString( 641616212 ), ArtLogoImage );
            info.AddValue( ResourceStrings.LookupString( 641616199 ), ArtLogoImageOpacity );
            info.AddValue( ResourceStrings.LookupString( 641616057 ), ArtLogoImagePercentage );
            info.AddValue( ResourceStrings.LookupString( 641616030 ), ArtLogoImagePosition );
            // The eight Pharmacode 2D color fields are each turned into text. The field count and
            // trigger mark after them are stored as returned.
            info.AddValue( ResourceStrings.LookupString( 641616113 ), Pharmacode2DColorField1.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641616087 ), Pharmacode2DColorField2.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641615925 ), Pharmacode2DColorField3.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641615915 ), Pharmacode2DColorField4.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641615881 ), Pharmacode2DColorField5.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641615983 ), Pharmacode2DColorField6.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641615949 ), Pharmacode2DColorField7.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641617827 ), Pharmacode2DColorField8.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641617793 ), Pharmacode2DColorFields );
            info.AddValue( ResourceStrings.LookupString( 641617895 ), Pharmacode2DTriggerMark );
            info.AddValue( ResourceStrings.LookupString( 641617861 ), ChannelCode );
            // The JAB Code color count, module size, symbol count, error level, position and
            // version are stored together.
            info.AddValue( ResourceStrings.LookupString( 641617719 ), JABCodeColors );
            info.AddValue( ResourceStrings.LookupString( 641617699 ), JABCodeModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641617691 ), JABCodeSymbolCount );
            info.AddValue( ResourceStrings.LookupString( 641626199 ), JABCodeSymbolEccLevel );
            info.AddValue( ResourceStrings.LookupString( 641617788 ), JABCodeSymbolPosition );
            info.AddValue( ResourceStrings.LookupString( 641626126 ), JABCodeSymbolVersion );
            info.AddValue( ResourceStrings.LookupString( 641617744 ), Code11TwoDigitsChecksum );
            info.AddValue( ResourceStrings.LookupString( 641617590 ), Tlc39MicroPdf417BarWidth );
            info.AddValue( ResourceStrings.LookupString( 641617557 ), Tlc39MicroPdf417RowBarHeight );
            // RightToLeft is converted with ToString before storing, unlike TextPlacement and the
            // two text-zone sizes after it.
            info.AddValue( ResourceStrings.LookupString( 641617648 ), RightToLeft.ToString() );
            info.AddValue( ResourceStrings.LookupString( 641617634 ), TextPlacement );
            info.AddValue( ResourceStrings.LookupString( 641617630 ), TextZoneWidth );
            info.AddValue( ResourceStrings.LookupString( 641617610 ), TextZoneHeight );
            info.AddValue( ResourceStrings.LookupString( 641617447 ), RectMicroQRCodeVersion );
            // QuietZone is handled like BarcodePadding: it becomes one string through its
            // Serialize method, called without a null check.
            info.AddValue( ResourceStrings.LookupString( 641617412 ), QuietZone.Serialize() );
            info.AddValue( ResourceStrings.LookupString( 641617524 ), UltracodeModuleSize );
            info.AddValue( ResourceStrings.LookupString( 641617518 ), UltracodeErrorCorrection );
            info.AddValue( ResourceStrings.LookupString( 641617485 ), QRCodeMask );
            // These last two entries hold the artistic module and finder shapes. A new setting is
            // stored only if it gets its own AddValue line here, under a looked-up name not used
            // anywhere above.
            info.AddValue( ResourceStrings.LookupString( 641617342 ), ArtModuleShape );
            info.AddValue( ResourceStrings.LookupString( 641617323 ), ArtFinderShape );
            }
        }
        #endregion
    }
